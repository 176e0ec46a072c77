using System;

namespace LorriLio.Common.Device.Providers
{

    /// <summary>
    /// Foreground location source. It keeps the last known fix when tracking is off.
    /// </summary>
    public interface ILocationProvider
    {
        /// <summary>
        /// Gets a last coordinates or current coordinates if tracking is on.
        /// </summary>
        IGpsCoordinate CurrentLocation { get; }

        /// <summary>
        /// Tries to run tracking with a delay.
        /// </summary>
        /// <param name="delay">Delay.</param>
        /// <returns><value>true</value> if tracking is started, otherwise - <value>false</value>.</returns>
        bool StartTracking(TimeSpan delay);

        /// <summary>
        /// Tries to run tracking.
        /// </summary>
        /// <returns><value>true</value> if tracking is started, otherwise - <value>false</value>.</returns>
        bool StartTracking();

        /// <summary>
        /// Tries to stop tracking.
        /// </summary>
        /// <returns><value>true</value> if tracking is stopped, otherwise - <value>false</value>.</returns>
        bool StopTracking();

        /// <summary>
        /// Gets the estimated accuracy of the location.
        /// </summary>
        float Accuracy { get; }

        /// <summary>
        /// Gets the current GPS-coordinates.
        /// </summary>
        bool UpdateLocation(int timeout);
    }
}
