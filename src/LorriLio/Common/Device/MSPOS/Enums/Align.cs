/*
 * Alignment values Left, Center and Right, numbered 0 to 2.
 */
namespace LorriLio.Common.Device.MSPOS.Enums
{
    public enum Align
    {
        Left = 0,
        Center = 1,
        Right = 2
    }
}
