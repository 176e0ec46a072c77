/*
 * Holds one process-wide application info object that callers set and read.
 */
using LorriLio.Common.Device.Providers;

namespace LorriLio.Application
{
    public static class ApplicationInfoContext
    {
        public static IApplicationInfo Current { get; set; }
    }
}
