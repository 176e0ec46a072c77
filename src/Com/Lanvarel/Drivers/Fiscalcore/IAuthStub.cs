/*
 * Carries a string-in, string-out exchange across Android Binder IPC. A service subclasses the
 * stub and implements Exchange, and OnTransact unpacks each incoming call and passes it to that
 * method. A client hands its IBinder to AsInterface, which returns the local object in-process or
 * else wraps the binder in Proxy, whose Exchange marshals the call. Both ends must agree on the
 * descriptor and the transaction code.
 */
namespace Com.Lanvarel.Drivers.Fiscalcore {
  using System;
  using Android.Content;
  using Android.Runtime;
  using Android.OS;
  /// <summary>Аутентификация по сообщению</summary>
  public abstract class IAuthStub: Android.OS.Binder, Android.OS.IInterface, IAuth {
    /// <summary>
    /// Interface token that Proxy writes first into every request and EnforceInterface checks; it
    /// is also the answer to the interface-descriptor query.
    /// </summary>
    private const string descriptor = "com.lanvarel.drivers.fiscalcore.IAuth";
    public abstract string Exchange(string message);
    /// <summary>Construct the stub at attach it to the interface.</summary>
    public IAuthStub() {
      // Registers this object under the descriptor so that QueryLocalInterface in AsInterface
      // finds it within the same process and skips IPC.
      this.AttachInterface(this, IAuthStub.descriptor);
    }
    /// <summary>Cast an IBinder object into an com.lanvarel.drivers.fiscalcore.IAuthStub interface,generating a proxy if needed.</summary>
    public static Com.Lanvarel.Drivers.Fiscalcore.IAuth AsInterface(Android.OS.IBinder obj) {
      if ((obj == null)) {
        return null;
      }
      // Non-null only when the binder lives in this process; a remote binder yields null and falls
      // through to a new Proxy.
      Android.OS.IInterface iIn = obj.QueryLocalInterface(IAuthStub.descriptor);
      if (((iIn != null) 
            && (iIn is Com.Lanvarel.Drivers.Fiscalcore.IAuth))) {
        return ((Com.Lanvarel.Drivers.Fiscalcore.IAuth)(iIn));
      }
      return new Com.Lanvarel.Drivers.Fiscalcore.IAuthStub.Proxy(obj);
    }
    /// <summary>Retrieve the IBinder being used as the target for whether this is a exported service.
    /// </summary>
    public Android.OS.IBinder AsBinder() {
      return this;
    }
    protected override bool OnTransact(int code, Android.OS.Parcel data, Android.OS.Parcel reply, Android.OS.TransactionFlags flags) {
      switch (code) {
      case IAuthStub.TransactionExchange:
          {
            // Throws if the caller's token differs, which rejects a parcel meant for another
            // interface.
            data.EnforceInterface(IAuthStub.descriptor);
            string localMessage;
            localMessage = data.ReadString();
            string retVal;
            retVal = this.Exchange(localMessage);
            // The no-exception marker must come before the result because Proxy calls
            // ReadException before ReadString.
            reply.WriteNoException();
            reply.WriteString(retVal);
            data.WriteString(localMessage);
            return true;
          }
      case InterfaceConsts.InterfaceTransaction:
          {
            reply.WriteString(IAuthStub.descriptor);
            return true;
          }
      }
      return base.OnTransact(code, data, reply, flags);
    }
    /// <summary>
    /// Proxy.Exchange sends this code and OnTransact matches it, so both must keep the same value.
    /// </summary>
    internal const int TransactionExchange = (Android.OS.IBinder.FirstCallTransaction + 0);
    public class Proxy:
            Java.Lang.Object, Com.Lanvarel.Drivers.Fiscalcore.IAuth {
      private Android.OS.IBinder remote;
      public Proxy(Android.OS.IBinder remote) {
        this.remote = remote;
        }
      public Android.OS.IBinder AsBinder() {
        return remote;
      }
      public string GetInterfaceDescriptor() {
        return IAuthStub.descriptor;
      }
      public string Exchange(string message) {
        // Parcels come from a pool and go back through Recycle in the finally block, even when
        // Transact or ReadException throws.
        Android.OS.Parcel data = Android.OS.Parcel.Obtain();
        Android.OS.Parcel reply = Android.OS.Parcel.Obtain();
        string retVal;
        try {
          data.WriteInterfaceToken(IAuthStub.descriptor);
          data.WriteString(message);
          // Flags 0 makes the call two-way: it blocks until the remote OnTransact has filled
          // reply.
          remote.Transact(IAuthStub.TransactionExchange, data, reply, 0);
          // Rethrows an exception reported by the service, in which case no string is read and
          // nothing is returned.
          reply.ReadException();
          retVal = reply.ReadString();
        }
        finally {
          reply.Recycle();
          data.Recycle();
          }
        return retVal;
        }
      }
    }
  }
