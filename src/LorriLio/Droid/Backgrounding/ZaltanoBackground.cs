/*
 * Runs the ZALTANO background work on Android: a repeating timer that reports state through
 * UpdateState, a GPS session whose fixes go to UpdateGPS, and the persisted settings. A single
 * shared Instance is used. Setting its Context creates the settings store and registers Instance
 * as Service.BackgroundService. When the stored settings are complete, it also registers with the
 * server and restarts GPS if GPS was saved as enabled. Context has to be set before any GPS or
 * settings call, because those calls use the settings store and the lazily built GPSService.
 */
using System;
using Android.Content;
using Android.Util;
using LorriLio.ClientModel3.ZALTANO;
using LorriLio.Common.Application.Tracking;
using LorriLio.Common.Device.Providers;
using LorriLio.DbEngine;
using LorriLio.Droid.Application;
using LorriLio.Droid.DbEngine;

namespace LorriLio.Droid.Backgrounding
{
    using Log = Android.Util.Log; // here, not above: the namespace LorriLio.Log would hide it
    internal class ZaltanoBackground : IZaltanoBackground
    {
        #region TaskInterval

        /// <summary>
        /// A timer chain: each task, when it runs, calls UpdateState and schedules one successor,
        /// so updates repeat every UpdateInterval milliseconds while Enabled holds.
        /// </summary>
        private class TaskInterval : Java.Util.TimerTask
        {
            private ZaltanoBackground _zaltanoService;
            /// <summary>
            /// The most recently scheduled task; older pending tasks compare themselves with it and
            /// end their chain. Example: Start, Stop and Start again before the first task fires
            /// leaves that task pending, but the second Start has replaced _current. The old task
            /// therefore returns at once, and only one chain continues.
            /// </summary>
            private static TaskInterval _current;

            private TaskInterval(ZaltanoBackground zaltanoSerive)
            {
                _zaltanoService = zaltanoSerive;
            }

            /// <summary>
            /// Enabled and UpdateInterval are static, so they are shared by all tasks and all
            /// ZaltanoBackground instances.
            /// </summary>
            public static bool Enabled { get; private set; }
            public static long UpdateInterval { get; set; }

            public static void Start(ZaltanoBackground zaltanoService)
            {
                // Locks on the passed instance, the same object the Enabled setter already holds,
                // so the check and the setting of Enabled happen under one lock.
                lock (zaltanoService)
                {
                    if (!Enabled)
                    {
                        Enabled = true;
                        UpdateTimer(zaltanoService);
                    }
                }
            }

            /// <summary>
            /// Does not cancel the pending task; the chain ends when that task next runs and sees
            /// Enabled false, or that a later Start has begun another chain.
            /// </summary>
            public static void Stop()
            {
                Enabled = false;
            }

            public override void Run()
            {
                if (this != _current)
                    return;
                if (Enabled)
                {
                    _zaltanoService.UpdateState?.Invoke(_zaltanoService.IsBinded);
                }
                UpdateTimer(_zaltanoService);
            }

            /// <summary>
            /// Java's Timer.Schedule takes its delay in milliseconds, so UpdateInterval is read as
            /// milliseconds. A new Timer is created for each task.
            /// </summary>
            private static void UpdateTimer(ZaltanoBackground zaltanoSerive)
            {
                if (Enabled)
                {
                    _current = new TaskInterval(zaltanoSerive);
                    new Java.Util.Timer().Schedule(_current, UpdateInterval);
                }
            }
        }

        #endregion

        #region fields
        private static ZaltanoBackground _zaltanoBackground = new ZaltanoBackground();
        private Context _context;
        private ZaltanoSettings _settings;
        private GPSService _GPSService;
        #endregion

        #region properties

        public Context Context
        {
            get { return _context; }
            set
            {
                lock (this)
                {
                    _context = value;
                    _settings = new ZaltanoSettings(_context);
                    Service.BackgroundService = Instance;
                    Register();
                }
            }
        }

        /// <summary>
        /// Created on first use with the current _context and kept afterwards, so a later Context
        /// change does not rebuild it.
        /// </summary>
        private GPSService GPSService
        {
            get
            {
                lock (this)
                {
                    if (_GPSService == null)
                    {
                        _GPSService = new GPSService(_context);
                        _GPSService.LocationChanged += OnLocationChanged;
                    }
                }
                return _GPSService;
            }
        }

