/*
 * Describes a read-only timestamped latitude and longitude pair, with separate flags telling
 * whether it holds a value.
 */
using System;


namespace LorriLio.Common.Device.Providers
{
    public interface IGpsCoordinate
    {
        double Latitude { get; }

        double Longitude { get; }

        DateTime Time { get; }

        bool NotEmpty { get; }

        bool Empty { get; }
    }
}
