/*
 * Direct I/O command codes with negative values: ChangeMode is -2 and GetMode is -1.
 */
namespace LorriLio.Common.Device.MSPOS.Enums
{
    public enum DirectIOCmd
    {
        ChangeMode = -2,

        GetMode = -1,
    }
}
