// Stand-in for java.util.Locale and java.util.TimeZone, taken from this machine's culture and zone.
using System.Globalization;

namespace Java.Util
{
	public sealed class Locale : Java.Lang.Object
	{
		static Locale defaultLocale;

		public Locale (string language) : this (language, "") { }
		public Locale (string language, string country)
		{
			Language = (language ?? "").ToLowerInvariant ();
			Country = (country ?? "").ToUpperInvariant ();
		}

		public string Language { get; }
		public string Country { get; }

		/// <summary>From CultureInfo.CurrentCulture; the invariant culture gives en_US. Settable, as Locale.setDefault.</summary>
		public static Locale Default {
			get => defaultLocale ?? FromCulture (CultureInfo.CurrentCulture);
			set => defaultLocale = value;
		}

		static Locale FromCulture (CultureInfo culture)
		{
			if (string.IsNullOrEmpty (culture.Name))
				return new Locale ("en", "US");
			string country = "";
			try {
				var specific = culture.IsNeutralCulture ? CultureInfo.CreateSpecificCulture (culture.Name) : culture;
				if (!string.IsNullOrEmpty (specific.Name))
					country = new RegionInfo (specific.Name).TwoLetterISORegionName;
			} catch (System.ArgumentException) { }
			return new Locale (culture.TwoLetterISOLanguageName, country);
		}

		public override string ToString () => Country.Length == 0 ? Language : Language + "_" + Country;
		public override bool Equals (object obj) => obj is Locale l && l.Language == Language && l.Country == Country;
		public override int GetHashCode () => ToString ().GetHashCode ();
	}

	public class TimeZone : Java.Lang.Object
	{
		TimeZone (string id, int rawOffset) { ID = id; RawOffset = rawOffset; }

		/// <summary>The zone id, e.g. "Europe/Moscow".</summary>
		public string ID { get; }
		/// <summary>Milliseconds from UTC, without daylight saving.</summary>
		public int RawOffset { get; }

		public static TimeZone Default {
			get {
				var local = System.TimeZoneInfo.Local;
				return new TimeZone (OlsonId (local), (int) local.BaseUtcOffset.TotalMilliseconds);
			}
		}

		// Mono on Linux may name the zone "Local"; the Olson id then comes from TZ or /etc.
		static string OlsonId (System.TimeZoneInfo local)
		{
			if (local.Id != "Local") return local.Id;
			string tz = System.Environment.GetEnvironmentVariable ("TZ");
			if (!string.IsNullOrEmpty (tz)) return tz.TrimStart (':');
			try {
				if (System.IO.File.Exists ("/etc/timezone")) return System.IO.File.ReadAllText ("/etc/timezone").Trim ();
			} catch (System.IO.IOException) { }
			var o = local.BaseUtcOffset;
			return o == System.TimeSpan.Zero ? "UTC" : string.Format ("GMT{0}{1:hh\\:mm}", o < System.TimeSpan.Zero ? "-" : "+", o);
		}
	}
}
