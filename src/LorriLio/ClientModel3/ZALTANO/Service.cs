/*
 * Static facade that ties a device to a monitoring server. Register stores connection settings
 * through BackgroundService, registers the device via DataExchange and hooks callbacks, and
 * Unregister disables background work, clears settings and drops local tables. The background
 * service calls two of those callbacks: UpdateState pulls server messages while the app runs and
 * uploads buffered GPS fixes, and UpdateGPS buffers each fix in the local repository. Settings
 * pushed by the server arrive through UpdateSettings and may trigger a full re-registration. The
 * register, unregister and send operations each have an Async twin that reports the outcome
 * through a callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using LorriLio.Application;
using LorriLio.Common.Device.Providers;
using ZALTANO.Monitoring.DriversWorkSpace;

namespace LorriLio.ClientModel3.ZALTANO
{
    public static class Service
    {
        /// <summary>
        /// Shared lock for registration, GPS state and outbound calls. C# lock is reentrant, so
        /// Register can call Unregister, and NeedRegister can call Register, while holding it.
        /// </summary>
        private static readonly object _sync = new object();
        /// <summary>
        /// Lets repeated StartGPS or StopGPS calls do nothing. It is only read and written under
        /// _sync.
        /// </summary>
        private static volatile bool _gpsEnabled;
        
        /// <summary>
        /// Must be assigned before any other member is used, since nearly every member dereferences
        /// it.
        /// </summary>
        public static IZaltanoBackground BackgroundService { get; set; }
        /// <summary>
        /// These four handlers are stored on DataExchange, so assigning one here replaces the
        /// handler DataExchange invokes.
        /// </summary>
        public static UpdateRouteHandler OnUpdateRoute { get => DataExchange.OnUpdateRoute; set => DataExchange.OnUpdateRoute = value; }
        public static RemoveRouteHandler OnRemoveRoute { get => DataExchange.OnRemoveRoute; set => DataExchange.OnRemoveRoute = value; }
        public static UpdateMessagesHandler OnUpdateMessage { get => DataExchange.OnUpdateMessage; set => DataExchange.OnUpdateMessage = value; }
        public static UpdatePointVisitingHandler OnUpdatePointVisiting { get => DataExchange.OnUpdatePointVisiting; set => DataExchange.OnUpdatePointVisiting = value; }
        /// <summary>
        /// UpdateSettings calls this when the server pushes a new host or port. Returning true
        /// accepts the move, and leaving it null rejects every such change.
        /// </summary>
        public static UpdateServerHandler OnUpdateServer { get; set; }
        public static long UpdateInterval { get => BackgroundService.UpdateInterval; set => BackgroundService.UpdateInterval = value; }

        public static void StartGPS(float minDistance, TimeSpan interval)
        {
            lock (_sync)
            {
                if (_gpsEnabled)
                    return;
                _gpsEnabled = true;
                BackgroundService.StartGPS(minDistance, interval);
            }
        }
        public static void StopGPS()
        {
            lock (_sync)
            {
                if (!_gpsEnabled)
                    return;
                // The service is stopped before the flag is cleared, so if StopGPS throws, the
                // flag stays true and a later call retries.
                BackgroundService.StopGPS();
                _gpsEnabled = false;
            }
        }
        public static void Register(Guid userId, string userName, string host, int port)
        {
            lock (_sync)
            {
                BackgroundService.Enabled = false;

                var storedSettings = LoadSettings(out var storedUserId);
                // Any change of identity or endpoint wipes local state first. On a first run
                // nothing is stored, storedUserId is null, null != userId holds, and Unregister
                // runs before the tables are created.
                if (storedUserId != userId || storedSettings.Description != userName || storedSettings.Server != host || storedSettings.Port != port)
                    Unregister();

                ServiceRepository.CreateTables();

                storedSettings.Description = userName;
                storedSettings.Server = host;
                storedSettings.Port = port;

                ServiceSettings.UserId = userId;
                ServiceSettings.Settings = storedSettings;
                // The device is registered before settings are saved. If registration throws,
                // nothing is persisted and BackgroundService stays disabled.
                DataExchange.RegisterDevice(ApplicationInfo.PackageVersion, storedSettings);
                SaveSettings(storedSettings, userId);

                DataExchange.UpdateSettings = UpdateSettings;
                DataExchange.NeedRegister = NeedRegister;
                // Zero means no interval was ever set, so the default of 10000 applies.
                if (BackgroundService.UpdateInterval == 0)
                    BackgroundService.UpdateInterval = 10000;
                BackgroundService.UpdateState = UpdateState;
                BackgroundService.UpdateGPS = UpdateGPS;

                BackgroundService.Enabled = true;
            }
        }
        public static void RegisterAsync(Guid userId, string userName, string host, int port, object sender, ResultEventHandler<ZaltanoArgs> callback)
        {
            RunAsync(sender, callback, () => Register(userId, userName, host, port));
        }
        public static void Unregister()
        {
            lock (_sync)
            {
                BackgroundService.Enabled = false;
                StopGPS();

                ClearSettings();
                ServiceRepository.DropTables();
            }
        }
        public static void UnregisterAsync(object sender, ResultEventHandler<ZaltanoArgs> callback)
        {
            RunAsync(sender, callback, Unregister);
        }
        public static void SendMessage(Guid messageId)
        {
            lock (_sync)
                DataExchange.SendMessage(messageId);
        }
        public static void SendMessageAsync(Guid messageId, object sender, ResultEventHandler<ZaltanoArgs> callback)
        {
            RunAsync(sender, callback, () => SendMessage(messageId));
        }
        public static void SendMessageEx(ClientCustomMessage message)
        {
            lock (_sync)
                DataExchange.SendMessageEx(message);
        }
        public static void SendMessageExAsync(ClientCustomMessage message, object sender, ResultEventHandler<ZaltanoArgs> callback)
        {
            RunAsync(sender, callback, () => SendMessageEx(message));
        }

        /// <summary>
        /// Errors are never rethrown to the caller. Each one reaches the callback as a ZaltanoArgs
        /// holding the exception with Result false. The callback runs on a thread-pool thread.
        /// </summary>
        private static void RunAsync(object sender, ResultEventHandler<ZaltanoArgs> callback, Action action)
        {
            // The callback runs inside the try, so an exception thrown by the success callback is
            // caught and the callback is invoked a second time with that exception.
            System.Threading.Tasks.Task.Run((() =>
            {
                try
                {
                    action.Invoke();
                    callback?.Invoke(sender, new ResultEventArgs<ZaltanoArgs>(new ZaltanoArgs(true)));
                }
                catch (Exception e)
                {
                    callback?.Invoke(sender, new ResultEventArgs<ZaltanoArgs>(new ZaltanoArgs(e)));
                }
            }));
        }
        private static bool UpdateSettings(Settings settings)
        {
            lock (_sync)
            {
                var stored = LoadSettings(out var storedUserId);
                // With nothing stored, the pushed settings are dropped but still acknowledged with
                // true.
                if (!storedUserId.HasValue)
                    return true;
                if (settings.Server != stored.Server || settings.Port != stored.Port)
                {
                    // A null OnUpdateServer yields false, so the new endpoint is neither saved nor
                    // used.
                    if (OnUpdateServer?.Invoke(settings.Server, settings.Port) ?? false)
                    {
                        SaveSettings(settings, ServiceSettings.UserId);
                        // NeedRegister reloads what was just saved, so Register picks up the new
                        // server and port.
                        NeedRegister();
                    }
                }
                else if (!ServiceSettings.Equal(settings, stored))
                {
                    // When the endpoint is unchanged, only differences in the fields that Equal
                    // compares cause a save.
                    SaveSettings(settings, ServiceSettings.UserId);
                }
                return true;
            }
        }
        private static bool NeedRegister()
        {
            lock (_sync)
            {
                var locationEnabled = false;
                var minDistance = 0f;
                var interval = TimeSpan.Zero;
                // GPS settings are read before Register, which may call Unregister and stop GPS.
                // StartGPS afterwards does nothing if GPS is still on.
                BackgroundService.LoadSettingsGPS(out locationEnabled, out minDistance, out interval);

                var storedSettings = LoadSettings(out _);
                Register(ServiceSettings.UserId, storedSettings.Description, storedSettings.Server, storedSettings.Port);
                if (locationEnabled)
                    StartGPS(minDistance, interval);
                return true;
            }
        }
        /// <summary>
        /// Runs without _sync. Message fetch and GPS upload sit in separate try blocks, so a
        /// failure in one still lets the other run.
        /// </summary>
        private static void UpdateState(bool applicationRun)
        {
            if (applicationRun)
            {
                try
                {
                    DataExchange.GetServerMessage();
                }
                catch (Exception e)
                {
                    Log.Logger.Error("Platform", "ZALTANO process message from server failed: {error}", e.ToString());
                }
            }
            else
            {
                // While the app is not running, the interval is raised to at least 60000: 10000
                // becomes 60000, and 120000 is left as it is.
                if (BackgroundService.UpdateInterval < 60000)
                    BackgroundService.UpdateInterval = 60000;
            }

            try
            {
                SendGPS();
            }
            catch (Exception e)
            {
                Log.Logger.Error("Platform", "ZALTANO send GPS failed: {error}", e.ToString());
            }
        }
        private static void UpdateGPS(LorriLio.Common.Application.Tracking.Location location)
        {
            try
            {
                // Fixes are only buffered here for SendGPS to upload later. A failed write is
                // logged and that fix is lost.
                ServiceRepository.Locations.AddLocation(location);
            }
            catch (Exception e)
            {
                Log.Logger.Error("Platform", "ZALTANO write GPS failed: {error}", e.ToString());
            }
        }

        /// <summary>
        /// Fallback when nothing is stored. StoringInterval works out to 1000*60*60*24 =
        /// 86,400,000, and the placeholder server and port are overwritten by the first Register.
        /// </summary>
        private static Settings GetDefaultSettings()
        {
            var now = DateTime.Now;
            return new Settings
            {
                TimeEnd = now,
                TimeBeginning = now,
                Description = "<Unknown name>",
                SendingInterval = 15000, 
                Server = "0.0.0.0",
                Port = 0,
                IndividualSettings = false,
                StoringInterval = 1000 * 60 * 60 * 24
            };
        }
        private static Settings LoadSettings(out Guid? userId)
        {
            // Only null falls back to defaults. A non-null object that is not Settings makes the
            // cast throw.
            return (Settings)BackgroundService.LoadSettings(out userId) ?? GetDefaultSettings();
        }
        private static void SaveSettings(Settings settings, Guid userId)
        {
            BackgroundService.SaveSettings(settings, userId);
        }
        private static void ClearSettings()
        {
            BackgroundService.ClearSettings();
        }

        private static void SendGPS()
        {
            var locations = ServiceRepository.Locations.GetLocations();
            var ids = new List<Guid>();
            var sb = new StringBuilder("<ArrayOfMonitoringData xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
            foreach (var item in locations)
            {
                sb.Append("<MonitoringData>");
                // Numbers are written in the invariant culture, so 55.75 never becomes 55,75. Time
                // carries no zone suffix.
                sb.Append($"<Time>{item.Time.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)}</Time>");
                sb.Append($"<Latitude>{item.Latitude.ToString(CultureInfo.InvariantCulture)}</Latitude>");
                sb.Append($"<Longitude>{item.Longitude.ToString(CultureInfo.InvariantCulture)}</Longitude>");
                sb.Append($"<Speed>{item.Speed.ToString(CultureInfo.InvariantCulture)}</Speed>");
                // Satellite count, track, dilution values and fix indicator are constants, not
                // taken from the stored fix.
                sb.Append($"<CountOfSatellites>4</CountOfSatellites>");
                sb.Append($"<Track>1</Track>");
                sb.Append($"<Altitude>{item.Altitude.ToString(CultureInfo.InvariantCulture)}</Altitude>");
                sb.Append($"<Hdop>0</Hdop>");
                sb.Append($"<Vdop>0</Vdop>");
                sb.Append($"<Pdop>0</Pdop>");
                sb.Append($"<FixIndicator>1</FixIndicator>");
                sb.Append("</MonitoringData>");
                // Only ids of fixes serialized here are collected, so fixes added during the
                // upload survive the removal below.
                ids.Add(item.Id);
            }
            sb.Append("</ArrayOfMonitoringData>");

            if (ids.Count != 0)
            {
                // If SendRawData throws, nothing is removed and the same fixes are sent again on
                // the next call. The exception is logged by UpdateState.
                DataExchange.SendRawData(Convert.ToBase64String(Compress(sb.ToString())));

                try
                {
                    // A failed delete is only logged, so those fixes are uploaded again next time.
                    ServiceRepository.Locations.RemoveLocations(ids);
                }
                catch (Exception e)
                {
                    Log.Logger.Error("Platform", "ZALTANO remove location from db failed: {error}", e.ToString());
                }
            }
        }

        private static byte[] Compress(this string str)
        {
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            using (var compressedStream = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray so its final block and footer reach
                // compressedStream. ToArray still works once the MemoryStream is closed.
                using (var zipStream = new System.IO.Compression.GZipStream(compressedStream, System.IO.Compression.CompressionMode.Compress))
                    memoryStream.CopyTo(zipStream);
                return compressedStream.ToArray();
            }
        }

        /// <summary>
        /// Result is true only through the bool constructor with true. The exception constructor
        /// chains to false and sets Error.
        /// </summary>
        public class ZaltanoArgs
        {
            public Exception Error { get; }
            public bool Result { get; }
            public ZaltanoArgs(Exception exc) : this(false)
            {
                Error = exc;
            }
            public ZaltanoArgs(bool result)
            {
                Result = result;
            }
        }
    }

    /// <summary>
    /// Holds the user id and settings from the last Register in memory. UpdateSettings saves under
    /// this UserId, not the stored one.
    /// </summary>
    internal static class ServiceSettings
    {
        public static Settings Settings { get; set; }
        public static Guid UserId { get; set; }

        /// <summary>
        /// Compares 15 fields by value. A Settings member not listed here never counts as a change
        /// in UpdateSettings.
        /// </summary>
        public static bool Equal(this Settings settings, Settings other)
        {
            return settings.BaudRate == other.BaudRate
                && settings.CommPort == other.CommPort
                && settings.DataBaseDirectory == other.DataBaseDirectory
                && settings.Description == other.Description
                && settings.IndividualSettings == other.IndividualSettings
                && settings.Password == other.Password
                && settings.PollingInterval == other.PollingInterval
                && settings.Port == other.Port
                && settings.SendingInterval == other.SendingInterval
                && settings.SendingLogTimePeriod == other.SendingLogTimePeriod
                && settings.Server == other.Server
                && settings.StoringInterval == other.StoringInterval
                && settings.TerminalIsAliveTimePeriod == other.TerminalIsAliveTimePeriod
                && settings.TimeBeginning == other.TimeBeginning
                && settings.TimeEnd == other.TimeEnd;
        }
    }
}
