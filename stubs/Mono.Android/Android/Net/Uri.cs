// Stand-in for android.net.Uri: Parse keeps the string and the parts are read from it as Android's StringUri does.
using System.Collections.Generic;
using System.Text;

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		const string Unreserved = "_-!.~'()*";
		readonly string uri;

		Uri (string uri) { this.uri = uri; }

		/// <summary>Never fails: a string without a scheme is a relative Uri.</summary>
		public static Uri Parse (string uriString) => new Uri (uriString ?? throw new Java.Lang.NullPointerException ());

		int Ssi => uri.IndexOf (':');
		int Fsi => uri.IndexOf ('#', System.Math.Max (0, Ssi));

		public string Scheme => Ssi < 0 ? null : uri.Substring (0, Ssi);
		public bool IsHierarchical => Ssi < 0 || (uri.Length > Ssi + 1 && uri [Ssi + 1] == '/');
		public bool IsRelative => Ssi < 0;
		public string EncodedSchemeSpecificPart => Cut (Ssi + 1, Fsi);
		public string SchemeSpecificPart => Decode (EncodedSchemeSpecificPart);
		public string EncodedFragment => Fsi < 0 ? null : uri.Substring (Fsi + 1);

		public string EncodedAuthority {
			get {
				int start = Ssi + 1;
				if (!IsHierarchical || uri.Length < start + 2 || uri [start] != '/' || uri [start + 1] != '/') return null;
				return Cut (start + 2, End (start + 2, "/\\?#"));
			}
		}
		public string Authority => Decode (EncodedAuthority);

		public string EncodedHost {
			get {
				string a = EncodedAuthority;
				if (a == null) return null;
				a = a.Substring (a.LastIndexOf ('@') + 1);
				int colon = a.LastIndexOf (':');
				return colon < 0 || a.EndsWith ("]") ? a : a.Substring (0, colon);
			}
		}
		public string Host => Decode (EncodedHost);

		public int Port {
			get {
				string a = EncodedAuthority;
				if (a == null) return -1;
				a = a.Substring (a.LastIndexOf ('@') + 1);
				int colon = a.LastIndexOf (':');
				return colon >= 0 && int.TryParse (a.Substring (colon + 1), out int p) ? p : -1;
			}
		}

		public string EncodedPath {
			get {
				if (!IsHierarchical) return null;
				int start = Ssi + 1;
				if (uri.Length >= start + 2 && uri [start] == '/' && uri [start + 1] == '/')
					start = End (start + 2, "/\\?#");
				return Cut (start, End (start, "?#"));
			}
		}
		public string Path => Decode (EncodedPath);

		public string EncodedQuery {
			get {
				int qsi = uri.IndexOf ('?', System.Math.Max (0, Ssi));
				int fsi = Fsi;
				if (qsi < 0 || (fsi >= 0 && qsi > fsi)) return null;
				return Cut (qsi + 1, fsi);
			}
		}
		public string Query => Decode (EncodedQuery);

		IEnumerable<(string Name, string Value)> QueryPairs ()
		{
			if (!IsHierarchical) throw new Java.Lang.UnsupportedOperationException ("This isn't a hierarchical URI.");
			string q = EncodedQuery;
			if (q == null) yield break;
			foreach (var part in q.Split ('&')) {
				if (part.Length == 0) continue;
				int eq = part.IndexOf ('=');
				yield return eq < 0 ? (Decode (part), "") : (Decode (part.Substring (0, eq)), part.Substring (eq + 1));
			}
		}

		public ICollection<string> QueryParameterNames {
			get {
				var names = new List<string> ();
				foreach (var p in QueryPairs ())
					if (!names.Contains (p.Name)) names.Add (p.Name);
				// The caller can change this list, unlike Android, which returns an unmodifiable
				// set.
				return names;
			}
		}

		/// <summary>The first value for the key, decoded ('+' becomes a space); null when missing.</summary>
		public string GetQueryParameter (string key)
		{
			if (key == null) throw new Java.Lang.NullPointerException ();
			foreach (var p in QueryPairs ())
				if (p.Name == key) return Decode (p.Value.Replace ('+', ' '));
			return null;
		}

		int End (int start, string stops)
		{
			int i = start;
			while (i < uri.Length && stops.IndexOf (uri [i]) < 0) i++;
			return i;
		}

		string Cut (int start, int end) => uri.Substring (start, (end < 0 ? uri.Length : end) - start);

		/// <summary>Percent-encodes all but letters, digits and "_-!.~'()*", as UTF-8 with upper-case hex.</summary>
		public static string Encode (string s) => Encode (s, null);

		public static string Encode (string s, string allow)
		{
			if (s == null) return null;
			var sb = new StringBuilder ();
			foreach (byte b in Encoding.UTF8.GetBytes (s)) {
				char c = (char) b;
				if (b < 0x80 && ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || Unreserved.IndexOf (c) >= 0 || (allow != null && allow.IndexOf (c) >= 0)))
					sb.Append (c);
				else
					sb.Append ('%').Append (b.ToString ("X2"));
			}
			return sb.ToString ();
		}

		/// <summary>Decodes %XX sequences as UTF-8; a malformed escape is kept as it is.</summary>
		public static string Decode (string s)
		{
			if (s == null || s.IndexOf ('%') < 0) return s;
			var bytes = new List<byte> ();
			var sb = new StringBuilder ();
			for (int i = 0; i < s.Length; i++) {
				if (s [i] == '%' && i + 2 < s.Length && IsHex (s [i + 1]) && IsHex (s [i + 2])) {
					bytes.Add (System.Convert.ToByte (s.Substring (i + 1, 2), 16));
					i += 2;
					continue;
				}
				Flush ();
				sb.Append (s [i]);
			}
			Flush ();
			return sb.ToString ();

			void Flush ()
			{
				if (bytes.Count == 0) return;
				sb.Append (Encoding.UTF8.GetString (bytes.ToArray ()));
				bytes.Clear ();
			}
		}

		static bool IsHex (char c) => (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');

		public override string ToString () => uri;
		public override bool Equals (object obj) => obj is Uri u && u.uri == uri;
		public override int GetHashCode () => uri.GetHashCode ();
	}
}
