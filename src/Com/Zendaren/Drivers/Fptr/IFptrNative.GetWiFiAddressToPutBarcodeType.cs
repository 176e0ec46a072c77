/*
 * Forwards C# calls to methods of a Java class over JNI, and routes Java calls back into C#
 * overrides of those methods. Each instance wrapper packs its arguments into a stack-allocated
 * JniArgumentValue buffer and invokes the Java method through _members by a "name.signature" key.
 * For each overridable method, the Register attribute names a static connector that creates and
 * caches a delegate to an n_ method, which finds the managed peer of the Java this reference and
 * calls the virtual C# method. String arguments become JNI local references released in finally
 * blocks, and the static Preset methods have no connector.
 */
using System;
using Android.Runtime;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWiFiAddress' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWiFiAddress", "(J)Ljava/lang/String;", "GetGetWiFiAddress_JHandler")]
		public virtual unsafe string GetWiFiAddress (long p0)
		{
			// The key joins the Java method name with its JNI descriptor: "(J)" is one long
			// parameter and "Ljava/lang/String;" after it is a String return. _members finds the
			// method by this exact text, so it must match the Java declaration and the Register
			// attribute above.
			const string __id = "getWiFiAddress.(J)Ljava/lang/String;";
			// stackalloc keeps the argument buffer off the heap; its length, here 1, must equal
			// the number of parameters in the descriptor.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The long is stored as a JNI jlong without conversion, so any 64-bit value, including
			// 0 or a negative number, reaches Java as given.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The object-returning invoke is chosen because the descriptor ends in a reference
			// type; the result is a JNI reference to the returned Java String.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetString delete the returned local reference after copying
			// its characters into a managed string, so repeated calls do not pile up references in
			// the current JNI frame.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the Register attribute on
		/// GetWiFiConnectionType; the runtime reaches it by that name when a C# subclass overrides
		/// the method, and no C# code here calls it.
		/// </summary>
		static Delegate GetGetWiFiConnectionType_JHandler ()
		{
			// The delegate is built on the first request and kept in the static cb_ field, so
			// later requests return the same delegate instead of wrapping
			// n_GetWiFiConnectionType_J again.
			if (cb_getWiFiConnectionType_J == null)
				cb_getWiFiConnectionType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWiFiConnectionType_J);
			// JNINativeWrapper.CreateDelegate returns a wrapper around the n_ method, and that
			// wrapper is what gets registered with JNI.
			return cb_getWiFiConnectionType_J;
		}

		/// <summary>
		/// JNI entry point: jnienv and native__this are the Java environment and this reference, p0
		/// is the Java long, and the int return becomes the Java int result, matching "(J)I".
		/// </summary>
		static int n_GetWiFiConnectionType_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame;
			// GetObject maps it to the managed peer, and the virtual call then runs the C#
			// override.
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWiFiConnectionType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWiFiConnectionType' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWiFiConnectionType", "(J)I", "GetGetWiFiConnectionType_JHandler")]
		public virtual unsafe int GetWiFiConnectionType (long p0)
		{
			// "(J)I" reads as one long in and an int out, which selects InvokeVirtualInt32Method
			// below.
			const string __id = "getWiFiConnectionType.(J)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// An int comes back as a plain value, so unlike GetWiFiAddress there is no reference
			// to release afterwards.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy connector as for GetWiFiConnectionType, but the last Func type argument is
		/// long because the Java method returns a long.
		/// </summary>
		static Delegate GetGetWiFiDevice_JHandler ()
		{
			if (cb_getWiFiDevice_J == null)
				cb_getWiFiDevice_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long>) n_GetWiFiDevice_J);
			return cb_getWiFiDevice_J;
		}

		/// <summary>
		/// Returns long to match the J that follows the parentheses in "(J)J".
		/// </summary>
		static long n_GetWiFiDevice_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Looks up the peer without taking ownership of native__this and passes p0 to the
			// possibly overridden GetWiFiDevice.
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWiFiDevice (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWiFiDevice' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWiFiDevice", "(J)J", "GetGetWiFiDevice_JHandler")]
		public virtual unsafe long GetWiFiDevice (long p0)
		{
			// Descriptor "(J)J" is a long parameter and a long return; the return letter is what
			// picks InvokeVirtualInt64Method.
			const string __id = "getWiFiDevice.(J)J";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The 64-bit result is passed back unchanged; a primitive needs no cleanup.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetWiFiMode; the Func type arguments list JNIEnv, this, the long parameter
		/// and then the int return, in that order.
		/// </summary>
		static Delegate GetGetWiFiMode_JHandler ()
		{
			if (cb_getWiFiMode_J == null)
				cb_getWiFiMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWiFiMode_J);
			return cb_getWiFiMode_J;
		}

		/// <summary>
		/// The cast in the connector only compiles when this parameter list and return type match
		/// the Func type, so both must change together.
		/// </summary>
		static int n_GetWiFiMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWiFiMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWiFiMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWiFiMode", "(J)I", "GetGetWiFiMode_JHandler")]
		public virtual unsafe int GetWiFiMode (long p0)
		{
			// Must equal the first two arguments of the Register attribute above, since both name
			// the same Java method.
			const string __id = "getWiFiMode.(J)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Forwards p0 in the single argument slot and returns the Java int unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetWiFiPort, reached only by name through its Register attribute.
		/// </summary>
		static Delegate GetGetWiFiPort_JHandler ()
		{
			if (cb_getWiFiPort_J == null)
				cb_getWiFiPort_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWiFiPort_J);
			return cb_getWiFiPort_J;
		}

		/// <summary>
		/// Forwards to the virtual GetWiFiPort, so a subclass override answers the Java call.
		/// </summary>
		static int n_GetWiFiPort_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWiFiPort (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWiFiPort' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWiFiPort", "(J)I", "GetGetWiFiPort_JHandler")]
		public virtual unsafe int GetWiFiPort (long p0)
		{
			// Same "(J)I" descriptor as getWiFiMode; only the name part tells them apart, so a key
			// copied with the wrong name calls the wrong Java method.
			const string __id = "getWiFiPort.(J)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetWidth; the cb_ cache field is static, so one delegate serves every
		/// instance.
		/// </summary>
		static Delegate GetGetWidth_JHandler ()
		{
			if (cb_getWidth_J == null)
				cb_getWidth_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWidth_J);
			return cb_getWidth_J;
		}

		/// <summary>
		/// Java-to-C# entry for getWidth; the long argument and int result cross JNI without
		/// conversion.
		/// </summary>
		static int n_GetWidth_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWidth (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWidth' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWidth", "(J)I", "GetGetWidth_JHandler")]
		public virtual unsafe int GetWidth (long p0)
		{
			// The "(J)I" key here and the descriptor in the Register attribute must stay
			// identical.
			const string __id = "getWidth.(J)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetWriteSize, built once and then reused from cb_getWriteSize_J.
		/// </summary>
		static Delegate GetGetWriteSize_JHandler ()
		{
			if (cb_getWriteSize_J == null)
				cb_getWriteSize_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWriteSize_J);
			return cb_getWriteSize_J;
		}

		/// <summary>
		/// Resolves the managed peer of native__this and returns whatever the C# GetWriteSize
		/// produces as the Java int.
		/// </summary>
		static int n_GetWriteSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetWriteSize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getWriteSize' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getWriteSize", "(J)I", "GetGetWriteSize_JHandler")]
		public virtual unsafe int GetWriteSize (long p0)
		{
			// Name and descriptor for the Java getWriteSize: long in, int out.
			const string __id = "getWriteSize.(J)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='presetLogLvl' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("presetLogLvl", "(I)V", "")]
		public static unsafe void PresetLogLvl (int p0)
		{
			// Static call with no this object; the empty third Register argument means there is no
			// connector, so no C# subclass can take this method over from Java.
			const string __id = "presetLogLvl.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// StaticMethods invokes on the Java class itself, and the trailing V in the descriptor
			// means void, so nothing is returned.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='presetLogPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("presetLogPath", "(Ljava/lang/String;)V", "")]
		public static unsafe void PresetLogPath (string p0)
		{
			// Descriptor "(Ljava/lang/String;)V": one String in, nothing out.
			const string __id = "presetLogPath.(Ljava/lang/String;)V";
			// NewString copies the managed string into a new Java string and returns a local
			// reference that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// try/finally ties the release of native_p0 to every exit path, including an exception
			// thrown from the Java call.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The jstring handle, not the managed string, is what the argument slot carries.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting the local reference at once stops repeated calls from filling the JNI
				// local reference table while the current native frame lives.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='presetLogRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("presetLogRotation", "(I)V", "")]
		public static unsafe void PresetLogRotation (int p0)
		{
			// Same static shape as PresetLogLvl: int in, void out, no override path.
			const string __id = "presetLogRotation.(I)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Invokes the static Java method with the one int argument; any Java exception
			// surfaces from this call.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutAlignment; the Func has an extra int before the return because "(JI)I"
		/// takes a long and then an int.
		/// </summary>
		static Delegate GetPutAlignment_JIHandler ()
		{
			if (cb_putAlignment_JI == null)
				cb_putAlignment_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutAlignment_JI);
			return cb_putAlignment_JI;
		}

		/// <summary>
		/// Arguments arrive in descriptor order: p0 is the Java long and p1 the Java int.
		/// </summary>
		static int n_PutAlignment_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutAlignment (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putAlignment' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putAlignment", "(JI)I", "GetPutAlignment_JIHandler")]
		public virtual unsafe int PutAlignment (long p0, int p1)
		{
			const string __id = "putAlignment.(JI)I";
			// Two slots, one per Java parameter; slot order must follow the descriptor order, J
			// then I.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// p1 goes in the second slot; swapping the slots would hand Java an int where it
			// expects the long.
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// The int result from Java is returned to the caller unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The connector name spells out the descriptor, with "Ljava/lang/String;" written as
		/// "Ljava_lang_String_" because slashes and semicolons cannot appear in C# identifiers.
		/// </summary>
		static Delegate GetPutBarcode_JLjava_lang_String_Handler ()
		{
			if (cb_putBarcode_JLjava_lang_String_ == null)
				cb_putBarcode_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutBarcode_JLjava_lang_String_);
			return cb_putBarcode_JLjava_lang_String_;
		}

		/// <summary>
		/// The String parameter arrives as a raw IntPtr because JNI passes objects as references,
		/// not as managed strings.
		/// </summary>
		static int n_PutBarcode_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			// The peer is resolved into a local first because the string argument still has to be
			// converted before the call.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string reference belongs to the Java caller, so it is read here
			// but not deleted.
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual PutBarcode, so a C# override receives the already converted
			// string.
			return __this.PutBarcode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("putBarcode", "(JLjava/lang/String;)I", "GetPutBarcode_JLjava_lang_String_Handler")]
		public virtual unsafe int PutBarcode (long p0, string p1)
		{
			// "(JLjava/lang/String;)I": a long and a String in, an int out.
			const string __id = "putBarcode.(JLjava/lang/String;)I";
			// Creates a Java copy of p1 as a local reference owned by this method until the
			// finally block.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// The try block ensures native_p1 is released whether the invoke returns or throws.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The int result is captured and returned, and the finally block deletes native_p1
				// before control leaves the method.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases the reference from NewString; without this, each call would leave one
				// Java string reference alive until the native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeColumns, with the same (long, int) to int shape as PutAlignment.
		/// </summary>
		static Delegate GetPutBarcodeColumns_JIHandler ()
		{
			if (cb_putBarcodeColumns_JI == null)
				cb_putBarcodeColumns_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeColumns_JI);
			return cb_putBarcodeColumns_JI;
		}

		/// <summary>
		/// Forwards both values unchanged to the virtual PutBarcodeColumns.
		/// </summary>
		static int n_PutBarcodeColumns_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeColumns (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeColumns' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeColumns", "(JI)I", "GetPutBarcodeColumns_JIHandler")]
		public virtual unsafe int PutBarcodeColumns (long p0, int p1)
		{
			// Key for the Java putBarcodeColumns with a long and an int parameter.
			const string __id = "putBarcodeColumns.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Z in the descriptor is a Java boolean, so the Func uses bool for the parameter after the
		/// long.
		/// </summary>
		static Delegate GetPutBarcodeControlCode_JZHandler ()
		{
			if (cb_putBarcodeControlCode_JZ == null)
				cb_putBarcodeControlCode_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeControlCode_JZ);
			return cb_putBarcodeControlCode_JZ;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed straight to the virtual method.
		/// </summary>
		static int n_PutBarcodeControlCode_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeControlCode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeControlCode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("putBarcodeControlCode", "(JZ)I", "GetPutBarcodeControlCode_JZHandler")]
		public virtual unsafe int PutBarcodeControlCode (long p0, bool p1)
		{
			// "(JZ)I": a long and a boolean in, an int out.
			const string __id = "putBarcodeControlCode.(JZ)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The bool is wrapped as a JNI boolean value in the second slot.
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeCorrection, built lazily and cached in
		/// cb_putBarcodeCorrection_JI.
		/// </summary>
		static Delegate GetPutBarcodeCorrection_JIHandler ()
		{
			if (cb_putBarcodeCorrection_JI == null)
				cb_putBarcodeCorrection_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeCorrection_JI);
			return cb_putBarcodeCorrection_JI;
		}

		/// <summary>
		/// Java-to-C# entry: peer lookup without ownership transfer, then the virtual
		/// PutBarcodeCorrection.
		/// </summary>
		static int n_PutBarcodeCorrection_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeCorrection (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeCorrection' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeCorrection", "(JI)I", "GetPutBarcodeCorrection_JIHandler")]
		public virtual unsafe int PutBarcodeCorrection (long p0, int p1)
		{
			// Long then int in, int out, per "(JI)I".
			const string __id = "putBarcodeCorrection.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Another "(JZ)I" connector; its Func type equals PutBarcodeControlCode's, but each method
		/// keeps its own cb_ field and delegate.
		/// </summary>
		static Delegate GetPutBarcodeDeferredPrint_JZHandler ()
		{
			if (cb_putBarcodeDeferredPrint_JZ == null)
				cb_putBarcodeDeferredPrint_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeDeferredPrint_JZ);
			return cb_putBarcodeDeferredPrint_JZ;
		}

		/// <summary>
		/// The bool p1 reaches the virtual PutBarcodeDeferredPrint exactly as Java passed it.
		/// </summary>
		static int n_PutBarcodeDeferredPrint_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeDeferredPrint (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeDeferredPrint' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("putBarcodeDeferredPrint", "(JZ)I", "GetPutBarcodeDeferredPrint_JZHandler")]
		public virtual unsafe int PutBarcodeDeferredPrint (long p0, bool p1)
		{
			// Key for putBarcodeDeferredPrint: long and boolean in, int out.
			const string __id = "putBarcodeDeferredPrint.(JZ)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeEncoding, reached by name from its Register attribute.
		/// </summary>
		static Delegate GetPutBarcodeEncoding_JIHandler ()
		{
			if (cb_putBarcodeEncoding_JI == null)
				cb_putBarcodeEncoding_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeEncoding_JI);
			return cb_putBarcodeEncoding_JI;
		}

		/// <summary>
		/// Forwards p0 and p1 in order; the int returned becomes the Java result.
		/// </summary>
		static int n_PutBarcodeEncoding_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeEncoding (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeEncoding' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeEncoding", "(JI)I", "GetPutBarcodeEncoding_JIHandler")]
		public virtual unsafe int PutBarcodeEncoding (long p0, int p1)
		{
			// Descriptor "(JI)I" must agree with the Register attribute for putBarcodeEncoding.
			const string __id = "putBarcodeEncoding.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeEncodingMode; it shares the descriptor of PutBarcodeEncoding but
		/// binds a different Java method name.
		/// </summary>
		static Delegate GetPutBarcodeEncodingMode_JIHandler ()
		{
			if (cb_putBarcodeEncodingMode_JI == null)
				cb_putBarcodeEncodingMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeEncodingMode_JI);
			return cb_putBarcodeEncodingMode_JI;
		}

		/// <summary>
		/// Resolves the managed peer and calls PutBarcodeEncodingMode, not PutBarcodeEncoding; the
		/// two differ only by name.
		/// </summary>
		static int n_PutBarcodeEncodingMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeEncodingMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeEncodingMode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeEncodingMode", "(JI)I", "GetPutBarcodeEncodingMode_JIHandler")]
		public virtual unsafe int PutBarcodeEncodingMode (long p0, int p1)
		{
			// The "Mode" suffix in the key is what selects the separate Java method.
			const string __id = "putBarcodeEncodingMode.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Boolean-parameter connector for PutBarcodeInvert, shaped like the other "(JZ)I"
		/// handlers.
		/// </summary>
		static Delegate GetPutBarcodeInvert_JZHandler ()
		{
			if (cb_putBarcodeInvert_JZ == null)
				cb_putBarcodeInvert_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeInvert_JZ);
			return cb_putBarcodeInvert_JZ;
		}

		/// <summary>
		/// The C# bool passes straight through to the virtual PutBarcodeInvert.
		/// </summary>
		static int n_PutBarcodeInvert_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeInvert (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeInvert' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("putBarcodeInvert", "(JZ)I", "GetPutBarcodeInvert_JZHandler")]
		public virtual unsafe int PutBarcodeInvert (long p0, bool p1)
		{
			// Long and boolean in, int out.
			const string __id = "putBarcodeInvert.(JZ)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeNumber, cached after the first request.
		/// </summary>
		static Delegate GetPutBarcodeNumber_JIHandler ()
		{
			if (cb_putBarcodeNumber_JI == null)
				cb_putBarcodeNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeNumber_JI);
			return cb_putBarcodeNumber_JI;
		}

		/// <summary>
		/// Peer lookup and forwarding of both integer arguments to the virtual PutBarcodeNumber.
		/// </summary>
		static int n_PutBarcodeNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeNumber (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeNumber' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeNumber", "(JI)I", "GetPutBarcodeNumber_JIHandler")]
		public virtual unsafe int PutBarcodeNumber (long p0, int p1)
		{
			// Key for putBarcodeNumber with "(JI)I".
			const string __id = "putBarcodeNumber.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeOverlay, the next boolean-parameter method.
		/// </summary>
		static Delegate GetPutBarcodeOverlay_JZHandler ()
		{
			if (cb_putBarcodeOverlay_JZ == null)
				cb_putBarcodeOverlay_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, int>) n_PutBarcodeOverlay_JZ);
			return cb_putBarcodeOverlay_JZ;
		}

		/// <summary>
		/// The Java boolean is already a C# bool here, so no conversion is done.
		/// </summary>
		static int n_PutBarcodeOverlay_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeOverlay (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeOverlay' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("putBarcodeOverlay", "(JZ)I", "GetPutBarcodeOverlay_JZHandler")]
		public virtual unsafe int PutBarcodeOverlay (long p0, bool p1)
		{
			// "(JZ)I": the Z slot below carries p1.
			const string __id = "putBarcodeOverlay.(JZ)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodePackingMode, cached in its own static field.
		/// </summary>
		static Delegate GetPutBarcodePackingMode_JIHandler ()
		{
			if (cb_putBarcodePackingMode_JI == null)
				cb_putBarcodePackingMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodePackingMode_JI);
			return cb_putBarcodePackingMode_JI;
		}

		/// <summary>
		/// Forwards the long and int from Java to the virtual PutBarcodePackingMode.
		/// </summary>
		static int n_PutBarcodePackingMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodePackingMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodePackingMode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodePackingMode", "(JI)I", "GetPutBarcodePackingMode_JIHandler")]
		public virtual unsafe int PutBarcodePackingMode (long p0, int p1)
		{
			// Key for putBarcodePackingMode; long and int in, int out.
			const string __id = "putBarcodePackingMode.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodePixelProportions; it is distinct from PutBarcodeProportions
		/// further down even though both take a long and an int.
		/// </summary>
		static Delegate GetPutBarcodePixelProportions_JIHandler ()
		{
			if (cb_putBarcodePixelProportions_JI == null)
				cb_putBarcodePixelProportions_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodePixelProportions_JI);
			return cb_putBarcodePixelProportions_JI;
		}

		/// <summary>
		/// Calls the virtual PutBarcodePixelProportions with p0 and p1 in descriptor order.
		/// </summary>
		static int n_PutBarcodePixelProportions_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodePixelProportions (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodePixelProportions' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodePixelProportions", "(JI)I", "GetPutBarcodePixelProportions_JIHandler")]
		public virtual unsafe int PutBarcodePixelProportions (long p0, int p1)
		{
			// The full name "putBarcodePixelProportions" in the key keeps this call apart from
			// putBarcodeProportions.
			const string __id = "putBarcodePixelProportions.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodePrintType, built once and reused.
		/// </summary>
		static Delegate GetPutBarcodePrintType_JIHandler ()
		{
			if (cb_putBarcodePrintType_JI == null)
				cb_putBarcodePrintType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodePrintType_JI);
			return cb_putBarcodePrintType_JI;
		}

		/// <summary>
		/// Java-to-C# entry for putBarcodePrintType.
		/// </summary>
		static int n_PutBarcodePrintType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodePrintType (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodePrintType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodePrintType", "(JI)I", "GetPutBarcodePrintType_JIHandler")]
		public virtual unsafe int PutBarcodePrintType (long p0, int p1)
		{
			// Key for putBarcodePrintType; the descriptor is "(JI)I".
			const string __id = "putBarcodePrintType.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeProportions, separate from the pixel variant above.
		/// </summary>
		static Delegate GetPutBarcodeProportions_JIHandler ()
		{
			if (cb_putBarcodeProportions_JI == null)
				cb_putBarcodeProportions_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeProportions_JI);
			return cb_putBarcodeProportions_JI;
		}

		/// <summary>
		/// Forwards to the virtual PutBarcodeProportions without taking ownership of native__this.
		/// </summary>
		static int n_PutBarcodeProportions_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeProportions (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeProportions' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeProportions", "(JI)I", "GetPutBarcodeProportions_JIHandler")]
		public virtual unsafe int PutBarcodeProportions (long p0, int p1)
		{
			// Name "putBarcodeProportions" with long and int parameters and an int result.
			const string __id = "putBarcodeProportions.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeRows, cached in cb_putBarcodeRows_JI.
		/// </summary>
		static Delegate GetPutBarcodeRows_JIHandler ()
		{
			if (cb_putBarcodeRows_JI == null)
				cb_putBarcodeRows_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeRows_JI);
			return cb_putBarcodeRows_JI;
		}

		/// <summary>
		/// Passes the Java long and int unchanged to the virtual PutBarcodeRows.
		/// </summary>
		static int n_PutBarcodeRows_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeRows (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeRows' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeRows", "(JI)I", "GetPutBarcodeRows_JIHandler")]
		public virtual unsafe int PutBarcodeRows (long p0, int p1)
		{
			// Key for putBarcodeRows; it must match the Register attribute descriptor.
			const string __id = "putBarcodeRows.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for PutBarcodeType, the last (long, int) to int handler.
		/// </summary>
		static Delegate GetPutBarcodeType_JIHandler ()
		{
			if (cb_putBarcodeType_JI == null)
				cb_putBarcodeType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutBarcodeType_JI);
			return cb_putBarcodeType_JI;
		}

		/// <summary>
		/// Resolves the peer and returns the result of the virtual PutBarcodeType to Java.
		/// </summary>
		static int n_PutBarcodeType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).PutBarcodeType (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putBarcodeType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("putBarcodeType", "(JI)I", "GetPutBarcodeType_JIHandler")]
		public virtual unsafe int PutBarcodeType (long p0, int p1)
		{
			// "(JI)I" for putBarcodeType: long and int in, int out.
			const string __id = "putBarcodeType.(JI)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// The Java int result is handed back as is; a primitive needs no release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

	}
}
