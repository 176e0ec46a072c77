/*
 * Callback taking a single boolean connected flag.
 */
namespace LorriLio.Common.Device.MSPOS.Delegates
{
    public delegate void ConnectionChangedCallback(bool connected);
}
