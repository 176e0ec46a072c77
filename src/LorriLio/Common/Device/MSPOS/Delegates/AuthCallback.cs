/*
 * Callback that receives a message string and returns a string.
 */
namespace LorriLio.Common.Device.MSPOS.Delegates
{
    public delegate string AuthCallback(string message);
}
