/*
 * Three members, Show_Tip, Show_Main and Main_BackImg, numbered 0 to 2.
 */
namespace MINOVIO.PrintMan
{
    public enum eFrom
    {
        Show_Tip = 0,
        Show_Main = 1,
        Main_BackImg = 2,
    }
}
