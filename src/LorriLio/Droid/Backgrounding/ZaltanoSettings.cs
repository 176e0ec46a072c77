/*
 * Persists the ZALTANO connection settings, the user id, the database path and the GPS options in
 * one private shared preferences file, and reads them back with defaults. LoadSettings treats the
 * user id as the marker of saved settings: without a parseable id it returns null and leaves both
 * out values null. Saves use Apply, which updates the in-memory values at once and writes to disk
 * in the background. ClearAllSettings empties the whole file, so afterwards LoadSettings returns
 * null and GPS reads as disabled.
 */
using System;
using Android.Content;
using LorriLio.Application.Extensions;
using LorriLio.DbEngine;

namespace LorriLio.Droid.Backgrounding
{
    internal class ZaltanoSettings
    {
        /// <summary>
        /// Name of the preferences file; the constants below are the keys inside it.
        /// </summary>
        private const string _zaltanoSettings = "ZALTANO.SETTINGS";
        private const string _userId = "__UserId";
        private const string _baudRate = "__BaudRate";
        private const string _commPort = "__CommPort";
        private const string _dataBaseDirectory = "__DataBaseDirectory";
        private const string _description = "__Description";
        private const string _individualSettings = "__IndividualSettings";
        private const string _password = "__Password";
        private const string _pollingInterval = "__PollingInterval";
        private const string _port = "__Port";
        private const string _sendingInterval = "__SendingInterval";
        private const string _sendingLogTimePeriod = "__SendingLogTimePeriod";
        private const string _server = "__Server";
        private const string _storingInterval = "__StoringInterval";
        private const string _terminalIsAliveTimePeriod = "__TerminalIsAliveTimePeriod";
        private const string _timeBeginning = "__TimeBeginning";
        private const string _timeEnd = "__TimeEnd";
        private const string _gpsEnable = "__GPSEnable";
        private const string _gpsMinDistance = "__GPSMinDistance";
        private const string _gpsInterval = "__GPSInterval";
        private const string _dbPath = "__DBPath";

        private ISharedPreferences _sharedPreferences;

        /// <summary>
        /// Private mode keeps the file readable only by this app.
        /// </summary>
        public ZaltanoSettings(Context context)
        {
            _sharedPreferences = context.GetSharedPreferences(_zaltanoSettings, FileCreationMode.Private);
        }

        /// <summary>
        /// Each field falls back to a default when it was never saved. Port becomes -1, the numeric
        /// intervals take their literal defaults, and TimeBeginning and TimeEnd become the current
        /// UTC time. dbPath comes from its own key and may be null even when settings are returned.
        /// </summary>
        public ZALTANO.Monitoring.DriversWorkSpace.Settings LoadSettings(out Guid? userId, out string dbPath)
        {
            userId = null;
            dbPath = null;

            string stringGuid = _sharedPreferences.GetString(_userId, null);
            Guid id;
            if (stringGuid == null || !Guid.TryParse(stringGuid, out id))
            {
                return null;
            }
            userId = id;

            DateTime today = DateTime.UtcNow;
            ZALTANO.Monitoring.DriversWorkSpace.Settings result = new ZALTANO.Monitoring.DriversWorkSpace.Settings();
            result.BaudRate = _sharedPreferences.GetInt(_baudRate, 0);
            result.CommPort = _sharedPreferences.GetString(_commPort, null);
            result.DataBaseDirectory = _sharedPreferences.GetString(_dataBaseDirectory, null);
            result.Description = _sharedPreferences.GetString(_description, null);
            result.IndividualSettings = _sharedPreferences.GetBoolean(_individualSettings, false);
            result.Password = _sharedPreferences.GetString(_password, null);
            result.PollingInterval = _sharedPreferences.GetInt(_pollingInterval, 15000);
            result.Port = _sharedPreferences.GetInt(_port, -1);
            result.SendingInterval = _sharedPreferences.GetInt(_sendingInterval, 15000);
            result.SendingLogTimePeriod = _sharedPreferences.GetInt(_sendingLogTimePeriod, 0);
            result.Server = _sharedPreferences.GetString(_server, null);
            result.StoringInterval = _sharedPreferences.GetInt(_storingInterval, 86400000);
            result.TerminalIsAliveTimePeriod = _sharedPreferences.GetInt(_terminalIsAliveTimePeriod, 0);
            result.TimeBeginning = _sharedPreferences.GetDateTime(_timeBeginning, today);
            result.TimeEnd = _sharedPreferences.GetDateTime(_timeEnd, today);
            dbPath = _sharedPreferences.GetString(_dbPath, null);
            return result;
        }

        /// <summary>
        /// The database path saved here comes from Database.GetDbPath() at save time, not from the
        /// settings object; that is the path LoadSettings later returns. DateTimes are written as
        /// round-trip strings through PutDateTime.
        /// </summary>
        public void SaveSettings(ZALTANO.Monitoring.DriversWorkSpace.Settings settings, Guid userId)
        {
            _sharedPreferences.Edit()
                .PutString(_userId, userId.ToString())
                .PutInt(_baudRate, settings.BaudRate)
                .PutString(_commPort, settings.CommPort)
                .PutString(_dataBaseDirectory, settings.DataBaseDirectory)
                .PutString(_description, settings.Description)
                .PutBoolean(_individualSettings, settings.IndividualSettings)
                .PutString(_password, settings.Password)
                .PutInt(_pollingInterval, settings.PollingInterval)
                .PutInt(_port, settings.Port)
                .PutInt(_sendingInterval, settings.SendingInterval)
                .PutInt(_sendingLogTimePeriod, settings.SendingLogTimePeriod)
                .PutString(_server, settings.Server)
                .PutInt(_storingInterval, settings.StoringInterval)
                .PutInt(_terminalIsAliveTimePeriod, settings.TerminalIsAliveTimePeriod)
                .PutDateTime(_timeBeginning, settings.TimeBeginning)
                .PutDateTime(_timeEnd, settings.TimeEnd)
                .PutString(_dbPath, Database.GetDbPath())
                .Apply();
        }

        /// <summary>
        /// Values that were never saved read as disabled, distance 0 and a zero interval.
        /// </summary>
        public void LoadSettingsGPS(out bool enabled, out float minDistance, out TimeSpan interval)
        {
            enabled = _sharedPreferences.GetBoolean(_gpsEnable, false);
            minDistance = _sharedPreferences.GetFloat(_gpsMinDistance, 0);
            interval = TimeSpan.FromTicks(_sharedPreferences.GetLong(_gpsInterval, 0));
        }

        /// <summary>
        /// The interval is stored as ticks in a long, so 30 seconds becomes 300,000,000 ticks and
        /// is restored exactly by TimeSpan.FromTicks.
        /// </summary>
        public void SaveSettingsGPS(bool enabled, float minDistance, TimeSpan interval)
        {
            _sharedPreferences.Edit()
                .PutBoolean(_gpsEnable, enabled)
                .PutFloat(_gpsMinDistance, minDistance)
                .PutLong(_gpsInterval, interval.Ticks)
                .Apply();
        }

        public void ClearAllSettings()
        {
            _sharedPreferences
                .Edit()
                .Clear()
                .Apply();
        }
    }
}
