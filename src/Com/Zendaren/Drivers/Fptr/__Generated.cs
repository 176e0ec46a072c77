/*
 * Exposes two Java callback interfaces of the fiscal printer driver to .NET code, one reporting an
 * int error code and one delivering a byte array from a scanner. Each interface has an invoker
 * class that wraps a Java object handle and forwards managed calls to the Java method through JNI.
 * The reverse path runs through a static delegate, returned by a connector method named in the
 * Register attribute, which turns an incoming Java call into a call on the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	/* interface com.zendaren.drivers.fptr.IFptr$ErrorHandler */
	/// <java-name>
	/// com/zendaren/drivers/fptr/IFptr$ErrorHandler
	/// </java-name>
	[global::Android.Runtime.Register ("com/zendaren/drivers/fptr/IFptr$ErrorHandler", "", "Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandlerInvoker")]
	public partial interface IFptrInterfaceErrorHandler : IJavaObject {
		/// <summary>
		/// The JNI signature "(I)V" means one int argument and no return value; the connector named
		/// here supplies the delegate Java invokes.
		/// </summary>
		[global::Android.Runtime.Register ("onErrorOccurred", "(I)V", "GetOnErrorOccurred_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandlerInvoker, FptrLib")]
		 void OnErrorOccurred (int p0);
	}

	/// <java-name>
	/// com/zendaren/drivers/fptr/IFptr$ErrorHandler
	/// </java-name>
	[global::System.Diagnostics.DebuggerDisplayAttribute ("{ToString ()}")]
	[global::System.Diagnostics.DebuggerTypeProxyAttribute (typeof (IFptrInterfaceErrorHandlerInvoker))]
	[global::Android.Runtime.Register ("com/zendaren/drivers/fptr/IFptr$ErrorHandler", DoNotGenerateAcw=true)]
	public partial class IFptrInterfaceErrorHandlerInvoker : global::Java.Lang.Object, IFptrInterfaceErrorHandler {
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get {
				// The passed-by-ref field caches the class handle, so the class is looked up once
				// and reused afterwards.
				return JNIEnv.FindClass ("com/zendaren/drivers/fptr/IFptr$ErrorHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer flag decides whether this object takes
		/// ownership of the handle.
		/// </summary>
		public IFptrInterfaceErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		IntPtr id_OnErrorOccurred_I;
		/// <java-name>
		/// onErrorOccurred
		/// </java-name>
		public unsafe void OnErrorOccurred (int p0)
		{
			// The method ID is looked up on the first call and kept in this instance for later
			// calls.
			if (id_OnErrorOccurred_I == IntPtr.Zero)
				id_OnErrorOccurred_I = JNIEnv.GetMethodID (class_ref, "onErrorOccurred", "(I)V");
			try {
				// One stack slot holds the int argument; nothing native is allocated, so the
				// finally block has nothing to release.
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnErrorOccurred_I, __args);
			} finally {
			}
		}

		static Delegate cb_OnErrorOccurred_I;
#pragma warning disable 0169
		static Delegate GetOnErrorOccurred_IHandler ()
		{
			// The delegate is built once and held in a static field, keeping it reachable for as
			// long as the native side may call it.
			if (cb_OnErrorOccurred_I == null)
				cb_OnErrorOccurred_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnErrorOccurred_I);
			return cb_OnErrorOccurred_I;
		}

		static void n_OnErrorOccurred_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The Java caller keeps ownership of the reference, so the managed peer is fetched
			// without taking it over.
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorOccurred (p0);
		}
#pragma warning restore 0169
	}
	
	/* interface com.zendaren.drivers.fptr.IFptr$ScannerHandler */
	/// <java-name>
	/// com/zendaren/drivers/fptr/IFptr$ScannerHandler
	/// </java-name>
	[global::Android.Runtime.Register ("com/zendaren/drivers/fptr/IFptr$ScannerHandler", "", "Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandlerInvoker")]
	public partial interface IFptrInterfaceScannerHandler : IJavaObject {
		/// <summary>
		/// Signature "([B)V" takes a Java byte array and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("onDataHandle", "([B)V", "GetOnDataHandle_arrayBHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandlerInvoker, FptrLib")]
		 void OnDataHandle (byte[] p0);
	}

	/// <java-name>
	/// com/zendaren/drivers/fptr/IFptr$ScannerHandler
	/// </java-name>
	[global::System.Diagnostics.DebuggerDisplayAttribute ("{ToString ()}")]
	[global::System.Diagnostics.DebuggerTypeProxyAttribute (typeof (IFptrInterfaceScannerHandlerInvoker))]
	[global::Android.Runtime.Register ("com/zendaren/drivers/fptr/IFptr$ScannerHandler", DoNotGenerateAcw=true)]
	public partial class IFptrInterfaceScannerHandlerInvoker : global::Java.Lang.Object, IFptrInterfaceScannerHandler {
		static IntPtr java_class_handle;
		static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zendaren/drivers/fptr/IFptr$ScannerHandler", ref java_class_handle);
			}
		}

		public IFptrInterfaceScannerHandlerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		IntPtr id_OnDataHandle_arrayB;
		/// <java-name>
		/// onDataHandle
		/// </java-name>
		public unsafe void OnDataHandle (byte[] p0)
		{
			if (id_OnDataHandle_arrayB == IntPtr.Zero)
				id_OnDataHandle_arrayB = JNIEnv.GetMethodID (class_ref, "onDataHandle", "([B)V");
			// Copies the managed bytes into a new Java array held as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_OnDataHandle_arrayB, __args);
			} finally {
				// Deletes the local reference even if the Java call throws, so repeated calls do
				// not pile up references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_OnDataHandle_arrayB;
#pragma warning disable 0169
		static Delegate GetOnDataHandle_arrayBHandler ()
		{
			if (cb_OnDataHandle_arrayB == null)
				cb_OnDataHandle_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataHandle_arrayB);
			return cb_OnDataHandle_arrayB;
		}

		static void n_OnDataHandle_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[], leaving the caller's reference
			// untouched.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnDataHandle (p0);
		}
#pragma warning restore 0169
	}
	
}
