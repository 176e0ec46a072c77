/*
 * Connects a set of int-returning Java setter methods to .NET over JNI in both directions, and
 * every member follows the same three-part pattern. A static handler getter lazily builds and
 * caches a delegate over an n_ method. When Java calls the method, the runtime uses that delegate,
 * and the n_ method turns raw JNI handles into the managed peer and .NET values before calling the
 * public virtual method, so a managed override runs. The public virtual method goes the other way:
 * it packs its arguments into a stack array of JniArgumentValue, calls the Java method by name and
 * JNI signature, and returns its int result untouched. String arguments become Java local
 * references, which a finally block releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {

	public partial class IFptrNative : global::Java.Lang.Object {

		/// <summary>
		/// Creates the delegate over n_PutDeviceSingleSettingDouble on first request and keeps it
		/// in the cb_ field, so later requests get the same instance. The Func type arguments must
		/// follow the JNI call shape in order: env pointer, object handle, long, string handle,
		/// double, then the int result. The Register attribute below names this method by string,
		/// so renaming it breaks that link.
		/// </summary>
		static Delegate GetPutDeviceSingleSettingDouble_JLjava_lang_String_DHandler ()
		{
			// The null test is what limits creation to the first request; once the field is set,
			// each call goes straight to the return.
			if (cb_putDeviceSingleSettingDouble_JLjava_lang_String_D == null)
				cb_putDeviceSingleSettingDouble_JLjava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, double, int>) n_PutDeviceSingleSettingDouble_JLjava_lang_String_D);
			return cb_putDeviceSingleSettingDouble_JLjava_lang_String_D;
		}

		/// <summary>
		/// Entry point reached when Java invokes the method. The JNI environment and the Java
		/// object's handle come first, then the Java arguments in signature order; the method finds
		/// the managed peer, converts the string and forwards everything to the virtual method.
		/// </summary>
		static int n_PutDeviceSingleSettingDouble_JLjava_lang_String_D (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, double p2)
		{
			// DoNotTransfer leaves the handle owned by the caller, so the peer is only looked up
			// and no reference is taken over or released here.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a .NET string. The trailing ! only silences
			// the nullable warning and does no runtime check, so a Java null reaches the managed
			// method as null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The int from the managed method goes back to Java unchanged.
			return __this.PutDeviceSingleSettingDouble (p0, p1, p2);
		}

#pragma warning disable 0169
		[Register ("putDeviceSingleSettingDouble", "(JLjava/lang/String;D)I", "GetPutDeviceSingleSettingDouble_JLjava_lang_String_DHandler")]
		public virtual unsafe int PutDeviceSingleSettingDouble (long p0, string p1, double p2)
		{
			// _members looks up the Java method by name and signature joined with a dot, so this
			// text must match the Register attribute exactly.
			const string __id = "putDeviceSingleSettingDouble.(JLjava/lang/String;D)I";

			// Creates a Java string for p1 as a JNI local reference, which stays valid until the
			// finally block deletes it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// One slot per Java parameter, three here. The stackalloc memory lasts only until
				// this method returns, which is enough because the call below completes before
				// then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// Runs the Java method on this object's Java instance and returns its int. If the
				// call throws, the finally block still runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference even when the call throws keeps repeated calls from
				// piling up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

		static Delegate GetPutDeviceSingleSettingInt_JLjava_lang_String_IHandler ()
		{
			if (cb_putDeviceSingleSettingInt_JLjava_lang_String_I == null)
				cb_putDeviceSingleSettingInt_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int, int>) n_PutDeviceSingleSettingInt_JLjava_lang_String_I);
			return cb_putDeviceSingleSettingInt_JLjava_lang_String_I;
		}

		/// <summary>
		/// Same flow as the double variant: look up the peer, copy the string, and forward the int
		/// unchanged.
		/// </summary>
		static int n_PutDeviceSingleSettingInt_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDeviceSingleSettingInt (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JLjava/lang/String;I)I: long, string and int in, int out.
		/// </summary>
		[Register ("putDeviceSingleSettingInt", "(JLjava/lang/String;I)I", "GetPutDeviceSingleSettingInt_JLjava_lang_String_IHandler")]
		public virtual unsafe int PutDeviceSingleSettingInt (long p0, string p1, int p2)
		{
			const string __id = "putDeviceSingleSettingInt.(JLjava/lang/String;I)I";

			// This string becomes a local reference that the finally below must release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, in the same order as the signature: long, string handle, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The release runs on both the normal path and the exception path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The second and third Java arguments are both strings, so the delegate takes two IntPtr
		/// handles after the long.
		/// </summary>
		static Delegate GetPutDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_ == null)
				cb_putDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr, int>) n_PutDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_);
			return cb_putDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles arrive as raw pointers and are converted separately.
		/// </summary>
		static int n_PutDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each conversion copies the Java text. As in the other n_ methods, a Java null
			// becomes a .NET null despite the ! marker.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDeviceSingleSettingString (p0, p1, p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JLjava/lang/String;Ljava/lang/String;)I: a long followed by two strings,
		/// returning int.
		/// </summary>
		[Register ("putDeviceSingleSettingString", "(JLjava/lang/String;Ljava/lang/String;)I", "GetPutDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int PutDeviceSingleSettingString (long p0, string p1, string p2)
		{
			const string __id = "putDeviceSingleSettingString.(JLjava/lang/String;Ljava/lang/String;)I";

			// Both strings are turned into Java local references before the call, and the finally
			// releases both of them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The slot order must match the signature: long, then the p1 handle, then the p2
				// handle. Swapping the two handles would swap the strings on the Java side without
				// any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Both local references are released, in the order they were created.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the two-argument form (long, string) used by putDirectory.
		/// </summary>
		static Delegate GetPutDirectory_JLjava_lang_String_Handler ()
		{
			if (cb_putDirectory_JLjava_lang_String_ == null)
				cb_putDirectory_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutDirectory_JLjava_lang_String_);
			return cb_putDirectory_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle and forwards it with the long to the virtual PutDirectory.
		/// </summary>
		static int n_PutDirectory_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDirectory (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JLjava/lang/String;)I: a long and a string in, an int out.
		/// </summary>
		[Register ("putDirectory", "(JLjava/lang/String;)I", "GetPutDirectory_JLjava_lang_String_Handler")]
		public virtual unsafe int PutDirectory (long p0, string p1)
		{
			const string __id = "putDirectory.(JLjava/lang/String;)I";

			// Local reference for the string, released in the finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: the long, then the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the string's local reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

		static Delegate GetPutDiscountNumber_JIHandler ()
		{
			if (cb_putDiscountNumber_JI == null)
				cb_putDiscountNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDiscountNumber_JI);
			return cb_putDiscountNumber_JI;
		}

		/// <summary>
		/// No conversion is needed for primitives: the long and the int arrive as plain values and
		/// go straight to the virtual method.
		/// </summary>
		static int n_PutDiscountNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDiscountNumber (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I. No Java object is created for these arguments, so unlike the string
		/// methods there is no try/finally and nothing to release.
		/// </summary>
		[Register ("putDiscountNumber", "(JI)I", "GetPutDiscountNumber_JIHandler")]
		public virtual unsafe int PutDiscountNumber (long p0, int p1)
		{
			const string __id = "putDiscountNumber.(JI)I";

			// The primitives are copied straight into the two stack slots.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The result is whatever int the Java method returns, passed through as is.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		static Delegate GetPutDiscountType_JIHandler ()
		{
			if (cb_putDiscountType_JI == null)
				cb_putDiscountType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDiscountType_JI);
			return cb_putDiscountType_JI;
		}

		/// <summary>
		/// Forwards the two primitive arguments from Java to the virtual PutDiscountType.
		/// </summary>
		static int n_PutDiscountType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDiscountType (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I; the method name in Register and in __id must stay identical.
		/// </summary>
		[Register ("putDiscountType", "(JI)I", "GetPutDiscountType_JIHandler")]
		public virtual unsafe int PutDiscountType (long p0, int p1)
		{
			const string __id = "putDiscountType.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		static Delegate GetPutDocNumber_JIHandler ()
		{
			if (cb_putDocNumber_JI == null)
				cb_putDocNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDocNumber_JI);
			return cb_putDocNumber_JI;
		}

		/// <summary>
		/// Looks up the peer without taking ownership and forwards both values.
		/// </summary>
		static int n_PutDocNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDocNumber (p0, p1);
		}

#pragma warning disable 0169
		[Register ("putDocNumber", "(JI)I", "GetPutDocNumber_JIHandler")]
		public virtual unsafe int PutDocNumber (long p0, int p1)
		{
			const string __id = "putDocNumber.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for putDocNumberEnd, which has the same shape as putDocNumber.
		/// </summary>
		static Delegate GetPutDocNumberEnd_JIHandler ()
		{
			if (cb_putDocNumberEnd_JI == null)
				cb_putDocNumberEnd_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDocNumberEnd_JI);
			return cb_putDocNumberEnd_JI;
		}

		static int n_PutDocNumberEnd_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDocNumberEnd (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Like PutDocNumber, but it calls the separate Java method putDocNumberEnd.
		/// </summary>
		[Register ("putDocNumberEnd", "(JI)I", "GetPutDocNumberEnd_JIHandler")]
		public virtual unsafe int PutDocNumberEnd (long p0, int p1)
		{
			const string __id = "putDocNumberEnd.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for putDrawerOffTimeout, created on first request only.
		/// </summary>
		static Delegate GetPutDrawerOffTimeout_JIHandler ()
		{
			if (cb_putDrawerOffTimeout_JI == null)
				cb_putDrawerOffTimeout_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDrawerOffTimeout_JI);
			return cb_putDrawerOffTimeout_JI;
		}

		static int n_PutDrawerOffTimeout_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDrawerOffTimeout (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I; p1 is passed to Java as a 32-bit int with no range check here.
		/// </summary>
		[Register ("putDrawerOffTimeout", "(JI)I", "GetPutDrawerOffTimeout_JIHandler")]
		public virtual unsafe int PutDrawerOffTimeout (long p0, int p1)
		{
			const string __id = "putDrawerOffTimeout.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		static Delegate GetPutDrawerOnQuantity_JIHandler ()
		{
			if (cb_putDrawerOnQuantity_JI == null)
				cb_putDrawerOnQuantity_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDrawerOnQuantity_JI);
			return cb_putDrawerOnQuantity_JI;
		}

		static int n_PutDrawerOnQuantity_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDrawerOnQuantity (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls the Java putDrawerOnQuantity with the long and the int, returning its int.
		/// </summary>
		[Register ("putDrawerOnQuantity", "(JI)I", "GetPutDrawerOnQuantity_JIHandler")]
		public virtual unsafe int PutDrawerOnQuantity (long p0, int p1)
		{
			const string __id = "putDrawerOnQuantity.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for putDrawerOnTimeout.
		/// </summary>
		static Delegate GetPutDrawerOnTimeout_JIHandler ()
		{
			if (cb_putDrawerOnTimeout_JI == null)
				cb_putDrawerOnTimeout_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDrawerOnTimeout_JI);
			return cb_putDrawerOnTimeout_JI;
		}

		static int n_PutDrawerOnTimeout_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDrawerOnTimeout (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I, with the same slot layout as PutDrawerOffTimeout.
		/// </summary>
		[Register ("putDrawerOnTimeout", "(JI)I", "GetPutDrawerOnTimeout_JIHandler")]
		public virtual unsafe int PutDrawerOnTimeout (long p0, int p1)
		{
			const string __id = "putDrawerOnTimeout.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for putDuration.
		/// </summary>
		static Delegate GetPutDuration_JIHandler ()
		{
			if (cb_putDuration_JI == null)
				cb_putDuration_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDuration_JI);
			return cb_putDuration_JI;
		}

		static int n_PutDuration_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDuration (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I; the int result comes straight from Java.
		/// </summary>
		[Register ("putDuration", "(JI)I", "GetPutDuration_JIHandler")]
		public virtual unsafe int PutDuration (long p0, int p1)
		{
			const string __id = "putDuration.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		static Delegate GetPutEKLZKPKNumber_JIHandler ()
		{
			if (cb_putEKLZKPKNumber_JI == null)
				cb_putEKLZKPKNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutEKLZKPKNumber_JI);
			return cb_putEKLZKPKNumber_JI;
		}

		static int n_PutEKLZKPKNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutEKLZKPKNumber (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// The name is used as it stands in Register, in __id and in the handler name; all three
		/// must agree.
		/// </summary>
		[Register ("putEKLZKPKNumber", "(JI)I", "GetPutEKLZKPKNumber_JIHandler")]
		public virtual unsafe int PutEKLZKPKNumber (long p0, int p1)
		{
			const string __id = "putEKLZKPKNumber.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Z in the JNI signature is a Java boolean, so the delegate receives the second Java
		/// argument as a .NET bool.
		/// </summary>
		static Delegate GetPutEnableCheckSumm_JZHandler ()
		{
			if (cb_putEnableCheckSumm_JZ == null)
				cb_putEnableCheckSumm_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutEnableCheckSumm_JZ);
			return cb_putEnableCheckSumm_JZ;
		}

		/// <summary>
		/// Forwards the boolean and the long unchanged to the virtual PutEnableCheckSumm.
		/// </summary>
		static int n_PutEnableCheckSumm_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutEnableCheckSumm (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JZ)I: a long and a boolean in, an int out.
		/// </summary>
		[Register ("putEnableCheckSumm", "(JZ)I", "GetPutEnableCheckSumm_JZHandler")]
		public virtual unsafe int PutEnableCheckSumm (long p0, bool p1)
		{
			const string __id = "putEnableCheckSumm.(JZ)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The bool overload of JniArgumentValue carries the value as a JNI boolean.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// The second Java argument is an object of the nested Java type IFptr$ErrorHandler (the $
		/// marks a nested class), so it arrives as a single IntPtr handle.
		/// </summary>
		static Delegate GetPutErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_Handler ()
		{
			if (cb_putErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ == null)
				cb_putErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_);
			return cb_putErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_;
		}

		/// <summary>
		/// Turns the handler's handle into its managed IFptrInterfaceErrorHandler before the
		/// virtual call.
		/// </summary>
		static int n_PutErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets the managed object for the handler's handle without taking ownership. A null
			// handle yields null, and the ! performs no check.
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutErrorHandler (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// In the signature, the handler type is written with slashes and a $ for the nested class;
		/// it must match the Java declaration exactly.
		/// </summary>
		[Register ("putErrorHandler", "(JLcom/zendaren/drivers/fptr/IFptr$ErrorHandler;)I", "GetPutErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_Handler")]
		public virtual unsafe int PutErrorHandler (long p0, global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler? p1)
		{
			const string __id = "putErrorHandler.(JLcom/zendaren/drivers/fptr/IFptr$ErrorHandler;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null handler is sent as a zero handle, which JNI reads as a Java null. Otherwise
			// the handler is cast to Java.Lang.Object to reach its handle, so a handler not
			// derived from that class makes the cast throw InvalidCastException. The handle still
			// belongs to the handler object, so nothing is released afterward.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same delegate shape as the putErrorHandler getter, but cached in a separate field for
		/// putErrorHandlerNative.
		/// </summary>
		static Delegate GetPutErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_Handler ()
		{
			if (cb_putErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ == null)
				cb_putErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_);
			return cb_putErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_;
		}

		/// <summary>
		/// Same conversion steps as n_PutErrorHandler, but it forwards to PutErrorHandlerNative.
		/// </summary>
		static int n_PutErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutErrorHandlerNative (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Shares its parameter types with PutErrorHandler; the two differ only in which Java
		/// method they call.
		/// </summary>
		[Register ("putErrorHandlerNative", "(JLcom/zendaren/drivers/fptr/IFptr$ErrorHandler;)I", "GetPutErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_Handler")]
		public virtual unsafe int PutErrorHandlerNative (long p0, global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceErrorHandler? p1)
		{
			const string __id = "putErrorHandlerNative.(JLcom/zendaren/drivers/fptr/IFptr$ErrorHandler;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Same null-to-zero-handle rule as in PutErrorHandler.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		static Delegate GetPutFeedValue_JIHandler ()
		{
			if (cb_putFeedValue_JI == null)
				cb_putFeedValue_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutFeedValue_JI);
			return cb_putFeedValue_JI;
		}

		static int n_PutFeedValue_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutFeedValue (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I; both arguments are primitives, so no try/finally is needed.
		/// </summary>
		[Register ("putFeedValue", "(JI)I", "GetPutFeedValue_JIHandler")]
		public virtual unsafe int PutFeedValue (long p0, int p1)
		{
			const string __id = "putFeedValue.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for putField.
		/// </summary>
		static Delegate GetPutField_JIHandler ()
		{
			if (cb_putField_JI == null)
				cb_putField_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutField_JI);
			return cb_putField_JI;
		}

		static int n_PutField_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutField (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java putField with the long and the int, returning its int unchanged.
		/// </summary>
		[Register ("putField", "(JI)I", "GetPutField_JIHandler")]
		public virtual unsafe int PutField (long p0, int p1)
		{
			const string __id = "putField.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for putFieldType.
		/// </summary>
		static Delegate GetPutFieldType_JIHandler ()
		{
			if (cb_putFieldType_JI == null)
				cb_putFieldType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutFieldType_JI);
			return cb_putFieldType_JI;
		}

		static int n_PutFieldType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutFieldType (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I, with the same two-slot layout as PutField.
		/// </summary>
		[Register ("putFieldType", "(JI)I", "GetPutFieldType_JIHandler")]
		public virtual unsafe int PutFieldType (long p0, int p1)
		{
			const string __id = "putFieldType.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the (long, string) form used by putFileName, with the same shape as
		/// putDirectory.
		/// </summary>
		static Delegate GetPutFileName_JLjava_lang_String_Handler ()
		{
			if (cb_putFileName_JLjava_lang_String_ == null)
				cb_putFileName_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutFileName_JLjava_lang_String_);
			return cb_putFileName_JLjava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument out of Java before forwarding it to PutFileName.
		/// </summary>
		static int n_PutFileName_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutFileName (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JLjava/lang/String;)I, the same as putDirectory but for a different Java
		/// method.
		/// </summary>
		[Register ("putFileName", "(JLjava/lang/String;)I", "GetPutFileName_JLjava_lang_String_Handler")]
		public virtual unsafe int PutFileName (long p0, string p1)
		{
			const string __id = "putFileName.(JLjava/lang/String;)I";

			// Creates a Java local reference for the string; it is released in the finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the string's local reference on every path out of the method.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
#pragma warning restore 0169

		static Delegate GetPutFileOffset_JIHandler ()
		{
			if (cb_putFileOffset_JI == null)
				cb_putFileOffset_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutFileOffset_JI);
			return cb_putFileOffset_JI;
		}

		static int n_PutFileOffset_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutFileOffset (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Signature (JI)I; p1 is sent to Java as an int, and Java's int result is returned.
		/// </summary>
		[Register ("putFileOffset", "(JI)I", "GetPutFileOffset_JIHandler")]
		public virtual unsafe int PutFileOffset (long p0, int p1)
		{
			const string __id = "putFileOffset.(JI)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Java's int result is returned directly, as in every other method here.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning restore 0169
	}
}
