/*
 * Cut modes Off, Full and Partial, numbered 0 to 2.
 */
namespace LorriLio.Common.Device.MSPOS.Enums
{
    public enum CutType
    {
        Off = 0,
        Full = 1,
        Partial = 2
    }
}
