/*
 * Makes a group of Java instance methods of com/zendaren/drivers/fptr/IFptrNative callable from
 * C#. Each method takes a long and one more value and returns an int. Calls go both ways. A public
 * virtual method packs its arguments into a stack array and has the shared _members table invoke
 * the Java method by its name-and-signature key. A static n_ method receives a call coming from
 * Java, recovers the managed instance from the JNI handle and forwards it to that same virtual
 * method. Each Get...Handler builds the delegate for its n_ method once and caches it, and object
 * arguments (strings and the Date) get extra reference handling around the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : global::Java.Lang.Object {

		/// <summary>
		/// Resolves and caches the JNI method IDs for the Java class at this path, and every
		/// wrapper below looks up its method through it. The class path and the managed type must
		/// describe the same Java class, or the lookups by "name.signature" cannot find the
		/// methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zendaren/drivers/fptr/IFptrNative", typeof (IFptrNative));

		/// <summary>
		/// Receives a Java call to putTaxMode. jnienv and native__this are raw JNI handles, while
		/// p0 and p1 already arrive as a C# long and int, so they need no conversion.
		/// </summary>
		static int n_PutTaxMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// DoNotTransfer means the handle is borrowed from the current JNI call. The managed
			// instance found or created for it does not take ownership of the handle and will not
			// release it.
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method, so a C# override of PutTaxMode handles the call
			// instead of the JNI round trip in the base implementation.
			return __this.PutTaxMode (p0, p1);
		}

		/// <summary>
		/// Ties this method to the Java name putTaxMode and the JNI descriptor (JI)I, meaning a
		/// long and an int in and an int out. It also names the connector that supplies the
		/// callback delegate for this method.
		/// </summary>
		[global::Android.Runtime.Register ("putTaxMode", "(JI)I", "GetPutTaxMode_JIHandler")]
		public unsafe virtual int PutTaxMode (long p0, int p1)
		{
			// The key joins name and descriptor, so a putTaxMode overload with a different
			// signature would resolve to a different Java method.
			const string __id = "putTaxMode.(JI)I";
			try {
				// One slot per Java parameter, in descriptor order. stackalloc puts the array on
				// this stack frame with no heap allocation, which is why the method is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A virtual invocation, so if the Java object's class overrides putTaxMode, that
				// override runs. For example, PutTaxMode(7, 2) sends long 7 and int 2 and returns
				// Java's int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector named in PutTaxNumber's Register attribute. The first request creates the
		/// wrapper delegate and stores it; later requests return the stored one without allocating.
		/// </summary>
		static Delegate GetPutTaxNumber_JIHandler ()
		{
			if (cb_putTaxNumber_JI == null)
				cb_putTaxNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTaxNumber_JI);
			return cb_putTaxNumber_JI;
		}

		static int n_PutTaxNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// Same borrowed-handle lookup as the other callbacks. The instance is not disposed
			// here because the JNI frame still owns the reference.
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTaxNumber (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I: p0 is sent as a Java long and p1 as a Java int, and the int
		/// putTaxNumber returns becomes the result.
		/// </summary>
		[global::Android.Runtime.Register ("putTaxNumber", "(JI)I", "GetPutTaxNumber_JIHandler")]
		public unsafe virtual int PutTaxNumber (long p0, int p1)
		{
			const string __id = "putTaxNumber.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// No managed object references are created for primitive arguments, so this
				// wrapper has nothing to release after the invocation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The third delegate parameter is IntPtr, not string, because Java passes its String
		/// argument as a JNI reference that the callback converts itself.
		/// </summary>
		static Delegate GetPutTaxPassword_JLjava_lang_String_Handler ()
		{
			if (cb_putTaxPassword_JLjava_lang_String_ == null)
				cb_putTaxPassword_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutTaxPassword_JLjava_lang_String_);
			return cb_putTaxPassword_JLjava_lang_String_;
		}

		static int n_PutTaxPassword_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String's characters into a managed string. DoNotTransfer leaves the
			// reference owned by the calling JNI frame.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutTaxPassword (p0, p1);
		}

		/// <summary>
		/// In the descriptor (JLjava/lang/String;)I, p1 is a java.lang.String object, so unlike the
		/// primitive setters it must be marshaled to a JNI reference before the call.
		/// </summary>
		[global::Android.Runtime.Register ("putTaxPassword", "(JLjava/lang/String;)I", "GetPutTaxPassword_JLjava_lang_String_Handler")]
		public unsafe virtual int PutTaxPassword (long p0, string? p1)
		{
			const string __id = "putTaxPassword.(JLjava/lang/String;)I";
			// Created before the try so that the finally below always has this reference to
			// release, whatever happens during the invocation.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The slot holds the reference, not the characters; Java reads the string through
				// that handle.
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// JNI local references are limited per frame. Deleting this one here, even when
				// the invocation throws, keeps repeated calls from running out of local reference
				// slots.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The delegate carries a C# double for the JNI D parameter. Both are 64-bit IEEE 754
		/// values, so the amount passes with no conversion or rounding.
		/// </summary>
		static Delegate GetPutTaxSum_JDHandler ()
		{
			if (cb_putTaxSum_JD == null)
				cb_putTaxSum_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutTaxSum_JD);
			return cb_putTaxSum_JD;
		}

		static int n_PutTaxSum_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTaxSum (p0, p1);
		}

		/// <summary>
		/// Descriptor (JD)I: long and double in, int out. For example, PutTaxSum(1, 12.5) sends 1L
		/// and 12.5 and returns Java's int.
		/// </summary>
		[global::Android.Runtime.Register ("putTaxSum", "(JD)I", "GetPutTaxSum_JDHandler")]
		public unsafe virtual int PutTaxSum (long p0, double p1)
		{
			const string __id = "putTaxSum.(JD)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Z is the JNI boolean type, which the delegate models as a C# bool to match
		/// n_PutTestMode_JZ's parameter.
		/// </summary>
		static Delegate GetPutTestMode_JZHandler ()
		{
			if (cb_putTestMode_JZ == null)
				cb_putTestMode_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutTestMode_JZ);
			return cb_putTestMode_JZ;
		}

		static int n_PutTestMode_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTestMode (p0, p1);
		}

		/// <summary>
		/// Descriptor (JZ)I: a long and a boolean in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("putTestMode", "(JZ)I", "GetPutTestMode_JZHandler")]
		public unsafe virtual int PutTestMode (long p0, bool p1)
		{
			const string __id = "putTestMode.(JZ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The bool is sent as a JNI boolean; no object reference is made, so the finally
				// has nothing to clean up.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetPutTextWrap_JIHandler ()
		{
			if (cb_putTextWrap_JI == null)
				cb_putTextWrap_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTextWrap_JI);
			return cb_putTextWrap_JI;
		}

		static int n_PutTextWrap_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual PutTextWrap, so overrides on the managed side handle calls
			// that arrive from Java.
			return __this.PutTextWrap (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I, bound to the Java name putTextWrap.
		/// </summary>
		[global::Android.Runtime.Register ("putTextWrap", "(JI)I", "GetPutTextWrap_JIHandler")]
		public unsafe virtual int PutTextWrap (long p0, int p1)
		{
			const string __id = "putTextWrap.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The Date argument arrives as an IntPtr handle, so the third Func parameter is IntPtr, as
		/// in the String setters.
		/// </summary>
		static Delegate GetPutTime_JLjava_util_Date_Handler ()
		{
			if (cb_putTime_JLjava_util_Date_ == null)
				cb_putTime_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutTime_JLjava_util_Date_);
			return cb_putTime_JLjava_util_Date_;
		}

		static int n_PutTime_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed Java.Util.Date peer for the handle, again borrowing the
			// reference instead of owning it.
			global::Java.Util.Date? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTime (p0, p1);
		}

		/// <summary>
		/// Descriptor (JLjava/util/Date;)I: p1 is a java.util.Date object reference, and the
		/// nullable parameter type lets callers pass null.
		/// </summary>
		[global::Android.Runtime.Register ("putTime", "(JLjava/util/Date;)I", "GetPutTime_JLjava_util_Date_Handler")]
		public unsafe virtual int PutTime (long p0, global::Java.Util.Date? p1)
		{
			const string __id = "putTime.(JLjava/util/Date;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null Date is sent as IntPtr.Zero, which JNI treats as a Java null. Otherwise
				// the peer's existing Handle is passed without creating a new reference, which is
				// why no DeleteLocalRef follows.
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed Date reachable until the Java call has returned. Without it,
				// the peer could be collected after its Handle was read, releasing the reference
				// while Java still uses it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector for putTimeoutACK. The cache check means the delegate is built once per
		/// process, on the first request.
		/// </summary>
		static Delegate GetPutTimeoutACK_JIHandler ()
		{
			if (cb_putTimeoutACK_JI == null)
				cb_putTimeoutACK_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTimeoutACK_JI);
			return cb_putTimeoutACK_JI;
		}

		static int n_PutTimeoutACK_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the already-converted long and int to the virtual method unchanged.
			return __this.PutTimeoutACK (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I: an int value after the leading long, with an int returned.
		/// </summary>
		[global::Android.Runtime.Register ("putTimeoutACK", "(JI)I", "GetPutTimeoutACK_JIHandler")]
		public unsafe virtual int PutTimeoutACK (long p0, int p1)
		{
			const string __id = "putTimeoutACK.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putTimeoutENQ, with the same long-and-int delegate shape as putTimeoutACK
		/// but its own callback.
		/// </summary>
		static Delegate GetPutTimeoutENQ_JIHandler ()
		{
			if (cb_putTimeoutENQ_JI == null)
				cb_putTimeoutENQ_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTimeoutENQ_JI);
			return cb_putTimeoutENQ_JI;
		}

		static int n_PutTimeoutENQ_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTimeoutENQ (p0, p1);
		}

		/// <summary>
		/// Binds the Java name putTimeoutENQ with descriptor (JI)I; the Java int result is returned
		/// as is.
		/// </summary>
		[global::Android.Runtime.Register ("putTimeoutENQ", "(JI)I", "GetPutTimeoutENQ_JIHandler")]
		public unsafe virtual int PutTimeoutENQ (long p0, int p1)
		{
			const string __id = "putTimeoutENQ.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putTypeClose. It returns the cached delegate once one exists.
		/// </summary>
		static Delegate GetPutTypeClose_JIHandler ()
		{
			if (cb_putTypeClose_JI == null)
				cb_putTypeClose_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTypeClose_JI);
			return cb_putTypeClose_JI;
		}

		static int n_PutTypeClose_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutTypeClose (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I; the result is the int putTypeClose returns, with no interpretation
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("putTypeClose", "(JI)I", "GetPutTypeClose_JIHandler")]
		public unsafe virtual int PutTypeClose (long p0, int p1)
		{
			const string __id = "putTypeClose.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putUnitType, paired with n_PutUnitType_JI below.
		/// </summary>
		static Delegate GetPutUnitType_JIHandler ()
		{
			if (cb_putUnitType_JI == null)
				cb_putUnitType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutUnitType_JI);
			return cb_putUnitType_JI;
		}

		static int n_PutUnitType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutUnitType (p0, p1);
		}

		[global::Android.Runtime.Register ("putUnitType", "(JI)I", "GetPutUnitType_JIHandler")]
		public unsafe virtual int PutUnitType (long p0, int p1)
		{
			const string __id = "putUnitType.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for the second boolean setter; the delegate again uses bool for the JNI Z
		/// parameter.
		/// </summary>
		static Delegate GetPutUseOnlyTaxNumber_JZHandler ()
		{
			if (cb_putUseOnlyTaxNumber_JZ == null)
				cb_putUseOnlyTaxNumber_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutUseOnlyTaxNumber_JZ);
			return cb_putUseOnlyTaxNumber_JZ;
		}

		static int n_PutUseOnlyTaxNumber_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutUseOnlyTaxNumber (p0, p1);
		}

		/// <summary>
		/// Descriptor (JZ)I: a long and a boolean in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("putUseOnlyTaxNumber", "(JZ)I", "GetPutUseOnlyTaxNumber_JZHandler")]
		public unsafe virtual int PutUseOnlyTaxNumber (long p0, bool p1)
		{
			const string __id = "putUseOnlyTaxNumber.(JZ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putUserPassword. The string comes in as an IntPtr handle and is converted
		/// inside the callback.
		/// </summary>
		static Delegate GetPutUserPassword_JLjava_lang_String_Handler ()
		{
			if (cb_putUserPassword_JLjava_lang_String_ == null)
				cb_putUserPassword_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutUserPassword_JLjava_lang_String_);
			return cb_putUserPassword_JLjava_lang_String_;
		}

		static int n_PutUserPassword_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java String is read into a managed string while the JNI frame keeps ownership of
			// its reference.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutUserPassword (p0, p1);
		}

		/// <summary>
		/// Descriptor (JLjava/lang/String;)I, so p1 must become a Java String reference before the
		/// call.
		/// </summary>
		[global::Android.Runtime.Register ("putUserPassword", "(JLjava/lang/String;)I", "GetPutUserPassword_JLjava_lang_String_Handler")]
		public unsafe virtual int PutUserPassword (long p0, string? p1)
		{
			const string __id = "putUserPassword.(JLjava/lang/String;)I";
			// A new Java String local reference, which this method owns and must delete after the
			// call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Released in finally so a thrown invocation cannot leak the local reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for putValue. The double in the delegate type matches the JNI D parameter of
		/// n_PutValue_JD.
		/// </summary>
		static Delegate GetPutValue_JDHandler ()
		{
			if (cb_putValue_JD == null)
				cb_putValue_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutValue_JD);
			return cb_putValue_JD;
		}

		static int n_PutValue_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutValue (p0, p1);
		}

		/// <summary>
		/// Descriptor (JD)I: for example, PutValue(3, 0.5) sends 3L and 0.5 and returns Java's int.
		/// </summary>
		[global::Android.Runtime.Register ("putValue", "(JD)I", "GetPutValue_JDHandler")]
		public unsafe virtual int PutValue (long p0, double p1)
		{
			const string __id = "putValue.(JD)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putValuePurpose, with the long-and-int delegate shape.
		/// </summary>
		static Delegate GetPutValuePurpose_JIHandler ()
		{
			if (cb_putValuePurpose_JI == null)
				cb_putValuePurpose_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutValuePurpose_JI);
			return cb_putValuePurpose_JI;
		}

		static int n_PutValuePurpose_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutValuePurpose (p0, p1);
		}

		[global::Android.Runtime.Register ("putValuePurpose", "(JI)I", "GetPutValuePurpose_JIHandler")]
		public unsafe virtual int PutValuePurpose (long p0, int p1)
		{
			const string __id = "putValuePurpose.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putWiFiAddress. Like the password setters, it takes the String as a raw
		/// handle.
		/// </summary>
		static Delegate GetPutWiFiAddress_JLjava_lang_String_Handler ()
		{
			if (cb_putWiFiAddress_JLjava_lang_String_ == null)
				cb_putWiFiAddress_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutWiFiAddress_JLjava_lang_String_);
			return cb_putWiFiAddress_JLjava_lang_String_;
		}

		static int n_PutWiFiAddress_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java String reference to a managed string; the reference itself is not
			// deleted because it is borrowed.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutWiFiAddress (p0, p1);
		}

		[global::Android.Runtime.Register ("putWiFiAddress", "(JLjava/lang/String;)I", "GetPutWiFiAddress_JLjava_lang_String_Handler")]
		public unsafe virtual int PutWiFiAddress (long p0, string? p1)
		{
			const string __id = "putWiFiAddress.(JLjava/lang/String;)I";
			// Owned local reference for the address text, released in the finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Same per-frame local reference cleanup as the other String setters, run whether
				// the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Connector for putWiFiConnectionType, building its delegate only on first use.
		/// </summary>
		static Delegate GetPutWiFiConnectionType_JIHandler ()
		{
			if (cb_putWiFiConnectionType_JI == null)
				cb_putWiFiConnectionType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutWiFiConnectionType_JI);
			return cb_putWiFiConnectionType_JI;
		}

		static int n_PutWiFiConnectionType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutWiFiConnectionType (p0, p1);
		}

		[global::Android.Runtime.Register ("putWiFiConnectionType", "(JI)I", "GetPutWiFiConnectionType_JIHandler")]
		public unsafe virtual int PutWiFiConnectionType (long p0, int p1)
		{
			const string __id = "putWiFiConnectionType.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putWiFiMode, with the same long-and-int callback shape.
		/// </summary>
		static Delegate GetPutWiFiMode_JIHandler ()
		{
			if (cb_putWiFiMode_JI == null)
				cb_putWiFiMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutWiFiMode_JI);
			return cb_putWiFiMode_JI;
		}

		static int n_PutWiFiMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutWiFiMode (p0, p1);
		}

		[global::Android.Runtime.Register ("putWiFiMode", "(JI)I", "GetPutWiFiMode_JIHandler")]
		public unsafe virtual int PutWiFiMode (long p0, int p1)
		{
			const string __id = "putWiFiMode.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putWiFiPort. p1 is a 32-bit Java int, so the callback's int parameter
		/// receives it directly.
		/// </summary>
		static Delegate GetPutWiFiPort_JIHandler ()
		{
			if (cb_putWiFiPort_JI == null)
				cb_putWiFiPort_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutWiFiPort_JI);
			return cb_putWiFiPort_JI;
		}

		static int n_PutWiFiPort_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutWiFiPort (p0, p1);
		}

		[global::Android.Runtime.Register ("putWiFiPort", "(JI)I", "GetPutWiFiPort_JIHandler")]
		public unsafe virtual int PutWiFiPort (long p0, int p1)
		{
			const string __id = "putWiFiPort.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putWidth, the last of the cached callback delegates in this part of the
		/// class.
		/// </summary>
		static Delegate GetPutWidth_JIHandler ()
		{
			if (cb_putWidth_JI == null)
				cb_putWidth_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutWidth_JI);
			return cb_putWidth_JI;
		}

		static int n_PutWidth_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual PutWidth so a managed override receives calls that come from
			// Java.
			return __this.PutWidth (p0, p1);
		}

		[global::Android.Runtime.Register ("putWidth", "(JI)I", "GetPutWidth_JIHandler")]
		public unsafe virtual int PutWidth (long p0, int p1)
		{
			const string __id = "putWidth.(JI)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
