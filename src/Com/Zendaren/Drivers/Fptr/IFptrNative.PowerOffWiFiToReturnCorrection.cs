/*
 * Binds one run of methods of the Java class com.zendaren.drivers.fptr.IFptrNative to C#. Each of
 * these Java methods takes one long and returns an int, and each gets up to three matching pieces
 * here: a public virtual method that calls into Java, a static n_ callback that Java calls back
 * through, and a Get…Handler that builds and caches the callback delegate. The Register attribute
 * on each public method ties the three together by name and JNI signature. Calls made from C# go
 * through _members into Java. Calls that Java makes on an object whose class comes from a managed
 * subclass come back through the cached delegate and the n_ callback to the virtual method. The
 * shared state is _members and the static cb_ delegate fields; the long argument and the int
 * result pass through unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : Java.Lang.Object {

		/// <summary>
		/// Java calls this when PowerOffWiFi runs on an object backed by a managed peer; jnienv and
		/// native__this are raw JNI pointers to the thread's environment and the Java object.
		/// </summary>
		static int n_PowerOffWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// GetObject maps native__this to its existing managed IFptrNative peer, and the call
			// goes through the virtual PowerOffWiFi, so a C# override runs. DoNotTransfer leaves
			// the incoming reference owned by JNI, so the wrapper does not delete it; the returned
			// int becomes the Java jint result.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOffWiFi (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PowerOffWiFi' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PowerOffWiFi", "(J)I", "GetPowerOffWiFi_JHandler")]
		public virtual unsafe int PowerOffWiFi (long p0)
		{
			// stackalloc keeps the one-element argument array on this method's stack frame with no
			// heap allocation. The pointer is valid only until the method returns, so the call
			// below must happen before then; this is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Java long and C# long are both signed 64-bit, so any value, for example -1 or
			// 9223372036854775807, reaches Java unchanged.
			__args [0] = new JniArgumentValue (p0);
			// The key pairs the Java method name with its JNI signature "(J)I", meaning one long
			// parameter and an int return; _members invokes it on this object's Java instance. If
			// the Java method throws, the error surfaces here as a managed exception rather than
			// as a return value.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PowerOffWiFi.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector named in PowerOnModem's Register attribute. The runtime calls it
		/// when it registers native methods for a Java class generated for a managed subclass, so
		/// that Java calls to PowerOnModem reach n_PowerOnModem_J.
		/// </summary>
		static Delegate GetPowerOnModem_JHandler ()
		{
			// The delegate is built only on the first request and then kept in cb_PowerOnModem_J.
			// The cast to Func<IntPtr, IntPtr, long, int> fixes its shape to match the callback's
			// parameters: environment, object, long argument, int result.
			// JNINativeWrapper.CreateDelegate wraps the callback so that managed exceptions are
			// passed back to Java instead of crossing the native boundary.
			if (cb_PowerOnModem_J == null)
				cb_PowerOnModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOnModem_J);
			// Because the static field holds the delegate, it stays reachable while native code
			// can still call it, and each later request returns that same instance.
			return cb_PowerOnModem_J;
		}

		/// <summary>
		/// Java calls this for PowerOnModem on a managed-backed object; it finds the managed peer
		/// for native__this and dispatches virtually.
		/// </summary>
		static int n_PowerOnModem_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// An override of PowerOnModem in a subclass receives p0 exactly as Java sent it, and
			// its int goes back as the Java result.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOnModem (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PowerOnModem' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PowerOnModem", "(J)I", "GetPowerOnModem_JHandler")]
		public virtual unsafe int PowerOnModem (long p0)
		{
			// One slot is enough because the signature "(J)I" takes a single long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped without conversion or range checks; 0 stays 0.
			__args [0] = new JniArgumentValue (p0);
			// Returns the int the Java PowerOnModem method produced, unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PowerOnModem.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PowerOnPinPad and follows the same lazy pattern: the first
		/// call creates the wrapped delegate, and later calls return the copy held in
		/// cb_PowerOnPinPad_J.
		/// </summary>
		static Delegate GetPowerOnPinPad_JHandler ()
		{
			// Only the first call sees null here; later calls skip creation and return the stored
			// delegate.
			if (cb_PowerOnPinPad_J == null)
				cb_PowerOnPinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOnPinPad_J);
			// The returned delegate is what the runtime binds to the Java native method
			// PowerOnPinPad.
			return cb_PowerOnPinPad_J;
		}

		/// <summary>
		/// This is the Java-to-managed entry for PowerOnPinPad. The JNI environment pointer and the
		/// object handle are used only to locate the peer.
		/// </summary>
		static int n_PowerOnPinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// This resolves the existing peer and calls the virtual method, so a managed
			// subclass's override takes effect for calls that start in Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOnPinPad (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PowerOnPinPad' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PowerOnPinPad", "(J)I", "GetPowerOnPinPad_JHandler")]
		public virtual unsafe int PowerOnPinPad (long p0)
		{
			// This allocates the single JNI argument on the stack for the duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For example, PowerOnPinPad(42) stores 42 as a jlong here.
			__args [0] = new JniArgumentValue (p0);
			// The Java PowerOnPinPad runs with that jlong, and its int return becomes this
			// method's result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PowerOnPinPad.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PowerOnWiFi. Its delegate, once made, lives in
		/// cb_PowerOnWiFi_J for the rest of the process.
		/// </summary>
		static Delegate GetPowerOnWiFi_JHandler ()
		{
			// The delegate is created lazily and only once, on the first call; later calls find
			// the field set and skip creation.
			if (cb_PowerOnWiFi_J == null)
				cb_PowerOnWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOnWiFi_J);
			// The cached delegate is handed to the runtime for native registration.
			return cb_PowerOnWiFi_J;
		}

		/// <summary>
		/// Java calls this when PowerOnWiFi runs on a managed-backed object; it dispatches to the
		/// managed virtual method.
		/// </summary>
		static int n_PowerOnWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer means the handle stays owned by JNI; the peer lookup neither deletes
			// nor takes it over.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOnWiFi (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PowerOnWiFi' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PowerOnWiFi", "(J)I", "GetPowerOnWiFi_JHandler")]
		public virtual unsafe int PowerOnWiFi (long p0)
		{
			// A stack buffer sized for the one long parameter of "(J)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Negative values are allowed: PowerOnWiFi(-5) reaches Java as -5.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java PowerOnWiFi on this instance and returns its int without
			// interpreting it.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PowerOnWiFi.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintBarcode, cached in cb_PrintBarcode_J after its first use.
		/// </summary>
		static Delegate GetPrintBarcode_JHandler ()
		{
			// A null field means no registration has asked for this delegate yet, so one is built
			// now.
			if (cb_PrintBarcode_J == null)
				cb_PrintBarcode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintBarcode_J);
			// The same delegate instance is returned on every later call.
			return cb_PrintBarcode_J;
		}

		/// <summary>
		/// This is the callback Java reaches for PrintBarcode. It recovers the managed object from
		/// native__this and calls its virtual method.
		/// </summary>
		static int n_PrintBarcode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The int from the managed PrintBarcode, base or override, goes back to Java as is.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintBarcode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintBarcode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintBarcode", "(J)I", "GetPrintBarcode_JHandler")]
		public virtual unsafe int PrintBarcode (long p0)
		{
			// The argument buffer lives only inside this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes as a 64-bit jlong with no narrowing.
			__args [0] = new JniArgumentValue (p0);
			// Java PrintBarcode runs with p0; for example, a return of 0 from Java is returned
			// here as 0.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintBarcode.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintBarcodeByNumber, built lazily into
		/// cb_PrintBarcodeByNumber_J.
		/// </summary>
		static Delegate GetPrintBarcodeByNumber_JHandler ()
		{
			// The delegate is created only when this field is still null.
			if (cb_PrintBarcodeByNumber_J == null)
				cb_PrintBarcodeByNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintBarcodeByNumber_J);
			// The cached delegate is returned for native registration.
			return cb_PrintBarcodeByNumber_J;
		}

		/// <summary>
		/// This is the Java-side entry for PrintBarcodeByNumber, routed to the managed peer of
		/// native__this.
		/// </summary>
		static int n_PrintBarcodeByNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, so a subclass override handles calls that arrive from
			// Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintBarcodeByNumber (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintBarcodeByNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintBarcodeByNumber", "(J)I", "GetPrintBarcodeByNumber_JHandler")]
		public virtual unsafe int PrintBarcodeByNumber (long p0)
		{
			// This reserves one JNI argument slot on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped unchanged.
			__args [0] = new JniArgumentValue (p0);
			// The key "PrintBarcodeByNumber.(J)I" identifies the Java overload taking one long;
			// the result is Java's int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintBarcodeByNumber.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintFooter; its delegate is kept in cb_PrintFooter_J once
		/// built.
		/// </summary>
		static Delegate GetPrintFooter_JHandler ()
		{
			// Creation happens once, on the first request.
			if (cb_PrintFooter_J == null)
				cb_PrintFooter_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintFooter_J);
			// The cached delegate is returned.
			return cb_PrintFooter_J;
		}

		/// <summary>
		/// The native callback for PrintFooter hands control to the managed virtual method on the
		/// peer.
		/// </summary>
		static int n_PrintFooter_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The handle is not released here, because JNI keeps ownership.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintFooter (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintFooter' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintFooter", "(J)I", "GetPrintFooter_JHandler")]
		public virtual unsafe int PrintFooter (long p0)
		{
			// The stack-allocated argument slot is used for this call only.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The 64-bit p0 becomes a jlong unchanged.
			__args [0] = new JniArgumentValue (p0);
			// Java PrintFooter's int return is passed through.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintFooter.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintFormattedText, lazily stored in cb_PrintFormattedText_J.
		/// </summary>
		static Delegate GetPrintFormattedText_JHandler ()
		{
			// The delegate is only built when the field is still null.
			if (cb_PrintFormattedText_J == null)
				cb_PrintFormattedText_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintFormattedText_J);
			// The same delegate is returned each time after the first.
			return cb_PrintFormattedText_J;
		}

		/// <summary>
		/// Java calls this for PrintFormattedText; it resolves the peer and calls the managed
		/// method.
		/// </summary>
		static int n_PrintFormattedText_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// An override's result becomes the Java return value directly.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintFormattedText (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintFormattedText' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintFormattedText", "(J)I", "GetPrintFormattedText_JHandler")]
		public virtual unsafe int PrintFormattedText (long p0)
		{
			// The one-slot buffer matches the single long in "(J)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java PrintFormattedText and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintFormattedText.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintHeader, cached in cb_PrintHeader_J.
		/// </summary>
		static Delegate GetPrintHeader_JHandler ()
		{
			// The wrapped delegate is created on first use only.
			if (cb_PrintHeader_J == null)
				cb_PrintHeader_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintHeader_J);
			// The cached instance is returned.
			return cb_PrintHeader_J;
		}

		/// <summary>
		/// The native entry for PrintHeader dispatches to the managed peer's virtual method.
		/// </summary>
		static int n_PrintHeader_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves the JNI reference's lifetime to the caller on the Java side.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintHeader (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintHeader' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintHeader", "(J)I", "GetPrintHeader_JHandler")]
		public virtual unsafe int PrintHeader (long p0)
		{
			// This is the stack buffer for the one argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For example, PrintHeader(1) sends jlong 1.
			__args [0] = new JniArgumentValue (p0);
			// Java PrintHeader's int result is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintHeader.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintLastCheckCopy; its delegate is kept in
		/// cb_PrintLastCheckCopy_J.
		/// </summary>
		static Delegate GetPrintLastCheckCopy_JHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_PrintLastCheckCopy_J == null)
				cb_PrintLastCheckCopy_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintLastCheckCopy_J);
			// The stored delegate is returned.
			return cb_PrintLastCheckCopy_J;
		}

		/// <summary>
		/// The Java-to-managed entry for PrintLastCheckCopy goes through the peer of native__this.
		/// </summary>
		static int n_PrintLastCheckCopy_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, so a managed override handles it.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintLastCheckCopy (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintLastCheckCopy' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintLastCheckCopy", "(J)I", "GetPrintLastCheckCopy_JHandler")]
		public virtual unsafe int PrintLastCheckCopy (long p0)
		{
			// One argument slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes through as a 64-bit value.
			__args [0] = new JniArgumentValue (p0);
			// Java PrintLastCheckCopy's int is the result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintLastCheckCopy.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintPicture, lazily built into cb_PrintPicture_J.
		/// </summary>
		static Delegate GetPrintPicture_JHandler ()
		{
			// Creation runs once while the field is null.
			if (cb_PrintPicture_J == null)
				cb_PrintPicture_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintPicture_J);
			// The cached delegate is returned.
			return cb_PrintPicture_J;
		}

		/// <summary>
		/// The native callback for PrintPicture routes to the managed peer.
		/// </summary>
		static int n_PrintPicture_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed method's int is returned straight to Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintPicture (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintPicture' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintPicture", "(J)I", "GetPrintPicture_JHandler")]
		public virtual unsafe int PrintPicture (long p0)
		{
			// This is a stack buffer for the single long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped without change.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java PrintPicture and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintPicture.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintPictureByNumber, cached in cb_PrintPictureByNumber_J.
		/// </summary>
		static Delegate GetPrintPictureByNumber_JHandler ()
		{
			// The delegate is created once, on first use.
			if (cb_PrintPictureByNumber_J == null)
				cb_PrintPictureByNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintPictureByNumber_J);
			// The same delegate is returned on later calls.
			return cb_PrintPictureByNumber_J;
		}

		/// <summary>
		/// The Java-side entry for PrintPictureByNumber dispatches to the peer's virtual method.
		/// </summary>
		static int n_PrintPictureByNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// JNI keeps ownership of native__this; only the peer lookup uses it.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintPictureByNumber (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintPictureByNumber' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintPictureByNumber", "(J)I", "GetPrintPictureByNumber_JHandler")]
		public virtual unsafe int PrintPictureByNumber (long p0)
		{
			// One slot is allocated, matching "(J)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is stored as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// Java PrintPictureByNumber's int return is passed through.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintPictureByNumber.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for PrintString, lazily stored in cb_PrintString_J.
		/// </summary>
		static Delegate GetPrintString_JHandler ()
		{
			// The delegate is built only when the field is null.
			if (cb_PrintString_J == null)
				cb_PrintString_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PrintString_J);
			// The cached delegate is returned.
			return cb_PrintString_J;
		}

		/// <summary>
		/// The native entry for PrintString is routed to the managed peer.
		/// </summary>
		static int n_PrintString_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, so an override runs for calls that arrive from Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrintString (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='PrintString' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("PrintString", "(J)I", "GetPrintString_JHandler")]
		public virtual unsafe int PrintString (long p0)
		{
			// This is a stack-only argument buffer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a jlong unchanged.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java PrintString and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("PrintString.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadDirectory, cached in cb_ReadDirectory_J after first use.
		/// </summary>
		static Delegate GetReadDirectory_JHandler ()
		{
			// Creation happens on the first request only.
			if (cb_ReadDirectory_J == null)
				cb_ReadDirectory_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadDirectory_J);
			// The stored delegate is returned.
			return cb_ReadDirectory_J;
		}

		/// <summary>
		/// The Java-to-managed entry for ReadDirectory goes through the peer.
		/// </summary>
		static int n_ReadDirectory_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed method's int result goes back to Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadDirectory (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadDirectory' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadDirectory", "(J)I", "GetReadDirectory_JHandler")]
		public virtual unsafe int ReadDirectory (long p0)
		{
			// One JNI argument slot sits on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes as 64 bits with no conversion.
			__args [0] = new JniArgumentValue (p0);
			// Java ReadDirectory's int is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadDirectory.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadFile, lazily built into cb_ReadFile_J.
		/// </summary>
		static Delegate GetReadFile_JHandler ()
		{
			// The delegate is created once, while the field is null.
			if (cb_ReadFile_J == null)
				cb_ReadFile_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadFile_J);
			// The cached delegate is returned.
			return cb_ReadFile_J;
		}

		/// <summary>
		/// The native callback for ReadFile dispatches to the managed virtual method.
		/// </summary>
		static int n_ReadFile_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The handle stays owned by JNI because of DoNotTransfer.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadFile (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadFile' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadFile", "(J)I", "GetReadFile_JHandler")]
		public virtual unsafe int ReadFile (long p0)
		{
			// This is the argument buffer for the single long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as is.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ReadFile and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadFile.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadFiscalProperty, cached in cb_ReadFiscalProperty_J.
		/// </summary>
		static Delegate GetReadFiscalProperty_JHandler ()
		{
			// The delegate is built on first use only.
			if (cb_ReadFiscalProperty_J == null)
				cb_ReadFiscalProperty_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadFiscalProperty_J);
			// The cached instance is returned.
			return cb_ReadFiscalProperty_J;
		}

		/// <summary>
		/// The Java-side entry for ReadFiscalProperty goes to the peer of native__this.
		/// </summary>
		static int n_ReadFiscalProperty_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// An override's int becomes the Java result directly.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadFiscalProperty (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadFiscalProperty' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadFiscalProperty", "(J)I", "GetReadFiscalProperty_JHandler")]
		public virtual unsafe int ReadFiscalProperty (long p0)
		{
			// One slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is stored as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// Java ReadFiscalProperty's int is the result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadFiscalProperty.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadModem, lazily stored in cb_ReadModem_J.
		/// </summary>
		static Delegate GetReadModem_JHandler ()
		{
			// Creation runs only while the field is null.
			if (cb_ReadModem_J == null)
				cb_ReadModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadModem_J);
			// The cached delegate is returned.
			return cb_ReadModem_J;
		}

		/// <summary>
		/// The native entry for ReadModem is routed to the managed peer.
		/// </summary>
		static int n_ReadModem_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually to the peer's ReadModem.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadModem (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadModem' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadModem", "(J)I", "GetReadModem_JHandler")]
		public virtual unsafe int ReadModem (long p0)
		{
			// This is a stack buffer for one argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes unchanged.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ReadModem and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadModem.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadPinPad, cached in cb_ReadPinPad_J.
		/// </summary>
		static Delegate GetReadPinPad_JHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_ReadPinPad_J == null)
				cb_ReadPinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadPinPad_J);
			// The stored delegate is returned.
			return cb_ReadPinPad_J;
		}

		/// <summary>
		/// The Java-to-managed entry for ReadPinPad resolves the peer.
		/// </summary>
		static int n_ReadPinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed result is returned to Java as its int.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadPinPad (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadPinPad' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadPinPad", "(J)I", "GetReadPinPad_JHandler")]
		public virtual unsafe int ReadPinPad (long p0)
		{
			// One argument slot is allocated, matching "(J)I".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// Java ReadPinPad's int is returned.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadPinPad.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReadWiFi, lazily built into cb_ReadWiFi_J.
		/// </summary>
		static Delegate GetReadWiFi_JHandler ()
		{
			// The delegate is created once, while the field is null.
			if (cb_ReadWiFi_J == null)
				cb_ReadWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReadWiFi_J);
			// The cached delegate is returned.
			return cb_ReadWiFi_J;
		}

		/// <summary>
		/// The native callback for ReadWiFi dispatches to the managed peer.
		/// </summary>
		static int n_ReadWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// JNI retains ownership of the object reference here.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReadWiFi (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReadWiFi' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReadWiFi", "(J)I", "GetReadWiFi_JHandler")]
		public virtual unsafe int ReadWiFi (long p0)
		{
			// This is a stack-only buffer for the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes through as 64 bits.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ReadWiFi and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReadWiFi.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for Registration, cached in cb_Registration_J.
		/// </summary>
		static Delegate GetRegistration_JHandler ()
		{
			// The delegate is built on first use only.
			if (cb_Registration_J == null)
				cb_Registration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Registration_J);
			// The cached instance is returned.
			return cb_Registration_J;
		}

		/// <summary>
		/// The Java-side entry for Registration is routed to the peer's virtual method.
		/// </summary>
		static int n_Registration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// An override's int result is returned to Java unchanged.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Registration (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='Registration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("Registration", "(J)I", "GetRegistration_JHandler")]
		public virtual unsafe int Registration (long p0)
		{
			// One stack slot holds the long argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped without change.
			__args [0] = new JniArgumentValue (p0);
			// Java Registration's int return is the result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("Registration.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for Report, lazily stored in cb_Report_J.
		/// </summary>
		static Delegate GetReport_JHandler ()
		{
			// Creation happens only while the field is null.
			if (cb_Report_J == null)
				cb_Report_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Report_J);
			// The cached delegate is returned.
			return cb_Report_J;
		}

		/// <summary>
		/// The native entry for Report dispatches to the managed peer.
		/// </summary>
		static int n_Report_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed Report's int goes back as the Java result.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Report (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='Report' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("Report", "(J)I", "GetReport_JHandler")]
		public virtual unsafe int Report (long p0)
		{
			// This is a stack buffer for the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is stored as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java Report and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("Report.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetChargeDiscount, cached in cb_ResetChargeDiscount_J.
		/// </summary>
		static Delegate GetResetChargeDiscount_JHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_ResetChargeDiscount_J == null)
				cb_ResetChargeDiscount_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetChargeDiscount_J);
			// The stored delegate is returned.
			return cb_ResetChargeDiscount_J;
		}

		/// <summary>
		/// The Java-to-managed entry for ResetChargeDiscount goes through the peer.
		/// </summary>
		static int n_ResetChargeDiscount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, so an override runs.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetChargeDiscount (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetChargeDiscount' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetChargeDiscount", "(J)I", "GetResetChargeDiscount_JHandler")]
		public virtual unsafe int ResetChargeDiscount (long p0)
		{
			// One argument slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes unchanged.
			__args [0] = new JniArgumentValue (p0);
			// Java ResetChargeDiscount's int is returned.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetChargeDiscount.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetFiscalProperties, lazily built into
		/// cb_ResetFiscalProperties_J.
		/// </summary>
		static Delegate GetResetFiscalProperties_JHandler ()
		{
			// The delegate is created once, while the field is null.
			if (cb_ResetFiscalProperties_J == null)
				cb_ResetFiscalProperties_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetFiscalProperties_J);
			// The cached delegate is returned.
			return cb_ResetFiscalProperties_J;
		}

		/// <summary>
		/// The native callback for ResetFiscalProperties is routed to the peer.
		/// </summary>
		static int n_ResetFiscalProperties_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed result becomes the Java int.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetFiscalProperties (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetFiscalProperties' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetFiscalProperties", "(J)I", "GetResetFiscalProperties_JHandler")]
		public virtual unsafe int ResetFiscalProperties (long p0)
		{
			// This is the stack buffer for one long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ResetFiscalProperties and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetFiscalProperties.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetLogLvl, cached in cb_ResetLogLvl_J.
		/// </summary>
		static Delegate GetResetLogLvl_JHandler ()
		{
			// The delegate is built on first use only.
			if (cb_ResetLogLvl_J == null)
				cb_ResetLogLvl_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetLogLvl_J);
			// The cached instance is returned.
			return cb_ResetLogLvl_J;
		}

		/// <summary>
		/// The Java-side entry for ResetLogLvl dispatches to the managed peer.
		/// </summary>
		static int n_ResetLogLvl_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer keeps the reference owned by JNI.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetLogLvl (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetLogLvl' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetLogLvl", "(J)I", "GetResetLogLvl_JHandler")]
		public virtual unsafe int ResetLogLvl (long p0)
		{
			// One slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes through as 64 bits.
			__args [0] = new JniArgumentValue (p0);
			// Java ResetLogLvl's int is the result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetLogLvl.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetMode, lazily stored in cb_ResetMode_J.
		/// </summary>
		static Delegate GetResetMode_JHandler ()
		{
			// Creation runs only while the field is null.
			if (cb_ResetMode_J == null)
				cb_ResetMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetMode_J);
			// The cached delegate is returned.
			return cb_ResetMode_J;
		}

		/// <summary>
		/// The native entry for ResetMode is routed to the peer's virtual method.
		/// </summary>
		static int n_ResetMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed int is returned to Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetMode (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetMode", "(J)I", "GetResetMode_JHandler")]
		public virtual unsafe int ResetMode (long p0)
		{
			// This is a stack buffer for the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped unchanged.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ResetMode and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetMode.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetSingleSettings, cached in cb_ResetSingleSettings_J.
		/// </summary>
		static Delegate GetResetSingleSettings_JHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_ResetSingleSettings_J == null)
				cb_ResetSingleSettings_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetSingleSettings_J);
			// The stored delegate is returned.
			return cb_ResetSingleSettings_J;
		}

		/// <summary>
		/// The Java-to-managed entry for ResetSingleSettings resolves the peer.
		/// </summary>
		static int n_ResetSingleSettings_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, so an override handles it.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetSingleSettings (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetSingleSettings' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetSingleSettings", "(J)I", "GetResetSingleSettings_JHandler")]
		public virtual unsafe int ResetSingleSettings (long p0)
		{
			// One argument slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is stored as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// Java ResetSingleSettings's int is returned.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetSingleSettings.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ResetSummary, lazily built into cb_ResetSummary_J.
		/// </summary>
		static Delegate GetResetSummary_JHandler ()
		{
			// The delegate is created once, while the field is null.
			if (cb_ResetSummary_J == null)
				cb_ResetSummary_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ResetSummary_J);
			// The cached delegate is returned.
			return cb_ResetSummary_J;
		}

		/// <summary>
		/// The native callback for ResetSummary is routed to the managed peer.
		/// </summary>
		static int n_ResetSummary_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed result becomes the Java int.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResetSummary (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ResetSummary' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ResetSummary", "(J)I", "GetResetSummary_JHandler")]
		public virtual unsafe int ResetSummary (long p0)
		{
			// This is the stack buffer for the one long.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes through unchanged.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ResetSummary and returns its int.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ResetSummary.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for Return, cached in cb_Return_J.
		/// </summary>
		static Delegate GetReturn_JHandler ()
		{
			// The delegate is built on first use only.
			if (cb_Return_J == null)
				cb_Return_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Return_J);
			// The cached instance is returned.
			return cb_Return_J;
		}

		/// <summary>
		/// The Java-side entry for Return dispatches to the peer's virtual method.
		/// </summary>
		static int n_Return_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The managed Return's int goes back to Java unchanged.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Return (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='Return' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("Return", "(J)I", "GetReturn_JHandler")]
		public virtual unsafe int Return (long p0)
		{
			// One slot is allocated on the stack.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is wrapped as a jlong.
			__args [0] = new JniArgumentValue (p0);
			// The key "Return.(J)I" selects the Java method with one long parameter; its int is
			// the result.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("Return.(J)I", this, __args);
		}

		/// <summary>
		/// This is the connector for ReturnCorrection, lazily stored in cb_ReturnCorrection_J.
		/// </summary>
		static Delegate GetReturnCorrection_JHandler ()
		{
			// Creation happens only while the field is null.
			if (cb_ReturnCorrection_J == null)
				cb_ReturnCorrection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ReturnCorrection_J);
			// The cached delegate is returned.
			return cb_ReturnCorrection_J;
		}

		/// <summary>
		/// The native entry for ReturnCorrection is routed to the managed peer.
		/// </summary>
		static int n_ReturnCorrection_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The call dispatches virtually, and the resulting int is returned to Java.
			return GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReturnCorrection (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='ReturnCorrection' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ReturnCorrection", "(J)I", "GetReturnCorrection_JHandler")]
		public virtual unsafe int ReturnCorrection (long p0)
		{
			// This is the stack buffer for the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 passes as a 64-bit jlong unchanged.
			__args [0] = new JniArgumentValue (p0);
			// This invokes Java ReturnCorrection and returns its int without interpreting it.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("ReturnCorrection.(J)I", this, __args);
		}
	}
}
