/*
 * Exposes a group of Java instance getters of IFptrNative to managed code through JNI, each taking
 * one long argument and returning a boolean, int, long or string. Each getter has two paths. In
 * the managed-to-Java path, the public virtual method packs the argument into a stack-allocated
 * JNI argument array and asks _members to invoke the Java method named by its "name.signature" id.
 * In the Java-to-managed path, a static handler getter and an n_ callback route Java calls to the
 * managed peer, so managed overrides run. The only shared state is the static cb_ delegate fields,
 * each filled on first request and reused afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getFontItalic' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getFontItalic", "(J)Z", "GetGetFontItalic_JHandler")]
		public virtual unsafe bool GetFontItalic (long p0)
		{
			// The id joins the Java method name and its JNI descriptor with a dot. (J)Z reads as
			// one long parameter and a boolean return, and it has to agree with the Register
			// attribute above, or no Java method of this shape is found.
			const string __id = "getFontItalic.(J)Z";

			try {
				// One slot per Java parameter. Because stackalloc places the array on this call's
				// stack frame, it needs no freeing and is valid only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is passed as a JNI jlong without change, so zero, negative values and
				// long.MaxValue all reach Java exactly as given.
				__args [0] = new JniArgumentValue (p0);
				// Virtual invocation dispatches on the Java object's runtime class, so an override
				// in a Java subclass is the one that answers. The jboolean result arrives as a C#
				// bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named as the third Register argument. The runtime asks it for the
		/// callback delegate when binding the Java method to managed code.
		/// </summary>
		static Delegate GetGetFontItalic_JHandler ()
		{
			// The wrapper is built only when the field is still null and is then stored in the
			// static field. Later requests get the same delegate, and the field keeps it reachable
			// while native code can still call it.
			if (cb_getFontItalic_J == null)
				cb_getFontItalic_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontItalic_J);
			// The Func shape (env pointer, this pointer, long) returning bool is the (J)Z
			// descriptor plus the two pointers that JNI always supplies.
			return cb_getFontItalic_J;
		}

		/// <summary>
		/// Entry point used when Java calls the method. jnienv is the calling thread's JNI
		/// environment, and native__this is the Java instance that received the call.
		/// </summary>
		static bool n_GetFontItalic_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves the handle owned by the JNI frame, because the caller's
			// reference is only borrowed. GetObject finds or creates the managed peer, and the
			// virtual call lets a managed override supply the answer.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFontItalic (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getFontNegative' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getFontNegative", "(J)Z", "GetGetFontNegative_JHandler")]
		public virtual unsafe bool GetFontNegative (long p0)
		{
			// This has the same (J)Z shape as the italic getter, so only the method name in the id
			// changes.
			const string __id = "getFontNegative.(J)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The boolean variant of the invoke call must match the Z return letter in the id.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFontNegative_JHandler ()
		{
			// Each getter has its own cache field, so every Java method is bound to its own
			// callback and never to a neighbour's.
			if (cb_getFontNegative_J == null)
				cb_getFontNegative_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontNegative_J);
			return cb_getFontNegative_J;
		}

		static bool n_GetFontNegative_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The peer's bool goes back to Java with no conversion, since bool and jboolean map
			// directly.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFontNegative (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getFontUnderline' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getFontUnderline", "(J)Z", "GetGetFontUnderline_JHandler")]
		public virtual unsafe bool GetFontUnderline (long p0)
		{
			// This is another boolean getter with descriptor (J)Z. The name "getFontUnderline" is
			// the only part of the id that differs from the two before it.
			const string __id = "getFontUnderline.(J)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The result is whatever the Java side returns for the given long. No check or
				// default is applied here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFontUnderline_JHandler ()
		{
			// The lazy creation follows the same pattern as the other handlers: build once, then
			// hand out the cached delegate.
			if (cb_getFontUnderline_J == null)
				cb_getFontUnderline_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetFontUnderline_J);
			return cb_getFontUnderline_J;
		}

		static bool n_GetFontUnderline_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The instance lookup borrows the Java reference rather than owning it, so the
			// caller's reference stays valid after this returns.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFontUnderline (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getFrequency' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getFrequency", "(J)I", "GetGetFrequency_JHandler")]
		public virtual unsafe int GetFrequency (long p0)
		{
			const string __id = "getFrequency.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetFrequency_JHandler ()
		{
			// Func<IntPtr, IntPtr, long, int> matches (J)I: the two JNI pointers, the long
			// argument, and an int result handed back to Java.
			if (cb_getFrequency_J == null)
				cb_getFrequency_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetFrequency_J);
			return cb_getFrequency_J;
		}

		static int n_GetFrequency_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The int from the managed peer crosses to Java as a jint with no conversion.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetFrequency (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getHasNotSendedDocs' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getHasNotSendedDocs", "(J)Z", "GetGetHasNotSendedDocs_JHandler")]
		public virtual unsafe bool GetHasNotSendedDocs (long p0)
		{
			// This getter follows the boolean shape (J)Z, the same as the font getters.
			const string __id = "getHasNotSendedDocs.(J)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The boolean invoke call returns the Java result directly as bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetHasNotSendedDocs_JHandler ()
		{
			if (cb_getHasNotSendedDocs_J == null)
				cb_getHasNotSendedDocs_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetHasNotSendedDocs_J);
			return cb_getHasNotSendedDocs_J;
		}

		/// <summary>
		/// This is the callback for Java calls; it forwards the long and returns the peer's bool
		/// unchanged.
		/// </summary>
		static bool n_GetHasNotSendedDocs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHasNotSendedDocs (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getHeight' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getHeight", "(J)I", "GetGetHeight_JHandler")]
		public virtual unsafe int GetHeight (long p0)
		{
			// Int getter, descriptor (J)I.
			const string __id = "getHeight.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetHeight_JHandler ()
		{
			// The cached delegate uses the same int-returning Func shape as GetFrequency's
			// handler.
			if (cb_getHeight_J == null)
				cb_getHeight_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetHeight_J);
			return cb_getHeight_J;
		}

		static int n_GetHeight_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed peer's int value is returned to Java as a jint.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetHeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getINN' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getINN", "(J)Ljava/lang/String;", "GetGetINN_JHandler")]
		public virtual unsafe string GetINN (long p0)
		{
			// Ljava/lang/String; in the descriptor marks an object return. That requires the
			// Object invoke variant and a conversion step, unlike the primitive getters.
			const string __id = "getINN.(J)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualObjectMethod yields a JNI reference. GetString copies its text into
				// a managed string and, with TransferLocalRef, takes over that local reference and
				// releases it, so repeated calls leave no references behind.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetINN_JHandler ()
		{
			// For string results the delegate returns IntPtr, because Java expects a jstring
			// handle rather than a managed string object.
			if (cb_getINN_J == null)
				cb_getINN_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetINN_J);
			return cb_getINN_J;
		}

		static IntPtr n_GetINN_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// NewString builds a Java string from the managed result and returns its handle to
			// Java. This reverses the GetString step used in the managed-to-Java direction.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetINN (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getInfoLine' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getInfoLine", "(J)Ljava/lang/String;", "GetGetInfoLine_JHandler")]
		public virtual unsafe string GetInfoLine (long p0)
		{
			// This is a string getter, descriptor (J)Ljava/lang/String;, handled like GetINN.
			const string __id = "getInfoLine.(J)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to GetString with TransferLocalRef, so it
				// is freed once the text has been copied.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetInfoLine_JHandler ()
		{
			// The IntPtr result type in this Func carries the jstring handle back to Java.
			if (cb_getInfoLine_J == null)
				cb_getInfoLine_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetInfoLine_J);
			return cb_getInfoLine_J;
		}

		static IntPtr n_GetInfoLine_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed string is turned into a new Java string before it crosses to Java.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetInfoLine (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJournalBrightness' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJournalBrightness", "(J)I", "GetGetJournalBrightness_JHandler")]
		public virtual unsafe int GetJournalBrightness (long p0)
		{
			// Int getter, descriptor (J)I.
			const string __id = "getJournalBrightness.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The jint result is read through the Int32 invoke variant and returned as int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJournalBrightness_JHandler ()
		{
			// A separate static cache field keeps this getter's delegate apart from the others.
			if (cb_getJournalBrightness_J == null)
				cb_getJournalBrightness_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJournalBrightness_J);
			return cb_getJournalBrightness_J;
		}

		static int n_GetJournalBrightness_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// This forwards the Java call to the managed peer's override and returns its int
			// unchanged.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJournalBrightness (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJournalFont' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJournalFont", "(J)I", "GetGetJournalFont_JHandler")]
		public virtual unsafe int GetJournalFont (long p0)
		{
			const string __id = "getJournalFont.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJournalFont_JHandler ()
		{
			// The delegate is created on first request and reused on each later request.
			if (cb_getJournalFont_J == null)
				cb_getJournalFont_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJournalFont_J);
			return cb_getJournalFont_J;
		}

		static int n_GetJournalFont_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJournalFont (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJournalFontHeight' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJournalFontHeight", "(J)I", "GetGetJournalFontHeight_JHandler")]
		public virtual unsafe int GetJournalFontHeight (long p0)
		{
			// Int getter, "getJournalFontHeight.(J)I".
			const string __id = "getJournalFontHeight.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJournalFontHeight_JHandler ()
		{
			if (cb_getJournalFontHeight_J == null)
				cb_getJournalFontHeight_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJournalFontHeight_J);
			return cb_getJournalFontHeight_J;
		}

		static int n_GetJournalFontHeight_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The borrowed instance handle is mapped to the managed peer before the call.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJournalFontHeight (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJournalLinespacing' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJournalLinespacing", "(J)I", "GetGetJournalLinespacing_JHandler")]
		public virtual unsafe int GetJournalLinespacing (long p0)
		{
			// Int getter, "getJournalLinespacing.(J)I".
			const string __id = "getJournalLinespacing.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJournalLinespacing_JHandler ()
		{
			// Lazy creation caches the delegate in its own static field.
			if (cb_getJournalLinespacing_J == null)
				cb_getJournalLinespacing_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJournalLinespacing_J);
			return cb_getJournalLinespacing_J;
		}

		static int n_GetJournalLinespacing_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJournalLinespacing (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJrnCharLineLength' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJrnCharLineLength", "(J)I", "GetGetJrnCharLineLength_JHandler")]
		public virtual unsafe int GetJrnCharLineLength (long p0)
		{
			// Int getter, "getJrnCharLineLength.(J)I".
			const string __id = "getJrnCharLineLength.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The result is the Java int returned for the given long, passed back unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJrnCharLineLength_JHandler ()
		{
			// Same lazy, cached connector pattern as the other int getters.
			if (cb_getJrnCharLineLength_J == null)
				cb_getJrnCharLineLength_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJrnCharLineLength_J);
			return cb_getJrnCharLineLength_J;
		}

		static int n_GetJrnCharLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJrnCharLineLength (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getJrnPixelLineLength' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getJrnPixelLineLength", "(J)I", "GetGetJrnPixelLineLength_JHandler")]
		public virtual unsafe int GetJrnPixelLineLength (long p0)
		{
			// Int getter, "getJrnPixelLineLength.(J)I".
			const string __id = "getJrnPixelLineLength.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetJrnPixelLineLength_JHandler ()
		{
			// The delegate shape matches (J)I, as in the neighbouring getters.
			if (cb_getJrnPixelLineLength_J == null)
				cb_getJrnPixelLineLength_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetJrnPixelLineLength_J);
			return cb_getJrnPixelLineLength_J;
		}

		static int n_GetJrnPixelLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The peer's int result goes back to Java with no conversion.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetJrnPixelLineLength (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLeftMargin' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLeftMargin", "(J)I", "GetGetLeftMargin_JHandler")]
		public virtual unsafe int GetLeftMargin (long p0)
		{
			// Int getter, "getLeftMargin.(J)I".
			const string __id = "getLeftMargin.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLeftMargin_JHandler ()
		{
			// Builds the wrapper only when its cache field is still null.
			if (cb_getLeftMargin_J == null)
				cb_getLeftMargin_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLeftMargin_J);
			return cb_getLeftMargin_J;
		}

		static int n_GetLeftMargin_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLeftMargin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLicenseExpiredDate' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLicenseExpiredDate", "(J)Ljava/lang/String;", "GetGetLicenseExpiredDate_JHandler")]
		public virtual unsafe string GetLicenseExpiredDate (long p0)
		{
			// String getter, descriptor (J)Ljava/lang/String;. The text returned from Java is
			// copied into a managed string as it is, with no parsing here.
			const string __id = "getLicenseExpiredDate.(J)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetString with TransferLocalRef copies the text and releases the local reference
				// in one step.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLicenseExpiredDate_JHandler ()
		{
			// The IntPtr return in this Func is the jstring handle that Java receives.
			if (cb_getLicenseExpiredDate_J == null)
				cb_getLicenseExpiredDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetLicenseExpiredDate_J);
			return cb_getLicenseExpiredDate_J;
		}

		static IntPtr n_GetLicenseExpiredDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// NewString wraps the managed result as a new Java string for the caller.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLicenseExpiredDate (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLicenseNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLicenseNumber", "(J)I", "GetGetLicenseNumber_JHandler")]
		public virtual unsafe int GetLicenseNumber (long p0)
		{
			// Int getter, "getLicenseNumber.(J)I".
			const string __id = "getLicenseNumber.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLicenseNumber_JHandler ()
		{
			// Creates and caches the delegate on its first request.
			if (cb_getLicenseNumber_J == null)
				cb_getLicenseNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLicenseNumber_J);
			return cb_getLicenseNumber_J;
		}

		static int n_GetLicenseNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLicenseNumber (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLicenseValid' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLicenseValid", "(J)I", "GetGetLicenseValid_JHandler")]
		public virtual unsafe int GetLicenseValid (long p0)
		{
			// Int getter, "getLicenseValid.(J)I". The result is an int, not a bool, and is
			// returned as the Java method reports it.
			const string __id = "getLicenseValid.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int is passed back as returned by Java, with no mapping to true or false.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLicenseValid_JHandler ()
		{
			// Same lazy, cached connector pattern as the other getters.
			if (cb_getLicenseValid_J == null)
				cb_getLicenseValid_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLicenseValid_J);
			return cb_getLicenseValid_J;
		}

		static int n_GetLicenseValid_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLicenseValid (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLogLvl' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLogLvl", "(J)I", "GetGetLogLvl_JHandler")]
		public virtual unsafe int GetLogLvl (long p0)
		{
			// Int getter, "getLogLvl.(J)I".
			const string __id = "getLogLvl.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Int32 invoke variant returns the Java int directly.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLogLvl_JHandler ()
		{
			// The cache field keeps this delegate reachable after its first creation.
			if (cb_getLogLvl_J == null)
				cb_getLogLvl_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLogLvl_J);
			return cb_getLogLvl_J;
		}

		static int n_GetLogLvl_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLogLvl (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getLogicalNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getLogicalNumber", "(J)I", "GetGetLogicalNumber_JHandler")]
		public virtual unsafe int GetLogicalNumber (long p0)
		{
			// Int getter, "getLogicalNumber.(J)I".
			const string __id = "getLogicalNumber.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetLogicalNumber_JHandler ()
		{
			// Builds the wrapper only when the cache field is still null.
			if (cb_getLogicalNumber_J == null)
				cb_getLogicalNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLogicalNumber_J);
			return cb_getLogicalNumber_J;
		}

		static int n_GetLogicalNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetLogicalNumber (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getMachineNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMachineNumber", "(J)Ljava/lang/String;", "GetGetMachineNumber_JHandler")]
		public virtual unsafe string GetMachineNumber (long p0)
		{
			// String getter, descriptor (J)Ljava/lang/String;. The value comes back as text rather
			// than as a number.
			const string __id = "getMachineNumber.(J)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The local reference from the Object invoke is released by GetString once its
				// text has been copied.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMachineNumber_JHandler ()
		{
			// The Func returns IntPtr so that a jstring handle, not a managed string, goes back to
			// Java.
			if (cb_getMachineNumber_J == null)
				cb_getMachineNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetMachineNumber_J);
			return cb_getMachineNumber_J;
		}

		static IntPtr n_GetMachineNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed peer's string is converted with NewString before it is returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMachineNumber (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getMemory' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMemory", "(J)I", "GetGetMemory_JHandler")]
		public virtual unsafe int GetMemory (long p0)
		{
			// Int getter, "getMemory.(J)I".
			const string __id = "getMemory.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMemory_JHandler ()
		{
			// Lazy creation into this getter's own cache field.
			if (cb_getMemory_J == null)
				cb_getMemory_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetMemory_J);
			return cb_getMemory_J;
		}

		static int n_GetMemory_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMemory (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getMode", "(J)I", "GetGetMode_JHandler")]
		public virtual unsafe int GetMode (long p0)
		{
			// Int getter, "getMode.(J)I".
			const string __id = "getMode.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetMode_JHandler ()
		{
			// Caches the delegate on first request, then reuses it on each later request.
			if (cb_getMode_J == null)
				cb_getMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetMode_J);
			return cb_getMode_J;
		}

		static int n_GetMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getModel' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getModel", "(J)I", "GetGetModel_JHandler")]
		public virtual unsafe int GetModel (long p0)
		{
			// Int getter, "getModel.(J)I".
			const string __id = "getModel.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java int result is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetModel_JHandler ()
		{
			// Same lazy, cached connector pattern as above.
			if (cb_getModel_J == null)
				cb_getModel_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModel_J);
			return cb_getModel_J;
		}

		static int n_GetModel_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getModemAddress' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getModemAddress", "(J)Ljava/lang/String;", "GetGetModemAddress_JHandler")]
		public virtual unsafe string GetModemAddress (long p0)
		{
			// String getter, descriptor (J)Ljava/lang/String;. The result is returned as text, as
			// Java supplies it.
			const string __id = "getModemAddress.(J)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Object invoke result is converted by GetString, which also takes over and
				// frees the local reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetModemAddress_JHandler ()
		{
			// The IntPtr-returning Func matches a jstring result.
			if (cb_getModemAddress_J == null)
				cb_getModemAddress_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetModemAddress_J);
			return cb_getModemAddress_J;
		}

		static IntPtr n_GetModemAddress_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// NewString creates the Java string that this callback returns to Java.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemAddress (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getModemConnectionType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getModemConnectionType", "(J)I", "GetGetModemConnectionType_JHandler")]
		public virtual unsafe int GetModemConnectionType (long p0)
		{
			// Int getter, "getModemConnectionType.(J)I".
			const string __id = "getModemConnectionType.(J)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetModemConnectionType_JHandler ()
		{
			// Creates and caches the delegate the first time it is requested.
			if (cb_getModemConnectionType_J == null)
				cb_getModemConnectionType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModemConnectionType_J);
			return cb_getModemConnectionType_J;
		}

		static int n_GetModemConnectionType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemConnectionType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getModemDevice' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getModemDevice", "(J)J", "GetGetModemDevice_JHandler")]
		public virtual unsafe long GetModemDevice (long p0)
		{
			// The J after the parentheses marks a long return, so this getter both takes and
			// returns a jlong: "getModemDevice.(J)J".
			const string __id = "getModemDevice.(J)J";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Int64 invoke variant pairs with the J return letter. An int variant would
				// read the wrong JNI type.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetGetModemDevice_JHandler ()
		{
			// In Func<IntPtr, IntPtr, long, long>, the last long is the result and the one before
			// it is the argument.
			if (cb_getModemDevice_J == null)
				cb_getModemDevice_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetModemDevice_J);
			return cb_getModemDevice_J;
		}

		static long n_GetModemDevice_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The peer's long is returned to Java as a jlong with no conversion.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemDevice (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for Java's getModemError. Its delegate returns IntPtr, so the
		/// result reaches Java as a string handle.
		/// </summary>
		static Delegate GetGetModemError_JHandler ()
		{
			// Builds the wrapper only when its cache field is still null, then keeps it for later
			// requests.
			if (cb_getModemError_J == null)
				cb_getModemError_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetModemError_J);
			return cb_getModemError_J;
		}

		/// <summary>
		/// Entry point for Java calls: the JNI environment, the Java instance and the long
		/// argument, in that order.
		/// </summary>
		static IntPtr n_GetModemError_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Calls GetModemError on the managed peer and wraps the result with NewString, the
			// same path as the other string getters here.
			return global::Android.Runtime.JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemError (p0));
		}
#pragma warning restore 0169
	}
}
