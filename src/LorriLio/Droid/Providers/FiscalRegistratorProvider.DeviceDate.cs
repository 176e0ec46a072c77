using System;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Enables the device and reads its date: a java.util.Date, milliseconds since the Unix epoch
        /// in UTC, given in the phone's local time. Runs on the device thread (GetDate).
        /// </summary>
        private DateTime ReadDeviceDate()
        {
            _fptrProvider.Put_DeviceEnabled(true);
            return DateTimeOffset.FromUnixTimeMilliseconds(_fptrProvider.Get_Date().Time).LocalDateTime;
        }

        /// <summary>
        /// Same as ReadDeviceDate for DateEnd (GetDateEnd).
        /// </summary>
        private DateTime ReadDeviceDateEnd()
        {
            _fptrProvider.Put_DeviceEnabled(true);
            return DateTimeOffset.FromUnixTimeMilliseconds(_fptrProvider.Get_DateEnd().Time).LocalDateTime;
        }
    }
}
