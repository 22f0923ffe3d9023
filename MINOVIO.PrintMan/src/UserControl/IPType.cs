/*
 * Five byte-backed members, A to E, valued 0 through 4.
 */
namespace MINOVIO.PrintMan.UserControl
{
    public enum IPType : byte
    {
        A = 0,
        B = 1,
        C = 2,
        D = 3,
        E = 4
    }
}
