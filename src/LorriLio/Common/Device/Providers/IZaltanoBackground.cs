/*
 * Declares a background GPS component that is switched through Enabled and StartGPS/StopGPS. It
 * pushes state and location changes through two assignable delegates, and it persists an opaque
 * settings object with a user id. It reads back GPS settings in the shape of StartGPS's arguments,
 * plus an enabled flag.
 */
using LorriLio.Common.Application.Tracking;
using System;

namespace LorriLio.Common.Device.Providers
{
    public delegate void UpdateStateHandle(bool applicationRun);

    public delegate void UpdateGPSHandle(Location location);

    public interface IZaltanoBackground
    {
        bool Enabled { get; set; }

        long UpdateInterval { get; set; }

        UpdateStateHandle UpdateState { get; set; }

        UpdateGPSHandle UpdateGPS { get; set; }

        void StartGPS(float minDistance, TimeSpan interval);

        void StopGPS();

        #region Save|Load|Clear Settings

        /// <summary>
        /// The user id is nullable on load but required on save, so a caller must handle a load
        /// that returns no user.
        /// </summary>
        object LoadSettings(out Guid? userId);

        void SaveSettings(object settings, Guid userId);

        void LoadSettingsGPS(out bool enabled, out float minDistance, out TimeSpan interval);

        void ClearSettings();

        #endregion

    }
}
