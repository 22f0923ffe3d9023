/*
 * Dock-hide choices: None (0), or the Top, Left or Right edge.
 */
namespace MINOVIO.PrintMan.UserControl
{
    public enum DockHideType
    {
        None = 0,
        Top = 1,
        Left = 2,
        Right = 3
    }
}
