/*
 * Binds a run of Java instance methods on the IFptrNative peer so C# can call them, and lets Java
 * callers reach C# overrides of them. Each bound method uses up to three members. A static
 * Get…Handler builds a delegate once and then reuses it from its cb_ field. A static n_ callback
 * turns the incoming JNI handle back into the managed IFptrNative and calls the virtual method.
 * The public virtual method packs its two arguments into a stack array and invokes the Java method
 * by name and JNI signature through _members. Every signature shown takes a long first and returns
 * an int, which passes through unchanged, and string arguments become Java local references that
 * are released after the call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : Java.Lang.Object
	{
		/// <summary>
		/// Connector named in the Register attribute on PutLicenseNumber, used when the Java method
		/// is bound to managed code. The first call wraps n_PutLicenseNumber_JI with
		/// JNINativeWrapper.CreateDelegate and caches it, so later calls hand back the same
		/// delegate.
		/// </summary>
		static Delegate GetPutLicenseNumber_JIHandler ()
		{
			// The Func type lists the JNI environment, the Java this handle, the long and int
			// arguments, then the int result, and must match n_PutLicenseNumber_JI's parameter
			// list exactly.
			if (cb_putLicenseNumber_JI == null)
				cb_putLicenseNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutLicenseNumber_JI);
			return cb_putLicenseNumber_JI;
		}

		/// <summary>
		/// Entry point for calls coming from Java: jnienv and native__this are raw JNI handles,
		/// while p0 and p1 arrive already converted to long and int.
		/// </summary>
		static int n_PutLicenseNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// GetObject finds or creates the managed IFptrNative for the Java object;
			// DoNotTransfer leaves the handle owned by the caller, so the wrapper does not release
			// it.
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so if a managed subclass overrides
			// PutLicenseNumber, that override is what Java reaches.
			return __this.PutLicenseNumber (p0, p1);
		}

		/// <summary>
		/// Ties this method to Java putLicenseNumber with descriptor (JI)I, a long and an int in
		/// and an int out, and names the connector above.
		/// </summary>
		[global::Android.Runtime.Register ("putLicenseNumber", "(JI)I", "GetPutLicenseNumber_JIHandler")]
		public virtual unsafe int PutLicenseNumber (long p0, int p1)
		{
			// The id joins the Java name and descriptor; _members looks the method up by it, so
			// both parts must match the Java declaration exactly.
			const string __id = "putLicenseNumber.(JI)I";
			try {
				// Two argument slots on the stack, one per parameter, with no heap allocation; the
				// pointer is only valid during this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the descriptor: slot 0 is the long (J), slot 1 the int (I);
				// swapping them would hand Java mismatched types.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Invoked virtually on the Java object behind this, so a Java-side override of
				// putLicenseNumber runs; its int result is returned as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same lazy caching for putLogLvl: cb_putLogLvl_JI is null only until the first call
		/// builds the delegate.
		/// </summary>
		static Delegate GetPutLogLvl_JIHandler ()
		{
			if (cb_putLogLvl_JI == null)
				cb_putLogLvl_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutLogLvl_JI);
			return cb_putLogLvl_JI;
		}

		static int n_PutLogLvl_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java callers of putLogLvl reach PutLogLvl, or a managed override of it, through this
			// line.
			return __this.PutLogLvl (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I: long and int arguments, int result.
		/// </summary>
		[global::Android.Runtime.Register ("putLogLvl", "(JI)I", "GetPutLogLvl_JIHandler")]
		public virtual unsafe int PutLogLvl (long p0, int p1)
		{
			const string __id = "putLogLvl.(JI)I";
			try {
				// Two slots: the long goes first and the int second, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// In the string variant, the delegate's fourth type argument is IntPtr rather than string,
		/// because the Java string arrives as a raw JNI reference.
		/// </summary>
		static Delegate GetPutLogMessage_JLjava_lang_String_Handler ()
		{
			if (cb_putLogMessage_JLjava_lang_String_ == null)
				cb_putLogMessage_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutLogMessage_JLjava_lang_String_);
			return cb_putLogMessage_JLjava_lang_String_;
		}

		static int n_PutLogMessage_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// reference with the JVM caller, so it is not deleted here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutLogMessage (p0, p1);
		}

		/// <summary>
		/// Descriptor (JLjava/lang/String;)I: a long and a java.lang.String in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("putLogMessage", "(JLjava/lang/String;)I", "GetPutLogMessage_JLjava_lang_String_Handler")]
		public virtual unsafe int PutLogMessage (long p0, string p1)
		{
			const string __id = "putLogMessage.(JLjava/lang/String;)I";
			// NewString creates the Java string as a local JNI reference; it is made before the
			// try so the finally below can always release it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The slot holds the JNI reference, not the managed string, so that reference has
				// to stay alive until the invocation returns.
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releasing the local reference after every call keeps repeated calls from filling
				// the JNI local reference table, and it runs even when the invocation throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Builds and caches the putLogicalNumber delegate on the first call.
		/// </summary>
		static Delegate GetPutLogicalNumber_JIHandler ()
		{
			if (cb_putLogicalNumber_JI == null)
				cb_putLogicalNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutLogicalNumber_JI);
			return cb_putLogicalNumber_JI;
		}

		static int n_PutLogicalNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's long and int unchanged to the virtual PutLogicalNumber.
			return __this.PutLogicalNumber (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I, the same shape as putLicenseNumber.
		/// </summary>
		[global::Android.Runtime.Register ("putLogicalNumber", "(JI)I", "GetPutLogicalNumber_JIHandler")]
		public virtual unsafe int PutLogicalNumber (long p0, int p1)
		{
			const string __id = "putLogicalNumber.(JI)I";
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
		/// Caches the putMachineNumber delegate; its string argument travels as an IntPtr.
		/// </summary>
		static Delegate GetPutMachineNumber_JLjava_lang_String_Handler ()
		{
			if (cb_putMachineNumber_JLjava_lang_String_ == null)
				cb_putMachineNumber_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutMachineNumber_JLjava_lang_String_);
			return cb_putMachineNumber_JLjava_lang_String_;
		}

		static int n_PutMachineNumber_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed copy of the Java string is what PutMachineNumber receives; the original
			// reference stays with the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutMachineNumber (p0, p1);
		}

		[global::Android.Runtime.Register ("putMachineNumber", "(JLjava/lang/String;)I", "GetPutMachineNumber_JLjava_lang_String_Handler")]
		public virtual unsafe int PutMachineNumber (long p0, string p1)
		{
			const string __id = "putMachineNumber.(JLjava/lang/String;)I";
			// Local reference for the string argument, released in the finally after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the local reference whether putMachineNumber returned or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the putMode delegate after the first request.
		/// </summary>
		static Delegate GetPutMode_JIHandler ()
		{
			if (cb_putMode_JI == null)
				cb_putMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutMode_JI);
			return cb_putMode_JI;
		}

		static int n_PutMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutMode (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I: long and int in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("putMode", "(JI)I", "GetPutMode_JIHandler")]
		public virtual unsafe int PutMode (long p0, int p1)
		{
			// Lookup id for putMode; it must match the Java name and descriptor.
			const string __id = "putMode.(JI)I";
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
		/// Caches the putModemAddress delegate; the second Java argument is a string reference.
		/// </summary>
		static Delegate GetPutModemAddress_JLjava_lang_String_Handler ()
		{
			if (cb_putModemAddress_JLjava_lang_String_ == null)
				cb_putModemAddress_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutModemAddress_JLjava_lang_String_);
			return cb_putModemAddress_JLjava_lang_String_;
		}

		static int n_PutModemAddress_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming reference to a managed string before the virtual call.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutModemAddress (p0, p1);
		}

		[global::Android.Runtime.Register ("putModemAddress", "(JLjava/lang/String;)I", "GetPutModemAddress_JLjava_lang_String_Handler")]
		public virtual unsafe int PutModemAddress (long p0, string p1)
		{
			const string __id = "putModemAddress.(JLjava/lang/String;)I";
			// Java string created for the call; released in the finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the putModemAddress string reference after the call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the putModemConnectionType delegate.
		/// </summary>
		static Delegate GetPutModemConnectionType_JIHandler ()
		{
			if (cb_putModemConnectionType_JI == null)
				cb_putModemConnectionType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutModemConnectionType_JI);
			return cb_putModemConnectionType_JI;
		}

		static int n_PutModemConnectionType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutModemConnectionType (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I: long and int arguments.
		/// </summary>
		[global::Android.Runtime.Register ("putModemConnectionType", "(JI)I", "GetPutModemConnectionType_JIHandler")]
		public virtual unsafe int PutModemConnectionType (long p0, int p1)
		{
			const string __id = "putModemConnectionType.(JI)I";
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
		/// Caches the putModemMode delegate.
		/// </summary>
		static Delegate GetPutModemMode_JIHandler ()
		{
			if (cb_putModemMode_JI == null)
				cb_putModemMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutModemMode_JI);
			return cb_putModemMode_JI;
		}

		static int n_PutModemMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutModemMode (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I; the id below must carry the same text.
		/// </summary>
		[global::Android.Runtime.Register ("putModemMode", "(JI)I", "GetPutModemMode_JIHandler")]
		public virtual unsafe int PutModemMode (long p0, int p1)
		{
			const string __id = "putModemMode.(JI)I";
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
		/// Caches the putModemPort delegate.
		/// </summary>
		static Delegate GetPutModemPort_JIHandler ()
		{
			if (cb_putModemPort_JI == null)
				cb_putModemPort_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutModemPort_JI);
			return cb_putModemPort_JI;
		}

		static int n_PutModemPort_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutModemPort (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I; p1 is passed as a Java int.
		/// </summary>
		[global::Android.Runtime.Register ("putModemPort", "(JI)I", "GetPutModemPort_JIHandler")]
		public virtual unsafe int PutModemPort (long p0, int p1)
		{
			const string __id = "putModemPort.(JI)I";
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
		/// Caches the putName delegate, whose second argument is a string reference.
		/// </summary>
		static Delegate GetPutName_JLjava_lang_String_Handler ()
		{
			if (cb_putName_JLjava_lang_String_ == null)
				cb_putName_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutName_JLjava_lang_String_);
			return cb_putName_JLjava_lang_String_;
		}

		static int n_PutName_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutName (p0, p1);
		}

		[global::Android.Runtime.Register ("putName", "(JLjava/lang/String;)I", "GetPutName_JLjava_lang_String_Handler")]
		public virtual unsafe int PutName (long p0, string p1)
		{
			const string __id = "putName.(JLjava/lang/String;)I";
			// Local Java string for putName, released in the finally after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases putName's local reference even if the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Boolean variant: the Func uses bool for the Java boolean argument (Z).
		/// </summary>
		static Delegate GetPutNeedResultFlag_JZHandler ()
		{
			if (cb_putNeedResultFlag_JZ == null)
				cb_putNeedResultFlag_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutNeedResultFlag_JZ);
			return cb_putNeedResultFlag_JZ;
		}

		static int n_PutNeedResultFlag_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutNeedResultFlag (p0, p1);
		}

		/// <summary>
		/// Descriptor (JZ)I: a long and a boolean in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("putNeedResultFlag", "(JZ)I", "GetPutNeedResultFlag_JZHandler")]
		public virtual unsafe int PutNeedResultFlag (long p0, bool p1)
		{
			const string __id = "putNeedResultFlag.(JZ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// JniArgumentValue(bool) stores p1 as a JNI boolean in slot 1.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the putOperationType delegate.
		/// </summary>
		static Delegate GetPutOperationType_JIHandler ()
		{
			if (cb_putOperationType_JI == null)
				cb_putOperationType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutOperationType_JI);
			return cb_putOperationType_JI;
		}

		static int n_PutOperationType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutOperationType (p0, p1);
		}

		[global::Android.Runtime.Register ("putOperationType", "(JI)I", "GetPutOperationType_JIHandler")]
		public virtual unsafe int PutOperationType (long p0, int p1)
		{
			const string __id = "putOperationType.(JI)I";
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
		/// Caches the putOperator delegate.
		/// </summary>
		static Delegate GetPutOperator_JIHandler ()
		{
			if (cb_putOperator_JI == null)
				cb_putOperator_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutOperator_JI);
			return cb_putOperator_JI;
		}

		static int n_PutOperator_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutOperator (p0, p1);
		}

		[global::Android.Runtime.Register ("putOperator", "(JI)I", "GetPutOperator_JIHandler")]
		public virtual unsafe int PutOperator (long p0, int p1)
		{
			const string __id = "putOperator.(JI)I";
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
		/// Caches the putPLUNumber delegate.
		/// </summary>
		static Delegate GetPutPLUNumber_JIHandler ()
		{
			if (cb_putPLUNumber_JI == null)
				cb_putPLUNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPLUNumber_JI);
			return cb_putPLUNumber_JI;
		}

		static int n_PutPLUNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPLUNumber (p0, p1);
		}

		/// <summary>
		/// Descriptor (JI)I; the Java name keeps its upper-case PLU.
		/// </summary>
		[global::Android.Runtime.Register ("putPLUNumber", "(JI)I", "GetPutPLUNumber_JIHandler")]
		public virtual unsafe int PutPLUNumber (long p0, int p1)
		{
			const string __id = "putPLUNumber.(JI)I";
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
		/// Caches the putPictureNumber delegate.
		/// </summary>
		static Delegate GetPutPictureNumber_JIHandler ()
		{
			if (cb_putPictureNumber_JI == null)
				cb_putPictureNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPictureNumber_JI);
			return cb_putPictureNumber_JI;
		}

		static int n_PutPictureNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPictureNumber (p0, p1);
		}

		[global::Android.Runtime.Register ("putPictureNumber", "(JI)I", "GetPutPictureNumber_JIHandler")]
		public virtual unsafe int PutPictureNumber (long p0, int p1)
		{
			const string __id = "putPictureNumber.(JI)I";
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
		/// Caches the putPinPadMode delegate.
		/// </summary>
		static Delegate GetPutPinPadMode_JIHandler ()
		{
			if (cb_putPinPadMode_JI == null)
				cb_putPinPadMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPinPadMode_JI);
			return cb_putPinPadMode_JI;
		}

		static int n_PutPinPadMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPinPadMode (p0, p1);
		}

		[global::Android.Runtime.Register ("putPinPadMode", "(JI)I", "GetPutPinPadMode_JIHandler")]
		public virtual unsafe int PutPinPadMode (long p0, int p1)
		{
			const string __id = "putPinPadMode.(JI)I";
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
		/// Caches the putPositionPaymentType delegate.
		/// </summary>
		static Delegate GetPutPositionPaymentType_JIHandler ()
		{
			if (cb_putPositionPaymentType_JI == null)
				cb_putPositionPaymentType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPositionPaymentType_JI);
			return cb_putPositionPaymentType_JI;
		}

		static int n_PutPositionPaymentType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPositionPaymentType (p0, p1);
		}

		[global::Android.Runtime.Register ("putPositionPaymentType", "(JI)I", "GetPutPositionPaymentType_JIHandler")]
		public virtual unsafe int PutPositionPaymentType (long p0, int p1)
		{
			const string __id = "putPositionPaymentType.(JI)I";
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
		/// Caches the putPositionQuantityType delegate.
		/// </summary>
		static Delegate GetPutPositionQuantityType_JIHandler ()
		{
			if (cb_putPositionQuantityType_JI == null)
				cb_putPositionQuantityType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPositionQuantityType_JI);
			return cb_putPositionQuantityType_JI;
		}

		static int n_PutPositionQuantityType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPositionQuantityType (p0, p1);
		}

		[global::Android.Runtime.Register ("putPositionQuantityType", "(JI)I", "GetPutPositionQuantityType_JIHandler")]
		public virtual unsafe int PutPositionQuantityType (long p0, int p1)
		{
			const string __id = "putPositionQuantityType.(JI)I";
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
		/// Double variant: the Func carries a double for the Java double argument (D).
		/// </summary>
		static Delegate GetPutPositionSum_JDHandler ()
		{
			if (cb_putPositionSum_JD == null)
				cb_putPositionSum_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutPositionSum_JD);
			return cb_putPositionSum_JD;
		}

		static int n_PutPositionSum_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPositionSum (p0, p1);
		}

		/// <summary>
		/// Descriptor (JD)I: a long and a double in, an int out.
		/// </summary>
		[global::Android.Runtime.Register ("putPositionSum", "(JD)I", "GetPutPositionSum_JDHandler")]
		public virtual unsafe int PutPositionSum (long p0, double p1)
		{
			const string __id = "putPositionSum.(JD)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Slot 1 holds p1 as a JNI double, passed without conversion to another type.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the putPositionType delegate.
		/// </summary>
		static Delegate GetPutPositionType_JIHandler ()
		{
			if (cb_putPositionType_JI == null)
				cb_putPositionType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPositionType_JI);
			return cb_putPositionType_JI;
		}

		static int n_PutPositionType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPositionType (p0, p1);
		}

		[global::Android.Runtime.Register ("putPositionType", "(JI)I", "GetPutPositionType_JIHandler")]
		public virtual unsafe int PutPositionType (long p0, int p1)
		{
			const string __id = "putPositionType.(JI)I";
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
		/// Caches the putPowerSupplyType delegate.
		/// </summary>
		static Delegate GetPutPowerSupplyType_JIHandler ()
		{
			if (cb_putPowerSupplyType_JI == null)
				cb_putPowerSupplyType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPowerSupplyType_JI);
			return cb_putPowerSupplyType_JI;
		}

		static int n_PutPowerSupplyType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPowerSupplyType (p0, p1);
		}

		[global::Android.Runtime.Register ("putPowerSupplyType", "(JI)I", "GetPutPowerSupplyType_JIHandler")]
		public virtual unsafe int PutPowerSupplyType (long p0, int p1)
		{
			const string __id = "putPowerSupplyType.(JI)I";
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
		/// Caches the putPrice delegate, which takes a double like putPositionSum.
		/// </summary>
		static Delegate GetPutPrice_JDHandler ()
		{
			if (cb_putPrice_JD == null)
				cb_putPrice_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutPrice_JD);
			return cb_putPrice_JD;
		}

		static int n_PutPrice_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPrice (p0, p1);
		}

		/// <summary>
		/// Descriptor (JD)I: long and double in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("putPrice", "(JD)I", "GetPutPrice_JDHandler")]
		public virtual unsafe int PutPrice (long p0, double p1)
		{
			const string __id = "putPrice.(JD)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Slot 1 carries the price value as a JNI double.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Caches the putPrintBarcodeText delegate, which takes a boolean second argument.
		/// </summary>
		static Delegate GetPutPrintBarcodeText_JZHandler ()
		{
			if (cb_putPrintBarcodeText_JZ == null)
				cb_putPrintBarcodeText_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutPrintBarcodeText_JZ);
			return cb_putPrintBarcodeText_JZ;
		}

		static int n_PutPrintBarcodeText_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutPrintBarcodeText (p0, p1);
		}

		/// <summary>
		/// Descriptor (JZ)I: long and boolean in, int out.
		/// </summary>
		[global::Android.Runtime.Register ("putPrintBarcodeText", "(JZ)I", "GetPutPrintBarcodeText_JZHandler")]
		public virtual unsafe int PutPrintBarcodeText (long p0, bool p1)
		{
			const string __id = "putPrintBarcodeText.(JZ)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The bool goes into slot 1 as a JNI boolean.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Connector for putPrintCheck, using the same build-once caching in cb_putPrintCheck_JZ.
		/// </summary>
		static Delegate GetPutPrintCheck_JZHandler ()
		{
			// The Func shape is long plus bool returning int, matching a (JZ)I Java method, so
			// n_PutPrintCheck_JZ must take the same parameters.
			if (cb_putPrintCheck_JZ == null)
				cb_putPrintCheck_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutPrintCheck_JZ);
			return cb_putPrintCheck_JZ;
		}
	}
}
