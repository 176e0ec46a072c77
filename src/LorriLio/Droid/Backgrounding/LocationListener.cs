using System;
using Android.Gms.Location;

namespace LorriLio.Droid.Backgrounding
{
    /// <summary>
    /// The fused location provider's listener: passes each fix on as an event.
    /// </summary>
    internal sealed class LocationListener : Java.Lang.Object, ILocationListener
    {
        public event Action<Android.Locations.Location> LocationChanged;

        public void OnLocationChanged(Android.Locations.Location location)
        {
            LocationChanged?.Invoke(location);
        }
    }
}
