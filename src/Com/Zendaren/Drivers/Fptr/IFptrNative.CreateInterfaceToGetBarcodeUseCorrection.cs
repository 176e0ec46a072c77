/*
 * Binds Java methods of the IFptrNative peer class to .NET in both directions, so C# can call them
 * and Java can reach C# overrides of them. Going from C# to Java, a public virtual method packs
 * its arguments into a stack array and invokes the Java method through the shared _members table,
 * which finds the method by a "name.signature" id. Going from Java to C#, a static Get…Handler
 * builds a delegate to an n_… callback once, caches it in a static cb_ field and hands it to the
 * runtime when a managed subclass is registered. The callback maps the incoming Java reference
 * back to its managed peer and calls the virtual method. Ints, longs and booleans cross as plain
 * values, while strings are converted between JNI references and .NET strings on each crossing.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='createInterface' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("createInterface", "(ILjava/lang/Object;)J", "GetCreateInterface_ILjava_lang_Object_Handler")]
		public unsafe virtual long CreateInterface (int p0, global::Java.Lang.Object p1)
		{
			// The id is the Java method name, a dot, then its JNI signature, and _members uses it
			// to find and cache the Java method. "(ILjava/lang/Object;)J" reads as an int, then a
			// java.lang.Object, returning a long. It must match the Java declaration exactly or
			// the method lookup fails at run time.
			const string __id = "createInterface.(ILjava/lang/Object;)J";
			// There is one slot per Java parameter, in declaration order. stackalloc keeps the
			// array on the stack only for this call, which is why the method is marked unsafe, and
			// the pointer must not outlive the method.
			var __args = stackalloc Java.Interop.JniArgumentValue [2];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// A null argument becomes IntPtr.Zero, which JNI passes to Java as null. Otherwise the
			// slot holds the JNI handle of the object's Java peer, so that object has to stay
			// alive until the invoke below returns.
			__args [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The J at the end of the signature is why the Int64 invoke variant is used; the Java
			// long comes back unchanged as a C# long.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		/// <summary>
		/// The runtime finds this method by the name given as the third argument of
		/// DestroyInterface's Register attribute when it wires a managed subclass's Java methods to
		/// native code. It returns the delegate that Java will call.
		/// </summary>
		static Delegate GetDestroyInterface_JHandler ()
		{
			// The delegate is built once and kept in a static field, so later registrations reuse
			// it and it stays reachable while native code holds a pointer to it. In the Action
			// type, the first IntPtr is the JNI environment, the second is the Java this
			// reference, and the long is the single argument from "(J)V".
			if (cb_destroyInterface_J == null)
				cb_destroyInterface_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_DestroyInterface_J);
			return cb_destroyInterface_J;
		}

		/// <summary>
		/// This is where calls from Java arrive. Its parameter list must match the Action type cast
		/// in GetDestroyInterface_JHandler, or that method-group conversion will not compile.
		/// </summary>
		static void n_DestroyInterface_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// GetObject looks up the managed peer for the Java reference. DoNotTransfer leaves the
			// local reference owned by the JNI caller, which frees it when its native frame ends.
			// The trailing ! only silences the nullable warning and adds no run-time check.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, which is how a Java call reaches a C# override. A type that
			// does not override DestroyInterface runs the base wrapper, which invokes the Java
			// method.
			__this.DestroyInterface (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='destroyInterface' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("destroyInterface", "(J)V", "GetDestroyInterface_JHandler")]
		public unsafe virtual void DestroyInterface (long p0)
		{
			// "(J)V" means one long parameter and no result, so the void invoke variant is used
			// and nothing is returned.
			const string __id = "destroyInterface.(J)V";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// p0 goes across as a raw 64-bit JNI long; nothing on the managed side checks its
			// value before the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This follows the same build-once pattern, but the delegate is a Func, and its last type
		/// argument, int, is the value handed back to Java for getAdvancedMode.
		/// </summary>
		static Delegate GetGetAdvancedMode_JHandler ()
		{
			if (cb_getAdvancedMode_J == null)
				cb_getAdvancedMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetAdvancedMode_J);
			return cb_getAdvancedMode_J;
		}

		/// <summary>
		/// JNI's jint is a signed 32-bit value, the same as C# int, so the override's result is
		/// returned to Java without conversion.
		/// </summary>
		static int n_GetAdvancedMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAdvancedMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getAdvancedMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getAdvancedMode", "(J)I", "GetGetAdvancedMode_JHandler")]
		public unsafe virtual int GetAdvancedMode (long p0)
		{
			// "(J)I" means one long in and an int back. Because the signature ends in I, the Int32
			// variant of the invoke is the one that must be used.
			const string __id = "getAdvancedMode.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The name of this handler must equal the third argument of GetAlignment's Register
		/// attribute. If either is renamed without the other, the runtime cannot find the handler
		/// when it registers a subclass.
		/// </summary>
		static Delegate GetGetAlignment_JHandler ()
		{
			if (cb_getAlignment_J == null)
				cb_getAlignment_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetAlignment_J);
			return cb_getAlignment_J;
		}

		/// <summary>
		/// The JNI environment pointer is taken only so that GetObject can resolve the peer; the
		/// alignment value itself comes entirely from the managed GetAlignment.
		/// </summary>
		static int n_GetAlignment_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetAlignment (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getAlignment' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getAlignment", "(J)I", "GetGetAlignment_JHandler")]
		public unsafe virtual int GetAlignment (long p0)
		{
			// The id splits at its first dot: "getAlignment" is the Java name and "(J)I" is the
			// signature, one long parameter and an int result.
			const string __id = "getAlignment.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Unlike the int handlers, this delegate returns IntPtr, because a Java String has to go
		/// back as a JNI reference rather than a managed string.
		/// </summary>
		static Delegate GetGetAnswerBuffer_JHandler ()
		{
			if (cb_getAnswerBuffer_J == null)
				cb_getAnswerBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetAnswerBuffer_J);
			return cb_getAnswerBuffer_J;
		}

		static IntPtr n_GetAnswerBuffer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string and returns its local
			// reference. Java receives that reference as the method result, and it is released
			// with the caller's native frame.
			return JNIEnv.NewString (__this.GetAnswerBuffer (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getAnswerBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getAnswerBuffer", "(J)Ljava/lang/String;", "GetGetAnswerBuffer_JHandler")]
		public unsafe virtual string GetAnswerBuffer (long p0)
		{
			// The trailing "Ljava/lang/String;" makes this an object-returning call, so the result
			// arrives as a JNI reference and not as a primitive.
			const string __id = "getAnswerBuffer.(J)Ljava/lang/String;";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// With TransferLocalRef, GetString deletes the local reference after copying its text
			// into a .NET string, so repeated calls do not fill the JNI local reference table. As
			// elsewhere, the ! only suppresses the nullable warning.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The handler for getBadParam is cached in cb_getBadParam_J. Its Func type matches "(J)I":
		/// a long argument after the environment and this pointers, and an int result.
		/// </summary>
		static Delegate GetGetBadParam_JHandler ()
		{
			if (cb_getBadParam_J == null)
				cb_getBadParam_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBadParam_J);
			return cb_getBadParam_J;
		}

		static int n_GetBadParam_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int answer from the managed GetBadParam is passed straight back to Java.
			return __this.GetBadParam (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBadParam' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBadParam", "(J)I", "GetGetBadParam_JHandler")]
		public unsafe virtual int GetBadParam (long p0)
		{
			const string __id = "getBadParam.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This mirrors the getAnswerBuffer handler: because the Java method returns a String, the
		/// delegate's result type is IntPtr.
		/// </summary>
		static Delegate GetGetBadParamDescription_JHandler ()
		{
			if (cb_getBadParamDescription_J == null)
				cb_getBadParamDescription_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetBadParamDescription_J);
			return cb_getBadParamDescription_J;
		}

		static IntPtr n_GetBadParamDescription_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The description produced by the managed override is turned into a fresh Java string
			// reference before it is returned to Java.
			return JNIEnv.NewString (__this.GetBadParamDescription (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBadParamDescription' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBadParamDescription", "(J)Ljava/lang/String;", "GetGetBadParamDescription_JHandler")]
		public unsafe virtual string GetBadParamDescription (long p0)
		{
			const string __id = "getBadParamDescription.(J)Ljava/lang/String;";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// The Java string comes back as a reference, and GetString converts it to a .NET
			// string and releases the reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The handler name, GetgetBarcodeAsString_JHandler, follows the managed method
		/// getBarcodeAsString, while the cache field cb_getBarcode_J follows the Java name
		/// getBarcode. The runtime finds the handler only through the string in the Register
		/// attribute, so that string and this method's name must stay equal.
		/// </summary>
		static Delegate GetgetBarcodeAsString_JHandler ()
		{
			if (cb_getBarcode_J == null)
				cb_getBarcode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_getBarcodeAsString_J);
			return cb_getBarcode_J;
		}

		/// <summary>
		/// Callbacks for Java's getBarcode land here and are forwarded to the differently named
		/// managed method getBarcodeAsString.
		/// </summary>
		static IntPtr n_getBarcodeAsString_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.getBarcodeAsString (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcode", "(J)Ljava/lang/String;", "GetgetBarcodeAsString_JHandler")]
		public unsafe virtual string getBarcodeAsString (long p0)
		{
			// The id uses the Java name getBarcode, not the managed name. Because the lookup goes
			// by Java name and signature, the C# method can be named differently without changing
			// which Java method runs.
			const string __id = "getBarcode.(J)Ljava/lang/String;";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			// The text returned by Java's getBarcode is copied into a .NET string, and the local
			// reference is released.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The handler for getBarcodeColumns is cached in cb_getBarcodeColumns_J, which keeps the
		/// delegate reachable for as long as Java may call it.
		/// </summary>
		static Delegate GetGetBarcodeColumns_JHandler ()
		{
			if (cb_getBarcodeColumns_J == null)
				cb_getBarcodeColumns_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeColumns_J);
			return cb_getBarcodeColumns_J;
		}

		static int n_GetBarcodeColumns_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeColumns (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeColumns' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeColumns", "(J)I", "GetGetBarcodeColumns_JHandler")]
		public unsafe virtual int GetBarcodeColumns (long p0)
		{
			const string __id = "getBarcodeColumns.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This is the first handler here with a bool result. The Func's last type argument is bool
		/// to match the Z (Java boolean) return in getBarcodeControlCode's signature.
		/// </summary>
		static Delegate GetGetBarcodeControlCode_JHandler ()
		{
			if (cb_getBarcodeControlCode_J == null)
				cb_getBarcodeControlCode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeControlCode_J);
			return cb_getBarcodeControlCode_J;
		}

		static bool n_GetBarcodeControlCode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is handed back to Java as the boolean result of the Z signature.
			return __this.GetBarcodeControlCode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeControlCode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeControlCode", "(J)Z", "GetGetBarcodeControlCode_JHandler")]
		public unsafe virtual bool GetBarcodeControlCode (long p0)
		{
			// Z is JNI's code for boolean, which is why the Boolean invoke variant is used below
			// instead of the Int32 one.
			const string __id = "getBarcodeControlCode.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// getBarcodeCorrection returns an int ("(J)I"), unlike getBarcodeUseCorrection further
		/// down, which returns a boolean. The two handlers use different Func types and different
		/// cache fields, and mixing them up would mismatch their signatures.
		/// </summary>
		static Delegate GetGetBarcodeCorrection_JHandler ()
		{
			if (cb_getBarcodeCorrection_J == null)
				cb_getBarcodeCorrection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeCorrection_J);
			return cb_getBarcodeCorrection_J;
		}

		static int n_GetBarcodeCorrection_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeCorrection (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeCorrection' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeCorrection", "(J)I", "GetGetBarcodeCorrection_JHandler")]
		public unsafe virtual int GetBarcodeCorrection (long p0)
		{
			// The int correction value is read from Java through the Int32 invoke; the managed
			// side does no range check on it.
			const string __id = "getBarcodeCorrection.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This is a boolean handler for getBarcodeDeferredPrint. It follows the same
		/// check-then-assign caching as the others, so the delegate is created only while
		/// cb_getBarcodeDeferredPrint_J is still null.
		/// </summary>
		static Delegate GetGetBarcodeDeferredPrint_JHandler ()
		{
			if (cb_getBarcodeDeferredPrint_J == null)
				cb_getBarcodeDeferredPrint_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeDeferredPrint_J);
			return cb_getBarcodeDeferredPrint_J;
		}

		static bool n_GetBarcodeDeferredPrint_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeDeferredPrint (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeDeferredPrint' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeDeferredPrint", "(J)Z", "GetGetBarcodeDeferredPrint_JHandler")]
		public unsafe virtual bool GetBarcodeDeferredPrint (long p0)
		{
			// "(J)Z" means one long argument and a boolean result.
			const string __id = "getBarcodeDeferredPrint.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The handler for getBarcodeEncoding returns an int to Java, as the Func's final int type
		/// argument shows.
		/// </summary>
		static Delegate GetGetBarcodeEncoding_JHandler ()
		{
			if (cb_getBarcodeEncoding_J == null)
				cb_getBarcodeEncoding_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeEncoding_J);
			return cb_getBarcodeEncoding_J;
		}

		static int n_GetBarcodeEncoding_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives the managed encoding value unchanged as a jint.
			return __this.GetBarcodeEncoding (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeEncoding' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeEncoding", "(J)I", "GetGetBarcodeEncoding_JHandler")]
		public unsafe virtual int GetBarcodeEncoding (long p0)
		{
			const string __id = "getBarcodeEncoding.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The getBarcodeEncodingMode handler has the same shape as getBarcodeEncoding's, but its
		/// delegate is cached in its own field, cb_getBarcodeEncodingMode_J.
		/// </summary>
		static Delegate GetGetBarcodeEncodingMode_JHandler ()
		{
			if (cb_getBarcodeEncodingMode_J == null)
				cb_getBarcodeEncodingMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeEncodingMode_J);
			return cb_getBarcodeEncodingMode_J;
		}

		static int n_GetBarcodeEncodingMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeEncodingMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeEncodingMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeEncodingMode", "(J)I", "GetGetBarcodeEncodingMode_JHandler")]
		public unsafe virtual int GetBarcodeEncodingMode (long p0)
		{
			const string __id = "getBarcodeEncodingMode.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This is a boolean handler; getBarcodeInvert's result crosses JNI as a Java boolean.
		/// </summary>
		static Delegate GetGetBarcodeInvert_JHandler ()
		{
			if (cb_getBarcodeInvert_J == null)
				cb_getBarcodeInvert_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeInvert_J);
			return cb_getBarcodeInvert_J;
		}

		static bool n_GetBarcodeInvert_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeInvert (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeInvert' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeInvert", "(J)Z", "GetGetBarcodeInvert_JHandler")]
		public unsafe virtual bool GetBarcodeInvert (long p0)
		{
			// Because the signature ends in Z, InvokeVirtualBooleanMethod is the matching invoke
			// variant here.
			const string __id = "getBarcodeInvert.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The getBarcodeNumber handler is an int handler; its delegate type takes the long from
		/// "(J)I" and returns int.
		/// </summary>
		static Delegate GetGetBarcodeNumber_JHandler ()
		{
			if (cb_getBarcodeNumber_J == null)
				cb_getBarcodeNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeNumber_J);
			return cb_getBarcodeNumber_J;
		}

		static int n_GetBarcodeNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed GetBarcodeNumber decides the value Java sees, so an override changes the
			// result for Java callers as well.
			return __this.GetBarcodeNumber (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeNumber", "(J)I", "GetGetBarcodeNumber_JHandler")]
		public unsafe virtual int GetBarcodeNumber (long p0)
		{
			const string __id = "getBarcodeNumber.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This is a boolean handler, cached in cb_getBarcodeOverlay_J for getBarcodeOverlay.
		/// </summary>
		static Delegate GetGetBarcodeOverlay_JHandler ()
		{
			if (cb_getBarcodeOverlay_J == null)
				cb_getBarcodeOverlay_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeOverlay_J);
			return cb_getBarcodeOverlay_J;
		}

		static bool n_GetBarcodeOverlay_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeOverlay (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeOverlay' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeOverlay", "(J)Z", "GetGetBarcodeOverlay_JHandler")]
		public unsafe virtual bool GetBarcodeOverlay (long p0)
		{
			const string __id = "getBarcodeOverlay.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// The handler for getBarcodePackingMode returns the managed int straight to Java.
		/// </summary>
		static Delegate GetGetBarcodePackingMode_JHandler ()
		{
			if (cb_getBarcodePackingMode_J == null)
				cb_getBarcodePackingMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodePackingMode_J);
			return cb_getBarcodePackingMode_J;
		}

		static int n_GetBarcodePackingMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodePackingMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodePackingMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodePackingMode", "(J)I", "GetGetBarcodePackingMode_JHandler")]
		public unsafe virtual int GetBarcodePackingMode (long p0)
		{
			const string __id = "getBarcodePackingMode.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// getBarcodePixelProportions is an int handler; the runtime reaches it by the name given
		/// in the Register attribute below.
		/// </summary>
		static Delegate GetGetBarcodePixelProportions_JHandler ()
		{
			if (cb_getBarcodePixelProportions_J == null)
				cb_getBarcodePixelProportions_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodePixelProportions_J);
			return cb_getBarcodePixelProportions_J;
		}

		static int n_GetBarcodePixelProportions_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodePixelProportions (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodePixelProportions' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodePixelProportions", "(J)I", "GetGetBarcodePixelProportions_JHandler")]
		public unsafe virtual int GetBarcodePixelProportions (long p0)
		{
			// The id names the Java method getBarcodePixelProportions, with signature (J)I.
			const string __id = "getBarcodePixelProportions.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The handler for getBarcodePrintType is another int-returning callback with the same
		/// three-part pattern: cache field, n_ callback and virtual wrapper.
		/// </summary>
		static Delegate GetGetBarcodePrintType_JHandler ()
		{
			if (cb_getBarcodePrintType_J == null)
				cb_getBarcodePrintType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodePrintType_J);
			return cb_getBarcodePrintType_J;
		}

		static int n_GetBarcodePrintType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodePrintType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodePrintType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodePrintType", "(J)I", "GetGetBarcodePrintType_JHandler")]
		public unsafe virtual int GetBarcodePrintType (long p0)
		{
			const string __id = "getBarcodePrintType.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The getBarcodeProportions handler returns an int and is distinct from the boolean
		/// getBarcodeUseProportions handler at the end of this class.
		/// </summary>
		static Delegate GetGetBarcodeProportions_JHandler ()
		{
			if (cb_getBarcodeProportions_J == null)
				cb_getBarcodeProportions_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeProportions_J);
			return cb_getBarcodeProportions_J;
		}

		static int n_GetBarcodeProportions_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeProportions (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeProportions' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeProportions", "(J)I", "GetGetBarcodeProportions_JHandler")]
		public unsafe virtual int GetBarcodeProportions (long p0)
		{
			const string __id = "getBarcodeProportions.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// This int handler serves getBarcodeRows; its delegate lives in cb_getBarcodeRows_J.
		/// </summary>
		static Delegate GetGetBarcodeRows_JHandler ()
		{
			if (cb_getBarcodeRows_J == null)
				cb_getBarcodeRows_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeRows_J);
			return cb_getBarcodeRows_J;
		}

		static int n_GetBarcodeRows_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeRows (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeRows' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeRows", "(J)I", "GetGetBarcodeRows_JHandler")]
		public unsafe virtual int GetBarcodeRows (long p0)
		{
			const string __id = "getBarcodeRows.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// The handler for getBarcodeType returns an int to Java from the managed GetBarcodeType.
		/// </summary>
		static Delegate GetGetBarcodeType_JHandler ()
		{
			if (cb_getBarcodeType_J == null)
				cb_getBarcodeType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeType_J);
			return cb_getBarcodeType_J;
		}

		static int n_GetBarcodeType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeType", "(J)I", "GetGetBarcodeType_JHandler")]
		public unsafe virtual int GetBarcodeType (long p0)
		{
			const string __id = "getBarcodeType.(J)I";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// getBarcodeUseCodeWords is a boolean handler; its Func ends in bool to match the Z
		/// return.
		/// </summary>
		static Delegate GetGetBarcodeUseCodeWords_JHandler ()
		{
			if (cb_getBarcodeUseCodeWords_J == null)
				cb_getBarcodeUseCodeWords_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeUseCodeWords_J);
			return cb_getBarcodeUseCodeWords_J;
		}

		static bool n_GetBarcodeUseCodeWords_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeUseCodeWords (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeUseCodeWords' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeUseCodeWords", "(J)Z", "GetGetBarcodeUseCodeWords_JHandler")]
		public unsafe virtual bool GetBarcodeUseCodeWords (long p0)
		{
			const string __id = "getBarcodeUseCodeWords.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// getBarcodeUseColumns is a boolean handler, the flag counterpart of the int
		/// getBarcodeColumns handler above.
		/// </summary>
		static Delegate GetGetBarcodeUseColumns_JHandler ()
		{
			if (cb_getBarcodeUseColumns_J == null)
				cb_getBarcodeUseColumns_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeUseColumns_J);
			return cb_getBarcodeUseColumns_J;
		}

		static bool n_GetBarcodeUseColumns_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeUseColumns (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeUseColumns' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeUseColumns", "(J)Z", "GetGetBarcodeUseColumns_JHandler")]
		public unsafe virtual bool GetBarcodeUseColumns (long p0)
		{
			const string __id = "getBarcodeUseColumns.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// getBarcodeUseCorrection is a boolean handler, kept apart from the int
		/// getBarcodeCorrection handler by its own cache field and Func type.
		/// </summary>
		static Delegate GetGetBarcodeUseCorrection_JHandler ()
		{
			if (cb_getBarcodeUseCorrection_J == null)
				cb_getBarcodeUseCorrection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeUseCorrection_J);
			return cb_getBarcodeUseCorrection_J;
		}

		/// <summary>
		/// Java calls to getBarcodeUseCorrection arrive here, and the managed answer is returned as
		/// a Java boolean.
		/// </summary>
		static bool n_GetBarcodeUseCorrection_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBarcodeUseCorrection (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getBarcodeUseCorrection' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBarcodeUseCorrection", "(J)Z", "GetGetBarcodeUseCorrection_JHandler")]
		public unsafe virtual bool GetBarcodeUseCorrection (long p0)
		{
			// The signature "(J)Z" calls for the Boolean invoke below; using the Int32 variant
			// would not match the Java method's declared return type.
			const string __id = "getBarcodeUseCorrection.(J)Z";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// This is a boolean handler for getBarcodeUseProportions. Like the others, it is looked up
		/// by name through a Register attribute and builds its delegate only on first use.
		/// </summary>
		static Delegate GetGetBarcodeUseProportions_JHandler ()
		{
			if (cb_getBarcodeUseProportions_J == null)
				cb_getBarcodeUseProportions_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetBarcodeUseProportions_J);
			return cb_getBarcodeUseProportions_J;
		}

		static bool n_GetBarcodeUseProportions_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwarding to the virtual method means a managed subclass that overrides
			// GetBarcodeUseProportions supplies the value Java receives.
			return __this.GetBarcodeUseProportions (p0);
		}

	}
}
