/*
 * Holds one position reading as plain settable values; nothing here checks their ranges or units.
 */
namespace LorriLio.Common.Application.Tracking
{
    using System;

    /// <summary>
    /// One GPS fix.
    /// </summary>
    public class Location
    {
        public DateTime Time { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Altitude { get; set; }

        public float Speed { get; set; }
    }
}
