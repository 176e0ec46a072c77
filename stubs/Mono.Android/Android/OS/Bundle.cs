// Stand-in for android.os.Bundle: a string-keyed map of values.
using System.Collections.Generic;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map;

		public Bundle () { map = new Dictionary<string, object> (); }
		public Bundle (Bundle b) { map = b == null ? new Dictionary<string, object> () : new Dictionary<string, object> (b.map); }

		public bool IsEmpty => map.Count == 0;
		public int Size () => map.Count;
		/// <summary>
		/// This is a copy, while Android returns the map's live key set, where removing a key
		/// removes its entry.
		/// </summary>
		public ICollection<string> KeySet () => new List<string> (map.Keys);
		public bool ContainsKey (string key) => map.ContainsKey (key);
		public void Remove (string key) => map.Remove (key);
		public void Clear () => map.Clear ();
		public void PutAll (Bundle bundle) { foreach (var kv in bundle.map) map [kv.Key] = kv.Value; }
		public object Get (string key) => map.TryGetValue (key, out var v) ? v : null;

		public void PutString (string key, string value) => map [key] = value;
		public void PutParcelable (string key, Java.Lang.Object value) => map [key] = value;
		public string GetString (string key) => Get (key) as string;
		public string GetString (string key, string defaultValue) => Get (key) as string ?? defaultValue;
		public void PutInt (string key, int value) => map [key] = value;
		public int GetInt (string key) => GetInt (key, 0);
		public int GetInt (string key, int defaultValue) => Get (key) is int v ? v : defaultValue;
		public void PutLong (string key, long value) => map [key] = value;
		public long GetLong (string key) => GetLong (key, 0);
		public long GetLong (string key, long defaultValue) => Get (key) is long v ? v : defaultValue;
		public void PutBoolean (string key, bool value) => map [key] = value;
		public bool GetBoolean (string key) => GetBoolean (key, false);
		public bool GetBoolean (string key, bool defaultValue) => Get (key) is bool v ? v : defaultValue;
		public void PutBundle (string key, Bundle value) => map [key] = value;
		public Bundle GetBundle (string key) => Get (key) as Bundle;

		/// <summary>
		/// Entries print as "[key, value]" here, not as Android's "key=value".
		/// </summary>
		public override string ToString () => "Bundle[{" + string.Join (", ", map) + "}]";
	}
}
