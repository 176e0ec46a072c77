/*
 * Exposes a group of setter-style Java methods to C# and lets Java calls on these methods reach C#
 * overrides. Each Java method gets three members. A public virtual method packs its two arguments
 * into a stack array and calls the Java method through JNI, using its name and signature, then
 * returns the Java int. A static n_ callback receives calls from Java, wraps the Java receiver and
 * arguments, and calls that virtual method. A static Get…Handler builds and caches the callback
 * delegate, and the Register attribute points to it by name. Every method takes a Java long first
 * and a boolean, int, String or Date second.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']"
	public partial class IFptrNative : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']"
		static Delegate GetPutBarcodeUseCodeWords_JZHandler ()
		{
			// The delegate is created only on the first request and stored in the static field, so
			// later requests return the same instance. The Register attribute on
			// PutBarcodeUseCodeWords names this method, which is how the runtime locates the
			// callback when it binds the Java method.
			if (cb_putBarcodeUseCodeWords_JZ == null)
				cb_putBarcodeUseCodeWords_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeUseCodeWords_JZ);
			// The Func type must match n_PutBarcodeUseCodeWords_JZ exactly: env pointer, object
			// pointer, long, bool, returning int, the same shape as "(JZ)I".
			return cb_putBarcodeUseCodeWords_JZ;
		}

		/// <summary>
		/// Entry point reached from Java. jnienv is the JNI environment and native__this is the
		/// Java receiver. p0 and p1 arrive as long and bool, already in the form the "(JZ)I"
		/// signature describes, so they need no conversion.
		/// </summary>
		static int n_PutBarcodeUseCodeWords_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			// DoNotTransfer leaves the receiver reference owned by the Java caller, so looking up
			// the managed wrapper does not release it. The null-forgiving operator assumes a
			// receiver is always present.
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the virtual method means a C# subclass override runs here
			// instead of the base call into Java.
			return __this.PutBarcodeUseCodeWords (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeUseCodeWords' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putBarcodeUseCodeWords", "(JZ)I", "GetPutBarcodeUseCodeWords_JZHandler")]
		public unsafe virtual int PutBarcodeUseCodeWords (long p0, bool p1)
		{
			const string __id = "putBarcodeUseCodeWords.(JZ)I";
			// Two slots, one per Java parameter, are allocated on the stack, so a call makes no
			// heap allocation. The buffer only needs to last until the invoke below returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the descriptor: index 0 holds the long and index 1 holds the
			// boolean. Swapping them would pass the wrong types to Java.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The id is resolved against this class's JNI member table and the Java method is
			// called virtually on this object. Its int result is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutBarcodeUseColumns_JZHandler ()
		{
			// Same lazy caching as the other handlers. With no lock, two threads could each create
			// a delegate, and the later assignment is the one kept.
			if (cb_putBarcodeUseColumns_JZ == null)
				cb_putBarcodeUseColumns_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeUseColumns_JZ);
			return cb_putBarcodeUseColumns_JZ;
		}

		static int n_PutBarcodeUseColumns_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			// The receiver is looked up without taking ownership, as in every callback in this
			// class.
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutBarcodeUseColumns (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeUseColumns' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putBarcodeUseColumns", "(JZ)I", "GetPutBarcodeUseColumns_JZHandler")]
		public unsafe virtual int PutBarcodeUseColumns (long p0, bool p1)
		{
			// Signature "(JZ)I" again: a long, then a Java boolean, returning an int. Only the
			// method name differs from the neighbouring boolean setters.
			const string __id = "putBarcodeUseColumns.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Any Java exception raised during the call surfaces from this invoke. The int is
			// returned as is, without checking or mapping.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutBarcodeUseCorrection_JZHandler ()
		{
			// The handler for putBarcodeUseCorrection follows the same create-once, return-cached
			// pattern.
			if (cb_putBarcodeUseCorrection_JZ == null)
				cb_putBarcodeUseCorrection_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeUseCorrection_JZ);
			return cb_putBarcodeUseCorrection_JZ;
		}

		static int n_PutBarcodeUseCorrection_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			// Callbacks for the boolean setters all share this shape: resolve the receiver, then
			// forward p0 and p1 untouched.
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutBarcodeUseCorrection (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeUseCorrection' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putBarcodeUseCorrection", "(JZ)I", "GetPutBarcodeUseCorrection_JZHandler")]
		public unsafe virtual int PutBarcodeUseCorrection (long p0, bool p1)
		{
			// The descriptor "(JZ)I" ties this wrapper to the Java overload with exactly a long
			// and a boolean parameter.
			const string __id = "putBarcodeUseCorrection.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The call runs on the current thread and blocks until the Java method returns its
			// int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutBarcodeUseProportions_JZHandler ()
		{
			// The delegate is cached per Java method, so each setter keeps its own field and
			// handler.
			if (cb_putBarcodeUseProportions_JZ == null)
				cb_putBarcodeUseProportions_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeUseProportions_JZ);
			return cb_putBarcodeUseProportions_JZ;
		}

		static int n_PutBarcodeUseProportions_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool from Java is passed straight through, matching the Z in the descriptor.
			return __this.PutBarcodeUseProportions (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeUseProportions' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putBarcodeUseProportions", "(JZ)I", "GetPutBarcodeUseProportions_JZHandler")]
		public unsafe virtual int PutBarcodeUseProportions (long p0, bool p1)
		{
			// putBarcodeUseProportions has the same (long, boolean) to int shape as the other
			// boolean setters.
			const string __id = "putBarcodeUseProportions.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutBarcodeUseRows_JZHandler ()
		{
			// The Rows handler is built once on demand, like the handlers above.
			if (cb_putBarcodeUseRows_JZ == null)
				cb_putBarcodeUseRows_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeUseRows_JZ);
			return cb_putBarcodeUseRows_JZ;
		}

		static int n_PutBarcodeUseRows_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback returns the override's int directly to Java as the method result.
			return __this.PutBarcodeUseRows (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeUseRows' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putBarcodeUseRows", "(JZ)I", "GetPutBarcodeUseRows_JZHandler")]
		public unsafe virtual int PutBarcodeUseRows (long p0, bool p1)
		{
			// The method name and descriptor together identify the Java method. A name that
			// matches but has a different descriptor would refer to another overload.
			const string __id = "putBarcodeUseRows.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The first handler for an int setter, whose delegate type carries an int instead of a
		/// bool as the last argument.
		/// </summary>
		static Delegate GetPutBarcodeVersion_JIHandler ()
		{
			if (cb_putBarcodeVersion_JI == null)
				cb_putBarcodeVersion_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeVersion_JI);
			return cb_putBarcodeVersion_JI;
		}

		static int n_PutBarcodeVersion_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutBarcodeVersion (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeVersion' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putBarcodeVersion", "(JI)I", "GetPutBarcodeVersion_JIHandler")]
		public unsafe virtual int PutBarcodeVersion (long p0, int p1)
		{
			// "(JI)I" differs from the boolean setters only in the second parameter. For example,
			// PutBarcodeVersion(h, 5) packs h as the long and 5 as the int.
			const string __id = "putBarcodeVersion.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// JniArgumentValue has an int overload, so p1 is stored as a JNI int rather than a
			// boolean.
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutBottomMargin_JIHandler ()
		{
			// Built once and reused, following the same pattern as every handler in this class.
			if (cb_putBottomMargin_JI == null)
				cb_putBottomMargin_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBottomMargin_JI);
			return cb_putBottomMargin_JI;
		}

		static int n_PutBottomMargin_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// The Java receiver's reference stays with the caller, and no ownership is taken.
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutBottomMargin (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBottomMargin' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putBottomMargin", "(JI)I", "GetPutBottomMargin_JIHandler")]
		public unsafe virtual int PutBottomMargin (long p0, int p1)
		{
			// putBottomMargin also takes a long then an int and returns an int.
			const string __id = "putBottomMargin.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for a String setter. Its delegate takes the string as an IntPtr because Java
		/// passes it as an object reference.
		/// </summary>
		static Delegate GetPutCaption_JLjava_lang_String_Handler ()
		{
			if (cb_putCaption_JLjava_lang_String_ == null)
				cb_putCaption_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutCaption_JLjava_lang_String_);
			return cb_putCaption_JLjava_lang_String_;
		}

		/// <summary>
		/// native_p1 is a JNI reference to a java.lang.String and has to be turned into a managed
		/// string before the virtual method can use it.
		/// </summary>
		static int n_PutCaption_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text into a managed string. DoNotTransfer leaves the
			// caller's reference intact, because Java still owns it.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutCaption (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCaption' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("putCaption", "(JLjava/lang/String;)I", "GetPutCaption_JLjava_lang_String_Handler")]
		public unsafe virtual int PutCaption (long p0, string? p1)
		{
			// The L…; form names an object type in the descriptor, here java/lang/String. The
			// semicolon ends the class name.
			const string __id = "putCaption.(JLjava/lang/String;)I";
			// Creates a Java string from p1, producing a JNI local reference that this method owns
			// and has to release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try ensures the local reference is freed whether the Java call returns normally
			// or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The string is passed as its JNI reference, not as managed text.
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Each call creates one local reference, so deleting it here stops repeated calls
				// from filling the thread's JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetPutCaptionPurpose_JIHandler ()
		{
			// Handler for putCaptionPurpose, another (long, int) setter.
			if (cb_putCaptionPurpose_JI == null)
				cb_putCaptionPurpose_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCaptionPurpose_JI);
			return cb_putCaptionPurpose_JI;
		}

		static int n_PutCaptionPurpose_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// The callback forwards both primitive arguments unchanged to the virtual method.
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCaptionPurpose (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCaptionPurpose' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCaptionPurpose", "(JI)I", "GetPutCaptionPurpose_JIHandler")]
		public unsafe virtual int PutCaptionPurpose (long p0, int p1)
		{
			// Descriptor "(JI)I": the long first, then the int, with an int result.
			const string __id = "putCaptionPurpose.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutCheckNumber_JIHandler ()
		{
			// The check-number handler is cached after first use, like the others.
			if (cb_putCheckNumber_JI == null)
				cb_putCheckNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCheckNumber_JI);
			return cb_putCheckNumber_JI;
		}

		static int n_PutCheckNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCheckNumber (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCheckNumber' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCheckNumber", "(JI)I", "GetPutCheckNumber_JIHandler")]
		public unsafe virtual int PutCheckNumber (long p0, int p1)
		{
			// putCheckNumber shares the (long, int) shape; only the name in the id distinguishes
			// it.
			const string __id = "putCheckNumber.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutCheckType_JIHandler ()
		{
			// The delegate is created once for putCheckType and then reused.
			if (cb_putCheckType_JI == null)
				cb_putCheckType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCheckType_JI);
			return cb_putCheckType_JI;
		}

		static int n_PutCheckType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCheckType (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCheckType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCheckType", "(JI)I", "GetPutCheckType_JIHandler")]
		public unsafe virtual int PutCheckType (long p0, int p1)
		{
			// The id pairs the name putCheckType with "(JI)I" so the member table finds the right
			// Java method.
			const string __id = "putCheckType.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for putClassifier, whose second argument is a Java string reference.
		/// </summary>
		static Delegate GetPutClassifier_JLjava_lang_String_Handler ()
		{
			if (cb_putClassifier_JLjava_lang_String_ == null)
				cb_putClassifier_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutClassifier_JLjava_lang_String_);
			return cb_putClassifier_JLjava_lang_String_;
		}

		static int n_PutClassifier_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into managed memory, and the caller keeps ownership of its
			// reference.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutClassifier (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putClassifier' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("putClassifier", "(JLjava/lang/String;)I", "GetPutClassifier_JLjava_lang_String_Handler")]
		public unsafe virtual int PutClassifier (long p0, string? p1)
		{
			// Signature "(JLjava/lang/String;)I": a long and a String, returning an int.
			const string __id = "putClassifier.(JLjava/lang/String;)I";
			// This is a new local reference, balanced by the delete in finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// The reference is released after the call has returned, so the Java method has
				// already used it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetPutClearFlag_JZHandler ()
		{
			// Handler for putClearFlag, a (long, boolean) setter.
			if (cb_putClearFlag_JZ == null)
				cb_putClearFlag_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutClearFlag_JZ);
			return cb_putClearFlag_JZ;
		}

		static int n_PutClearFlag_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual method, so a C# override of PutClearFlag receives Java's
			// call.
			return __this.PutClearFlag (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putClearFlag' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putClearFlag", "(JZ)I", "GetPutClearFlag_JZHandler")]
		public unsafe virtual int PutClearFlag (long p0, bool p1)
		{
			// Z marks the Java boolean parameter, which maps to p1 as a C# bool.
			const string __id = "putClearFlag.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutCommandBuffer_JLjava_lang_String_Handler ()
		{
			// Handler for putCommandBuffer. Like the other String setters, its delegate receives
			// the string as a raw reference.
			if (cb_putCommandBuffer_JLjava_lang_String_ == null)
				cb_putCommandBuffer_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutCommandBuffer_JLjava_lang_String_);
			return cb_putCommandBuffer_JLjava_lang_String_;
		}

		static int n_PutCommandBuffer_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string handed to PutCommandBuffer is a managed copy, so changing it does not
			// affect the Java object.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutCommandBuffer (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCommandBuffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("putCommandBuffer", "(JLjava/lang/String;)I", "GetPutCommandBuffer_JLjava_lang_String_Handler")]
		public unsafe virtual int PutCommandBuffer (long p0, string? p1)
		{
			const string __id = "putCommandBuffer.(JLjava/lang/String;)I";
			// Converts p1 into a Java string and owns the resulting local reference until the
			// finally block runs.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Deleting in finally keeps the reference count balanced even when the Java call
				// raises an exception.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetPutCount_JIHandler ()
		{
			// Handler for putCount, built lazily and cached.
			if (cb_putCount_JI == null)
				cb_putCount_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCount_JI);
			return cb_putCount_JI;
		}

		static int n_PutCount_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCount (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCount", "(JI)I", "GetPutCount_JIHandler")]
		public unsafe virtual int PutCount (long p0, int p1)
		{
			// putCount uses "(JI)I": a long, an int, and an int result.
			const string __id = "putCount.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutCounterDimension_JIHandler ()
		{
			// The counter-dimension handler follows the same caching rule.
			if (cb_putCounterDimension_JI == null)
				cb_putCounterDimension_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCounterDimension_JI);
			return cb_putCounterDimension_JI;
		}

		static int n_PutCounterDimension_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCounterDimension (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCounterDimension' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCounterDimension", "(JI)I", "GetPutCounterDimension_JIHandler")]
		public unsafe virtual int PutCounterDimension (long p0, int p1)
		{
			// "(JI)I" for putCounterDimension, with arguments packed in descriptor order.
			const string __id = "putCounterDimension.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutCounterType_JIHandler ()
		{
			// The counter-type handler is created on demand and stored for reuse.
			if (cb_putCounterType_JI == null)
				cb_putCounterType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutCounterType_JI);
			return cb_putCounterType_JI;
		}

		static int n_PutCounterType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutCounterType (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putCounterType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putCounterType", "(JI)I", "GetPutCounterType_JIHandler")]
		public unsafe virtual int PutCounterType (long p0, int p1)
		{
			// Same (long, int) to int shape as putCounterDimension, with only the name differing.
			const string __id = "putCounterType.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for a setter whose second argument is a java.util.Date object.
		/// </summary>
		static Delegate GetPutDate_JLjava_util_Date_Handler ()
		{
			if (cb_putDate_JLjava_util_Date_ == null)
				cb_putDate_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutDate_JLjava_util_Date_);
			return cb_putDate_JLjava_util_Date_;
		}

		/// <summary>
		/// native_p1 is a reference to a Java Date and is wrapped as a managed peer instead of
		/// being copied.
		/// </summary>
		static int n_PutDate_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject wraps the Java Date in a managed Java.Util.Date without taking ownership
			// of the reference. p1 is declared nullable to allow for a missing value.
			global::Java.Util.Date? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutDate (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDate' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("putDate", "(JLjava/util/Date;)I", "GetPutDate_JLjava_util_Date_Handler")]
		public unsafe virtual int PutDate (long p0, global::Java.Util.Date? p1)
		{
			// Descriptor "(JLjava/util/Date;)I": a long and a java.util.Date, returning an int.
			const string __id = "putDate.(JLjava/util/Date;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null Date becomes IntPtr.Zero, which JNI reads as Java null. Otherwise the
			// object's existing Handle is passed, so unlike the string setters no local reference
			// is created and nothing has to be deleted afterwards.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutDateEnd_JLjava_util_Date_Handler ()
		{
			// Handler for putDateEnd, which uses the same delegate shape as putDate.
			if (cb_putDateEnd_JLjava_util_Date_ == null)
				cb_putDateEnd_JLjava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutDateEnd_JLjava_util_Date_);
			return cb_putDateEnd_JLjava_util_Date_;
		}

		static int n_PutDateEnd_JLjava_util_Date_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Date the same way as for putDate, without taking ownership.
			global::Java.Util.Date? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutDateEnd (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDateEnd' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Date']]"
		[Register ("putDateEnd", "(JLjava/util/Date;)I", "GetPutDateEnd_JLjava_util_Date_Handler")]
		public unsafe virtual int PutDateEnd (long p0, global::Java.Util.Date? p1)
		{
			// putDateEnd mirrors putDate: a long and a Date, returning an int.
			const string __id = "putDateEnd.(JLjava/util/Date;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Same null-to-IntPtr.Zero mapping as PutDate. The Date wrapper keeps its own handle,
			// so the call has nothing to clean up.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutDepartment_JIHandler ()
		{
			// Handler for putDepartment, a (long, int) setter.
			if (cb_putDepartment_JI == null)
				cb_putDepartment_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDepartment_JI);
			return cb_putDepartment_JI;
		}

		static int n_PutDepartment_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDepartment (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDepartment' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putDepartment", "(JI)I", "GetPutDepartment_JIHandler")]
		public unsafe virtual int PutDepartment (long p0, int p1)
		{
			// Packs the long and the int in descriptor order for "(JI)I".
			const string __id = "putDepartment.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutDestination_JIHandler ()
		{
			// Handler for putDestination, created once and then reused.
			if (cb_putDestination_JI == null)
				cb_putDestination_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutDestination_JI);
			return cb_putDestination_JI;
		}

		static int n_PutDestination_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDestination (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDestination' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putDestination", "(JI)I", "GetPutDestination_JIHandler")]
		public unsafe virtual int PutDestination (long p0, int p1)
		{
			// putDestination has the same (long, int) to int shape.
			const string __id = "putDestination.(JI)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutDeviceEnabled_JZHandler ()
		{
			// Handler for putDeviceEnabled, a (long, boolean) setter.
			if (cb_putDeviceEnabled_JZ == null)
				cb_putDeviceEnabled_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutDeviceEnabled_JZ);
			return cb_putDeviceEnabled_JZ;
		}

		static int n_PutDeviceEnabled_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PutDeviceEnabled (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDeviceEnabled' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putDeviceEnabled", "(JZ)I", "GetPutDeviceEnabled_JZHandler")]
		public unsafe virtual int PutDeviceEnabled (long p0, bool p1)
		{
			// Descriptor "(JZ)I": the long and the Java boolean, with an int result.
			const string __id = "putDeviceEnabled.(JZ)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		static Delegate GetPutDeviceSettings_JLjava_lang_String_Handler ()
		{
			// Handler for putDeviceSettings, the last String setter. Its delegate receives the
			// string as a reference.
			if (cb_putDeviceSettings_JLjava_lang_String_ == null)
				cb_putDeviceSettings_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutDeviceSettings_JLjava_lang_String_);
			return cb_putDeviceSettings_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string before calling the virtual method, the same steps as
		/// putCaption and putClassifier.
		/// </summary>
		static int n_PutDeviceSettings_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			IFptrNative __this = global::Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller keeps ownership of the Java string reference, and only a managed copy is
			// passed on.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutDeviceSettings (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putDeviceSettings' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("putDeviceSettings", "(JLjava/lang/String;)I", "GetPutDeviceSettings_JLjava_lang_String_Handler")]
		public unsafe virtual int PutDeviceSettings (long p0, string? p1)
		{
			// "(JLjava/lang/String;)I": a long and a String, returning an int.
			const string __id = "putDeviceSettings.(JLjava/lang/String;)I";
			// Creates the local reference that the finally block below releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int from putDeviceSettings is returned unchanged, after which finally runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Releases the string reference after the call, whether or not an exception was
				// raised.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
