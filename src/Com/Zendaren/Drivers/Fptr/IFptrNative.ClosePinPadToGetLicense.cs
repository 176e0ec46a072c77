/*
 * Binds a group of Java instance methods, each taking one long and returning an int, to C# in both
 * directions. A call from C# goes through a public virtual wrapper, which puts its long into a
 * one-element JNI argument span and asks _members to invoke the Java method named by its
 * "Name.(J)I" key. A call from Java arrives at a static n_…_J method, which finds the managed peer
 * of the Java object and calls the same virtual wrapper, so a managed override answers it. Handler
 * methods such as GetCloseWiFi_JHandler build those callbacks into delegates once and keep them in
 * static cb_…_J fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Zendaren.Drivers.Fptr {

	public partial class IFptrNative : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='ClosePinPad' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("ClosePinPad", "(J)I", "GetClosePinPad_JHandler")]
		public virtual unsafe int ClosePinPad (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("ClosePinPad.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Entry point for Java calls to ClosePinPad. jnienv is the JNI environment of the calling
		/// thread and is only meaningful on that thread, native__this is the handle of the Java
		/// object, and p0 is the 64-bit argument exactly as Java passed it. Being static, the
		/// method reaches the instance only through the peer lookup below.
		/// </summary>
		static int n_ClosePinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves ownership of the native__this reference with the JNI caller, so
			// the lookup neither frees it nor takes it over. The call is virtual, so an override
			// in a managed subclass runs. Its int goes back to Java unchanged: a result of 3
			// arrives in Java as 3.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClosePinPad (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='CloseWiFi' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("CloseWiFi", "(J)I", "GetCloseWiFi_JHandler")]
		public virtual unsafe int CloseWiFi (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("CloseWiFi.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Returns the callback that the runtime registers as the native body of CloseWiFi. The
		/// runtime finds this method through the connector name in the RegisterAttribute above, so
		/// that string and this method name must stay identical.
		/// </summary>
		static Delegate GetCloseWiFi_JHandler ()
		{
			// The delegate is created only on the first request; later requests reuse the one held
			// in cb_CloseWiFi_J.
			if (cb_CloseWiFi_J == null)
				cb_CloseWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CloseWiFi_J);
			// The static field keeps the delegate reachable, so the garbage collector cannot
			// reclaim it while JNI may still call through the function pointer made from it.
			return cb_CloseWiFi_J;
		}

		static int n_CloseWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the peer, dispatches CloseWiFi on it virtually and hands its int to the
			// Java caller.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CloseWiFi (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='ContinuePrint' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("ContinuePrint", "(J)I", "GetContinuePrint_JHandler")]
		public virtual unsafe int ContinuePrint (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("ContinuePrint.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		static Delegate GetContinuePrint_JHandler ()
		{
			// A null field means no delegate exists yet; once it is set, the stored delegate is
			// returned on every later call.
			if (cb_ContinuePrint_J == null)
				cb_ContinuePrint_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ContinuePrint_J);
			return cb_ContinuePrint_J;
		}

		/// <summary>
		/// A Java call ContinuePrint(7L) arrives here with p0 = 7. No range check is made on this
		/// side, so zero, negative values and long.MinValue pass straight through.
		/// </summary>
		static int n_ContinuePrint_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContinuePrint (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='Correction' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("Correction", "(J)I", "GetCorrection_JHandler")]
		public virtual unsafe int Correction (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("Correction.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Hands the runtime a wrapper around n_Correction_J. JNINativeWrapper.CreateDelegate turns
		/// the static method into a delegate that the Android runtime can register for the
		/// "Correction" method with the "(J)I" descriptor.
		/// </summary>
		static Delegate GetCorrection_JHandler ()
		{
			// Checking for null before creating the delegate avoids building a new wrapper each
			// time the handler is queried.
			if (cb_Correction_J == null)
				cb_Correction_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Correction_J);
			return cb_Correction_J;
		}

		/// <summary>
		/// The lookup is typed as IFptrNative, so the peer found for native__this is called through
		/// this class's virtual Correction, and a subclass override takes precedence.
		/// </summary>
		static int n_Correction_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Correction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='DeleteFileFromSD' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("DeleteFileFromSD", "(J)I", "GetDeleteFileFromSD_JHandler")]
		public virtual unsafe int DeleteFileFromSD (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("DeleteFileFromSD.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for DeleteFileFromSD. Its name mirrors the RegisterAttribute connector
		/// "GetDeleteFileFromSD_JHandler", which the runtime resolves by name rather than by
		/// reference.
		/// </summary>
		static Delegate GetDeleteFileFromSD_JHandler ()
		{
			if (cb_DeleteFileFromSD_J == null)
				cb_DeleteFileFromSD_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DeleteFileFromSD_J);
			return cb_DeleteFileFromSD_J;
		}

		/// <summary>
		/// p0 is forwarded without change, so whatever long Java supplies reaches DeleteFileFromSD.
		/// Any meaning or range of the value is left to the method that receives it.
		/// </summary>
		static int n_DeleteFileFromSD_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The ! operator only silences the nullable warning on the peer lookup; it adds no
			// runtime check.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteFileFromSD (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='DeleteLastBarcode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("DeleteLastBarcode", "(J)I", "GetDeleteLastBarcode_JHandler")]
		public virtual unsafe int DeleteLastBarcode (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("DeleteLastBarcode.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Caches the DeleteLastBarcode callback in cb_DeleteLastBarcode_J. Because the field is
		/// static, one delegate serves every IFptrNative instance and every subclass.
		/// </summary>
		static Delegate GetDeleteLastBarcode_JHandler ()
		{
			if (cb_DeleteLastBarcode_J == null)
				cb_DeleteLastBarcode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DeleteLastBarcode_J);
			return cb_DeleteLastBarcode_J;
		}

		/// <summary>
		/// Only jnienv and native__this come from JNI as raw handles; the peer lookup turns them
		/// into a managed object before DeleteLastBarcode runs on it.
		/// </summary>
		static int n_DeleteLastBarcode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteLastBarcode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='DeleteLastPicture' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("DeleteLastPicture", "(J)I", "GetDeleteLastPicture_JHandler")]
		public virtual unsafe int DeleteLastPicture (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("DeleteLastPicture.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// DeleteLastPicture's handler follows the same create-once, return-cached rule. If the
		/// Func type here changes without a matching change to n_DeleteLastPicture_J's parameters,
		/// the method-group cast no longer compiles.
		/// </summary>
		static Delegate GetDeleteLastPicture_JHandler ()
		{
			if (cb_DeleteLastPicture_J == null)
				cb_DeleteLastPicture_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DeleteLastPicture_J);
			return cb_DeleteLastPicture_J;
		}

		/// <summary>
		/// Returns the peer's DeleteLastPicture result directly. The int is not inspected or
		/// translated, so -1 from the managed method is -1 in Java.
		/// </summary>
		static int n_DeleteLastPicture_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteLastPicture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='DemoPrint' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("DemoPrint", "(J)I", "GetDemoPrint_JHandler")]
		public virtual unsafe int DemoPrint (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("DemoPrint.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Supplies the DemoPrint delegate, building it on the first request.
		/// </summary>
		static Delegate GetDemoPrint_JHandler ()
		{
			// After the first assignment, the same delegate is returned each time.
			if (cb_DemoPrint_J == null)
				cb_DemoPrint_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_DemoPrint_J);
			return cb_DemoPrint_J;
		}

		/// <summary>
		/// Java-facing bridge for DemoPrint. It only locates the managed object and calls DemoPrint
		/// with the unmodified p0.
		/// </summary>
		static int n_DemoPrint_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DemoPrint (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='Discount' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("Discount", "(J)I", "GetDiscount_JHandler")]
		public virtual unsafe int Discount (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("Discount.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		static Delegate GetDiscount_JHandler ()
		{
			if (cb_Discount_J == null)
				cb_Discount_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Discount_J);
			return cb_Discount_J;
		}

		/// <summary>
		/// p0 arrives as a C# long, the same 64-bit width as Java's long, so a Java value such as
		/// 1000000000000L is received intact.
		/// </summary>
		static int n_Discount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Discount (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EKLZActivate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EKLZActivate", "(J)I", "GetEKLZActivate_JHandler")]
		public virtual unsafe int EKLZActivate (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EKLZActivate.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// The returned delegate wraps n_EKLZActivate_J and is what the runtime registers as the
		/// native implementation of EKLZActivate.
		/// </summary>
		static Delegate GetEKLZActivate_JHandler ()
		{
			if (cb_EKLZActivate_J == null)
				cb_EKLZActivate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EKLZActivate_J);
			return cb_EKLZActivate_J;
		}

		/// <summary>
		/// The peer lookup and the virtual call happen in one expression. If the managed object
		/// overrides EKLZActivate, that override runs instead of the base wrapper.
		/// </summary>
		static int n_EKLZActivate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EKLZActivate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EKLZCloseArchive' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EKLZCloseArchive", "(J)I", "GetEKLZCloseArchive_JHandler")]
		public virtual unsafe int EKLZCloseArchive (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EKLZCloseArchive.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EKLZCloseArchive. It returns the base Delegate type, so every handler has
		/// the same shape whatever its callback's signature.
		/// </summary>
		static Delegate GetEKLZCloseArchive_JHandler ()
		{
			if (cb_EKLZCloseArchive_J == null)
				cb_EKLZCloseArchive_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EKLZCloseArchive_J);
			return cb_EKLZCloseArchive_J;
		}

		/// <summary>
		/// Forwards to EKLZCloseArchive with p0 unchanged and returns its int.
		/// </summary>
		static int n_EKLZCloseArchive_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EKLZCloseArchive (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EKLZGetKPK' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EKLZGetKPK", "(J)I", "GetEKLZGetKPK_JHandler")]
		public virtual unsafe int EKLZGetKPK (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EKLZGetKPK.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EKLZGetKPK. Under the same caching rule, the wrapper is built once and then
		/// shared.
		/// </summary>
		static Delegate GetEKLZGetKPK_JHandler ()
		{
			if (cb_EKLZGetKPK_J == null)
				cb_EKLZGetKPK_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EKLZGetKPK_J);
			return cb_EKLZGetKPK_J;
		}

		/// <summary>
		/// Same bridge shape as the others: handles from JNI, then the managed peer, then a virtual
		/// EKLZGetKPK call, with the int going back to Java.
		/// </summary>
		static int n_EKLZGetKPK_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EKLZGetKPK (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EKLZGetStatus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EKLZGetStatus", "(J)I", "GetEKLZGetStatus_JHandler")]
		public virtual unsafe int EKLZGetStatus (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EKLZGetStatus.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Builds or returns the EKLZGetStatus callback. The connector string in the attribute
		/// above must name this exact method, or the runtime cannot find it.
		/// </summary>
		static Delegate GetEKLZGetStatus_JHandler ()
		{
			if (cb_EKLZGetStatus_J == null)
				cb_EKLZGetStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EKLZGetStatus_J);
			return cb_EKLZGetStatus_J;
		}

		/// <summary>
		/// The int returned by the peer's EKLZGetStatus is the value Java sees; nothing here maps
		/// or checks it.
		/// </summary>
		static int n_EKLZGetStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EKLZGetStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EndAdd' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EndAdd", "(J)I", "GetEndAdd_JHandler")]
		public virtual unsafe int EndAdd (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EndAdd.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EndAdd; its delegate is kept in cb_EndAdd_J.
		/// </summary>
		static Delegate GetEndAdd_JHandler ()
		{
			if (cb_EndAdd_J == null)
				cb_EndAdd_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EndAdd_J);
			return cb_EndAdd_J;
		}

		/// <summary>
		/// Resolves the managed peer of native__this without taking over its reference, then calls
		/// EndAdd with p0.
		/// </summary>
		static int n_EndAdd_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EndAdd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EndDocument' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EndDocument", "(J)I", "GetEndDocument_JHandler")]
		public virtual unsafe int EndDocument (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EndDocument.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EndDocument. The method-group cast means the delegate points straight at
		/// n_EndDocument_J, with no extra lambda in between.
		/// </summary>
		static Delegate GetEndDocument_JHandler ()
		{
			if (cb_EndDocument_J == null)
				cb_EndDocument_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EndDocument_J);
			return cb_EndDocument_J;
		}

		/// <summary>
		/// Example: Java calls EndDocument(0L), so p0 is 0 here, the peer's EndDocument(0) runs,
		/// and its int returns to Java.
		/// </summary>
		static int n_EndDocument_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EndDocument (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EndFormFiscalProperty' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EndFormFiscalProperty", "(J)I", "GetEndFormFiscalProperty_JHandler")]
		public virtual unsafe int EndFormFiscalProperty (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EndFormFiscalProperty.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EndFormFiscalProperty. The attribute connector, this handler and its
		/// callback are linked only by name, so all three must stay in step.
		/// </summary>
		static Delegate GetEndFormFiscalProperty_JHandler ()
		{
			if (cb_EndFormFiscalProperty_J == null)
				cb_EndFormFiscalProperty_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EndFormFiscalProperty_J);
			return cb_EndFormFiscalProperty_J;
		}

		/// <summary>
		/// Calls EndFormFiscalProperty on the resolved peer with the unmodified p0.
		/// </summary>
		static int n_EndFormFiscalProperty_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EndFormFiscalProperty (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='EndReport' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("EndReport", "(J)I", "GetEndReport_JHandler")]
		public virtual unsafe int EndReport (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("EndReport.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for EndReport, following the create-once, reuse-after rule.
		/// </summary>
		static Delegate GetEndReport_JHandler ()
		{
			if (cb_EndReport_J == null)
				cb_EndReport_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_EndReport_J);
			return cb_EndReport_J;
		}

		/// <summary>
		/// Bridges a Java EndReport call to the managed peer and returns its int.
		/// </summary>
		static int n_EndReport_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EndReport (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='Feed' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("Feed", "(J)I", "GetFeed_JHandler")]
		public virtual unsafe int Feed (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("Feed.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for Feed, cached in cb_Feed_J.
		/// </summary>
		static Delegate GetFeed_JHandler ()
		{
			if (cb_Feed_J == null)
				cb_Feed_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Feed_J);
			return cb_Feed_J;
		}

		/// <summary>
		/// A Java call Feed(2L) reaches here with p0 = 2 and calls the peer's Feed(2).
		/// </summary>
		static int n_Feed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Feed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='Fiscalization' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("Fiscalization", "(J)I", "GetFiscalization_JHandler")]
		public virtual unsafe int Fiscalization (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("Fiscalization.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for Fiscalization. Its delegate signature must keep matching n_Fiscalization_J's
		/// parameters for the cast to compile.
		/// </summary>
		static Delegate GetFiscalization_JHandler ()
		{
			if (cb_Fiscalization_J == null)
				cb_Fiscalization_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Fiscalization_J);
			return cb_Fiscalization_J;
		}

		/// <summary>
		/// Passes p0 through to the peer's Fiscalization; a managed override, if present, receives
		/// the call.
		/// </summary>
		static int n_Fiscalization_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Fiscalization (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='FlushBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("FlushBuffer", "(J)I", "GetFlushBuffer_JHandler")]
		public virtual unsafe int FlushBuffer (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("FlushBuffer.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for FlushBuffer. Its delegate stays alive through the static field for as long
		/// as JNI may call it.
		/// </summary>
		static Delegate GetFlushBuffer_JHandler ()
		{
			if (cb_FlushBuffer_J == null)
				cb_FlushBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_FlushBuffer_J);
			return cb_FlushBuffer_J;
		}

		/// <summary>
		/// Forwards p0 to FlushBuffer on the managed peer and returns its int.
		/// </summary>
		static int n_FlushBuffer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FlushBuffer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='FullCut' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("FullCut", "(J)I", "GetFullCut_JHandler")]
		public virtual unsafe int FullCut (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("FullCut.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for FullCut, built on first use and then reused.
		/// </summary>
		static Delegate GetFullCut_JHandler ()
		{
			if (cb_FullCut_J == null)
				cb_FullCut_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_FullCut_J);
			return cb_FullCut_J;
		}

		/// <summary>
		/// Calls the peer's FullCut with p0 as received from Java.
		/// </summary>
		static int n_FullCut_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FullCut (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetBarcode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetBarcode", "(J)I", "GetGetBarcode_JHandler")]
		public virtual unsafe int GetBarcode (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetBarcode.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// The handler name has two Get prefixes because it is Get, then the method name
		/// GetBarcode, then _JHandler, exactly as the connector "GetGetBarcode_JHandler" in the
		/// attribute spells it. Shortening it would break the name lookup.
		/// </summary>
		static Delegate GetGetBarcode_JHandler ()
		{
			if (cb_GetBarcode_J == null)
				cb_GetBarcode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcode_J);
			return cb_GetBarcode_J;
		}

		/// <summary>
		/// Calls the peer's GetBarcode with p0; the int result returns to Java unchanged.
		/// </summary>
		static int n_GetBarcode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBarcode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetBarcodeArrayStatus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetBarcodeArrayStatus", "(J)I", "GetGetBarcodeArrayStatus_JHandler")]
		public virtual unsafe int GetBarcodeArrayStatus (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetBarcodeArrayStatus.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetBarcodeArrayStatus. Its name also doubles the Get prefix to match the
		/// attribute's connector string.
		/// </summary>
		static Delegate GetGetBarcodeArrayStatus_JHandler ()
		{
			if (cb_GetBarcodeArrayStatus_J == null)
				cb_GetBarcodeArrayStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetBarcodeArrayStatus_J);
			return cb_GetBarcodeArrayStatus_J;
		}

		/// <summary>
		/// Dispatches GetBarcodeArrayStatus virtually on the peer of native__this.
		/// </summary>
		static int n_GetBarcodeArrayStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBarcodeArrayStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetCaption' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetCaption", "(J)I", "GetGetCaption_JHandler")]
		public virtual unsafe int GetCaption (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetCaption.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetCaption; the doubled prefix matches "GetGetCaption_JHandler" in the
		/// attribute.
		/// </summary>
		static Delegate GetGetCaption_JHandler ()
		{
			if (cb_GetCaption_J == null)
				cb_GetCaption_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCaption_J);
			return cb_GetCaption_J;
		}

		/// <summary>
		/// Resolves the peer and returns its GetCaption result for p0.
		/// </summary>
		static int n_GetCaption_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCaption (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetCurrentMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetCurrentMode", "(J)I", "GetGetCurrentMode_JHandler")]
		public virtual unsafe int GetCurrentMode (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetCurrentMode.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetCurrentMode, cached in cb_GetCurrentMode_J.
		/// </summary>
		static Delegate GetGetCurrentMode_JHandler ()
		{
			if (cb_GetCurrentMode_J == null)
				cb_GetCurrentMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCurrentMode_J);
			return cb_GetCurrentMode_J;
		}

		/// <summary>
		/// The int from the peer's GetCurrentMode passes back to Java as the same number.
		/// </summary>
		static int n_GetCurrentMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCurrentMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetCurrentStatus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetCurrentStatus", "(J)I", "GetGetCurrentStatus_JHandler")]
		public virtual unsafe int GetCurrentStatus (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetCurrentStatus.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetCurrentStatus, following the same lazy, cached pattern.
		/// </summary>
		static Delegate GetGetCurrentStatus_JHandler ()
		{
			if (cb_GetCurrentStatus_J == null)
				cb_GetCurrentStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetCurrentStatus_J);
			return cb_GetCurrentStatus_J;
		}

		/// <summary>
		/// Calls GetCurrentStatus on the managed peer with the unmodified p0.
		/// </summary>
		static int n_GetCurrentStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCurrentStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetDeviceMetrics' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetDeviceMetrics", "(J)I", "GetGetDeviceMetrics_JHandler")]
		public virtual unsafe int GetDeviceMetrics (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetDeviceMetrics.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetDeviceMetrics. Like the others, it returns the one delegate kept in its
		/// static field.
		/// </summary>
		static Delegate GetGetDeviceMetrics_JHandler ()
		{
			if (cb_GetDeviceMetrics_J == null)
				cb_GetDeviceMetrics_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDeviceMetrics_J);
			return cb_GetDeviceMetrics_J;
		}

		/// <summary>
		/// Bridges a Java GetDeviceMetrics call to the managed peer without taking ownership of
		/// native__this.
		/// </summary>
		static int n_GetDeviceMetrics_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDeviceMetrics (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetLastSummary' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetLastSummary", "(J)I", "GetGetLastSummary_JHandler")]
		public virtual unsafe int GetLastSummary (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetLastSummary.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetLastSummary, built on the first request.
		/// </summary>
		static Delegate GetGetLastSummary_JHandler ()
		{
			if (cb_GetLastSummary_J == null)
				cb_GetLastSummary_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLastSummary_J);
			return cb_GetLastSummary_J;
		}

		/// <summary>
		/// Forwards p0 to the peer's GetLastSummary and returns its int.
		/// </summary>
		static int n_GetLastSummary_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLastSummary (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/interface[@name='IFptrNative']/method[@name='GetLicense' and count(parameter)=1 and parameter[1][@type='long']]"
		[Android.Runtime.RegisterAttribute ("GetLicense", "(J)I", "GetGetLicense_JHandler")]
		public virtual unsafe int GetLicense (long p0) => _members.InstanceMethods.InvokeVirtualInt32Method ("GetLicense.(J)I", this, stackalloc global::Java.Interop.JniArgumentValue[]{new global::Java.Interop.JniArgumentValue (p0)});

#pragma warning disable 0169
		/// <summary>
		/// Handler for GetLicense, the last in this group. The connector string
		/// "GetGetLicense_JHandler" must keep naming this method.
		/// </summary>
		static Delegate GetGetLicense_JHandler ()
		{
			if (cb_GetLicense_J == null)
				cb_GetLicense_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetLicense_J);
			return cb_GetLicense_J;
		}

		/// <summary>
		/// Java-side entry for GetLicense, taking the same environment, object handle and long as
		/// the other callbacks.
		/// </summary>
		static int n_GetLicense_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Resolves the peer with DoNotTransfer and returns its GetLicense result to the Java
			// caller.
			return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetLicense (p0);
		}
#pragma warning restore 0169

	}
}
