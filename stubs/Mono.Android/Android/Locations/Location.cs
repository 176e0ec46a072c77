// Stand-in for android.location.Location: a fix with settable fields.
namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		public Location (Location l)
		{
			// Android's copy constructor also copies extras and elapsed realtime; this one copies
			// only these fields.
			Provider = l.Provider; Time = l.Time; Latitude = l.Latitude; Longitude = l.Longitude;
			Altitude = l.Altitude; Speed = l.Speed; Accuracy = l.Accuracy; Bearing = l.Bearing;
		}
		public string Provider { get; set; }
		/// <summary>UTC milliseconds since 1970.</summary>
		public long Time { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }
		public float Speed { get; set; }
		public float Accuracy { get; set; }
		public float Bearing { get; set; }
		public override string ToString () => string.Format (System.Globalization.CultureInfo.InvariantCulture, "Location[{0} {1:F6},{2:F6}]", Provider, Latitude, Longitude);
	}
}
