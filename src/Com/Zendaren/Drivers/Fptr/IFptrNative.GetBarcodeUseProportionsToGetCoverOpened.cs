/*
 * Binds single-argument Java instance methods on the IFptrNative peer to managed virtual methods,
 * in both directions. Each public method puts its long argument into a one-slot JNI argument
 * buffer and calls the Java method named by its __id through _members. It then converts the Java
 * result (boolean, int, long, double or String) to the matching .NET type. Each Get..._JHandler
 * method builds a delegate to its n_ method, caches it in a static cb_ field and returns it; the
 * third string in a Register attribute names that handler, which is how Java calls reach a managed
 * override. The n_ methods run when Java calls in: they find the managed wrapper for the incoming
 * object handle, call the managed virtual method and, for String results, turn the .NET string
 * back into a Java string. The Java name and JNI signature in Register and the __id string have to
 * agree exactly, because the Java method is looked up by that text.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr
{
    public partial class IFptrNative : Java.Lang.Object
    {
		/// <summary>
		/// Register ties this method to Java's getBarcodeUseProportions with JNI signature (J)Z,
		/// meaning one Java long in and a Java boolean out; the third string names the static
		/// handler the runtime asks for when it needs a callback delegate for this method.
		/// </summary>
		[Register("getBarcodeUseProportions", "(J)Z", "GetGetBarcodeUseProportions_JHandler")]
		public virtual unsafe bool GetBarcodeUseProportions(long p0)
		{
			// The id is the Java method name, a dot, then the JNI signature; _members looks the
			// Java method up by this text, so a typo here fails when the method is called, not at
			// compile time.
			const string __id = "getBarcodeUseProportions.(J)Z";
			
			// One argument slot allocated on the stack, with no heap allocation; it lives only
			// until this method returns, which is enough because the JNI call below completes
			// first.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A C# long is 64 bits like a Java long (the J in the signature), so p0 passes through
			// without narrowing or widening.
			__args[0] = new JniArgumentValue(p0);
			// Calls the Java method on the Java object behind this wrapper, and the JNI boolean
			// comes back as a C# bool; if the Java method throws, the call raises a managed
			// exception instead of returning.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		/// <summary>
		/// Same shape as GetBarcodeUseProportions, bound to Java's getBarcodeUseRows; its handler,
		/// GetGetBarcodeUseRows_JHandler, and callback, n_GetBarcodeUseRows_J, follow below, so
		/// Java calls can reach a managed override of this method.
		/// </summary>
		[Register("getBarcodeUseRows", "(J)Z", "GetGetBarcodeUseRows_JHandler")]
		public virtual unsafe bool GetBarcodeUseRows(long p0)
		{
			const string __id = "getBarcodeUseRows.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// (J)I: the Java int result maps to a 32-bit C# int, so this method reads it with
		/// InvokeVirtualInt32Method instead of the boolean variant.
		/// </summary>
		[Register ("getBarcodeVersion", "(J)I", "GetGetBarcodeVersion_JHandler")]
		public virtual unsafe int GetBarcodeVersion (long p0)
		{
			const string __id = "getBarcodeVersion.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Creates the Java-to-managed delegate on the first request and returns the cached one
		/// afterwards; holding it in the static field also keeps it reachable, so the garbage
		/// collector cannot reclaim it while native code holds its function pointer.
		/// </summary>
		static Delegate GetGetBarcodeUseRows_JHandler ()
		{
			// CreateDelegate wraps n_GetBarcodeUseRows_J so that a managed exception thrown inside
			// it is handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getBarcodeUseRows_J == null)
				cb_getBarcodeUseRows_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeUseRows_J);
			return cb_getBarcodeUseRows_J;
		}

		/// <summary>
		/// Runs when Java calls getBarcodeUseRows on an object with a managed peer: jnienv is the
		/// calling thread's JNI environment, native__this is a reference to the Java object, and p0
		/// is the Java long argument.
		/// </summary>
		static bool n_GetBarcodeUseRows_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves native__this owned by the JVM, which releases that reference
			// itself after the native call; GetObject only finds or creates the managed wrapper
			// that stands for it.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed subclass that overrides GetBarcodeUseRows supplies
			// the answer; the base implementation would instead call the Java method again through
			// _members.
			return __this.GetBarcodeUseRows ((long) p0);
		}

		static Delegate GetGetBarcodeVersion_JHandler ()
		{
			if (cb_getBarcodeVersion_J == null)
				cb_getBarcodeVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeVersion_J);
			return cb_getBarcodeVersion_J;
		}

		/// <summary>
		/// The override's int goes straight back to Java as a jint; primitives need no reference
		/// handling in either direction.
		/// </summary>
		static int n_GetBarcodeVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBarcodeVersion ((long) p0);
		}

		[Register ("getBatteryCharge", "(J)I", "GetGetBatteryCharge_JHandler")]
		public virtual unsafe int GetBatteryCharge (long p0)
		{
			const string __id = "getBatteryCharge.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// The Func type lists IntPtr for the environment and the object, long for p0 and int for
		/// the result; it must line up with n_GetBatteryCharge_J's parameters, otherwise the cast
		/// does not compile.
		/// </summary>
		static Delegate GetGetBatteryCharge_JHandler ()
		{
			if (cb_getBatteryCharge_J == null)
				cb_getBatteryCharge_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBatteryCharge_J);
			return cb_getBatteryCharge_J;
		}

		/// <summary>
		/// Java-to-managed path for getBatteryCharge, resolving the managed wrapper exactly as
		/// n_GetBarcodeUseRows_J does.
		/// </summary>
		static int n_GetBatteryCharge_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBatteryCharge ((long) p0);
		}

		/// <summary>
		/// A (J)Z getter bound to getBatteryLow; the Java boolean is read with
		/// InvokeVirtualBooleanMethod.
		/// </summary>
		[Register ("getBatteryLow", "(J)Z", "GetGetBatteryLow_JHandler")]
		public virtual unsafe bool GetBatteryLow (long p0)
		{
			const string __id = "getBatteryLow.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// Handler for GetBatteryLow; its Func ends in bool to match the Z in the signature.
		/// </summary>
		static Delegate GetGetBatteryLow_JHandler ()
		{
			if (cb_getBatteryLow_J == null)
				cb_getBatteryLow_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBatteryLow_J);
			return cb_getBatteryLow_J;
		}

		/// <summary>
		/// The bool returned here goes back to the Java caller as a JNI jboolean.
		/// </summary>
		static bool n_GetBatteryLow_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBatteryLow ((long) p0);
		}

		[Register ("getBottomMargin", "(J)I", "GetGetBottomMargin_JHandler")]
		public virtual unsafe int GetBottomMargin (long p0)
		{
			const string __id = "getBottomMargin.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetBottomMargin_JHandler ()
		{
			if (cb_getBottomMargin_J == null)
				cb_getBottomMargin_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBottomMargin_J);
			return cb_getBottomMargin_J;
		}

		static int n_GetBottomMargin_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetBottomMargin ((long) p0);
		}

		/// <summary>
		/// (J)Ljava/lang/String; means the Java method returns an object reference to a
		/// java.lang.String, so the result needs a reference-to-string conversion rather than a
		/// primitive read.
		/// </summary>
		[Register ("getBuild", "(J)Ljava/lang/String;", "GetGetBuild_JHandler")]
		public virtual unsafe string GetBuild (long p0)
		{
			const string __id = "getBuild.(J)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The object variant returns a JNI reference that this method is responsible for; the
			// next line releases it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString copies the Java characters into a new .NET string and, because of
			// TransferLocalRef, deletes the local reference; a null Java result comes back as
			// null, not as an empty string.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// GetBuild's handler uses a Func returning IntPtr, because a String result crosses JNI as
		/// a reference handle rather than as a value.
		/// </summary>
		static Delegate GetGetBuild_JHandler ()
		{
			if (cb_getBuild_J == null)
				cb_getBuild_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetBuild_J);
			return cb_getBuild_J;
		}

		/// <summary>
		/// The IntPtr it returns is a Java object reference that the JVM hands to the Java caller.
		/// </summary>
		static IntPtr n_GetBuild_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string from the override's result as a local reference in
			// the current native frame; a null .NET string becomes a null Java reference.
			return JNIEnv.NewString (__this.GetBuild ((long) p0));
		}

		/// <summary>
		/// A (J)Z getter bound to getCaptionIsSupported, built the same way as GetBatteryLow.
		/// </summary>
		[Register ("getCaptionIsSupported", "(J)Z", "GetGetCaptionIsSupported_JHandler")]
		public virtual unsafe bool GetCaptionIsSupported (long p0)
		{
			const string __id = "getCaptionIsSupported.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCaptionIsSupported_JHandler ()
		{
			if (cb_getCaptionIsSupported_J == null)
				cb_getCaptionIsSupported_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetCaptionIsSupported_J);
			return cb_getCaptionIsSupported_J;
		}

		static bool n_GetCaptionIsSupported_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCaptionIsSupported ((long) p0);
		}

		/// <summary>
		/// A second String getter, bound to getCaptionName, with the same reference ownership rules
		/// as GetBuild.
		/// </summary>
		[Register ("getCaptionName", "(J)Ljava/lang/String;", "GetGetCaptionName_JHandler")]
		public virtual unsafe string GetCaptionName (long p0)
		{
			const string __id = "getCaptionName.(J)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// For example, a Java result "abc" becomes the .NET string "abc", and __rm's reference
			// is deleted during this line, so __rm must not be used afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate GetGetCaptionName_JHandler ()
		{
			if (cb_getCaptionName_J == null)
				cb_getCaptionName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCaptionName_J);
			return cb_getCaptionName_J;
		}

		/// <summary>
		/// Java-to-managed path for getCaptionName; it converts the managed result back into a Java
		/// string.
		/// </summary>
		static IntPtr n_GetCaptionName_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// If an override returns null, the Java caller receives null; if it returns "", the
			// Java caller receives an empty String, so the two cases stay distinct.
			return JNIEnv.NewString (__this.GetCaptionName ((long) p0));
		}
		[Register ("getCaptionPurpose", "(J)I", "GetGetCaptionPurpose_JHandler")]
		public virtual unsafe int GetCaptionPurpose (long p0)
		{
			const string __id = "getCaptionPurpose.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCaptionPurpose_JHandler ()
		{
			if (cb_getCaptionPurpose_J == null)
				cb_getCaptionPurpose_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCaptionPurpose_J);
			return cb_getCaptionPurpose_J;
		}

		static int n_GetCaptionPurpose_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCaptionPurpose ((long) p0);
		}

		/// <summary>
		/// (J)D: the Java double result maps to a 64-bit C# double and is read with
		/// InvokeVirtualDoubleMethod.
		/// </summary>
		[Register ("getChange", "(J)D", "GetGetChange_JHandler")]
		public virtual unsafe double GetChange (long p0)
		{
			const string __id = "getChange.(J)D";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A Java double and a C# double share the 64-bit IEEE 754 format, so a value such as
			// 12.5 arrives exactly as Java returned it.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// The handler's Func ends in double to match the D in getChange's signature.
		/// </summary>
		static Delegate GetGetChange_JHandler ()
		{
			if (cb_getChange_J == null)
				cb_getChange_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetChange_J);
			return cb_getChange_J;
		}

		/// <summary>
		/// The override's double is returned to Java with no conversion.
		/// </summary>
		static double n_GetChange_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetChange ((long) p0);
		}

		[Register ("getCharLineLength", "(J)I", "GetGetCharLineLength_JHandler")]
		public virtual unsafe int GetCharLineLength (long p0)
		{
			const string __id = "getCharLineLength.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCharLineLength_JHandler ()
		{
			if (cb_getCharLineLength_J == null)
				cb_getCharLineLength_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCharLineLength_J);
			return cb_getCharLineLength_J;
		}

		static int n_GetCharLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCharLineLength ((long) p0);
		}

		/// <summary>
		/// A second (J)D getter, bound to getChargeInSession; it is read through the same double
		/// path as GetChange.
		/// </summary>
		[Register ("getChargeInSession", "(J)D", "GetGetChargeInSession_JHandler")]
		public virtual unsafe double GetChargeInSession (long p0)
		{
			const string __id = "getChargeInSession.(J)D";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetChargeInSession_JHandler ()
		{
			if (cb_getChargeInSession_J == null)
				cb_getChargeInSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetChargeInSession_J);
			return cb_getChargeInSession_J;
		}

		static double n_GetChargeInSession_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetChargeInSession ((long) p0);
		}

		[Register ("getCheckNumber", "(J)I", "GetGetCheckNumber_JHandler")]
		public virtual unsafe int GetCheckNumber (long p0)
		{
			const string __id = "getCheckNumber.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCheckNumber_JHandler ()
		{
			if (cb_getCheckNumber_J == null)
				cb_getCheckNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCheckNumber_J);
			return cb_getCheckNumber_J;
		}

		static int n_GetCheckNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCheckNumber ((long) p0);
		}

		/// <summary>
		/// getCheckPaperPresent is a (J)Z getter like GetBatteryLow.
		/// </summary>
		[Register ("getCheckPaperPresent", "(J)Z", "GetGetCheckPaperPresent_JHandler")]
		public virtual unsafe bool GetCheckPaperPresent (long p0)
		{
			const string __id = "getCheckPaperPresent.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCheckPaperPresent_JHandler ()
		{
			if (cb_getCheckPaperPresent_J == null)
				cb_getCheckPaperPresent_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetCheckPaperPresent_J);
			return cb_getCheckPaperPresent_J;
		}

		static bool n_GetCheckPaperPresent_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCheckPaperPresent ((long) p0);
		}

		[Register ("getCheckState", "(J)I", "GetGetCheckState_JHandler")]
		public virtual unsafe int GetCheckState (long p0)
		{
			const string __id = "getCheckState.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCheckState_JHandler ()
		{
			if (cb_getCheckState_J == null)
				cb_getCheckState_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCheckState_J);
			return cb_getCheckState_J;
		}

		static int n_GetCheckState_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCheckState ((long) p0);
		}

		[Register ("getCheckType", "(J)I", "GetGetCheckType_JHandler")]
		public virtual unsafe int GetCheckType (long p0)
		{
			const string __id = "getCheckType.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCheckType_JHandler ()
		{
			if (cb_getCheckType_J == null)
				cb_getCheckType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCheckType_J);
			return cb_getCheckType_J;
		}

		static int n_GetCheckType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCheckType ((long) p0);
		}

		/// <summary>
		/// A String getter bound to getClassifier, handled like GetBuild.
		/// </summary>
		[Register ("getClassifier", "(J)Ljava/lang/String;", "GetGetClassifier_JHandler")]
		public virtual unsafe string GetClassifier (long p0)
		{
			const string __id = "getClassifier.(J)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java local reference is converted and released here, so the caller only ever
			// sees a .NET string or null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate GetGetClassifier_JHandler ()
		{
			if (cb_getClassifier_J == null)
				cb_getClassifier_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetClassifier_J);
			return cb_getClassifier_J;
		}

		/// <summary>
		/// A String result becomes a new Java string for the Java caller, as in n_GetBuild_J.
		/// </summary>
		static IntPtr n_GetClassifier_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetClassifier ((long) p0));
		}

		/// <summary>
		/// getClearFlag is a (J)Z getter.
		/// </summary>
		[Register ("getClearFlag", "(J)Z", "GetGetClearFlag_JHandler")]
		public virtual unsafe bool GetClearFlag (long p0)
		{
			const string __id = "getClearFlag.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetClearFlag_JHandler ()
		{
			if (cb_getClearFlag_J == null)
				cb_getClearFlag_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetClearFlag_J);
			return cb_getClearFlag_J;
		}

		static bool n_GetClearFlag_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetClearFlag ((long) p0);
		}

		/// <summary>
		/// (J)J: both the argument and the result are Java longs, so the result is read with
		/// InvokeVirtualInt64Method.
		/// </summary>
		[Register ("getClsPtr", "(J)J", "GetGetClsPtr_JHandler")]
		public virtual unsafe long GetClsPtr (long p0)
		{
			const string __id = "getClsPtr.(J)J";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A Java long is 64 bits, so values outside the int range come back with all their
			// bits intact.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetClsPtr_JHandler ()
		{
			if (cb_getClsPtr_J == null)
				cb_getClsPtr_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetClsPtr_J);
			return cb_getClsPtr_J;
		}

		/// <summary>
		/// Returns a 64-bit long to Java; the handler's Func ends in long for the same reason.
		/// </summary>
		static long n_GetClsPtr_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetClsPtr ((long) p0);
		}

		[Register ("getCodepage", "(J)I", "GetGetCodepage_JHandler")]
		public virtual unsafe int GetCodepage (long p0)
		{
			const string __id = "getCodepage.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCodepage_JHandler ()
		{
			if (cb_getCodepage_J == null)
				cb_getCodepage_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCodepage_J);
			return cb_getCodepage_J;
		}

		static int n_GetCodepage_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCodepage ((long) p0);
		}

		/// <summary>
		/// A String getter bound to getCommandBuffer, with the same reference handling as GetBuild.
		/// </summary>
		[Register ("getCommandBuffer", "(J)Ljava/lang/String;", "GetGetCommandBuffer_JHandler")]
		public virtual unsafe string GetCommandBuffer (long p0)
		{
			const string __id = "getCommandBuffer.(J)Ljava/lang/String;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Releasing the local reference here matters: local references are limited per native
			// frame, and repeated calls inside a long-running native frame would otherwise keep
			// them alive.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate GetGetCommandBuffer_JHandler ()
		{
			if (cb_getCommandBuffer_J == null)
				cb_getCommandBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCommandBuffer_J);
			return cb_getCommandBuffer_J;
		}

		static IntPtr n_GetCommandBuffer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string becomes a new Java local reference for the Java caller.
			return JNIEnv.NewString (__this.GetCommandBuffer ((long) p0));
		}

		[Register ("getCommandCode", "(J)I", "GetGetCommandCode_JHandler")]
		public virtual unsafe int GetCommandCode (long p0)
		{
			const string __id = "getCommandCode.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCommandCode_JHandler ()
		{
			if (cb_getCommandCode_J == null)
				cb_getCommandCode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCommandCode_J);
			return cb_getCommandCode_J;
		}

		static int n_GetCommandCode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCommandCode ((long) p0);
		}

		/// <summary>
		/// getControlPaperPresent is a (J)Z getter.
		/// </summary>
		[Register ("getControlPaperPresent", "(J)Z", "GetGetControlPaperPresent_JHandler")]
		public virtual unsafe bool GetControlPaperPresent (long p0)
		{
			const string __id = "getControlPaperPresent.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetControlPaperPresent_JHandler ()
		{
			if (cb_getControlPaperPresent_J == null)
				cb_getControlPaperPresent_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetControlPaperPresent_J);
			return cb_getControlPaperPresent_J;
		}

		static bool n_GetControlPaperPresent_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetControlPaperPresent ((long) p0);
		}

		[Register ("getCount", "(J)I", "GetGetCount_JHandler")]
		public virtual unsafe int GetCount (long p0)
		{
			const string __id = "getCount.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCount_JHandler ()
		{
			if (cb_getCount_J == null)
				cb_getCount_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCount_J);
			return cb_getCount_J;
		}

		static int n_GetCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCount ((long) p0);
		}

		[Register ("getCounterDimension", "(J)I", "GetGetCounterDimension_JHandler")]
		public virtual unsafe int GetCounterDimension (long p0)
		{
			const string __id = "getCounterDimension.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCounterDimension_JHandler ()
		{
			if (cb_getCounterDimension_J == null)
				cb_getCounterDimension_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCounterDimension_J);
			return cb_getCounterDimension_J;
		}

		static int n_GetCounterDimension_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCounterDimension ((long) p0);
		}

		[Register ("getCounterType", "(J)I", "GetGetCounterType_JHandler")]
		public virtual unsafe int GetCounterType (long p0)
		{
			const string __id = "getCounterType.(J)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
		
		static Delegate GetGetCounterType_JHandler ()
		{
			if (cb_getCounterType_J == null)
				cb_getCounterType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCounterType_J);
			return cb_getCounterType_J;
		}

		static int n_GetCounterType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCounterType ((long) p0);
		}

		/// <summary>
		/// getCoverOpened is a (J)Z getter.
		/// </summary>
		[Register ("getCoverOpened", "(J)Z", "GetGetCoverOpened_JHandler")]
		public virtual unsafe bool GetCoverOpened (long p0)
		{
			const string __id = "getCoverOpened.(J)Z";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
		
		/// <summary>
		/// Handler for GetCoverOpened; like the others, it builds its delegate only once and reuses
		/// it.
		/// </summary>
		static Delegate GetGetCoverOpened_JHandler ()
		{
			if (cb_getCoverOpened_J == null)
				cb_getCoverOpened_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetCoverOpened_J);
			return cb_getCoverOpened_J;
		}

		/// <summary>
		/// Java-to-managed path for getCoverOpened; a managed override's bool goes back to Java as
		/// a jboolean.
		/// </summary>
		static bool n_GetCoverOpened_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCoverOpened ((long) p0);
		}

		/// <summary>
		/// Returns a cached delegate for n_GetDate_J; its Func ends in IntPtr, so getDate's result
		/// crosses JNI as an object reference rather than as a primitive.
		/// </summary>
		static Delegate GetGetDate_JHandler ()
		{
			if (cb_getDate_J == null)
				cb_getDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDate_J);
			return cb_getDate_J;
		}

    }
}
