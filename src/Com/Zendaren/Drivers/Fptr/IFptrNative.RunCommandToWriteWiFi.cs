/*
 * Bridges Java methods of IFptrNative that each take one long and return an int, in both
 * directions between managed code and Java. A C# call such as SetMode puts the long into a single
 * JNI argument slot and invokes the Java method through the shared _members table, keyed by name
 * and descriptor, then returns the Java int unchanged. A call coming from Java lands in a static
 * n_ callback, which finds the managed peer for the Java handle and calls the virtual C# method,
 * so a managed override receives it. Each RegisterAttribute names a getter that lazily builds and
 * caches the delegate the runtime registers for that callback. The last pair does the same for a
 * callback that takes an int and an object and returns a long.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
	public partial class IFptrNative : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Connector for RunCommand: the runtime finds this method by the name given in the
		/// RegisterAttribute below, not through any direct C# call, and registers the delegate it
		/// returns as the native body of the Java method.
		/// </summary>
		static Delegate GetRunCommand_JHandler ()
		{
			// The delegate is built only on the first request and then reused from
			// cb_RunCommand_J. If two threads arrive together, each may build one and the later
			// assignment stays; both wrap the same n_RunCommand_J, so either works.
			if (cb_RunCommand_J == null)
				cb_RunCommand_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_RunCommand_J);
			return cb_RunCommand_J;
		}

		/// <summary>
		/// Entry point when Java calls RunCommand on an object with a managed peer. jnienv is the
		/// calling thread's JNI environment, native__this the Java object's handle, and p0 the Java
		/// long argument, unchanged.
		/// </summary>
		static int n_RunCommand_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// DoNotTransfer leaves the handle owned by the JNI call frame, so the lookup neither
			// frees nor keeps it. The lookup returns the managed peer bound to the handle, and the
			// trailing ! asserts that a peer is found.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual member, so a managed subclass override runs; without an
			// override, the base body calls back into Java, and the int flows out as the JNI
			// return value.
			return __this.RunCommand (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("RunCommand", "(J)I", "GetRunCommand_JHandler")]
		public virtual unsafe int RunCommand (long p0)
		{
			// The key has the form name.descriptor. _members splits it to look up the Java method,
			// so a spelling or descriptor mismatch makes that lookup fail when the method is first
			// called, not at compile time.
			const string __id = "RunCommand.(J)I";
			// One slot matches the single long parameter. stackalloc keeps the buffer on the
			// current stack frame, so the pointer stays valid only until this method returns,
			// which covers the synchronous invoke below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long goes in as a 64-bit Java long with no narrowing: for example, p0 =
			// 5000000000 reaches Java as 5000000000, and negative values keep their sign.
			__args [0] = new JniArgumentValue (p0);
			// The method ID is looked up by __id through _members. When this object is a managed
			// subclass, the call is made nonvirtually to the Java method declared here, so a
			// managed override that calls base.RunCommand does not loop back into itself through
			// Java.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// The Java int comes back as is; this layer neither checks nor translates it.
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for RunFNCommand. Each method keeps its own cache field, here
		/// cb_RunFNCommand_J, so the delegates never mix between methods.
		/// </summary>
		static Delegate GetRunFNCommand_JHandler ()
		{
			if (cb_RunFNCommand_J == null)
				cb_RunFNCommand_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_RunFNCommand_J);
			return cb_RunFNCommand_J;
		}

		/// <summary>
		/// Reached only from Java after the runtime has registered the connector's delegate;
		/// nothing in C# here calls it.
		/// </summary>
		static int n_RunFNCommand_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// If a managed peer already exists for this handle, the lookup hands back that
			// instance, so state kept on a subclass instance is visible to its override.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RunFNCommand (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the Java RunFNCommand to GetRunFNCommand_JHandler. Renaming the connector without
		/// changing this string leaves the runtime unable to find it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("RunFNCommand", "(J)I", "GetRunFNCommand_JHandler")]
		public virtual unsafe int RunFNCommand (long p0)
		{
			const string __id = "RunFNCommand.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Same key-based dispatch as the other bridges; the result is the Java method's int,
			// for example 0 if Java returns 0.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCaption. The cast to Func&lt;IntPtr, IntPtr, long, int&gt; fixes the
		/// shape (environment, object handle, long argument, int result) that the native
		/// registration expects for (J)I.
		/// </summary>
		static Delegate GetSetCaption_JHandler ()
		{
			if (cb_SetCaption_J == null)
				cb_SetCaption_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetCaption_J);
			return cb_SetCaption_J;
		}

		/// <summary>
		/// Java-to-managed path for SetCaption: resolve the peer, then hand p0 to the virtual
		/// method.
		/// </summary>
		static int n_SetCaption_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetCaption (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetCaption", "(J)I", "GetSetCaption_JHandler")]
		public virtual unsafe int SetCaption (long p0)
		{
			// The string pairs the Java name SetCaption with (J)I. Java allows overloads, so the
			// descriptor is what picks this exact Java method.
			const string __id = "SetCaption.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDate, lazily cached in cb_SetDate_J like the others.
		/// </summary>
		static Delegate GetSetDate_JHandler ()
		{
			if (cb_SetDate_J == null)
				cb_SetDate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetDate_J);
			return cb_SetDate_J;
		}

		static int n_SetDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The peer lookup takes jnienv because it runs on the JNI thread that made the call.
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetDate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java SetDate, a long-to-int method, to its managed virtual and to its
		/// connector.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("SetDate", "(J)I", "GetSetDate_JHandler")]
		public virtual unsafe int SetDate (long p0)
		{
			const string __id = "SetDate.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is passed through with no range check; any long, including 0 or -1, reaches Java
			// unchanged.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDateTime; the runtime asks for it when it registers natives for a Java
		/// type whose managed subclass overrides SetDateTime.
		/// </summary>
		static Delegate GetSetDateTime_JHandler ()
		{
			if (cb_SetDateTime_J == null)
				cb_SetDateTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetDateTime_J);
			return cb_SetDateTime_J;
		}

		static int n_SetDateTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int that SetDateTime returns, whether from an override or from Java, becomes the
			// return value of the JNI native call.
			return __this.SetDateTime (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetDateTime", "(J)I", "GetSetDateTime_JHandler")]
		public virtual unsafe int SetDateTime (long p0)
		{
			const string __id = "SetDateTime.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetLicense, cached in cb_SetLicense_J after the first request.
		/// </summary>
		static Delegate GetSetLicense_JHandler ()
		{
			if (cb_SetLicense_J == null)
				cb_SetLicense_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetLicense_J);
			return cb_SetLicense_J;
		}

		static int n_SetLicense_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls SetLicense virtually, so an override in a managed subclass runs instead of the
			// Java body.
			return __this.SetLicense (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetLicense", "(J)I", "GetSetLicense_JHandler")]
		public virtual unsafe int SetLicense (long p0)
		{
			// Keyed lookup of the Java SetLicense with one long and an int result.
			const string __id = "SetLicense.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetLogLvl, built on first use.
		/// </summary>
		static Delegate GetSetLogLvl_JHandler ()
		{
			if (cb_SetLogLvl_J == null)
				cb_SetLogLvl_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetLogLvl_J);
			return cb_SetLogLvl_J;
		}

		static int n_SetLogLvl_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetLogLvl (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetLogLvl", "(J)I", "GetSetLogLvl_JHandler")]
		public virtual unsafe int SetLogLvl (long p0)
		{
			const string __id = "SetLogLvl.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value is copied into the stack slot, so later changes to p0 in this method would
			// not reach Java.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetMode.
		/// </summary>
		static Delegate GetSetMode_JHandler ()
		{
			if (cb_SetMode_J == null)
				cb_SetMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetMode_J);
			return cb_SetMode_J;
		}

		static int n_SetMode_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of SetMode may call base.SetMode; that call reaches the Java body
			// nonvirtually rather than coming back here.
			return __this.SetMode (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetMode", "(J)I", "GetSetMode_JHandler")]
		public virtual unsafe int SetMode (long p0)
		{
			const string __id = "SetMode.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetPointPosition, cached in cb_SetPointPosition_J.
		/// </summary>
		static Delegate GetSetPointPosition_JHandler ()
		{
			if (cb_SetPointPosition_J == null)
				cb_SetPointPosition_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetPointPosition_J);
			return cb_SetPointPosition_J;
		}

		static int n_SetPointPosition_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetPointPosition (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetPointPosition", "(J)I", "GetSetPointPosition_JHandler")]
		public virtual unsafe int SetPointPosition (long p0)
		{
			const string __id = "SetPointPosition.(J)I";
			// No heap allocation is needed for the argument buffer; the unsafe modifier on the
			// method is what permits the stackalloc pointer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetRecord.
		/// </summary>
		static Delegate GetSetRecord_JHandler ()
		{
			if (cb_SetRecord_J == null)
				cb_SetRecord_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetRecord_J);
			return cb_SetRecord_J;
		}

		static int n_SetRecord_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetRecord (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetRecord", "(J)I", "GetSetRecord_JHandler")]
		public virtual unsafe int SetRecord (long p0)
		{
			const string __id = "SetRecord.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetSerialNumber; both the argument and the result cross as JNI primitives,
		/// with no object handles to manage.
		/// </summary>
		static Delegate GetSetSerialNumber_JHandler ()
		{
			if (cb_SetSerialNumber_J == null)
				cb_SetSerialNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetSerialNumber_J);
			return cb_SetSerialNumber_J;
		}

		static int n_SetSerialNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetSerialNumber (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetSerialNumber", "(J)I", "GetSetSerialNumber_JHandler")]
		public virtual unsafe int SetSerialNumber (long p0)
		{
			const string __id = "SetSerialNumber.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetTableField.
		/// </summary>
		static Delegate GetSetTableField_JHandler ()
		{
			if (cb_SetTableField_J == null)
				cb_SetTableField_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetTableField_J);
			return cb_SetTableField_J;
		}

		static int n_SetTableField_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetTableField (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetTableField", "(J)I", "GetSetTableField_JHandler")]
		public virtual unsafe int SetTableField (long p0)
		{
			const string __id = "SetTableField.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetTime, lazily cached.
		/// </summary>
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_SetTime_J == null)
				cb_SetTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetTime_J);
			return cb_SetTime_J;
		}

		static int n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetTime (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetTime", "(J)I", "GetSetTime_JHandler")]
		public virtual unsafe int SetTime (long p0)
		{
			const string __id = "SetTime.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetValue.
		/// </summary>
		static Delegate GetSetValue_JHandler ()
		{
			if (cb_SetValue_J == null)
				cb_SetValue_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SetValue_J);
			return cb_SetValue_J;
		}

		static int n_SetValue_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetValue (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SetValue", "(J)I", "GetSetValue_JHandler")]
		public virtual unsafe int SetValue (long p0)
		{
			const string __id = "SetValue.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ShowProperties.
		/// </summary>
		static Delegate GetShowProperties_JHandler ()
		{
			if (cb_ShowProperties_J == null)
				cb_ShowProperties_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ShowProperties_J);
			return cb_ShowProperties_J;
		}

		static int n_ShowProperties_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowProperties (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("ShowProperties", "(J)I", "GetShowProperties_JHandler")]
		public virtual unsafe int ShowProperties (long p0)
		{
			const string __id = "ShowProperties.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Sound.
		/// </summary>
		static Delegate GetSound_JHandler ()
		{
			if (cb_Sound_J == null)
				cb_Sound_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Sound_J);
			return cb_Sound_J;
		}

		static int n_Sound_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Sound (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("Sound", "(J)I", "GetSound_JHandler")]
		public virtual unsafe int Sound (long p0)
		{
			const string __id = "Sound.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Storno; each Storno variant below has its own separate cache field and
		/// callback.
		/// </summary>
		static Delegate GetStorno_JHandler ()
		{
			if (cb_Storno_J == null)
				cb_Storno_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Storno_J);
			return cb_Storno_J;
		}

		static int n_Storno_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Storno (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("Storno", "(J)I", "GetStorno_JHandler")]
		public virtual unsafe int Storno (long p0)
		{
			const string __id = "Storno.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StornoPayment.
		/// </summary>
		static Delegate GetStornoPayment_JHandler ()
		{
			if (cb_StornoPayment_J == null)
				cb_StornoPayment_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_StornoPayment_J);
			return cb_StornoPayment_J;
		}

		static int n_StornoPayment_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StornoPayment (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("StornoPayment", "(J)I", "GetStornoPayment_JHandler")]
		public virtual unsafe int StornoPayment (long p0)
		{
			const string __id = "StornoPayment.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StornoTax.
		/// </summary>
		static Delegate GetStornoTax_JHandler ()
		{
			if (cb_StornoTax_J == null)
				cb_StornoTax_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_StornoTax_J);
			return cb_StornoTax_J;
		}

		static int n_StornoTax_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StornoTax (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("StornoTax", "(J)I", "GetStornoTax_JHandler")]
		public virtual unsafe int StornoTax (long p0)
		{
			const string __id = "StornoTax.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SummTax.
		/// </summary>
		static Delegate GetSummTax_JHandler ()
		{
			if (cb_SummTax_J == null)
				cb_SummTax_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_SummTax_J);
			return cb_SummTax_J;
		}

		static int n_SummTax_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SummTax (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("SummTax", "(J)I", "GetSummTax_JHandler")]
		public virtual unsafe int SummTax (long p0)
		{
			const string __id = "SummTax.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for TechZero.
		/// </summary>
		static Delegate GetTechZero_JHandler ()
		{
			if (cb_TechZero_J == null)
				cb_TechZero_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_TechZero_J);
			return cb_TechZero_J;
		}

		static int n_TechZero_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TechZero (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("TechZero", "(J)I", "GetTechZero_JHandler")]
		public virtual unsafe int TechZero (long p0)
		{
			const string __id = "TechZero.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for TestConnector.
		/// </summary>
		static Delegate GetTestConnector_JHandler ()
		{
			if (cb_TestConnector_J == null)
				cb_TestConnector_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_TestConnector_J);
			return cb_TestConnector_J;
		}

		static int n_TestConnector_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TestConnector (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("TestConnector", "(J)I", "GetTestConnector_JHandler")]
		public virtual unsafe int TestConnector (long p0)
		{
			const string __id = "TestConnector.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteData.
		/// </summary>
		static Delegate GetWriteData_JHandler ()
		{
			if (cb_WriteData_J == null)
				cb_WriteData_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteData_J);
			return cb_WriteData_J;
		}

		static int n_WriteData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteData (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteData", "(J)I", "GetWriteData_JHandler")]
		public virtual unsafe int WriteData (long p0)
		{
			const string __id = "WriteData.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteFileToSD.
		/// </summary>
		static Delegate GetWriteFileToSD_JHandler ()
		{
			if (cb_WriteFileToSD_J == null)
				cb_WriteFileToSD_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteFileToSD_J);
			return cb_WriteFileToSD_J;
		}

		static int n_WriteFileToSD_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteFileToSD (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteFileToSD", "(J)I", "GetWriteFileToSD_JHandler")]
		public virtual unsafe int WriteFileToSD (long p0)
		{
			const string __id = "WriteFileToSD.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteFiscalProperty.
		/// </summary>
		static Delegate GetWriteFiscalProperty_JHandler ()
		{
			if (cb_WriteFiscalProperty_J == null)
				cb_WriteFiscalProperty_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteFiscalProperty_J);
			return cb_WriteFiscalProperty_J;
		}

		static int n_WriteFiscalProperty_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteFiscalProperty (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteFiscalProperty", "(J)I", "GetWriteFiscalProperty_JHandler")]
		public virtual unsafe int WriteFiscalProperty (long p0)
		{
			const string __id = "WriteFiscalProperty.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteLog.
		/// </summary>
		static Delegate GetWriteLog_JHandler ()
		{
			if (cb_WriteLog_J == null)
				cb_WriteLog_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteLog_J);
			return cb_WriteLog_J;
		}

		static int n_WriteLog_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteLog (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteLog", "(J)I", "GetWriteLog_JHandler")]
		public virtual unsafe int WriteLog (long p0)
		{
			const string __id = "WriteLog.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteModem.
		/// </summary>
		static Delegate GetWriteModem_JHandler ()
		{
			if (cb_WriteModem_J == null)
				cb_WriteModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteModem_J);
			return cb_WriteModem_J;
		}

		static int n_WriteModem_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteModem (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteModem", "(J)I", "GetWriteModem_JHandler")]
		public virtual unsafe int WriteModem (long p0)
		{
			const string __id = "WriteModem.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WritePinPad.
		/// </summary>
		static Delegate GetWritePinPad_JHandler ()
		{
			if (cb_WritePinPad_J == null)
				cb_WritePinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WritePinPad_J);
			return cb_WritePinPad_J;
		}

		static int n_WritePinPad_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WritePinPad (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WritePinPad", "(J)I", "GetWritePinPad_JHandler")]
		public virtual unsafe int WritePinPad (long p0)
		{
			const string __id = "WritePinPad.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteWiFi, the last of the long-to-int bridges, cached in cb_WriteWiFi_J.
		/// </summary>
		static Delegate GetWriteWiFi_JHandler ()
		{
			if (cb_WriteWiFi_J == null)
				cb_WriteWiFi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_WriteWiFi_J);
			return cb_WriteWiFi_J;
		}

		static int n_WriteWiFi_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteWiFi (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("WriteWiFi", "(J)I", "GetWriteWiFi_JHandler")]
		public virtual unsafe int WriteWiFi (long p0)
		{
			const string __id = "WriteWiFi.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Like the other bridges, a failure inside the Java WriteWiFi does not appear in the
			// int; it surfaces through the JNI call itself.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for CreateInterface. Unlike the others, its delegate shape is Func&lt;IntPtr,
		/// IntPtr, int, IntPtr, long&gt;: an int argument, an object handle argument, and a long
		/// result.
		/// </summary>
		static Delegate GetCreateInterface_ILjava_lang_Object_Handler ()
		{
			// Cached in cb_createInterface_ILjava_lang_Object_, whose name follows the Java-side
			// method name rather than the C# one.
			if (cb_createInterface_ILjava_lang_Object_ == null)
				cb_createInterface_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, long>) n_CreateInterface_ILjava_lang_Object_);
			return cb_createInterface_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for CreateInterface: p0 arrives as a primitive int, and native_p1
		/// as a raw handle to a Java object that may be zero.
		/// </summary>
		static long n_CreateInterface_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The second argument is resolved to its managed wrapper without taking ownership of
			// the handle; a zero handle gives null, which is why p1 is nullable and has no !
			// assertion.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The long from the managed CreateInterface, given the int and the possibly null
			// object, is returned to Java as the JNI long result.
			return __this.CreateInterface (p0, p1);
		}
#pragma warning restore 0169
	}
}
