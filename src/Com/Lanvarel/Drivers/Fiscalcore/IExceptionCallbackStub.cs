/*
 * Carries error reports across Android Binder IPC. The receiving side subclasses the stub and
 * implements HandleException, and OnTransact reads the four arguments in the order Proxy wrote
 * them: error code, message, extended code and stack text. A caller turns a received IBinder into
 * a callback with AsInterface, which returns the local object in-process or a Proxy otherwise.
 * Proxy calls are two-way, so the sender waits until the receiver's handler returns.
 */
namespace Com.Lanvarel.Drivers.Fiscalcore {
  using System;
  using Android.Content;
  using Android.Runtime;
  using Android.OS;
  /// <summary>Колбэк для перехвата Java-исключений нативным кодом Метод будет вызван перед выбрасыванием исключения</summary>
  public abstract class IExceptionCallbackStub: Android.OS.Binder, Android.OS.IInterface, IExceptionCallback {
    /// <summary>
    /// Token both ends must use; a mismatch makes EnforceInterface throw before any argument is
    /// read.
    /// </summary>
    private const string descriptor = "com.lanvarel.drivers.fiscalcore.IExceptionCallback";
    public abstract void HandleException(int errCode, string message, int extErrCode, string stack);
    /// <summary>Construct the stub at attach it to the interface.</summary>
    public IExceptionCallbackStub() {
      // Lets AsInterface hand back this very object within the same process, so HandleException
      // runs directly with no parcel marshaling.
      this.AttachInterface(this, IExceptionCallbackStub.descriptor);
    }
    /// <summary>Cast an IBinder object into an com.lanvarel.drivers.fiscalcore.IExceptionCallbackStub interface,generating a proxy if needed.</summary>
    public static Com.Lanvarel.Drivers.Fiscalcore.IExceptionCallback AsInterface(Android.OS.IBinder obj) {
      if ((obj == null)) {
        return null;
      }
      // QueryLocalInterface returns null for a binder owned by another process, which leads to the
      // Proxy path.
      Android.OS.IInterface iIn = obj.QueryLocalInterface(IExceptionCallbackStub.descriptor);
      if (((iIn != null) 
            && (iIn is Com.Lanvarel.Drivers.Fiscalcore.IExceptionCallback))) {
        return ((Com.Lanvarel.Drivers.Fiscalcore.IExceptionCallback)(iIn));
      }
      // Each call wraps the binder in a new Proxy, which keeps no state besides that binder.
      return new Com.Lanvarel.Drivers.Fiscalcore.IExceptionCallbackStub.Proxy(obj);
    }
    /// <summary>Retrieve the IBinder being used as the target for whether this is a exported service.
    /// </summary>
    public Android.OS.IBinder AsBinder() {
      return this;
    }
    /// <summary>
    /// Codes other than the two cases go to the base Binder.OnTransact, which decides how to treat
    /// them.
    /// </summary>
    protected override bool OnTransact(int code, Android.OS.Parcel data, Android.OS.Parcel reply, Android.OS.TransactionFlags flags) {
      switch (code) {
      case IExceptionCallbackStub.TransactionHandleException:
          {
            data.EnforceInterface(IExceptionCallbackStub.descriptor);
            int localErrCode;
            // Reads must follow the Proxy's write order of int, string, int, string; parcels carry
            // no field names, so swapping two reads would silently misassign values.
            localErrCode = data.ReadInt();
            string localMessage;
            localMessage = data.ReadString();
            int localExtErrCode;
            localExtErrCode = data.ReadInt();
            string localStack;
            localStack = data.ReadString();
            this.HandleException(localErrCode, localMessage, localExtErrCode, localStack);
            // Written even though the method returns nothing, because Proxy.HandleException calls
            // ReadException on the reply.
            reply.WriteNoException();
            data.WriteInt(localErrCode);
            data.WriteString(localMessage);
            data.WriteInt(localExtErrCode);
            data.WriteString(localStack);
            return true;
          }
      case InterfaceConsts.InterfaceTransaction:
          {
            reply.WriteString(IExceptionCallbackStub.descriptor);
            return true;
          }
      }
      return base.OnTransact(code, data, reply, flags);
    }
    /// <summary>
    /// Sharing the numeric value with IAuthStub is harmless because a code is only compared inside
    /// one interface's OnTransact.
    /// </summary>
    internal const int TransactionHandleException = (Android.OS.IBinder.FirstCallTransaction + 0);
    public class Proxy:
            Java.Lang.Object, Com.Lanvarel.Drivers.Fiscalcore.IExceptionCallback {
      private Android.OS.IBinder remote;
      public Proxy(Android.OS.IBinder remote) {
        this.remote = remote;
        }
      public Android.OS.IBinder AsBinder() {
        return remote;
      }
      public string GetInterfaceDescriptor() {
        return IExceptionCallbackStub.descriptor;
      }
      /// <summary>perform an IPC call: HandleException</summary>
      public void HandleException(int errCode, string message, int extErrCode, string stack) {
        Android.OS.Parcel data = Android.OS.Parcel.Obtain();
        Android.OS.Parcel reply = Android.OS.Parcel.Obtain();
        try {
          data.WriteInterfaceToken(IExceptionCallbackStub.descriptor);
          data.WriteInt(errCode);
          data.WriteString(message);
          data.WriteInt(extErrCode);
          data.WriteString(stack);
          // Flags 0 requests a two-way call, so the sender waits for the receiver's
          // HandleException to finish and can see an exception it reports.
          remote.Transact(IExceptionCallbackStub.TransactionHandleException, data, reply, 0);
          // Rethrows any exception the receiver wrote into the reply; the finally block still
          // recycles both parcels.
          reply.ReadException();
        }
        finally {
          reply.Recycle();
          data.Recycle();
          }
        }
      }
    }
  }
