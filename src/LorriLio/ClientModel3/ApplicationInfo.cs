/*
 * Read-only device and package details from the current application info context; each string is
 * null when no such context exists.
 */
using LorriLio.Application;
using LorriLio.Common.Application;

namespace LorriLio.ClientModel3
{
    public static class ApplicationInfo
    {
        public static string DeviceModel => LorriLio.Application.ApplicationInfoContext.Current?.DeviceModel;

        public static string DeviceId => LorriLio.Application.ApplicationInfoContext.Current?.DeviceId;

        public static string PackageName => LorriLio.Application.ApplicationInfoContext.Current?.PackageName;

        public static string PackageVersion => LorriLio.Application.ApplicationInfoContext.Current?.PackageVersion;

        public static string TimeZone => LorriLio.Application.ApplicationInfoContext.Current?.TimeZone;

        /// <summary>
        /// Without an info context the platform falls back to TargetPlatform.Undefined instead of
        /// null.
        /// </summary>
        public static TargetPlatform TargetPlatform => LorriLio.Application.ApplicationInfoContext.Current?.TargetPlatform ?? TargetPlatform.Undefined;

        public static string OSVersion => LorriLio.Application.ApplicationInfoContext.Current?.OSVersion;
    }
}
