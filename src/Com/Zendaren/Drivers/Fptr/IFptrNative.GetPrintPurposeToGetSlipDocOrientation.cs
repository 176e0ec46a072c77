/*
 * Lets managed code call a set of Java instance methods through JNI, each taking one long and
 * returning an int, bool, double, long or string. A Java method is bound by up to three members: a
 * public virtual wrapper that calls down into Java, a static n_ callback that Java calls back
 * into, and a static connector that builds and caches that callback's delegate. The Register
 * attribute on each wrapper names the Java method, its JNI signature and the connector, which lets
 * the runtime route Java calls to a managed subclass override. Such a call flows through the
 * cached cb_ delegate into n_, which finds the managed peer of the Java object and runs its
 * virtual method. The cb_ fields and the _members dispatch table are the state every member
 * shares.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : global::Java.Lang.Object
	{
		/// <summary>
		/// Register binds this wrapper to Java's getPrintPurpose with signature (J)I, one Java long
		/// in and one Java int out. The third string names the static connector the runtime asks
		/// for a callback delegate when a managed subclass overrides the method.
		/// </summary>
		[Register ("getPrintPurpose", "(J)I", "GetGetPrintPurpose_JHandler")]
		public unsafe virtual int GetPrintPurpose (long p0)
		{
			// The id is the Java method name and its JNI signature joined by a dot. _members finds
			// the Java method from this exact text, so a mismatch with the Java declaration makes
			// the lookup fail when the call is made.
			const string __id = "getPrintPurpose.(J)I";
			// A one-slot argument buffer on the stack, which is why the method is marked unsafe.
			// It exists only for this call and must not be stored or captured.
			var __args = stackalloc JniArgumentValue [1];
			// The value is packed unchanged as a JNI jlong. C# long and Java long are both signed
			// 64-bit, so nothing is narrowed or sign-changed.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This is the connector named in the Register attribute below. It must stay static, take
		/// no parameters and return a Delegate, because the runtime looks it up by that name when a
		/// managed type overrides GetPrinterConnectionFailed.
		/// </summary>
		static Delegate GetGetPrinterConnectionFailed_JHandler ()
		{
			// The delegate is built only on the first request, and later requests return the
			// stored instance. Holding it in a static field keeps it reachable while Java may
			// still call through it. The Func type arguments are jnienv, the Java object
			// reference, the long argument and the bool result, and they must match n_ exactly.
			if (cb_getPrinterConnectionFailed_J == null)
				cb_getPrinterConnectionFailed_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, bool> (n_GetPrinterConnectionFailed_J));
			return cb_getPrinterConnectionFailed_J;
		}

		/// <summary>
		/// Java calls this through the cached delegate. jnienv is the calling thread's JNI
		/// environment, and native__this is a reference to the Java object whose method was called.
		/// </summary>
		static bool n_GetPrinterConnectionFailed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, because that
			// reference belongs to the caller's frame. GetObject maps it to the managed peer, and
			// calling the virtual method there lets the managed override produce the result.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrinterConnectionFailed (p0);
		}

		/// <summary>
		/// getPrinterConnectionFailed has signature (J)Z, a Java long in and a Java boolean out,
		/// which appears here as a C# bool.
		/// </summary>
		[Register ("getPrinterConnectionFailed", "(J)Z", "GetGetPrinterConnectionFailed_JHandler")]
		public unsafe virtual bool GetPrinterConnectionFailed (long p0)
		{
			const string __id = "getPrinterConnectionFailed.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Boolean invoke variant matches the Z return in the id and converts the JNI
			// jboolean to a C# bool.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// This repeats the connector pattern for getPrinterCutMechanismError. Adding another bound
		/// method needs the same three pieces with consistent names: a cb_ field, a connector whose
		/// name appears in Register, and an n_ method whose parameters match the Func.
		/// </summary>
		static Delegate GetGetPrinterCutMechanismError_JHandler ()
		{
			if (cb_getPrinterCutMechanismError_J == null)
				cb_getPrinterCutMechanismError_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, bool> (n_GetPrinterCutMechanismError_J));
			return cb_getPrinterCutMechanismError_J;
		}

		static bool n_GetPrinterCutMechanismError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed override's bool is returned straight to Java, and no reference ownership
			// changes hands.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrinterCutMechanismError (p0);
		}

		/// <summary>
		/// The signature (J)Z matches the Func&lt;IntPtr, IntPtr, long, bool&gt; used in the
		/// connector above. Changing the Java return type means changing the signature, the Func's
		/// last type argument and the invoke variant together.
		/// </summary>
		[Register ("getPrinterCutMechanismError", "(J)Z", "GetGetPrinterCutMechanismError_JHandler")]
		public unsafe virtual bool GetPrinterCutMechanismError (long p0)
		{
			const string __id = "getPrinterCutMechanismError.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// This is the connector for getPrinterMechanismError. It uses the same lazy build-once
		/// caching as the others, each in its own cb_ field.
		/// </summary>
		static Delegate GetGetPrinterMechanismError_JHandler ()
		{
			if (cb_getPrinterMechanismError_J == null)
				cb_getPrinterMechanismError_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, bool> (n_GetPrinterMechanismError_J));
			return cb_getPrinterMechanismError_J;
		}

		static bool n_GetPrinterMechanismError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrinterMechanismError (p0);
		}

		/// <summary>
		/// getPrinterMechanismError takes a Java long and returns a boolean, like the other
		/// error-flag wrappers in this group.
		/// </summary>
		[Register ("getPrinterMechanismError", "(J)Z", "GetGetPrinterMechanismError_JHandler")]
		public unsafe virtual bool GetPrinterMechanismError (long p0)
		{
			const string __id = "getPrinterMechanismError.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// This is the connector for getPrinterOverheatError. The bool result type in its Func
		/// lines up with the Z in the Register signature.
		/// </summary>
		static Delegate GetGetPrinterOverheatError_JHandler ()
		{
			if (cb_getPrinterOverheatError_J == null)
				cb_getPrinterOverheatError_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, bool> (n_GetPrinterOverheatError_J));
			return cb_getPrinterOverheatError_J;
		}

		static bool n_GetPrinterOverheatError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPrinterOverheatError (p0);
		}

		[Register ("getPrinterOverheatError", "(J)Z", "GetGetPrinterOverheatError_JHandler")]
		public unsafe virtual bool GetPrinterOverheatError (long p0)
		{
			const string __id = "getPrinterOverheatError.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The Func ends in double because getQuantity returns a Java double (D). The long argument
		/// stays in third position, as in every connector here.
		/// </summary>
		static Delegate GetGetQuantity_JHandler ()
		{
			if (cb_getQuantity_J == null)
				cb_getQuantity_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, double> (n_GetQuantity_J));
			return cb_getQuantity_J;
		}

		/// <summary>
		/// Worked trace: Java calls getQuantity(5) on an object whose managed subclass overrides
		/// GetQuantity. The delegate from the connector enters here with p0 = 5, GetObject finds
		/// the subclass instance, its override returns, say, 2.5, and that value goes back to Java
		/// as a jdouble.
		/// </summary>
		static double n_GetQuantity_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetQuantity (p0);
		}

		[Register ("getQuantity", "(J)D", "GetGetQuantity_JHandler")]
		public unsafe virtual double GetQuantity (long p0)
		{
			// The D in the id means a Java double result, so the Double invoke variant is used
			// below.
			const string __id = "getQuantity.(J)D";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The JNI jdouble comes back as a C# double, both IEEE 754 64-bit, so the value is not
			// converted.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
		}

		static Delegate GetGetRcpCharLineLength_JHandler ()
		{
			if (cb_getRcpCharLineLength_J == null)
				cb_getRcpCharLineLength_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetRcpCharLineLength_J));
			return cb_getRcpCharLineLength_J;
		}

		static int n_GetRcpCharLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRcpCharLineLength (p0);
		}

		/// <summary>
		/// getRcpCharLineLength has signature (J)I, a long in and an int out, bound the same way as
		/// getPrintPurpose.
		/// </summary>
		[Register ("getRcpCharLineLength", "(J)I", "GetGetRcpCharLineLength_JHandler")]
		public unsafe virtual int GetRcpCharLineLength (long p0)
		{
			const string __id = "getRcpCharLineLength.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetRcpPixelLineLength_JHandler ()
		{
			if (cb_getRcpPixelLineLength_J == null)
				cb_getRcpPixelLineLength_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetRcpPixelLineLength_J));
			return cb_getRcpPixelLineLength_J;
		}

		static int n_GetRcpPixelLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRcpPixelLineLength (p0);
		}

		[Register ("getRcpPixelLineLength", "(J)I", "GetGetRcpPixelLineLength_JHandler")]
		public unsafe virtual int GetRcpPixelLineLength (long p0)
		{
			const string __id = "getRcpPixelLineLength.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetReadSize_JHandler ()
		{
			if (cb_getReadSize_J == null)
				cb_getReadSize_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReadSize_J));
			return cb_getReadSize_J;
		}

		static int n_GetReadSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReadSize (p0);
		}

		/// <summary>
		/// getReadSize takes a long and returns an int. The p0 value is forwarded to Java without
		/// any checking.
		/// </summary>
		[Register ("getReadSize", "(J)I", "GetGetReadSize_JHandler")]
		public unsafe virtual int GetReadSize (long p0)
		{
			const string __id = "getReadSize.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetReceiptBrightness_JHandler ()
		{
			if (cb_getReceiptBrightness_J == null)
				cb_getReceiptBrightness_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReceiptBrightness_J));
			return cb_getReceiptBrightness_J;
		}

		static int n_GetReceiptBrightness_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReceiptBrightness (p0);
		}

		[Register ("getReceiptBrightness", "(J)I", "GetGetReceiptBrightness_JHandler")]
		public unsafe virtual int GetReceiptBrightness (long p0)
		{
			const string __id = "getReceiptBrightness.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetReceiptFont_JHandler ()
		{
			if (cb_getReceiptFont_J == null)
				cb_getReceiptFont_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReceiptFont_J));
			return cb_getReceiptFont_J;
		}

		static int n_GetReceiptFont_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReceiptFont (p0);
		}

		/// <summary>
		/// getReceiptFont has signature (J)I. Java's 32-bit int maps directly to C# int.
		/// </summary>
		[Register ("getReceiptFont", "(J)I", "GetGetReceiptFont_JHandler")]
		public unsafe virtual int GetReceiptFont (long p0)
		{
			const string __id = "getReceiptFont.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetReceiptFontHeight_JHandler ()
		{
			if (cb_getReceiptFontHeight_J == null)
				cb_getReceiptFontHeight_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReceiptFontHeight_J));
			return cb_getReceiptFontHeight_J;
		}

		static int n_GetReceiptFontHeight_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReceiptFontHeight (p0);
		}

		[Register ("getReceiptFontHeight", "(J)I", "GetGetReceiptFontHeight_JHandler")]
		public unsafe virtual int GetReceiptFontHeight (long p0)
		{
			const string __id = "getReceiptFontHeight.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetReceiptLinespacing_JHandler ()
		{
			if (cb_getReceiptLinespacing_J == null)
				cb_getReceiptLinespacing_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReceiptLinespacing_J));
			return cb_getReceiptLinespacing_J;
		}

		static int n_GetReceiptLinespacing_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReceiptLinespacing (p0);
		}

		/// <summary>
		/// getReceiptLinespacing has signature (J)I. The connector name in Register must match the
		/// static method above, including its casing.
		/// </summary>
		[Register ("getReceiptLinespacing", "(J)I", "GetGetReceiptLinespacing_JHandler")]
		public unsafe virtual int GetReceiptLinespacing (long p0)
		{
			const string __id = "getReceiptLinespacing.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetRegisterNumber_JHandler ()
		{
			if (cb_getRegisterNumber_J == null)
				cb_getRegisterNumber_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetRegisterNumber_J));
			return cb_getRegisterNumber_J;
		}

		static int n_GetRegisterNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRegisterNumber (p0);
		}

		/// <summary>
		/// getRegisterNumber has signature (J)I, with an int result read through the Int32 invoke
		/// variant.
		/// </summary>
		[Register ("getRegisterNumber", "(J)I", "GetGetRegisterNumber_JHandler")]
		public unsafe virtual int GetRegisterNumber (long p0)
		{
			const string __id = "getRegisterNumber.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetRemainder_JHandler ()
		{
			if (cb_getRemainder_J == null)
				cb_getRemainder_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, double> (n_GetRemainder_J));
			return cb_getRemainder_J;
		}

		static double n_GetRemainder_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRemainder (p0);
		}

		/// <summary>
		/// getRemainder returns a Java double, so it pairs with InvokeVirtualDoubleMethod as
		/// getQuantity does.
		/// </summary>
		[Register ("getRemainder", "(J)D", "GetGetRemainder_JHandler")]
		public unsafe virtual double GetRemainder (long p0)
		{
			const string __id = "getRemainder.(J)D";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
		}

		static Delegate GetGetReportType_JHandler ()
		{
			if (cb_getReportType_J == null)
				cb_getReportType_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetReportType_J));
			return cb_getReportType_J;
		}

		static int n_GetReportType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetReportType (p0);
		}

		[Register ("getReportType", "(J)I", "GetGetReportType_JHandler")]
		public unsafe virtual int GetReportType (long p0)
		{
			const string __id = "getReportType.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetResultCode_JHandler ()
		{
			if (cb_getResultCode_J == null)
				cb_getResultCode_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetResultCode_J));
			return cb_getResultCode_J;
		}

		static int n_GetResultCode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetResultCode (p0);
		}

		/// <summary>
		/// getResultCode has signature (J)I. The int comes back from Java without being interpreted
		/// here.
		/// </summary>
		[Register ("getResultCode", "(J)I", "GetGetResultCode_JHandler")]
		public unsafe virtual int GetResultCode (long p0)
		{
			const string __id = "getResultCode.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The Func returns IntPtr, not string, because a JNI method that returns a Java String
		/// hands back a jstring reference, not managed text.
		/// </summary>
		static Delegate GetGetResultDescription_JHandler ()
		{
			if (cb_getResultDescription_J == null)
				cb_getResultDescription_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, IntPtr> (n_GetResultDescription_J));
			return cb_getResultDescription_J;
		}

		static IntPtr n_GetResultDescription_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// NewString creates a Java string from the managed override's result, and its handle
			// is returned to Java as the jstring result of getResultDescription.
			return JNIEnv.NewString (GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetResultDescription (p0));
		}

		/// <summary>
		/// In the signature, Ljava/lang/String; is the Java object return type, which this wrapper
		/// exposes as a C# string.
		/// </summary>
		[Register ("getResultDescription", "(J)Ljava/lang/String;", "GetGetResultDescription_JHandler")]
		public unsafe virtual string GetResultDescription (long p0)
		{
			const string __id = "getResultDescription.(J)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The object invoke returns a JNI reference. TransferLocalRef gives GetString
			// ownership of that local reference, so GetString releases it after copying the
			// characters into a managed string and the caller has nothing left to free.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetRow_JHandler ()
		{
			if (cb_getRow_J == null)
				cb_getRow_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetRow_J));
			return cb_getRow_J;
		}

		static int n_GetRow_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRow (p0);
		}

		[Register ("getRow", "(J)I", "GetGetRow_JHandler")]
		public unsafe virtual int GetRow (long p0)
		{
			const string __id = "getRow.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetScale_JHandler ()
		{
			if (cb_getScale_J == null)
				cb_getScale_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, double> (n_GetScale_J));
			return cb_getScale_J;
		}

		static double n_GetScale_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScale (p0);
		}

		/// <summary>
		/// getScale has signature (J)D and returns a double through the same path as getQuantity
		/// and getRemainder.
		/// </summary>
		[Register ("getScale", "(J)D", "GetGetScale_JHandler")]
		public unsafe virtual double GetScale (long p0)
		{
			const string __id = "getScale.(J)D";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
		}

		static Delegate GetGetScannerMode_JHandler ()
		{
			if (cb_getScannerMode_J == null)
				cb_getScannerMode_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetScannerMode_J));
			return cb_getScannerMode_J;
		}

		static int n_GetScannerMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScannerMode (p0);
		}

		/// <summary>
		/// getScannerMode has signature (J)I, a long in and an int out.
		/// </summary>
		[Register ("getScannerMode", "(J)I", "GetGetScannerMode_JHandler")]
		public unsafe virtual int GetScannerMode (long p0)
		{
			const string __id = "getScannerMode.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetScannerPortHandler_JHandler ()
		{
			// Both the argument and the return type argument are long here, because
			// getScannerPortHandler has signature (J)J.
			if (cb_getScannerPortHandler_J == null)
				cb_getScannerPortHandler_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, long> (n_GetScannerPortHandler_J));
			return cb_getScannerPortHandler_J;
		}

		static long n_GetScannerPortHandler_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetScannerPortHandler (p0);
		}

		/// <summary>
		/// (J)J means a Java long in and a Java long out. Both map to 64-bit C# long.
		/// </summary>
		[Register ("getScannerPortHandler", "(J)J", "GetGetScannerPortHandler_JHandler")]
		public unsafe virtual long GetScannerPortHandler (long p0)
		{
			const string __id = "getScannerPortHandler.(J)J";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Int64 invoke variant matches the J return type. Using the Int32 variant would
			// not agree with the signature in the id.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		static Delegate GetGetSerialNumber_JHandler ()
		{
			// As for getResultDescription, the callback returns IntPtr because Java expects a
			// jstring from getSerialNumber.
			if (cb_getSerialNumber_J == null)
				cb_getSerialNumber_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, IntPtr> (n_GetSerialNumber_J));
			return cb_getSerialNumber_J;
		}

		static IntPtr n_GetSerialNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed override's string is converted to a new Java string, and that reference
			// is returned to the JNI caller.
			return JNIEnv.NewString (GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSerialNumber (p0));
		}

		[Register ("getSerialNumber", "(J)Ljava/lang/String;", "GetGetSerialNumber_JHandler")]
		public unsafe virtual string GetSerialNumber (long p0)
		{
			const string __id = "getSerialNumber.(J)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// TransferLocalRef again hands the returned local reference to GetString, which copies
			// the text and releases the reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetSession_JHandler ()
		{
			if (cb_getSession_J == null)
				cb_getSession_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetSession_J));
			return cb_getSession_J;
		}

		static int n_GetSession_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSession (p0);
		}

		[Register ("getSession", "(J)I", "GetGetSession_JHandler")]
		public unsafe virtual int GetSession (long p0)
		{
			const string __id = "getSession.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetSessionEnd_JHandler ()
		{
			if (cb_getSessionEnd_J == null)
				cb_getSessionEnd_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetSessionEnd_J));
			return cb_getSessionEnd_J;
		}

		static int n_GetSessionEnd_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSessionEnd (p0);
		}

		/// <summary>
		/// getSessionEnd has signature (J)I. Its connector is named GetGetSessionEnd_JHandler in
		/// Register.
		/// </summary>
		[Register ("getSessionEnd", "(J)I", "GetGetSessionEnd_JHandler")]
		public unsafe virtual int GetSessionEnd (long p0)
		{
			const string __id = "getSessionEnd.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetSessionOpened_JHandler ()
		{
			if (cb_getSessionOpened_J == null)
				cb_getSessionOpened_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, bool> (n_GetSessionOpened_J));
			return cb_getSessionOpened_J;
		}

		static bool n_GetSessionOpened_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSessionOpened (p0);
		}

		/// <summary>
		/// getSessionOpened has signature (J)Z and returns a bool through the Boolean invoke
		/// variant.
		/// </summary>
		[Register ("getSessionOpened", "(J)Z", "GetGetSessionOpened_JHandler")]
		public unsafe virtual bool GetSessionOpened (long p0)
		{
			const string __id = "getSessionOpened.(J)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate GetGetSlipCharLineLength_JHandler ()
		{
			if (cb_getSlipCharLineLength_J == null)
				cb_getSlipCharLineLength_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetSlipCharLineLength_J));
			return cb_getSlipCharLineLength_J;
		}

		static int n_GetSlipCharLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSlipCharLineLength (p0);
		}

		[Register ("getSlipCharLineLength", "(J)I", "GetGetSlipCharLineLength_JHandler")]
		public unsafe virtual int GetSlipCharLineLength (long p0)
		{
			const string __id = "getSlipCharLineLength.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetGetSlipDocOrientation_JHandler ()
		{
			// This is the connector for getSlipDocOrientation. Like every connector here, it
			// builds the delegate once and reuses it afterwards.
			if (cb_getSlipDocOrientation_J == null)
				cb_getSlipDocOrientation_J = JNINativeWrapper.CreateDelegate ((System.Delegate) new System.Func<IntPtr, IntPtr, long, int> (n_GetSlipDocOrientation_J));
			return cb_getSlipDocOrientation_J;
		}

		static int n_GetSlipDocOrientation_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The Java object reference is resolved to its managed peer without taking ownership,
			// and the override's int is returned to Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSlipDocOrientation (p0);
		}

		/// <summary>
		/// getSlipDocOrientation has signature (J)I, a Java long in and an int out.
		/// </summary>
		[Register ("getSlipDocOrientation", "(J)I", "GetGetSlipDocOrientation_JHandler")]
		public unsafe virtual int GetSlipDocOrientation (long p0)
		{
			const string __id = "getSlipDocOrientation.(J)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
	}
}
