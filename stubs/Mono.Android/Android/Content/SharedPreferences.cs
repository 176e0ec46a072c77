// Stand-in for android.content.SharedPreferences: one in-memory store per name for the whole process.
using System.Collections.Generic;

namespace Android.Content
{
	[System.Flags]
	public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, MultiProcess = 4, EnableWriteAheadLogging = 8, Append = 32768 }

	public interface ISharedPreferences : Android.Runtime.IJavaObject
	{
		IDictionary<string, object> All { get; }
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		long GetLong (string key, long defValue);
		string GetString (string key, string defValue);
		ICollection<string> GetStringSet (string key, ICollection<string> defValues);
	}

	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
	{
		void Apply ();
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutLong (string key, long value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values);
		ISharedPreferencesEditor Remove (string key);
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> stores = new Dictionary<string, SharedPreferences> ();
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		internal static SharedPreferences Get (string name)
		{
			lock (stores) {
				if (!stores.TryGetValue (name ?? "null", out var store))
					stores [name ?? "null"] = store = new SharedPreferences ();
				return store;
			}
		}

		T Read<T> (string key, T defValue)
		{
			lock (map) {
				if (!map.TryGetValue (key, out var v)) return defValue;
				if (v is T t) return t;
				throw new Java.Lang.ClassCastException (v.GetType ().Name + " cannot be cast to " + typeof (T).Name);
			}
		}

		public IDictionary<string, object> All { get { lock (map) return new Dictionary<string, object> (map); } }
		public bool Contains (string key) { lock (map) return map.ContainsKey (key); }
		public ISharedPreferencesEditor Edit () => new Editor (this);
		public bool GetBoolean (string key, bool defValue) => Read (key, defValue);
		public float GetFloat (string key, float defValue) => Read (key, defValue);
		public int GetInt (string key, int defValue) => Read (key, defValue);
		public long GetLong (string key, long defValue) => Read (key, defValue);
		public string GetString (string key, string defValue) => Read (key, defValue);
		public ICollection<string> GetStringSet (string key, ICollection<string> defValues)
		{
			var set = Read<HashSet<string>> (key, null);
			// This returns a copy, but Android hands back the stored set itself.
			return set == null ? defValues : new HashSet<string> (set);
		}

		/// <summary>Changes are kept until Commit or Apply; Clear runs first, whatever its place, as on Android.</summary>
		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			bool clear;

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Put (string key, object value) { lock (changes) changes [key] = value; return this; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
			public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
			public ISharedPreferencesEditor PutLong (string key, long value) => Put (key, value);
			public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
			public ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values) => Put (key, values == null ? null : new HashSet<string> (values));
			public ISharedPreferencesEditor Remove (string key) => Put (key, null);
			public ISharedPreferencesEditor Clear () { lock (changes) clear = true; return this; }

			public bool Commit ()
			{
				lock (changes) lock (prefs.map) {
					if (clear) prefs.map.Clear ();
					foreach (var kv in changes) {
						if (kv.Value == null) prefs.map.Remove (kv.Key);
						else prefs.map [kv.Key] = kv.Value;
					}
					changes.Clear ();
					clear = false;
				}
				// This always returns true, since nothing is written to disk. Android's commit
				// returns false when the write fails.
				return true;
			}

			public void Apply () => Commit ();
		}
	}
}
