/*
 * Error callback receiving code, message, extended code, extended message and stack, and returning
 * a boolean.
 */
using LorriLio.Common.Device.MSPOS.Enums;


namespace LorriLio.Common.Device.MSPOS.Delegates
{
    public delegate bool ErrorCallback(ErrCode errCode, string message, int extErrCode, string extMessage, string stack);
}
