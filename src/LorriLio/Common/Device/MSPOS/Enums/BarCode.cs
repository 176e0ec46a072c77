/*
 * Barcode type numbers; values 8 and 9 are skipped, so Code128 is 10.
 */
namespace LorriLio.Common.Device.MSPOS.Enums
{
    public enum BarCode
    {
        UpcA = 0,
        UpcE = 1,
        Ean13 = 2,
        Ean8 = 3,
        Code39 = 4,
        Itf = 5,
        Codabar = 6,
        Code93 = 7,
        Code128 = 10
    }
}
