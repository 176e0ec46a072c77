// Stand-in for android.os.Parcel: the values written, in order, and a read position. Reading past the
// end gives the type's default, as on Android.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Parcel : Java.Lang.Object
	{
		readonly List<object> items = new List<object> ();
		int position;

		Parcel () { }

		public static Parcel Obtain () => new Parcel ();

		public void Recycle () { items.Clear (); position = 0; }

		T Read<T> () => position < items.Count ? (T) items [position++] : default (T);

		public void WriteInt (int val) => items.Add (val);
		public int ReadInt () => Read<int> ();
		public void WriteLong (long val) => items.Add (val);
		public long ReadLong () => Read<long> ();
		public void WriteString (string val) => items.Add (val);
		public string ReadString () => Read<string> ();
		public void WriteStrongBinder (IBinder val) => items.Add (val);
		public IBinder ReadStrongBinder () => Read<IBinder> ();
		public void WriteStringList (IList<string> val) => items.Add (val == null ? null : new List<string> (val));
		public IList<string> CreateStringArrayList () => Read<List<string>> () is List<string> list ? new JavaList<string> (list) : null;

		public void WriteInterfaceToken (string interfaceName) => WriteString (interfaceName);

		public void EnforceInterface (string interfaceName)
		{
			var token = ReadString ();
			if (token != interfaceName)
				throw new Java.Lang.SecurityException ("Binder invocation to an incorrect interface: " + token + ", expected " + interfaceName);
		}

		public void WriteNoException () => WriteInt (0);

		public void WriteException (Exception e)
		{
			WriteInt (-1);
			WriteString (e.GetType ().Name + ": " + e.Message);
		}

		/// <summary>Throws the exception the other side wrote in this reply, if it wrote one.</summary>
		public void ReadException ()
		{
			if (ReadInt () != 0)
				throw new Java.Lang.RuntimeException (ReadString ());
		}

		// A copy as the other process sees it: its own binders come back as themselves, ours reach it as proxies.
		internal Parcel Across ()
		{
			var copy = new Parcel ();
			foreach (var item in items)
				copy.items.Add (item is Binder b ? new BinderProxy (b) : item is BinderProxy p ? p.Target : item is List<string> l ? new List<string> (l) : item);
			return copy;
		}

		internal void Append (Parcel parcel) => items.AddRange (parcel.items);
	}
}

namespace Java.Lang
{
	public class SecurityException : RuntimeException
	{
		public SecurityException (string message) : base (message) { }
	}
}