        public static ZaltanoBackground Instance
        {
            get
            {
                return _zaltanoBackground;
            }
        }

        /// <summary>
        /// Passed to UpdateState on every tick.
        /// </summary>
        public bool IsBinded { get; set; }

        /// <summary>
        /// Backed by TaskInterval's static state, so it is shared by all instances. Setting the
        /// value it already has does nothing.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return TaskInterval.Enabled;
            }

            set
            {
                lock (this)
                {
                    if (TaskInterval.Enabled != value)
                    {
                        if (value)
                        {
                            TaskInterval.Start(this);
                        }
                        else
                        {
                            TaskInterval.Stop();
                        }
                    }
                }
            }
        }

        public long UpdateInterval
        {
            get { return TaskInterval.UpdateInterval; }
            set { TaskInterval.UpdateInterval = value; }
        }

        public UpdateStateHandle UpdateState { get; set; }

        public UpdateGPSHandle UpdateGPS { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Saves the GPS choice before starting, so Register can restart GPS later with the same
        /// distance and interval.
        /// </summary>
        public void StartGPS(float minDistance, TimeSpan interval)
        {
            Log.Info("Backgraund", "ZALTANO Service GPS start");
            lock (this)
            {
                _settings.SaveSettingsGPS(true, minDistance, interval);
                GPSService.Start(minDistance, interval);
            }
        }

        public void StopGPS()
        {
            Log.Info("Backgraund", "ZALTANO Service GPS stop");
            lock (this)
            {
                // Disabling also stores zero for the distance and the interval.
                _settings.SaveSettingsGPS(false, 0, TimeSpan.Zero);
                GPSService.Stop();
            }
        }

        /// <summary>
        /// The stored database path is read but not returned.
        /// </summary>
        public object LoadSettings(out Guid? userId)
        {
            lock (this)
            {
                string dbPath;
                return _settings.LoadSettings(out userId, out dbPath);
            }
        }

        public void SaveSettings(object settings, Guid userId)
        {
            lock (this)
            {
                _settings.SaveSettings((ZALTANO.Monitoring.DriversWorkSpace.Settings)settings, userId);
            }
        }

        public void LoadSettingsGPS(out bool enabled, out float minDistance, out TimeSpan interval)
        {
            lock (this)
            {
                _settings.LoadSettingsGPS(out enabled, out minDistance, out interval);
            }
        }

        public void ClearSettings()
        {
            lock (this)
            {
                _settings.ClearAllSettings();
            }
        }
        #endregion

        #region private methods

        private void OnLocationChanged(object sender, Location location)
        {
            UpdateGPS?.Invoke(location);
        }

        /// <summary>
        /// Registration needs all of these: a non-empty user id, a stored database path, a
        /// description, a server and a port of at least zero. A port that was never saved reads as
        /// -1, so registration is skipped.
        /// </summary>
        private void Register()
        {
            Guid? userId;
            string dbPath;
            ZALTANO.Monitoring.DriversWorkSpace.Settings settings = _settings.LoadSettings(out userId, out dbPath);
            if (userId.HasValue &&
                userId.Value != Guid.Empty &&
                settings != null &&
                !string.IsNullOrWhiteSpace(dbPath) && 
                !string.IsNullOrWhiteSpace(settings.Description) && 
                !string.IsNullOrWhiteSpace(settings.Server) &&
                settings.Port >= 0)
            {
                Log.Info("Backgraund", "Start register ZALTANO server");

                // The database context is initialised with the stored path before registering.
                LorriLio.Application.DbEngine.DbContext.Init(new LorriLio.DbEngine.DbContext(new DatabaseHelper(), dbPath));
                // The callback calls StartGPS only when registration succeeded and GPS was saved
                // as enabled, using the saved distance and interval.
                Service.RegisterAsync(userId.Value, settings.Description, settings.Server, settings.Port, null, (sender, result) =>
                {
                    Log.Info("Backgraund", string.Format("Regiseter ZALTANO server {0}", result.Result.Result ? "success" : "failed"));
                    if (result.Result.Result)
                    {
                        bool enabled;
                        float minDistance;
                        TimeSpan interval;
                        _settings.LoadSettingsGPS(out enabled, out minDistance, out interval);
                        if (enabled)
                        {
                            StartGPS(minDistance, interval);
                        }
                    }
                });
            }
        }

        #endregion
    }
}
