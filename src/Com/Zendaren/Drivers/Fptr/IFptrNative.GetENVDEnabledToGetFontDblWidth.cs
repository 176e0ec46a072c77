/*
 * Exposes a set of Java getter methods on the IFptrNative Java class to .NET code over JNI, and
 * lets Java callers reach managed overrides of those same getters. Every getter here takes one
 * long and returns a boolean, an int or a string. In the managed-to-Java direction, each public
 * virtual method packs its long into a one-slot stack buffer and invokes the Java method by name
 * and JNI descriptor through _members. In the Java-to-managed direction, each Register attribute
 * names a static handler method; the handler lazily builds and caches a delegate around a static
 * n_ callback, and that callback finds the managed object for the Java receiver and calls the
 * virtual method. Strings are converted at the boundary in both directions, with the JNI local
 * reference released or handed over explicitly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : global::Java.Lang.Object {
#pragma warning disable 0169
		/// <summary>
		/// Java reaches this callback for getENVDEnabled when the Java object is backed by a
		/// managed subclass that overrides GetENVDEnabled. jnienv is the JNI environment,
		/// native__this is the Java receiver and p0 is the long argument, passed through unchanged.
		/// </summary>
		static bool n_GetENVDEnabled_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer is used because the receiver reference belongs to the calling JNI
			// frame. The wrapper lookup must neither take ownership of that reference nor delete
			// it.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override supplies the boolean
			// that is returned to Java.
			return __this.GetENVDEnabled (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the method to Java getENVDEnabled with descriptor (J)Z, meaning one long parameter
		/// (J) and a boolean result (Z). The third string is the name of the static handler, which
		/// the runtime looks up by text, so renaming that handler means editing this string as
		/// well.
		/// </summary>
		[global::Android.Runtime.Register ("getENVDEnabled", "(J)Z", "GetGetENVDEnabled_JHandler")]
		public unsafe virtual bool GetENVDEnabled (long p0)
		{
			// One slot, because the Java method takes exactly one parameter. stackalloc keeps the
			// buffer on the stack, where it stays valid only until this method returns; that is
			// long enough for the synchronous JNI call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Wraps the long as a JNI jlong. For example, GetENVDEnabled(42) hands 42L to Java
			// unchanged.
			__args [0] = new JniArgumentValue (p0);
			// The lookup key is the Java name, a dot, then the descriptor, so
			// "getENVDEnabled.(J)Z" must match the Java method exactly. Virtual invocation means a
			// Java-side subclass override is honoured.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getENVDEnabled.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the Register attribute on GetENVDMode names. The runtime uses
		/// it to bind the Java method to n_GetENVDMode_J.
		/// </summary>
		static Delegate GetGetENVDMode_JHandler ()
		{
			// The delegate is built on first use only and stored in cb_getENVDMode_J. The static
			// field keeps it reachable so it is not collected while Java can still call into it.
			// The Func shape (IntPtr, IntPtr, long, bool) must match the callback's parameters and
			// result, or the cast fails.
			if (cb_getENVDMode_J == null)
				cb_getENVDMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetENVDMode_J);
			// Later calls return the same cached instance instead of wrapping the callback again.
			return cb_getENVDMode_J;
		}

		/// <summary>
		/// Runs when Java calls getENVDMode on an object whose managed class overrides GetENVDMode.
		/// </summary>
		static bool n_GetENVDMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the managed peer for the Java receiver without taking ownership of the
			// borrowed reference.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool becomes the JNI boolean that Java receives.
			return __this.GetENVDMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (J)Z gives the shape long in, boolean out, and it has to agree with the
		/// key string used in the body.
		/// </summary>
		[global::Android.Runtime.Register ("getENVDMode", "(J)Z", "GetGetENVDMode_JHandler")]
		public unsafe virtual bool GetENVDMode (long p0)
		{
			// The single-slot stack buffer carries the long argument for the duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Dispatches to Java getENVDMode and returns its boolean directly, without further
			// conversion.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getENVDMode.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getEnableCheckSumm, named by the Register attribute on GetEnableCheckSumm.
		/// It follows the same create-once, cache and return pattern as the other handlers.
		/// </summary>
		static Delegate GetGetEnableCheckSumm_JHandler ()
		{
			// A null field means the delegate has not been built yet. Once it is set, the branch
			// is skipped on every later call.
			if (cb_getEnableCheckSumm_J == null)
				cb_getEnableCheckSumm_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetEnableCheckSumm_J);
			return cb_getEnableCheckSumm_J;
		}

		/// <summary>
		/// Java-to-managed bridge for getEnableCheckSumm: it maps the receiver to its managed
		/// object and forwards p0.
		/// </summary>
		static bool n_GetEnableCheckSumm_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed subclass decide the result seen by Java.
			return __this.GetEnableCheckSumm (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z: one long parameter and a boolean result, the same shape as GetENVDEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("getEnableCheckSumm", "(J)Z", "GetGetEnableCheckSumm_JHandler")]
		public unsafe virtual bool GetEnableCheckSumm (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The key "getEnableCheckSumm.(J)Z" must keep its exact spelling, since the Java
			// method is matched by this text at run time.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getEnableCheckSumm.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getErrorCode. Its Func ends in int, not bool, because the Java method
		/// returns an int.
		/// </summary>
		static Delegate GetGetErrorCode_JHandler ()
		{
			if (cb_getErrorCode_J == null)
				cb_getErrorCode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetErrorCode_J);
			return cb_getErrorCode_J;
		}

		/// <summary>
		/// Returns the managed int as the JNI int result of Java getErrorCode.
		/// </summary>
		static int n_GetErrorCode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The overridden value passes through unchanged.
			return __this.GetErrorCode (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getErrorCode", "(J)I", "GetGetErrorCode_JHandler")]
		public unsafe virtual int GetErrorCode (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt32Method is the int counterpart of the boolean invoker. For example,
			// if Java getErrorCode returns 3, GetErrorCode returns 3.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getErrorCode.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getErrorData. Its Func returns IntPtr because Java must receive a JNI string
		/// reference, not a managed string.
		/// </summary>
		static Delegate GetGetErrorData_JHandler ()
		{
			if (cb_getErrorData_J == null)
				cb_getErrorData_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetErrorData_J);
			return cb_getErrorData_J;
		}

		/// <summary>
		/// Bridge for a string-returning method: the managed result is converted to a Java string
		/// before it goes back to Java.
		/// </summary>
		static IntPtr n_GetErrorData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a new Java string reference from the override's result, and
			// that reference is returned to the Java caller.
			return JNIEnv.NewString (__this.GetErrorData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor (J)Ljava/lang/String; means one long parameter and a java.lang.String
		/// result; L…; is the JNI form for an object type.
		/// </summary>
		[global::Android.Runtime.Register ("getErrorData", "(J)Ljava/lang/String;", "GetGetErrorData_JHandler")]
		public unsafe virtual string GetErrorData (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualObjectMethod yields a Java reference whose Handle is passed to
			// JNIEnv.GetString. TransferLocalRef gives GetString ownership of that local
			// reference, so it is released after conversion instead of piling up in the JNI frame.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getErrorData.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFNError, with an int-returning Func like GetGetErrorCode_JHandler.
		/// </summary>
		static Delegate GetGetFNError_JHandler ()
		{
			if (cb_getFNError_J == null)
				cb_getFNError_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFNError_J);
			return cb_getFNError_J;
		}

		/// <summary>
		/// Forwards Java getFNError calls to the managed GetFNError.
		/// </summary>
		static int n_GetFNError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFNError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFNError", "(J)I", "GetGetFNError_JHandler")]
		public unsafe virtual int GetFNError (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int directly as Int32.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFNError.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFNFfdVersion, which is also int-returning and cached in its own cb_
		/// field.
		/// </summary>
		static Delegate GetGetFNFfdVersion_JHandler ()
		{
			if (cb_getFNFfdVersion_J == null)
				cb_getFNFfdVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFNFfdVersion_J);
			return cb_getFNFfdVersion_J;
		}

		/// <summary>
		/// Maps the receiver to its managed object and returns the override's int to Java.
		/// </summary>
		static int n_GetFNFfdVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFNFfdVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name getFNFfdVersion and the handler name differ only by the Get prefix and the
		/// _JHandler suffix, which is the pattern every Register attribute in this class follows.
		/// </summary>
		[global::Android.Runtime.Register ("getFNFfdVersion", "(J)I", "GetGetFNFfdVersion_JHandler")]
		public unsafe virtual int GetFNFfdVersion (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Each method has its own key string, so copying this body to a new method requires
			// changing both the name and the descriptor inside the key.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFNFfdVersion.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFNFiscal. Its Func returns bool, matching the boolean result of the Java
		/// method.
		/// </summary>
		static Delegate GetGetFNFiscal_JHandler ()
		{
			if (cb_getFNFiscal_J == null)
				cb_getFNFiscal_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFNFiscal_J);
			return cb_getFNFiscal_J;
		}

		/// <summary>
		/// Returns the managed override's boolean to Java getFNFiscal.
		/// </summary>
		static bool n_GetFNFiscal_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFNFiscal (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z: long in, boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("getFNFiscal", "(J)Z", "GetGetFNFiscal_JHandler")]
		public unsafe virtual bool GetFNFiscal (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Boolean invoker, because the descriptor ends in Z.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFNFiscal.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFNState, built once and cached in cb_getFNState_J.
		/// </summary>
		static Delegate GetGetFNState_JHandler ()
		{
			if (cb_getFNState_J == null)
				cb_getFNState_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFNState_J);
			return cb_getFNState_J;
		}

		/// <summary>
		/// Forwards to GetFNState, so a managed subclass answers Java callers of getFNState.
		/// </summary>
		static int n_GetFNState_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFNState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFNState", "(J)I", "GetGetFNState_JHandler")]
		public unsafe virtual int GetFNState (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java int is returned as received.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFNState.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFeedValue, with an int-returning delegate.
		/// </summary>
		static Delegate GetGetFeedValue_JHandler ()
		{
			if (cb_getFeedValue_J == null)
				cb_getFeedValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFeedValue_J);
			return cb_getFeedValue_J;
		}

		/// <summary>
		/// Bridges Java getFeedValue to the managed virtual GetFeedValue.
		/// </summary>
		static int n_GetFeedValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFeedValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: one long parameter and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("getFeedValue", "(J)I", "GetGetFeedValue_JHandler")]
		public unsafe virtual int GetFeedValue (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Invokes Java getFeedValue with the single long argument.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFeedValue.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFfdVersion.
		/// </summary>
		static Delegate GetGetFfdVersion_JHandler ()
		{
			if (cb_getFfdVersion_J == null)
				cb_getFfdVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFfdVersion_J);
			return cb_getFfdVersion_J;
		}

		/// <summary>
		/// Passes p0 through to the managed override and returns its int.
		/// </summary>
		static int n_GetFfdVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFfdVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor is (J)I; the key string in the body must use the same descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("getFfdVersion", "(J)I", "GetGetFfdVersion_JHandler")]
		public unsafe virtual int GetFfdVersion (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int as Int32.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFfdVersion.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getField, with an int-returning delegate.
		/// </summary>
		static Delegate GetGetField_JHandler ()
		{
			if (cb_getField_J == null)
				cb_getField_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetField_J);
			return cb_getField_J;
		}

		/// <summary>
		/// Java-to-managed bridge for getField.
		/// </summary>
		static int n_GetField_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetField (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getField", "(J)I", "GetGetField_JHandler")]
		public unsafe virtual int GetField (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls Java getField and returns its int unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getField.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFieldType.
		/// </summary>
		static Delegate GetGetFieldType_JHandler ()
		{
			if (cb_getFieldType_J == null)
				cb_getFieldType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFieldType_J);
			return cb_getFieldType_J;
		}

		/// <summary>
		/// Forwards to the managed GetFieldType.
		/// </summary>
		static int n_GetFieldType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFieldType (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFieldType", "(J)I", "GetGetFieldType_JHandler")]
		public unsafe virtual int GetFieldType (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int as received.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFieldType.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileName. Its Func returns IntPtr because the result travels to Java as a
		/// string reference.
		/// </summary>
		static Delegate GetGetFileName_JHandler ()
		{
			if (cb_getFileName_J == null)
				cb_getFileName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetFileName_J);
			return cb_getFileName_J;
		}

		/// <summary>
		/// String bridge, following the same conversion path as n_GetErrorData_J.
		/// </summary>
		static IntPtr n_GetFileName_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed string from GetFileName in a new Java string for the caller.
			return JNIEnv.NewString (__this.GetFileName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ends in Ljava/lang/String;, so the object invoker and a string conversion
		/// are needed in the body.
		/// </summary>
		[global::Android.Runtime.Register ("getFileName", "(J)Ljava/lang/String;", "GetGetFileName_JHandler")]
		public unsafe virtual string GetFileName (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef releases the returned local reference once it has been copied into
			// a managed string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFileName.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileOffset.
		/// </summary>
		static Delegate GetGetFileOffset_JHandler ()
		{
			if (cb_getFileOffset_J == null)
				cb_getFileOffset_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFileOffset_J);
			return cb_getFileOffset_J;
		}

		/// <summary>
		/// Returns the managed override's int to Java getFileOffset.
		/// </summary>
		static int n_GetFileOffset_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFileOffset (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFileOffset", "(J)I", "GetGetFileOffset_JHandler")]
		public unsafe virtual int GetFileOffset (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls Java getFileOffset and returns the int directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFileOffset.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileOpenMode.
		/// </summary>
		static Delegate GetGetFileOpenMode_JHandler ()
		{
			if (cb_getFileOpenMode_J == null)
				cb_getFileOpenMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFileOpenMode_J);
			return cb_getFileOpenMode_J;
		}

		/// <summary>
		/// Forwards p0 to GetFileOpenMode.
		/// </summary>
		static int n_GetFileOpenMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFileOpenMode (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFileOpenMode", "(J)I", "GetGetFileOpenMode_JHandler")]
		public unsafe virtual int GetFileOpenMode (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns Java's int result directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFileOpenMode.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileOpenType.
		/// </summary>
		static Delegate GetGetFileOpenType_JHandler ()
		{
			if (cb_getFileOpenType_J == null)
				cb_getFileOpenType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFileOpenType_J);
			return cb_getFileOpenType_J;
		}

		/// <summary>
		/// Bridges Java getFileOpenType to the managed virtual method.
		/// </summary>
		static int n_GetFileOpenType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFileOpenType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: one long parameter and an int result.
		/// </summary>
		[global::Android.Runtime.Register ("getFileOpenType", "(J)I", "GetGetFileOpenType_JHandler")]
		public unsafe virtual int GetFileOpenType (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the int from Java getFileOpenType.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFileOpenType.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileReadSize.
		/// </summary>
		static Delegate GetGetFileReadSize_JHandler ()
		{
			if (cb_getFileReadSize_J == null)
				cb_getFileReadSize_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFileReadSize_J);
			return cb_getFileReadSize_J;
		}

		/// <summary>
		/// Forwards to the managed GetFileReadSize.
		/// </summary>
		static int n_GetFileReadSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFileReadSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFileReadSize", "(J)I", "GetGetFileReadSize_JHandler")]
		public unsafe virtual int GetFileReadSize (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int comes back from Java without conversion.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFileReadSize.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFileSize.
		/// </summary>
		static Delegate GetGetFileSize_JHandler ()
		{
			if (cb_getFileSize_J == null)
				cb_getFileSize_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFileSize_J);
			return cb_getFileSize_J;
		}

		/// <summary>
		/// Bridges Java getFileSize to GetFileSize.
		/// </summary>
		static int n_GetFileSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFileSize (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFileSize", "(J)I", "GetGetFileSize_JHandler")]
		public unsafe virtual int GetFileSize (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFileSize.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscal, with a bool-returning delegate.
		/// </summary>
		static Delegate GetGetFiscal_JHandler ()
		{
			if (cb_getFiscal_J == null)
				cb_getFiscal_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFiscal_J);
			return cb_getFiscal_J;
		}

		/// <summary>
		/// Returns the boolean from the managed override to Java getFiscal.
		/// </summary>
		static bool n_GetFiscal_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFiscal (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z: long in, boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscal", "(J)Z", "GetGetFiscal_JHandler")]
		public unsafe virtual bool GetFiscal (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Boolean invoker, matching the Z in the descriptor.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFiscal.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscalPropertyNumber, which is int-returning.
		/// </summary>
		static Delegate GetGetFiscalPropertyNumber_JHandler ()
		{
			if (cb_getFiscalPropertyNumber_J == null)
				cb_getFiscalPropertyNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFiscalPropertyNumber_J);
			return cb_getFiscalPropertyNumber_J;
		}

		/// <summary>
		/// Forwards to GetFiscalPropertyNumber.
		/// </summary>
		static int n_GetFiscalPropertyNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFiscalPropertyNumber (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscalPropertyNumber", "(J)I", "GetGetFiscalPropertyNumber_JHandler")]
		public unsafe virtual int GetFiscalPropertyNumber (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns Java's int unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFiscalPropertyNumber.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscalPropertyPrint, which is bool-returning.
		/// </summary>
		static Delegate GetGetFiscalPropertyPrint_JHandler ()
		{
			if (cb_getFiscalPropertyPrint_J == null)
				cb_getFiscalPropertyPrint_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFiscalPropertyPrint_J);
			return cb_getFiscalPropertyPrint_J;
		}

		/// <summary>
		/// Bridges Java getFiscalPropertyPrint to the managed override.
		/// </summary>
		static bool n_GetFiscalPropertyPrint_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFiscalPropertyPrint (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z shape.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscalPropertyPrint", "(J)Z", "GetGetFiscalPropertyPrint_JHandler")]
		public unsafe virtual bool GetFiscalPropertyPrint (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean directly.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFiscalPropertyPrint.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscalPropertyType, which is int-returning.
		/// </summary>
		static Delegate GetGetFiscalPropertyType_JHandler ()
		{
			if (cb_getFiscalPropertyType_J == null)
				cb_getFiscalPropertyType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFiscalPropertyType_J);
			return cb_getFiscalPropertyType_J;
		}

		/// <summary>
		/// Forwards to GetFiscalPropertyType.
		/// </summary>
		static int n_GetFiscalPropertyType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFiscalPropertyType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)I: long in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscalPropertyType", "(J)I", "GetGetFiscalPropertyType_JHandler")]
		public unsafe virtual int GetFiscalPropertyType (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the int from Java.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getFiscalPropertyType.(J)I", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscalPropertyUser, which is bool-returning.
		/// </summary>
		static Delegate GetGetFiscalPropertyUser_JHandler ()
		{
			if (cb_getFiscalPropertyUser_J == null)
				cb_getFiscalPropertyUser_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFiscalPropertyUser_J);
			return cb_getFiscalPropertyUser_J;
		}

		/// <summary>
		/// Returns the override's boolean to Java.
		/// </summary>
		static bool n_GetFiscalPropertyUser_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFiscalPropertyUser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z shape.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscalPropertyUser", "(J)Z", "GetGetFiscalPropertyUser_JHandler")]
		public unsafe virtual bool GetFiscalPropertyUser (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Boolean invoker for getFiscalPropertyUser.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFiscalPropertyUser.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFiscalPropertyValue. Its Func returns IntPtr because the result is a Java
		/// string reference.
		/// </summary>
		static Delegate GetGetFiscalPropertyValue_JHandler ()
		{
			if (cb_getFiscalPropertyValue_J == null)
				cb_getFiscalPropertyValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetFiscalPropertyValue_J);
			return cb_getFiscalPropertyValue_J;
		}

		/// <summary>
		/// String bridge: the managed result is turned into a Java string before returning.
		/// </summary>
		static IntPtr n_GetFiscalPropertyValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands a new Java string reference to the caller.
			return JNIEnv.NewString (__this.GetFiscalPropertyValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor ends in Ljava/lang/String;, giving a string result.
		/// </summary>
		[global::Android.Runtime.Register ("getFiscalPropertyValue", "(J)Ljava/lang/String;", "GetGetFiscalPropertyValue_JHandler")]
		public unsafe virtual string GetFiscalPropertyValue (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The local reference is transferred into GetString and released after the copy.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFiscalPropertyValue.(J)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFontBold, which is bool-returning.
		/// </summary>
		static Delegate GetGetFontBold_JHandler ()
		{
			if (cb_getFontBold_J == null)
				cb_getFontBold_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontBold_J);
			return cb_getFontBold_J;
		}

		/// <summary>
		/// Forwards to the managed GetFontBold.
		/// </summary>
		static bool n_GetFontBold_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFontBold (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z: long in, boolean out.
		/// </summary>
		[global::Android.Runtime.Register ("getFontBold", "(J)Z", "GetGetFontBold_JHandler")]
		public unsafe virtual bool GetFontBold (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns Java's boolean directly.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFontBold.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFontDblHeight.
		/// </summary>
		static Delegate GetGetFontDblHeight_JHandler ()
		{
			if (cb_getFontDblHeight_J == null)
				cb_getFontDblHeight_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontDblHeight_J);
			return cb_getFontDblHeight_J;
		}

		/// <summary>
		/// Bridges Java getFontDblHeight to the managed override.
		/// </summary>
		static bool n_GetFontDblHeight_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFontDblHeight (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z shape.
		/// </summary>
		[global::Android.Runtime.Register ("getFontDblHeight", "(J)Z", "GetGetFontDblHeight_JHandler")]
		public unsafe virtual bool GetFontDblHeight (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java boolean unchanged.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFontDblHeight.(J)Z", this, __args);
		}
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFontDblWidth, cached in cb_getFontDblWidth_J like the others.
		/// </summary>
		static Delegate GetGetFontDblWidth_JHandler ()
		{
			if (cb_getFontDblWidth_J == null)
				cb_getFontDblWidth_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontDblWidth_J);
			return cb_getFontDblWidth_J;
		}

		/// <summary>
		/// Returns the managed override's boolean to Java getFontDblWidth.
		/// </summary>
		static bool n_GetFontDblWidth_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetFontDblWidth (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// (J)Z: one long parameter and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("getFontDblWidth", "(J)Z", "GetGetFontDblWidth_JHandler")]
		public unsafe virtual bool GetFontDblWidth (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls Java getFontDblWidth with the long argument and returns its boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getFontDblWidth.(J)Z", this, __args);
		}
	}
}
