/*
 * Exposes Java instance methods of IFptrNative to managed code, and lets calls to those Java
 * methods reach managed overrides. Each public virtual wrapper packs a Java long and one second
 * value into a two-slot stack array of JNI arguments. It finds the Java method by a
 * name-plus-descriptor id, invokes it and returns the Java int unchanged. In the other direction,
 * each static handler getter builds a delegate over its n_ callback the first time the runtime
 * asks, then caches it. The callback turns the raw JNI receiver, and any object or string
 * argument, back into managed values and calls the virtual wrapper, so a managed subclass override
 * receives the call. The descriptor in each Register attribute, the __id text, the
 * JniArgumentValue constructor chosen and the callback's Func type must all agree on parameter
 * types.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zendaren.Drivers.Fptr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']"
	public partial class IFptrNative : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putPrintCheck' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("putPrintCheck", "(JZ)I", "GetPutPrintCheck_JZHandler")]
		public virtual unsafe int PutPrintCheck (long p0, bool p1)
		{
			// The id joins the Java method name and its JNI descriptor with a dot. "(JZ)I" reads
			// as a long (J) and a boolean (Z) in and an int (I) out. The lookup through _members
			// uses this exact text, so it must match the descriptor in the Register attribute
			// above.
			const string __id = "putPrintCheck.(JZ)I";

				// stackalloc gives a two-slot argument buffer on the stack that lives only for
				// this call, which is why the method is marked unsafe. The slot order must follow
				// the parameter order of the descriptor.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Because p1 is a bool, the boolean constructor of JniArgumentValue is chosen,
				// matching the Z in the descriptor.
				__args [1] = new JniArgumentValue (p1);
			// The Java method is invoked on the Java object this wrapper refers to. Its int result
			// is returned with no checking or translation, so any meaning of the number is left to
			// the caller.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// JNI entry point for putPrintCheck. jnienv and native__this are the raw environment and
		/// receiver pointers, followed by the Java long and boolean in descriptor order; primitives
		/// arrive already converted.
		/// </summary>
		static int n_PutPrintCheck_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			// DoNotTransfer makes the managed wrapper borrow the receiver reference instead of
			// owning it, because the reference belongs to the JNI call that entered here.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual wrapper means a managed subclass that overrides PutPrintCheck
			// handles a call that started on the Java side.
			return __this.PutPrintCheck (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putPrintPurpose' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putPrintPurpose", "(JI)I", "GetPutPrintPurpose_JIHandler")]
		public virtual unsafe int PutPrintPurpose (long p0, int p1)
		{
			// "(JI)I" here means p0 travels as a Java long, p1 as a Java int, and an int comes
			// back.
			const string __id = "putPrintPurpose.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			// The returned int is the Java method's own result, passed through unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the name given as the third Register argument when it
		/// binds putPrintPurpose to managed code.
		/// </summary>
		static Delegate GetPutPrintPurpose_JIHandler ()
		{
			// The delegate is created only on first request and reused from the static field
			// afterwards. Its Func type arguments (IntPtr, IntPtr, long, int, returning int) must
			// mirror n_PutPrintPurpose_JI, or the conversion does not compile.
			if (cb_putPrintPurpose_JI == null)
				cb_putPrintPurpose_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutPrintPurpose_JI);
			return cb_putPrintPurpose_JI;
		}

		/// <summary>
		/// Receives the environment, receiver and both primitive arguments exactly as Java passed
		/// them; only the receiver needs converting.
		/// </summary>
		static int n_PutPrintPurpose_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method so an override sees the call.
			return __this.PutPrintPurpose (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putQuantity' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("putQuantity", "(JD)I", "GetPutQuantity_JDHandler")]
		public virtual unsafe int PutQuantity (long p0, double p1)
		{
			// "(JD)I": the second argument travels as a Java double rather than an int.
			const string __id = "putQuantity.(JD)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Overload resolution picks the double constructor because p1 is a double. If p1
				// were changed to float, the float constructor would be chosen while the
				// descriptor still says D, and Java would read the wrong bits.
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for putQuantity. The long, double, int type list has to match
		/// n_PutQuantity_JD and the "(JD)I" descriptor.
		/// </summary>
		static Delegate GetPutQuantity_JDHandler ()
		{
			if (cb_putQuantity_JD == null)
				cb_putQuantity_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutQuantity_JD);
			return cb_putQuantity_JD;
		}

		/// <summary>
		/// Java's double arrives as a C# double, so no conversion is needed before the managed
		/// call.
		/// </summary>
		static int n_PutQuantity_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutQuantity (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReadSize' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReadSize", "(JI)I", "GetPutReadSize_JIHandler")]
		public virtual unsafe int PutReadSize (long p0, int p1)
		{
			// Same long-then-int layout as the other "(JI)I" wrappers; only the Java method name
			// differs.
			const string __id = "putReadSize.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			// Returns whatever int putReadSize yields on the Java side.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Hands the runtime the registration delegate for putReadSize, creating it once and then
		/// reusing the cached one.
		/// </summary>
		static Delegate GetPutReadSize_JIHandler ()
		{
			if (cb_putReadSize_JI == null)
				cb_putReadSize_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReadSize_JI);
			return cb_putReadSize_JI;
		}

		/// <summary>
		/// Borrowed receiver plus primitive arguments; the call goes to the virtual PutReadSize so
		/// overrides apply.
		/// </summary>
		static int n_PutReadSize_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReadSize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReceiptBrightness' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReceiptBrightness", "(JI)I", "GetPutReceiptBrightness_JIHandler")]
		public virtual unsafe int PutReceiptBrightness (long p0, int p1)
		{
			// Looked up by "putReceiptBrightness.(JI)I"; a mismatch with the Register descriptor
			// would make the lookup fail at call time.
			const string __id = "putReceiptBrightness.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Registration delegate for putReceiptBrightness, created on first use and then served
		/// from the static field.
		/// </summary>
		static Delegate GetPutReceiptBrightness_JIHandler ()
		{
			if (cb_putReceiptBrightness_JI == null)
				cb_putReceiptBrightness_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReceiptBrightness_JI);
			return cb_putReceiptBrightness_JI;
		}

		/// <summary>
		/// JNI callback: the receiver is wrapped without taking ownership, and the two primitives
		/// go straight through.
		/// </summary>
		static int n_PutReceiptBrightness_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReceiptBrightness (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReceiptFont' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReceiptFont", "(JI)I", "GetPutReceiptFont_JIHandler")]
		public virtual unsafe int PutReceiptFont (long p0, int p1)
		{
			// Id for putReceiptFont; p1 is sent as a Java int.
			const string __id = "putReceiptFont.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that connects Java putReceiptFont to
		/// n_PutReceiptFont_JI.
		/// </summary>
		static Delegate GetPutReceiptFont_JIHandler ()
		{
			if (cb_putReceiptFont_JI == null)
				cb_putReceiptFont_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReceiptFont_JI);
			return cb_putReceiptFont_JI;
		}

		/// <summary>
		/// Converts only the receiver, then calls the virtual PutReceiptFont with the unchanged
		/// primitives.
		/// </summary>
		static int n_PutReceiptFont_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReceiptFont (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReceiptFontHeight' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReceiptFontHeight", "(JI)I", "GetPutReceiptFontHeight_JIHandler")]
		public virtual unsafe int PutReceiptFontHeight (long p0, int p1)
		{
			// Id for putReceiptFontHeight with a long and an int in and an int out.
			const string __id = "putReceiptFontHeight.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate; the Func parameter list long, int must stay in step with
		/// the "(JI)I" descriptor.
		/// </summary>
		static Delegate GetPutReceiptFontHeight_JIHandler ()
		{
			if (cb_putReceiptFontHeight_JI == null)
				cb_putReceiptFontHeight_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReceiptFontHeight_JI);
			return cb_putReceiptFontHeight_JI;
		}

		/// <summary>
		/// Entry point Java reaches for putReceiptFontHeight on a managed peer.
		/// </summary>
		static int n_PutReceiptFontHeight_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReceiptFontHeight (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReceiptLinespacing' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReceiptLinespacing", "(JI)I", "GetPutReceiptLinespacing_JIHandler")]
		public virtual unsafe int PutReceiptLinespacing (long p0, int p1)
		{
			// Id for putReceiptLinespacing; the descriptor text is case-sensitive and must equal
			// the Java method name exactly.
			const string __id = "putReceiptLinespacing.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putReceiptLinespacing, built once and reused.
		/// </summary>
		static Delegate GetPutReceiptLinespacing_JIHandler ()
		{
			if (cb_putReceiptLinespacing_JI == null)
				cb_putReceiptLinespacing_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReceiptLinespacing_JI);
			return cb_putReceiptLinespacing_JI;
		}

		/// <summary>
		/// Borrows the receiver reference and forwards both primitives to the virtual method.
		/// </summary>
		static int n_PutReceiptLinespacing_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReceiptLinespacing (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putRegisterNumber' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putRegisterNumber", "(JI)I", "GetPutRegisterNumber_JIHandler")]
		public virtual unsafe int PutRegisterNumber (long p0, int p1)
		{
			// Id for putRegisterNumber with long and int parameters.
			const string __id = "putRegisterNumber.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Registration delegate for putRegisterNumber, created on the first request only.
		/// </summary>
		static Delegate GetPutRegisterNumber_JIHandler ()
		{
			if (cb_putRegisterNumber_JI == null)
				cb_putRegisterNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutRegisterNumber_JI);
			return cb_putRegisterNumber_JI;
		}

		/// <summary>
		/// Java-to-managed path for putRegisterNumber; the int result goes back to Java as the
		/// native method's return.
		/// </summary>
		static int n_PutRegisterNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutRegisterNumber (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putReportType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putReportType", "(JI)I", "GetPutReportType_JIHandler")]
		public virtual unsafe int PutReportType (long p0, int p1)
		{
			// Id for putReportType; p1 is passed as a plain Java int.
			const string __id = "putReportType.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the putReportType delegate so repeated registration requests reuse one instance.
		/// </summary>
		static Delegate GetPutReportType_JIHandler ()
		{
			if (cb_putReportType_JI == null)
				cb_putReportType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutReportType_JI);
			return cb_putReportType_JI;
		}

		/// <summary>
		/// Wraps the receiver without ownership and calls the virtual PutReportType.
		/// </summary>
		static int n_PutReportType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutReportType (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putRow' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putRow", "(JI)I", "GetPutRow_JIHandler")]
		public virtual unsafe int PutRow (long p0, int p1)
		{
			// Id for putRow with the same long-and-int layout.
			const string __id = "putRow.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putRow, created lazily and stored in the static field.
		/// </summary>
		static Delegate GetPutRow_JIHandler ()
		{
			if (cb_putRow_JI == null)
				cb_putRow_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutRow_JI);
			return cb_putRow_JI;
		}

		/// <summary>
		/// Entry point for putRow calls coming from Java.
		/// </summary>
		static int n_PutRow_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutRow (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putScale' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("putScale", "(JD)I", "GetPutScale_JDHandler")]
		public virtual unsafe int PutScale (long p0, double p1)
		{
			// "(JD)I": putScale takes its second value as a Java double.
			const string __id = "putScale.(JD)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The double constructor matches the D in the descriptor; keeping p1 a double
				// keeps the two in agreement.
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate whose Func uses double in the fourth position to match n_PutScale_JD.
		/// </summary>
		static Delegate GetPutScale_JDHandler ()
		{
			if (cb_putScale_JD == null)
				cb_putScale_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutScale_JD);
			return cb_putScale_JD;
		}

		/// <summary>
		/// Receives the double unchanged from Java and forwards it.
		/// </summary>
		static int n_PutScale_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutScale (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putScannerHandler' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.zendaren.drivers.fptr.IFptr.ScannerHandler']]"
		[Register ("putScannerHandler", "(JLcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I", "GetPutScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_Handler")]
		public virtual unsafe int PutScannerHandler (long p0, global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler p1)
		{
			// "L...;" marks an object argument of the Java type IFptr.ScannerHandler, with $
			// separating the nested class name from its outer class.
			const string __id = "putScannerHandler.(JLcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null handler is sent as a zero handle, which Java receives as null. Otherwise
				// p1 is cast to Java.Lang.Object to reach its JNI handle, so a handler
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the registration delegate for putScannerHandler.
		/// </summary>
		static Delegate GetPutScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_Handler ()
		{
			// The fourth Func type is IntPtr, not the handler interface, because JNI delivers the
			// object as a raw reference that the callback converts itself.
			if (cb_putScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ == null)
				cb_putScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_);
			return cb_putScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_;
		}

		/// <summary>
		/// This is the Java-to-managed callback for putScannerHandler. The parameter types here
		/// must match the Func signature in the handler getter and the
		/// "(JLcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I" descriptor. Otherwise the native
		/// registration breaks.
		/// </summary>
		static int n_PutScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			// The receiver is borrowed from the JNI call, not owned.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the incoming object reference into the managed handler interface, again
			// without taking ownership of the reference.
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The converted handler and the long go to the virtual method, so an override receives
			// a managed handler rather than a raw pointer.
			return __this.PutScannerHandler (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putScannerHandlerNative' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.zendaren.drivers.fptr.IFptr.ScannerHandler']]"
		[Register ("putScannerHandlerNative", "(JLcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I", "GetPutScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_Handler")]
		public virtual unsafe int PutScannerHandlerNative (long p0, global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler p1)
		{
			// Same object-typed descriptor as putScannerHandler, but it resolves to the Java
			// method putScannerHandlerNative.
			const string __id = "putScannerHandlerNative.(JLcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Null becomes a zero handle; a non-null handler must be a Java.Lang.Object for
				// the cast to succeed.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Registration delegate for putScannerHandlerNative, built once and cached.
		/// </summary>
		static Delegate GetPutScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_Handler ()
		{
			// Uses IntPtr for the handler slot, matching the raw reference that JNI passes.
			if (cb_putScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ == null)
				cb_putScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_);
			return cb_putScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_;
		}

		/// <summary>
		/// Callback for putScannerHandlerNative; it converts both the receiver and the handler
		/// before dispatching.
		/// </summary>
		static int n_PutScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handler reference as the managed interface without taking ownership.
			global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrInterfaceScannerHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutScannerHandlerNative (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putScannerMode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putScannerMode", "(JI)I", "GetPutScannerMode_JIHandler")]
		public virtual unsafe int PutScannerMode (long p0, int p1)
		{
			// Id for putScannerMode, using a long and an int.
			const string __id = "putScannerMode.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putScannerMode, created on first use.
		/// </summary>
		static Delegate GetPutScannerMode_JIHandler ()
		{
			if (cb_putScannerMode_JI == null)
				cb_putScannerMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutScannerMode_JI);
			return cb_putScannerMode_JI;
		}

		/// <summary>
		/// Forwards the Java call for putScannerMode to the virtual managed method.
		/// </summary>
		static int n_PutScannerMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutScannerMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSerialNumber' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("putSerialNumber", "(JLjava/lang/String;)I", "GetPutSerialNumber_JLjava_lang_String_Handler")]
		public virtual unsafe int PutSerialNumber (long p0, string? p1)
		{
			// JNI takes object references, not managed strings, so the string is first converted
			// into a new Java string local reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try/finally releases that reference on every exit path, including an exception
			// thrown by the Java call.
			try {
				const string __id = "putSerialNumber.(JLjava/lang/String;)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				// The int result is returned from inside try; finally still runs before the caller
				// sees it.
				return __rm;
			} finally {
				// Deleting the local reference frees its slot. Without this, repeated calls on one
				// thread would keep filling the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Registration delegate for putSerialNumber; the string arrives in the callback as an
		/// IntPtr reference.
		/// </summary>
		static Delegate GetPutSerialNumber_JLjava_lang_String_Handler ()
		{
			if (cb_putSerialNumber_JLjava_lang_String_ == null)
				cb_putSerialNumber_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_PutSerialNumber_JLjava_lang_String_);
			return cb_putSerialNumber_JLjava_lang_String_;
		}

		/// <summary>
		/// Callback for putSerialNumber; the Java string comes in as a raw reference that must be
		/// converted before use.
		/// </summary>
		static int n_PutSerialNumber_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference with the JNI call that owns it.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.PutSerialNumber (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSession' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putSession", "(JI)I", "GetPutSession_JIHandler")]
		public virtual unsafe int PutSession (long p0, int p1)
		{
			// Id for putSession with a long and an int.
			const string __id = "putSession.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for putSession.
		/// </summary>
		static Delegate GetPutSession_JIHandler ()
		{
			if (cb_putSession_JI == null)
				cb_putSession_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutSession_JI);
			return cb_putSession_JI;
		}

		/// <summary>
		/// Entry point for putSession; only the receiver is converted.
		/// </summary>
		static int n_PutSession_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSession (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSessionEnd' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putSessionEnd", "(JI)I", "GetPutSessionEnd_JIHandler")]
		public virtual unsafe int PutSessionEnd (long p0, int p1)
		{
			// Id for putSessionEnd; a long and an int in, an int out.
			const string __id = "putSessionEnd.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putSessionEnd, created once and reused.
		/// </summary>
		static Delegate GetPutSessionEnd_JIHandler ()
		{
			if (cb_putSessionEnd_JI == null)
				cb_putSessionEnd_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutSessionEnd_JI);
			return cb_putSessionEnd_JI;
		}

		/// <summary>
		/// Dispatches Java's putSessionEnd call to the virtual managed method.
		/// </summary>
		static int n_PutSessionEnd_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSessionEnd (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSlipDocOrientation' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putSlipDocOrientation", "(JI)I", "GetPutSlipDocOrientation_JIHandler")]
		public virtual unsafe int PutSlipDocOrientation (long p0, int p1)
		{
			// Id for putSlipDocOrientation, with p1 sent as a Java int.
			const string __id = "putSlipDocOrientation.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Registration delegate for putSlipDocOrientation, built on the first request.
		/// </summary>
		static Delegate GetPutSlipDocOrientation_JIHandler ()
		{
			if (cb_putSlipDocOrientation_JI == null)
				cb_putSlipDocOrientation_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutSlipDocOrientation_JI);
			return cb_putSlipDocOrientation_JI;
		}

		/// <summary>
		/// Wraps the receiver without ownership and forwards both primitives.
		/// </summary>
		static int n_PutSlipDocOrientation_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSlipDocOrientation (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSlotNumber' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putSlotNumber", "(JI)I", "GetPutSlotNumber_JIHandler")]
		public virtual unsafe int PutSlotNumber (long p0, int p1)
		{
			// Id for putSlotNumber with the long-and-int layout.
			const string __id = "putSlotNumber.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for putSlotNumber.
		/// </summary>
		static Delegate GetPutSlotNumber_JIHandler ()
		{
			if (cb_putSlotNumber_JI == null)
				cb_putSlotNumber_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutSlotNumber_JI);
			return cb_putSlotNumber_JI;
		}

		/// <summary>
		/// Java-to-managed path for putSlotNumber.
		/// </summary>
		static int n_PutSlotNumber_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSlotNumber (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putStepCounterType' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putStepCounterType", "(JI)I", "GetPutStepCounterType_JIHandler")]
		public virtual unsafe int PutStepCounterType (long p0, int p1)
		{
			// Id for putStepCounterType; the descriptor must match the Register attribute exactly.
			const string __id = "putStepCounterType.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putStepCounterType, created lazily.
		/// </summary>
		static Delegate GetPutStepCounterType_JIHandler ()
		{
			if (cb_putStepCounterType_JI == null)
				cb_putStepCounterType_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutStepCounterType_JI);
			return cb_putStepCounterType_JI;
		}

		/// <summary>
		/// Forwards putStepCounterType calls from Java to the virtual method.
		/// </summary>
		static int n_PutStepCounterType_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutStepCounterType (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSumm' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='double']]"
		[Register ("putSumm", "(JD)I", "GetPutSumm_JDHandler")]
		public virtual unsafe int PutSumm (long p0, double p1)
		{
			// "(JD)I": putSumm sends its second value as a Java double.
			const string __id = "putSumm.(JD)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The double constructor is chosen because p1 is a double, matching D in the
				// descriptor.
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate with double in the fourth Func position, matching n_PutSumm_JD.
		/// </summary>
		static Delegate GetPutSumm_JDHandler ()
		{
			if (cb_putSumm_JD == null)
				cb_putSumm_JD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double, int>) n_PutSumm_JD);
			return cb_putSumm_JD;
		}

		/// <summary>
		/// The Java double arrives unchanged and goes straight to the virtual PutSumm.
		/// </summary>
		static int n_PutSumm_JD (IntPtr jnienv, IntPtr native__this, long p0, double p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSumm (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putSummPointPosition' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putSummPointPosition", "(JI)I", "GetPutSummPointPosition_JIHandler")]
		public virtual unsafe int PutSummPointPosition (long p0, int p1)
		{
			const string __id = "putSummPointPosition.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for putSummPointPosition, with an int rather than a double in the fourth
		/// position.
		/// </summary>
		static Delegate GetPutSummPointPosition_JIHandler ()
		{
			if (cb_putSummPointPosition_JI == null)
				cb_putSummPointPosition_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutSummPointPosition_JI);
			return cb_putSummPointPosition_JI;
		}

		/// <summary>
		/// Entry point for putSummPointPosition calls from Java.
		/// </summary>
		static int n_PutSummPointPosition_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutSummPointPosition (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='putTable' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("putTable", "(JI)I", "GetPutTable_JIHandler")]
		public virtual unsafe int PutTable (long p0, int p1)
		{
			// Id for putTable with a long and an int.
			const string __id = "putTable.(JI)I";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached registration delegate for putTable.
		/// </summary>
		static Delegate GetPutTable_JIHandler ()
		{
			if (cb_putTable_JI == null)
				cb_putTable_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTable_JI);
			return cb_putTable_JI;
		}

		/// <summary>
		/// Borrows the receiver and calls the virtual PutTable so an override handles it.
		/// </summary>
		static int n_PutTable_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PutTable (p0, p1);
		}

		/// <summary>
		/// Supplies the delegate for putTaxMode, creating it on the first request.
		/// </summary>
		static Delegate GetPutTaxMode_JIHandler ()
		{
			// The Func type list long, int, returning int must match the callback's parameters, or
			// the method-group conversion fails to compile.
			if (cb_putTaxMode_JI == null)
				cb_putTaxMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, int>) n_PutTaxMode_JI);
			return cb_putTaxMode_JI;
		}
#pragma warning restore 0169
	}
}
