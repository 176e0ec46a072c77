/*
 * Exposes a group of Java instance methods to C#, each taking one long and returning an int, and
 * lets Java calls reach C# overrides of them. Outbound, each public virtual method puts its long
 * into a one-slot stack buffer. It then asks the shared _members table to invoke the Java method
 * named by its "Name.(J)I" key on this object's Java peer, and returns the int unchanged. Inbound,
 * each Register attribute names a static getter, which the runtime calls to get a delegate kept in
 * a static cb_ field. That delegate wraps an n_ method, which finds the C# object for the incoming
 * Java reference and calls the virtual method, so a subclass override receives the call.
 */
using System;
using Android.Runtime;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : global::Java.Lang.Object {
		#pragma warning disable 1591
		[global::Android.Runtime.Register ("GetModemStatus", "(J)I", "GetGetModemStatus_JHandler")]
		public unsafe virtual int GetModemStatus (long p0)
		{
			// __id joins the Java name and signature with a dot. _members uses it as the key to
			// look up the Java method, so a typo here points at a different or nonexistent Java
			// method.
			const string __id = "GetModemStatus.(J)I";
			// stackalloc places the argument buffer on this call's stack frame, so nothing is
			// allocated on the heap and the buffer is gone on return; the pointer is why the
			// method is unsafe. The length must equal the parameter count in the signature, here
			// one.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// p0 is stored as a 64-bit JNI long, matching the J in the signature, with no change
			// to its value.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The int from Java comes back as is; nothing here checks or maps it, so callers must
			// interpret it themselves.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter when it binds the Java native callback. The first call
		/// builds the delegate; later calls return the same stored instance, so the wrapper is
		/// created once and then reused.
		/// </summary>
		static Delegate GetGetModemStatus_JHandler ()
		{
			// A null field means no delegate exists yet. The Func shape must match
			// n_GetModemStatus_J exactly: JNI environment pointer, Java this reference and the
			// long argument, with an int result.
			if (cb_GetModemStatus_J == null)
				cb_GetModemStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetModemStatus_J);
			return cb_GetModemStatus_J;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. native__this is the Java object, and GetObject
		/// finds or creates its C# peer; DoNotTransfer leaves ownership of that reference with the
		/// JNI call. The virtual call then reaches any C# override of GetModemStatus.
		/// </summary>
		static int n_GetModemStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetModemStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same outbound path as GetModemStatus, keyed "GetPicture.(J)I". p0 travels as
		/// the single long argument, and the Java int is handed back unmodified.
		/// </summary>
		[global::Android.Runtime.Register ("GetPicture", "(J)I", "GetGetPicture_JHandler")]
		public unsafe virtual int GetPicture (long p0)
		{
			const string __id = "GetPicture.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the GetPicture callback delegate on first use and returns the stored one
		/// afterwards.
		/// </summary>
		static Delegate GetGetPicture_JHandler ()
		{
			if (cb_GetPicture_J == null)
				cb_GetPicture_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPicture_J);
			return cb_GetPicture_J;
		}

		/// <summary>
		/// Runs only once GetGetPicture_JHandler's delegate is bound. It forwards p0 to the virtual
		/// GetPicture, so a subclass override runs in place of the Java code.
		/// </summary>
		static int n_GetPicture_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPicture (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("GetPictureArrayStatus", "(J)I", "GetGetPictureArrayStatus_JHandler")]
		public unsafe virtual int GetPictureArrayStatus (long p0)
		{
			const string __id = "GetPictureArrayStatus.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is static and shared by every instance; the specific object is found on
		/// each call from native__this in n_GetPictureArrayStatus_J.
		/// </summary>
		static Delegate GetGetPictureArrayStatus_JHandler ()
		{
			if (cb_GetPictureArrayStatus_J == null)
				cb_GetPictureArrayStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPictureArrayStatus_J);
			return cb_GetPictureArrayStatus_J;
		}

		static int n_GetPictureArrayStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The int returned by the C# method, or by its override, is what the Java caller
			// receives.
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPictureArrayStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A call such as GetPictureStatus(7) puts 7 into __args[0] and returns whatever int the
		/// Java method produces, for example 0, without change.
		/// </summary>
		[global::Android.Runtime.Register ("GetPictureStatus", "(J)I", "GetGetPictureStatus_JHandler")]
		public unsafe virtual int GetPictureStatus (long p0)
		{
			const string __id = "GetPictureStatus.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetPictureStatus_JHandler ()
		{
			if (cb_GetPictureStatus_J == null)
				cb_GetPictureStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPictureStatus_J);
			return cb_GetPictureStatus_J;
		}

		/// <summary>
		/// GetObject is typed to IFptrNative, so the Java peer is treated as this class or a
		/// subclass before the virtual call.
		/// </summary>
		static int n_GetPictureStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPictureStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like every method here, the one long in the signature and the stackalloc length of one
		/// belong together. Adding a parameter means widening both the buffer and the signature.
		/// </summary>
		[global::Android.Runtime.Register ("GetPinPadStatus", "(J)I", "GetGetPinPadStatus_JHandler")]
		public unsafe virtual int GetPinPadStatus (long p0)
		{
			const string __id = "GetPinPadStatus.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// First call wraps n_GetPinPadStatus_J; later calls return the delegate already stored in
		/// cb_GetPinPadStatus_J.
		/// </summary>
		static Delegate GetGetPinPadStatus_JHandler ()
		{
			if (cb_GetPinPadStatus_J == null)
				cb_GetPinPadStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetPinPadStatus_J);
			return cb_GetPinPadStatus_J;
		}

		static int n_GetPinPadStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPinPadStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java int with no range check, so any meaning of the number is defined on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("GetRange", "(J)I", "GetGetRange_JHandler")]
		public unsafe virtual int GetRange (long p0)
		{
			const string __id = "GetRange.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetRange_JHandler ()
		{
			if (cb_GetRange_J == null)
				cb_GetRange_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetRange_J);
			return cb_GetRange_J;
		}

		/// <summary>
		/// p0 arrives from Java already as a C# long and is passed on without conversion.
		/// </summary>
		static int n_GetRange_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The key "GetRecord.(J)I" must match the Register name and signature above; the two are
		/// separate strings and nothing ties them together.
		/// </summary>
		[global::Android.Runtime.Register ("GetRecord", "(J)I", "GetGetRecord_JHandler")]
		public unsafe virtual int GetRecord (long p0)
		{
			const string __id = "GetRecord.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The null check and the assignment are not synchronized, so two threads could each build
		/// a delegate. Both wrap the same static method, and the field keeps the last one.
		/// </summary>
		static Delegate GetGetRecord_JHandler ()
		{
			if (cb_GetRecord_J == null)
				cb_GetRecord_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetRecord_J);
			return cb_GetRecord_J;
		}

		static int n_GetRecord_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRecord (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 straight through and returns Java's int, following the same path as the other
		/// wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("GetRegister", "(J)I", "GetGetRegister_JHandler")]
		public unsafe virtual int GetRegister (long p0)
		{
			const string __id = "GetRegister.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetRegister_JHandler ()
		{
			if (cb_GetRegister_J == null)
				cb_GetRegister_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetRegister_J);
			return cb_GetRegister_J;
		}

		/// <summary>
		/// Because the target is virtual, C# code that overrides GetRegister is what Java reaches
		/// through this callback.
		/// </summary>
		static int n_GetRegister_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRegister (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invoked by __id on this object's Java peer; the method only forwards, so any status
		/// meaning belongs to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("GetStatus", "(J)I", "GetGetStatus_JHandler")]
		public unsafe virtual int GetStatus (long p0)
		{
			const string __id = "GetStatus.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetStatus_JHandler ()
		{
			if (cb_GetStatus_J == null)
				cb_GetStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetStatus_J);
			// Returns the cached delegate; this is the method named as the third Register argument
			// of GetStatus.
			return cb_GetStatus_J;
		}

		static int n_GetStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same single-long, int-result shape; the Java name "GetSumm" must match the Java class's
		/// spelling exactly.
		/// </summary>
		[global::Android.Runtime.Register ("GetSumm", "(J)I", "GetGetSumm_JHandler")]
		public unsafe virtual int GetSumm (long p0)
		{
			const string __id = "GetSumm.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetSumm_JHandler ()
		{
			if (cb_GetSumm_J == null)
				cb_GetSumm_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetSumm_J);
			return cb_GetSumm_J;
		}

		/// <summary>
		/// Resolves the peer and forwards p0 to GetSumm; the result flows back to Java unchanged.
		/// </summary>
		static int n_GetSumm_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSumm (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// __args is filled before the invoke because the call reads the argument from that buffer;
		/// the order of the three steps matters.
		/// </summary>
		[global::Android.Runtime.Register ("GetTableField", "(J)I", "GetGetTableField_JHandler")]
		public unsafe virtual int GetTableField (long p0)
		{
			const string __id = "GetTableField.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the GetTableField callback wrapper and keeps it for reuse.
		/// </summary>
		static Delegate GetGetTableField_JHandler ()
		{
			if (cb_GetTableField_J == null)
				cb_GetTableField_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTableField_J);
			return cb_GetTableField_J;
		}

		static int n_GetTableField_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTableField (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to the Java GetUnitVersion and returns its int; p0 is the only data sent.
		/// </summary>
		[global::Android.Runtime.Register ("GetUnitVersion", "(J)I", "GetGetUnitVersion_JHandler")]
		public unsafe virtual int GetUnitVersion (long p0)
		{
			const string __id = "GetUnitVersion.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetUnitVersion_JHandler ()
		{
			if (cb_GetUnitVersion_J == null)
				cb_GetUnitVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetUnitVersion_J);
			return cb_GetUnitVersion_J;
		}

		/// <summary>
		/// Java-originated calls land here and reach the C# GetUnitVersion, including any override.
		/// </summary>
		static int n_GetUnitVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetUnitVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Keyed "GetValue.(J)I". An input of 42, for example, arrives in Java as the long 42, and
		/// Java's int result is returned.
		/// </summary>
		[global::Android.Runtime.Register ("GetValue", "(J)I", "GetGetValue_JHandler")]
		public unsafe virtual int GetValue (long p0)
		{
			const string __id = "GetValue.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetValue_JHandler ()
		{
			if (cb_GetValue_J == null)
				cb_GetValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetValue_J);
			// Returns the same delegate on every call after the first.
			return cb_GetValue_J;
		}

		static int n_GetValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetValue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the outbound pattern: build a one-slot buffer, store p0, invoke by key, return
		/// the int.
		/// </summary>
		[global::Android.Runtime.Register ("GetWiFiStatus", "(J)I", "GetGetWiFiStatus_JHandler")]
		public unsafe virtual int GetWiFiStatus (long p0)
		{
			const string __id = "GetWiFiStatus.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetWiFiStatus_JHandler ()
		{
			if (cb_GetWiFiStatus_J == null)
				cb_GetWiFiStatus_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetWiFiStatus_J);
			return cb_GetWiFiStatus_J;
		}

		/// <summary>
		/// DoNotTransfer keeps the peer from claiming the JNI reference passed in native__this.
		/// </summary>
		static int n_GetWiFiStatus_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetWiFiStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java InitTables with p0 and returns its int as the result.
		/// </summary>
		[global::Android.Runtime.Register ("InitTables", "(J)I", "GetInitTables_JHandler")]
		public unsafe virtual int InitTables (long p0)
		{
			const string __id = "InitTables.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetInitTables_JHandler ()
		{
			if (cb_InitTables_J == null)
				cb_InitTables_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_InitTables_J);
			return cb_InitTables_J;
		}

		/// <summary>
		/// Forwards Java's call to the virtual InitTables on the resolved C# object.
		/// </summary>
		static int n_InitTables_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitTables (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same one-long, int-return bridge; NewDocument adds no checks of its own.
		/// </summary>
		[global::Android.Runtime.Register ("NewDocument", "(J)I", "GetNewDocument_JHandler")]
		public unsafe virtual int NewDocument (long p0)
		{
			const string __id = "NewDocument.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetNewDocument_JHandler ()
		{
			if (cb_NewDocument_J == null)
				cb_NewDocument_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_NewDocument_J);
			// Handler getter for NewDocument; its name must match the third Register string.
			return cb_NewDocument_J;
		}

		static int n_NewDocument_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewDocument (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java OpenCheck with p0; the int goes back unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("OpenCheck", "(J)I", "GetOpenCheck_JHandler")]
		public unsafe virtual int OpenCheck (long p0)
		{
			const string __id = "OpenCheck.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenCheck_JHandler ()
		{
			if (cb_OpenCheck_J == null)
				cb_OpenCheck_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenCheck_J);
			return cb_OpenCheck_J;
		}

		/// <summary>
		/// Reaches C# OpenCheck from Java through the stored delegate.
		/// </summary>
		static int n_OpenCheck_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenCheck (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Keyed "OpenDirectory.(J)I"; the pointer buffer makes the method unsafe.
		/// </summary>
		[global::Android.Runtime.Register ("OpenDirectory", "(J)I", "GetOpenDirectory_JHandler")]
		public unsafe virtual int OpenDirectory (long p0)
		{
			const string __id = "OpenDirectory.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenDirectory_JHandler ()
		{
			if (cb_OpenDirectory_J == null)
				cb_OpenDirectory_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenDirectory_J);
			// Returns the cached OpenDirectory callback delegate.
			return cb_OpenDirectory_J;
		}

		static int n_OpenDirectory_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenDirectory (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to the Java OpenDrawer and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("OpenDrawer", "(J)I", "GetOpenDrawer_JHandler")]
		public unsafe virtual int OpenDrawer (long p0)
		{
			const string __id = "OpenDrawer.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenDrawer_JHandler ()
		{
			if (cb_OpenDrawer_J == null)
				cb_OpenDrawer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenDrawer_J);
			return cb_OpenDrawer_J;
		}

		/// <summary>
		/// Looks up the managed peer and calls the virtual OpenDrawer.
		/// </summary>
		static int n_OpenDrawer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenDrawer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OpenFile follows the identical outbound path with a single long argument.
		/// </summary>
		[global::Android.Runtime.Register ("OpenFile", "(J)I", "GetOpenFile_JHandler")]
		public unsafe virtual int OpenFile (long p0)
		{
			const string __id = "OpenFile.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenFile_JHandler ()
		{
			if (cb_OpenFile_J == null)
				cb_OpenFile_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenFile_J);
			// First call creates the OpenFile delegate; later calls reuse it.
			return cb_OpenFile_J;
		}

		static int n_OpenFile_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenFile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 to the Java OpenModem and returns its int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("OpenModem", "(J)I", "GetOpenModem_JHandler")]
		public unsafe virtual int OpenModem (long p0)
		{
			const string __id = "OpenModem.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenModem_JHandler ()
		{
			if (cb_OpenModem_J == null)
				cb_OpenModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenModem_J);
			return cb_OpenModem_J;
		}

		/// <summary>
		/// Java calls to OpenModem arrive here and are forwarded to the C# virtual.
		/// </summary>
		static int n_OpenModem_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenModem (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OpenPinPad uses the same key pattern, name plus "(J)I".
		/// </summary>
		[global::Android.Runtime.Register ("OpenPinPad", "(J)I", "GetOpenPinPad_JHandler")]
		public unsafe virtual int OpenPinPad (long p0)
		{
			const string __id = "OpenPinPad.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenPinPad_JHandler ()
		{
			if (cb_OpenPinPad_J == null)
				cb_OpenPinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenPinPad_J);
			// Returns the stored delegate for the OpenPinPad callback.
			return cb_OpenPinPad_J;
		}

		static int n_OpenPinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenPinPad (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java OpenSession with p0 and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("OpenSession", "(J)I", "GetOpenSession_JHandler")]
		public unsafe virtual int OpenSession (long p0)
		{
			const string __id = "OpenSession.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenSession_JHandler ()
		{
			if (cb_OpenSession_J == null)
				cb_OpenSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenSession_J);
			return cb_OpenSession_J;
		}

		/// <summary>
		/// Resolves the object from native__this and forwards p0 to OpenSession.
		/// </summary>
		static int n_OpenSession_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenSession (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OpenWiFi bridges one long to the Java method and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("OpenWiFi", "(J)I", "GetOpenWiFi_JHandler")]
		public unsafe virtual int OpenWiFi (long p0)
		{
			const string __id = "OpenWiFi.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetOpenWiFi_JHandler ()
		{
			if (cb_OpenWiFi_J == null)
				cb_OpenWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OpenWiFi_J);
			return cb_OpenWiFi_J;
		}

		static int n_OpenWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Forwards Java's call into the C# OpenWiFi, including any override.
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenWiFi (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to the Java PartialCut and returns its int unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("PartialCut", "(J)I", "GetPartialCut_JHandler")]
		public unsafe virtual int PartialCut (long p0)
		{
			const string __id = "PartialCut.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetPartialCut_JHandler ()
		{
			if (cb_PartialCut_J == null)
				cb_PartialCut_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PartialCut_J);
			// Returns the cached PartialCut delegate.
			return cb_PartialCut_J;
		}

		static int n_PartialCut_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PartialCut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Payment uses the same bridge; the long and the int pass through unaltered.
		/// </summary>
		[global::Android.Runtime.Register ("Payment", "(J)I", "GetPayment_JHandler")]
		public unsafe virtual int Payment (long p0)
		{
			const string __id = "Payment.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetPayment_JHandler ()
		{
			if (cb_Payment_J == null)
				cb_Payment_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Payment_J);
			return cb_Payment_J;
		}

		/// <summary>
		/// Calls the virtual Payment on the peer found for native__this.
		/// </summary>
		static int n_Payment_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Payment (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java PowerOff with p0 and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("PowerOff", "(J)I", "GetPowerOff_JHandler")]
		public unsafe virtual int PowerOff (long p0)
		{
			const string __id = "PowerOff.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetPowerOff_JHandler ()
		{
			if (cb_PowerOff_J == null)
				cb_PowerOff_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOff_J);
			return cb_PowerOff_J;
		}

		/// <summary>
		/// Forwards Java's call to the C# PowerOff.
		/// </summary>
		static int n_PowerOff_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOff (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// PowerOffModem follows the same pattern, keyed "PowerOffModem.(J)I".
		/// </summary>
		[global::Android.Runtime.Register ("PowerOffModem", "(J)I", "GetPowerOffModem_JHandler")]
		public unsafe virtual int PowerOffModem (long p0)
		{
			const string __id = "PowerOffModem.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetPowerOffModem_JHandler ()
		{
			if (cb_PowerOffModem_J == null)
				cb_PowerOffModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOffModem_J);
			return cb_PowerOffModem_J;
		}

		/// <summary>
		/// Resolves the peer and calls the virtual PowerOffModem with p0.
		/// </summary>
		static int n_PowerOffModem_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOffModem (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to the Java PowerOffPinPad and returns its int.
		/// </summary>
		[global::Android.Runtime.Register ("PowerOffPinPad", "(J)I", "GetPowerOffPinPad_JHandler")]
		public unsafe virtual int PowerOffPinPad (long p0)
		{
			const string __id = "PowerOffPinPad.(J)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetPowerOffPinPad_JHandler ()
		{
			if (cb_PowerOffPinPad_J == null)
				cb_PowerOffPinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOffPinPad_J);
			return cb_PowerOffPinPad_J;
		}

		/// <summary>
		/// Forwards Java's call into the C# PowerOffPinPad.
		/// </summary>
		static int n_PowerOffPinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PowerOffPinPad (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Applies the same lazy caching to the PowerOffWiFi callback: the first call wraps
		/// n_PowerOffWiFi_J in a delegate and stores it in cb_PowerOffWiFi_J, and later calls reuse
		/// it.
		/// </summary>
		static Delegate GetPowerOffWiFi_JHandler ()
		{
			if (cb_PowerOffWiFi_J == null)
				cb_PowerOffWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PowerOffWiFi_J);
			return cb_PowerOffWiFi_J;
		}
#pragma warning restore 0169

		#pragma warning restore 1591
	}
}
