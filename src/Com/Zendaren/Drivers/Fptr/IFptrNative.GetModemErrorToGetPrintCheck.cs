/*
 * Bridges a set of getter-style methods between managed code and a Java object through JNI. Each
 * getter takes one long argument and returns a string, int, bool, long or double. Calls made from
 * C# go through the public virtual methods: each packs the long into a one-slot stack buffer and
 * calls the Java method named by a name-plus-signature key in the _members table. Calls from Java
 * into managed overrides go the other way. A static handler lazily builds and caches a delegate in
 * a static cb_ field, and that delegate's static n_ method finds the managed peer for the Java
 * handle and calls the virtual method. The Register attribute ties the Java name, the JNI
 * signature and the handler name together, so those strings must agree with the lookup key and the
 * delegate type.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : Java.Lang.Object
	{

		/// <summary>
		/// The signature (J)Ljava/lang/String; means one Java long in and a java.lang.String
		/// reference out. It must match the Java method and the key passed to
		/// InvokeVirtualObjectMethod below, or the method lookup fails at run time.
		/// </summary>
		[Register ("getModemError", "(J)Ljava/lang/String;", "GetGetModemError_JHandler")]
		public unsafe virtual string GetModemError (long p0)
		{
			// stackalloc puts the argument buffer on the stack for this call only, which is why
			// the method is marked unsafe. The size of 1 matches the single J parameter in the
			// signature.
			var __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue wraps the long as a jvalue, the per-argument union that JNI calls
			// expect.
			__args [0] = new JniArgumentValue (p0);
			// The Java call returns a local reference. TransferLocalRef hands it to GetString,
			// which reads the characters into a managed string and releases the reference, so
			// repeated calls do not pile up local references.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getModemError.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// This is the connector named in GetModemMode's Register attribute. The runtime calls it
		/// to get the delegate it registers as the native implementation, and the cached field
		/// means later requests return the same delegate instead of wrapping a new one.
		/// </summary>
		static Delegate GetGetModemMode_JHandler ()
		{
			// CreateDelegate wraps n_GetModemMode_J in the runtime's exception-handling wrapper
			// before it is handed to Java. The Func type reads as JNI environment pointer, Java
			// this handle, the long argument, then an int result.
			if (cb_getModemMode_J == null)
				cb_getModemMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModemMode_J);
			return cb_getModemMode_J;
		}

		/// <summary>
		/// Java reaches this entry point when the registered native method is called. jnienv is the
		/// JNI environment pointer and native__this is the handle of the Java object, and the
		/// parameter list must line up with the Func type in the connector.
		/// </summary>
		static int n_GetModemMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves the incoming handle owned by JNI, since references passed into
			// a native method belong to that call. GetObject finds the managed peer for the
			// handle, and the virtual call then reaches any managed override of GetModemMode.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemMode (p0);
		}


		[Register ("getModemMode", "(J)I", "GetGetModemMode_JHandler")]
		public unsafe virtual int GetModemMode (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key string repeats the Java name and signature from the Register attribute. If
			// the two differed, the managed method would bind to another Java method or to none.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getModemMode.(J)I", this, __args);
		}
		/// <summary>
		/// The delegate returns IntPtr, not string, because a Java string crosses JNI as an object
		/// handle rather than a value.
		/// </summary>
		static Delegate GetGetModemOperator_JHandler ()
		{
			if (cb_getModemOperator_J == null)
				cb_getModemOperator_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetModemOperator_J);
			return cb_getModemOperator_J;
		}

		/// <summary>
		/// This runs the conversion opposite to GetModemOperator. The managed override's string
		/// becomes a new Java string, and that string's handle is what Java receives.
		/// </summary>
		static IntPtr n_GetModemOperator_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// NewString creates a local reference that Java takes over when the native method
			// returns, so it is not released here.
			return JNIEnv.NewString (GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemOperator (p0));
		}


		/// <summary>
		/// Like GetModemError, this takes a long and returns a Java string, so it uses the
		/// object-returning call plus GetString.
		/// </summary>
		[Register ("getModemOperator", "(J)Ljava/lang/String;", "GetGetModemOperator_JHandler")]
		public unsafe virtual string GetModemOperator (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Only the Handle of the returned reference is passed on, and TransferLocalRef makes
			// GetString responsible for deleting it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getModemOperator.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Each connector has its own cb_ field. If two methods shared one field, Java could be
		/// given the delegate for the wrong method.
		/// </summary>
		static Delegate GetGetModemPort_JHandler ()
		{
			if (cb_getModemPort_J == null)
				cb_getModemPort_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModemPort_J);
			return cb_getModemPort_J;
		}

		/// <summary>
		/// Incoming calls to getModemPort land here and are forwarded to the virtual GetModemPort
		/// on the managed peer.
		/// </summary>
		static int n_GetModemPort_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemPort (p0);
		}


		/// <summary>
		/// The int comes straight from the Java method with no range check, so any value the Java
		/// side returns reaches the caller unchanged, including negatives.
		/// </summary>
		[Register ("getModemPort", "(J)I", "GetGetModemPort_JHandler")]
		public unsafe virtual int GetModemPort (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getModemPort.(J)I", this, __args);
		}
		/// <summary>
		/// Same lazy build-and-cache as the other connectors, with an int-returning Func that
		/// matches (J)I.
		/// </summary>
		static Delegate GetGetModemSignal_JHandler ()
		{
			if (cb_getModemSignal_J == null)
				cb_getModemSignal_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModemSignal_J);
			return cb_getModemSignal_J;
		}

		static int n_GetModemSignal_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemSignal (p0);
		}


		/// <summary>
		/// The long argument is passed through untouched and the Java int result is returned as is.
		/// </summary>
		[Register ("getModemSignal", "(J)I", "GetGetModemSignal_JHandler")]
		public unsafe virtual int GetModemSignal (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getModemSignal.(J)I", this, __args);
		}
		/// <summary>
		/// String-returning connectors use Func&lt;IntPtr, IntPtr, long, IntPtr&gt;, because the
		/// result is a JNI object handle.
		/// </summary>
		static Delegate GetGetName_JHandler ()
		{
			if (cb_getName_J == null)
				cb_getName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetName_J);
			return cb_getName_J;
		}

		/// <summary>
		/// Worked path: Java calls getName(5) on an object backed by a managed subclass. This
		/// method receives 5 as p0, calls the override, and NewString turns the resulting string
		/// into a handle for Java.
		/// </summary>
		static IntPtr n_GetName_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return JNIEnv.NewString (GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetName (p0));
		}


		/// <summary>
		/// The Java long maps directly to the C# long p0, so the full 64-bit value is passed with
		/// no narrowing.
		/// </summary>
		[Register ("getName", "(J)Ljava/lang/String;", "GetGetName_JHandler")]
		public unsafe virtual string GetName (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The method ID is found through the key string, and the returned local reference is
			// consumed by GetString under TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Boolean getters use Func&lt;IntPtr, IntPtr, long, bool&gt;, so the JNI boolean is
		/// converted to a C# bool where the delegate meets Java.
		/// </summary>
		static Delegate GetGetNeedResultFlag_JHandler ()
		{
			if (cb_getNeedResultFlag_J == null)
				cb_getNeedResultFlag_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetNeedResultFlag_J);
			return cb_getNeedResultFlag_J;
		}

		/// <summary>
		/// Forwards to GetNeedResultFlag on the managed peer, and the bool result travels back to
		/// Java as a JNI boolean.
		/// </summary>
		static bool n_GetNeedResultFlag_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNeedResultFlag (p0);
		}


		/// <summary>
		/// Z is the JNI type code for boolean, so (J)Z means a long in and a boolean out.
		/// </summary>
		[Register ("getNeedResultFlag", "(J)Z", "GetGetNeedResultFlag_JHandler")]
		public unsafe virtual bool GetNeedResultFlag (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualBooleanMethod turns the JNI boolean result, 0 or 1, into false or true.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getNeedResultFlag.(J)Z", this, __args);
		}
		static Delegate GetGetNetworkError_JHandler ()
		{
			if (cb_getNetworkError_J == null)
				cb_getNetworkError_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetNetworkError_J);
			return cb_getNetworkError_J;
		}

		static int n_GetNetworkError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNetworkError (p0);
		}


		/// <summary>
		/// Int getter over the same one-argument buffer; the returned int is not translated or
		/// checked.
		/// </summary>
		[Register ("getNetworkError", "(J)I", "GetGetNetworkError_JHandler")]
		public unsafe virtual int GetNetworkError (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getNetworkError.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getOFDError, built once and then returned from the static cache.
		/// </summary>
		static Delegate GetGetOFDError_JHandler ()
		{
			if (cb_getOFDError_J == null)
				cb_getOFDError_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetOFDError_J);
			return cb_getOFDError_J;
		}

		static int n_GetOFDError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOFDError (p0);
		}


		/// <summary>
		/// (J)I, so the Java int result is read with InvokeVirtualInt32Method.
		/// </summary>
		[Register ("getOFDError", "(J)I", "GetGetOFDError_JHandler")]
		public unsafe virtual int GetOFDError (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getOFDError.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getOperationType; the delegate type must match n_GetOperationType_J
		/// exactly, or CreateDelegate's cast fails.
		/// </summary>
		static Delegate GetGetOperationType_JHandler ()
		{
			if (cb_getOperationType_J == null)
				cb_getOperationType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetOperationType_J);
			return cb_getOperationType_J;
		}

		static int n_GetOperationType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOperationType (p0);
		}


		/// <summary>
		/// Returns the Java int as received; any meaning of its values is defined on the Java side.
		/// </summary>
		[Register ("getOperationType", "(J)I", "GetGetOperationType_JHandler")]
		public unsafe virtual int GetOperationType (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getOperationType.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getOperator, another int getter registered under GetGetOperator_JHandler.
		/// </summary>
		static Delegate GetGetOperator_JHandler ()
		{
			if (cb_getOperator_J == null)
				cb_getOperator_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetOperator_J);
			return cb_getOperator_J;
		}

		static int n_GetOperator_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOperator (p0);
		}


		[Register ("getOperator", "(J)I", "GetGetOperator_JHandler")]
		public unsafe virtual int GetOperator (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getOperator.(J)I", this, __args);
		}
		/// <summary>
		/// Boolean connector for getOutOfPaper, with the same bool-returning Func as the other flag
		/// getters.
		/// </summary>
		static Delegate GetGetOutOfPaper_JHandler ()
		{
			if (cb_getOutOfPaper_J == null)
				cb_getOutOfPaper_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetOutOfPaper_J);
			return cb_getOutOfPaper_J;
		}

		static bool n_GetOutOfPaper_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOutOfPaper (p0);
		}


		/// <summary>
		/// Uses the boolean invoke, so the result is a C# bool rather than a number.
		/// </summary>
		[Register ("getOutOfPaper", "(J)Z", "GetGetOutOfPaper_JHandler")]
		public unsafe virtual bool GetOutOfPaper (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getOutOfPaper.(J)Z", this, __args);
		}
		/// <summary>
		/// Connector for getPLUNumber, an int getter with the standard layout.
		/// </summary>
		static Delegate GetGetPLUNumber_JHandler ()
		{
			if (cb_getPLUNumber_J == null)
				cb_getPLUNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPLUNumber_J);
			return cb_getPLUNumber_J;
		}

		static int n_GetPLUNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPLUNumber (p0);
		}


		/// <summary>
		/// Int getter; the long p0 is sent to Java unchanged.
		/// </summary>
		[Register ("getPLUNumber", "(J)I", "GetGetPLUNumber_JHandler")]
		public unsafe virtual int GetPLUNumber (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPLUNumber.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPictureNumber, built once into its own cache field.
		/// </summary>
		static Delegate GetGetPictureNumber_JHandler ()
		{
			if (cb_getPictureNumber_J == null)
				cb_getPictureNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPictureNumber_J);
			return cb_getPictureNumber_J;
		}

		static int n_GetPictureNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPictureNumber (p0);
		}


		/// <summary>
		/// Int getter over (J)I, following the same buffer-and-invoke steps as GetModemPort.
		/// </summary>
		[Register ("getPictureNumber", "(J)I", "GetGetPictureNumber_JHandler")]
		public unsafe virtual int GetPictureNumber (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPictureNumber.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPictureState, with the same int Func layout.
		/// </summary>
		static Delegate GetGetPictureState_JHandler ()
		{
			if (cb_getPictureState_J == null)
				cb_getPictureState_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPictureState_J);
			return cb_getPictureState_J;
		}

		static int n_GetPictureState_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPictureState (p0);
		}


		/// <summary>
		/// The Java int is returned directly as a C# int with no mapping.
		/// </summary>
		[Register ("getPictureState", "(J)I", "GetGetPictureState_JHandler")]
		public unsafe virtual int GetPictureState (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPictureState.(J)I", this, __args);
		}
		/// <summary>
		/// This is the only getter here that returns a long. Its delegate is Func&lt;IntPtr,
		/// IntPtr, long, long&gt;, matching (J)J.
		/// </summary>
		static Delegate GetGetPinPadDevice_JHandler ()
		{
			if (cb_getPinPadDevice_J == null)
				cb_getPinPadDevice_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetPinPadDevice_J);
			return cb_getPinPadDevice_J;
		}

		/// <summary>
		/// Returns the managed override's long to Java as a jlong, so all 64 bits survive the
		/// crossing.
		/// </summary>
		static long n_GetPinPadDevice_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPinPadDevice (p0);
		}


		/// <summary>
		/// (J)J takes a long and returns a long, so no narrowing happens in either direction.
		/// </summary>
		[Register ("getPinPadDevice", "(J)J", "GetGetPinPadDevice_JHandler")]
		public unsafe virtual long GetPinPadDevice (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt64Method reads the Java long result. Using the Int32 variant here
			// would not match the J return type.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("getPinPadDevice.(J)J", this, __args);
		}
		/// <summary>
		/// Connector for getPinPadMode, a plain int getter.
		/// </summary>
		static Delegate GetGetPinPadMode_JHandler ()
		{
			if (cb_getPinPadMode_J == null)
				cb_getPinPadMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPinPadMode_J);
			return cb_getPinPadMode_J;
		}

		static int n_GetPinPadMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPinPadMode (p0);
		}


		/// <summary>
		/// Int getter over the standard one-slot argument buffer.
		/// </summary>
		[Register ("getPinPadMode", "(J)I", "GetGetPinPadMode_JHandler")]
		public unsafe virtual int GetPinPadMode (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPinPadMode.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPixelLineLength, cached like the rest.
		/// </summary>
		static Delegate GetGetPixelLineLength_JHandler ()
		{
			if (cb_getPixelLineLength_J == null)
				cb_getPixelLineLength_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPixelLineLength_J);
			return cb_getPixelLineLength_J;
		}

		static int n_GetPixelLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPixelLineLength (p0);
		}


		/// <summary>
		/// Returns whatever int the Java method reports, with no scaling or bounds applied here.
		/// </summary>
		[Register ("getPixelLineLength", "(J)I", "GetGetPixelLineLength_JHandler")]
		public unsafe virtual int GetPixelLineLength (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPixelLineLength.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPositionPaymentType, an int getter registered under its own handler
		/// name.
		/// </summary>
		static Delegate GetGetPositionPaymentType_JHandler ()
		{
			if (cb_getPositionPaymentType_J == null)
				cb_getPositionPaymentType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPositionPaymentType_J);
			return cb_getPositionPaymentType_J;
		}

		static int n_GetPositionPaymentType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPositionPaymentType (p0);
		}


		/// <summary>
		/// (J)I, read through InvokeVirtualInt32Method.
		/// </summary>
		[Register ("getPositionPaymentType", "(J)I", "GetGetPositionPaymentType_JHandler")]
		public unsafe virtual int GetPositionPaymentType (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPositionPaymentType.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPositionQuantityType, with the usual int-returning Func.
		/// </summary>
		static Delegate GetGetPositionQuantityType_JHandler ()
		{
			if (cb_getPositionQuantityType_J == null)
				cb_getPositionQuantityType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPositionQuantityType_J);
			return cb_getPositionQuantityType_J;
		}

		static int n_GetPositionQuantityType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPositionQuantityType (p0);
		}


		/// <summary>
		/// The Java int comes back unchanged.
		/// </summary>
		[Register ("getPositionQuantityType", "(J)I", "GetGetPositionQuantityType_JHandler")]
		public unsafe virtual int GetPositionQuantityType (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPositionQuantityType.(J)I", this, __args);
		}
		/// <summary>
		/// Double getters use Func&lt;IntPtr, IntPtr, long, double&gt;, matching the D return code
		/// in (J)D.
		/// </summary>
		static Delegate GetGetPositionSum_JHandler ()
		{
			if (cb_getPositionSum_J == null)
				cb_getPositionSum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetPositionSum_J);
			return cb_getPositionSum_J;
		}

		/// <summary>
		/// Returns the managed override's double to Java as a jdouble.
		/// </summary>
		static double n_GetPositionSum_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPositionSum (p0);
		}


		/// <summary>
		/// D is the JNI code for double, so this reads a 64-bit floating-point value from Java.
		/// </summary>
		[Register ("getPositionSum", "(J)D", "GetGetPositionSum_JHandler")]
		public unsafe virtual double GetPositionSum (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Java and C# doubles are both IEEE 754 binary doubles, so the value passes through
			// bit for bit. An amount such as 0.1 stays the nearest binary double, not an exact
			// decimal.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPositionSum.(J)D", this, __args);
		}
		/// <summary>
		/// Connector for getPositionType, an int getter.
		/// </summary>
		static Delegate GetGetPositionType_JHandler ()
		{
			if (cb_getPositionType_J == null)
				cb_getPositionType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPositionType_J);
			return cb_getPositionType_J;
		}

		static int n_GetPositionType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPositionType (p0);
		}


		[Register ("getPositionType", "(J)I", "GetGetPositionType_JHandler")]
		public unsafe virtual int GetPositionType (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPositionType.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPowerSupplyState, built once and then reused.
		/// </summary>
		static Delegate GetGetPowerSupplyState_JHandler ()
		{
			if (cb_getPowerSupplyState_J == null)
				cb_getPowerSupplyState_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPowerSupplyState_J);
			return cb_getPowerSupplyState_J;
		}

		static int n_GetPowerSupplyState_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPowerSupplyState (p0);
		}


		/// <summary>
		/// Returns the Java int as a C# int without interpreting it.
		/// </summary>
		[Register ("getPowerSupplyState", "(J)I", "GetGetPowerSupplyState_JHandler")]
		public unsafe virtual int GetPowerSupplyState (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPowerSupplyState.(J)I", this, __args);
		}
		/// <summary>
		/// Connector for getPowerSupplyType, with an int-returning Func.
		/// </summary>
		static Delegate GetGetPowerSupplyType_JHandler ()
		{
			if (cb_getPowerSupplyType_J == null)
				cb_getPowerSupplyType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPowerSupplyType_J);
			return cb_getPowerSupplyType_J;
		}

		static int n_GetPowerSupplyType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPowerSupplyType (p0);
		}


		[Register ("getPowerSupplyType", "(J)I", "GetGetPowerSupplyType_JHandler")]
		public unsafe virtual int GetPowerSupplyType (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getPowerSupplyType.(J)I", this, __args);
		}
		/// <summary>
		/// Double connector for getPowerSupplyValue, matching its (J)D signature.
		/// </summary>
		static Delegate GetGetPowerSupplyValue_JHandler ()
		{
			if (cb_getPowerSupplyValue_J == null)
				cb_getPowerSupplyValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetPowerSupplyValue_J);
			return cb_getPowerSupplyValue_J;
		}

		static double n_GetPowerSupplyValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPowerSupplyValue (p0);
		}


		/// <summary>
		/// Reads a Java double through InvokeVirtualDoubleMethod, with no rounding applied here.
		/// </summary>
		[Register ("getPowerSupplyValue", "(J)D", "GetGetPowerSupplyValue_JHandler")]
		public unsafe virtual double GetPowerSupplyValue (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPowerSupplyValue.(J)D", this, __args);
		}
		/// <summary>
		/// Double connector for getPrice, with the same Func shape as GetPositionSum's.
		/// </summary>
		static Delegate GetGetPrice_JHandler ()
		{
			if (cb_getPrice_J == null)
				cb_getPrice_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetPrice_J);
			return cb_getPrice_J;
		}

		static double n_GetPrice_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrice (p0);
		}


		/// <summary>
		/// (J)D getter. The price arrives as a binary double, so any decimal rounding is left to
		/// the caller.
		/// </summary>
		[Register ("getPrice", "(J)D", "GetGetPrice_JHandler")]
		public unsafe virtual double GetPrice (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPrice.(J)D", this, __args);
		}
		/// <summary>
		/// Boolean connector for getPrintBarcodeText.
		/// </summary>
		static Delegate GetGetPrintBarcodeText_JHandler ()
		{
			if (cb_getPrintBarcodeText_J == null)
				cb_getPrintBarcodeText_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetPrintBarcodeText_J);
			return cb_getPrintBarcodeText_J;
		}

		static bool n_GetPrintBarcodeText_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrintBarcodeText (p0);
		}


		/// <summary>
		/// (J)Z getter that returns a C# bool.
		/// </summary>
		[Register ("getPrintBarcodeText", "(J)Z", "GetGetPrintBarcodeText_JHandler")]
		public unsafe virtual bool GetPrintBarcodeText (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getPrintBarcodeText.(J)Z", this, __args);
		}
		/// <summary>
		/// Boolean connector for getPrintCheck, cached in cb_getPrintCheck_J.
		/// </summary>
		static Delegate GetGetPrintCheck_JHandler ()
		{
			if (cb_getPrintCheck_J == null)
				cb_getPrintCheck_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetPrintCheck_J);
			return cb_getPrintCheck_J;
		}

		static bool n_GetPrintCheck_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrintCheck (p0);
		}


		/// <summary>
		/// Same bool path as GetOutOfPaper: a long in, and a JNI boolean mapped to true or false.
		/// </summary>
		[Register ("getPrintCheck", "(J)Z", "GetGetPrintCheck_JHandler")]
		public unsafe virtual bool GetPrintCheck (long p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getPrintCheck.(J)Z", this, __args);
		}
		/// <summary>
		/// Connector for getPrintPurpose, with an int-returning Func.
		/// </summary>
		static Delegate GetGetPrintPurpose_JHandler ()
		{
			if (cb_getPrintPurpose_J == null)
				cb_getPrintPurpose_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPrintPurpose_J);
			return cb_getPrintPurpose_J;
		}

		/// <summary>
		/// Same lookup-then-dispatch as the other n_ methods. The int from the managed
		/// GetPrintPurpose goes back to Java as a jint.
		/// </summary>
		static int n_GetPrintPurpose_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrintPurpose (p0);
		}
	}
}
