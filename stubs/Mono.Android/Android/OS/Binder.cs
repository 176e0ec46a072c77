// Stand-in for android.os.IBinder, IInterface and Binder: in-process binder objects. A binder of another
// app (a bound service) is reached through a BinderProxy, and each call's parcels are copied across as
// the kernel's binder driver copies them between the two processes.
using System;

namespace Android.OS
{
	[Flags]
	public enum TransactionFlags { None = 0, Oneway = 1 }

	/// <summary>An abstract class here (a Java interface with constants): net48 allows no constants in interfaces.</summary>
	public abstract class IBinder : Java.Lang.Object
	{
		public const int FirstCallTransaction = 1;
		public const int LastCallTransaction = 16777215;
		public const int InterfaceTransaction = 1598968902;

		public abstract IInterface QueryLocalInterface (string descriptor);
		public abstract bool Transact (int code, Parcel data, Parcel reply, TransactionFlags flags);
	}

	public interface IInterface : Android.Runtime.IJavaObject
	{
		IBinder AsBinder ();
	}

	public class Binder : IBinder
	{
		IInterface owner;
		string descriptor;

		public static class InterfaceConsts
		{
			public const int FirstCallTransaction = IBinder.FirstCallTransaction;
			public const int InterfaceTransaction = IBinder.InterfaceTransaction;
		}

		public void AttachInterface (IInterface owner, string descriptor)
		{
			this.owner = owner;
			this.descriptor = descriptor;
		}

		public override IInterface QueryLocalInterface (string descriptor) => descriptor != null && descriptor == this.descriptor ? owner : null;

		public override bool Transact (int code, Parcel data, Parcel reply, TransactionFlags flags) => OnTransact (code, data, reply, flags);

		/// <summary>Answers the interface query with the attached descriptor; any other code is not handled.</summary>
		protected virtual bool OnTransact (int code, Parcel data, Parcel reply, TransactionFlags flags)
		{
			if (code != InterfaceTransaction)
				return false;
			reply.WriteString (descriptor);
			return true;
		}
	}

	/// <summary>
	/// A binder that lives in the other process: no local interface, and a call copies the data parcel
	/// over, runs the binder there and copies its reply back. An exception there comes back written in
	/// the reply (a one-way call has none). Two processes only: this app and the app that owns the target.
	/// </summary>
	sealed class BinderProxy : IBinder
	{
		internal BinderProxy (Binder target) { Target = target; }

		internal Binder Target { get; }

		public override IInterface QueryLocalInterface (string descriptor) => null;

		public override bool Transact (int code, Parcel data, Parcel reply, TransactionFlags flags)
		{
			var theirs = Parcel.Obtain ();
			bool handled;
			try {
				handled = Target.Transact (code, data.Across (), theirs, flags);
			} catch (Exception e) when ((flags & TransactionFlags.Oneway) == 0) {
				theirs.Recycle ();
				theirs.WriteException (e);
				handled = true;
			}
			reply?.Append (theirs.Across ());
			return handled;
		}
	}
}
