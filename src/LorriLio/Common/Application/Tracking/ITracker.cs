/*
 * Contract for location tracking: start it with an accuracy flag, distance and interval, stop it,
 * and read the last fix.
 */
namespace LorriLio.Common.Application.Tracking
{
    using System;

    public interface ITracker
    {
        #region Public Properties

        int DistanceFilter { get; set; }
        int SendInterval { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns a bool for whether the call succeeded; StopTracking does the same.
        /// </summary>
        bool StartTracking(bool bestAccuracy, int distance, TimeSpan interval);

        bool StopTracking();

        string SendUrl { get; set; }

        string UserId { get; set; }

        Device.Providers.IGpsCoordinate LastLocation { get; }

        #endregion
    }
}
