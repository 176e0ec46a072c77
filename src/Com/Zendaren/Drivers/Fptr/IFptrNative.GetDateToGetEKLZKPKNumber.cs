/*
 * Connects a Java class with managed code in both directions, for methods that take a long
 * argument and return a date, int, boolean, double or string. Managed callers use the public
 * virtual methods. Each one puts its arguments in a stack buffer, calls the Java method through
 * _members by a name-and-signature key, and turns the result into a managed value. Java callers
 * reach managed overrides through the static n_ methods, which find the managed peer of the Java
 * receiver and call the same virtual method. The Get..._JHandler methods build each n_ delegate on
 * first request and keep it in a static cb_ field, and each Register attribute links a Java name,
 * a JNI signature and a handler name, so those three strings must stay in step.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr
{
	public partial class IFptrNative : global::Java.Lang.Object {
#pragma warning disable 0169
	/// <summary>
	/// Entry point for Java calls to getDate(long) when the receiver's managed class overrides
	/// GetDate; jnienv and native__this are the raw JNI environment and receiver, and p0 arrives as
	/// the Java long unchanged.
	/// </summary>
	static IntPtr n_GetDate_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		// DoNotTransfer leaves the receiver reference owned by the Java caller, so finding or
		// wrapping the managed peer does not delete a reference the caller still holds.
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The result goes back to Java as a JNI handle rather than a managed object, because the
		// caller only understands object references; the virtual call may land in a managed
		// override.
		return JNIEnv.ToLocalJniHandle (__this.GetDate (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate bound to Java's getDateEnd(long); the runtime finds this method by the
	/// name given as the third Register argument on GetDateEnd.
	/// </summary>
	static Delegate GetGetDateEnd_JHandler ()
	{
		// Builds the delegate only on the first request and keeps it in a static field, so later
		// requests return the same instance and it stays reachable.
		if (cb_getDateEnd_J == null)
			cb_getDateEnd_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDateEnd_J);
		// Every call after the first returns the cached delegate without calling CreateDelegate
		// again.
		return cb_getDateEnd_J;
	}

	/// <summary>
	/// Same shape as the getDate entry point, with the Date from GetDateEnd sent back as a JNI
	/// handle.
	/// </summary>
	static IntPtr n_GetDateEnd_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		// The receiver handle is borrowed from the Java frame, hence DoNotTransfer again.
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetDateEnd (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetGetDepartment_JHandler ()
	{
		// A null field means no delegate exists yet; once set it is never cleared here.
		if (cb_getDepartment_J == null)
			cb_getDepartment_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDepartment_J);
		return cb_getDepartment_J;
	}

	/// <summary>
	/// Primitive results need no marshalling, so this entry point returns the int straight to Java.
	/// </summary>
	static int n_GetDepartment_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A Java int and a C# int are both 32-bit signed, so the value passes unchanged.
		return __this.GetDepartment (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDestination(long), cached like the others in its own cb_ field.
	/// </summary>
	static Delegate GetGetDestination_JHandler ()
	{
		if (cb_getDestination_J == null)
			cb_getDestination_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDestination_J);
		return cb_getDestination_J;
	}

	/// <summary>
	/// Java entry point for getDestination, returning the managed int result as is.
	/// </summary>
	static int n_GetDestination_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDestination (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDeviceDescription(long); its Func returns IntPtr because a Java
	/// String return is a reference.
	/// </summary>
	static Delegate GetGetDeviceDescription_JHandler ()
	{
		if (cb_getDeviceDescription_J == null)
			cb_getDeviceDescription_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDeviceDescription_J);
		return cb_getDeviceDescription_J;
	}

	/// <summary>
	/// Java entry point for getDeviceDescription; the managed string result must become a Java
	/// string before Java can use it.
	/// </summary>
	static IntPtr n_GetDeviceDescription_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewString creates a new Java string from the managed result and returns its reference as
		// the method's return value.
		return JNIEnv.NewString (__this.GetDeviceDescription (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDeviceEnabled(long), whose bool return matches the Z in its JNI
	/// signature.
	/// </summary>
	static Delegate GetGetDeviceEnabled_JHandler ()
	{
		if (cb_getDeviceEnabled_J == null)
			cb_getDeviceEnabled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetDeviceEnabled_J);
		return cb_getDeviceEnabled_J;
	}

	/// <summary>
	/// Java entry point for getDeviceEnabled; the managed bool maps directly onto a Java boolean.
	/// </summary>
	static bool n_GetDeviceEnabled_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDeviceEnabled (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDeviceFfdVersion(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDeviceFfdVersion_JHandler ()
	{
		if (cb_getDeviceFfdVersion_J == null)
			cb_getDeviceFfdVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDeviceFfdVersion_J);
		return cb_getDeviceFfdVersion_J;
	}

	/// <summary>
	/// Java entry point for getDeviceFfdVersion, passing p0 through and returning the int
	/// unchanged.
	/// </summary>
	static int n_GetDeviceFfdVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDeviceFfdVersion (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDeviceSettings(long), which returns a string reference.
	/// </summary>
	static Delegate GetGetDeviceSettings_JHandler ()
	{
		if (cb_getDeviceSettings_J == null)
			cb_getDeviceSettings_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDeviceSettings_J);
		return cb_getDeviceSettings_J;
	}

	/// <summary>
	/// Java entry point for getDeviceSettings; the string result is marshalled with NewString like
	/// the other string-returning entry points.
	/// </summary>
	static IntPtr n_GetDeviceSettings_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.GetDeviceSettings (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for the two-argument getDeviceSingleSetting(long, String); the Func takes
	/// an extra IntPtr for the string argument's reference.
	/// </summary>
	static Delegate GetGetDeviceSingleSetting_JLjava_lang_String_Handler ()
	{
		if (cb_getDeviceSingleSetting_JLjava_lang_String_ == null)
			cb_getDeviceSingleSetting_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetDeviceSingleSetting_JLjava_lang_String_);
		return cb_getDeviceSingleSetting_JLjava_lang_String_;
	}

	/// <summary>
	/// Java entry point with a string argument; native_p1 is a Java string reference that must be
	/// converted before the managed method can see it.
	/// </summary>
	static IntPtr n_GetDeviceSingleSetting_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a managed string; DoNotTransfer because the argument
		// reference belongs to the caller's frame and must not be deleted here.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		// Arguments reach the managed method in Java order, the long first and the converted
		// string second.
		return JNIEnv.NewString (__this.GetDeviceSingleSetting (p0, p1));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDeviceSingleSettingMapping(long, String), shaped like the
	/// getDeviceSingleSetting one.
	/// </summary>
	static Delegate GetGetDeviceSingleSettingMapping_JLjava_lang_String_Handler ()
	{
		if (cb_getDeviceSingleSettingMapping_JLjava_lang_String_ == null)
			cb_getDeviceSingleSettingMapping_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, IntPtr>) n_GetDeviceSingleSettingMapping_JLjava_lang_String_);
		return cb_getDeviceSingleSettingMapping_JLjava_lang_String_;
	}

	/// <summary>
	/// Java entry point for getDeviceSingleSettingMapping; it converts its string argument and
	/// result the same way as getDeviceSingleSetting.
	/// </summary>
	static IntPtr n_GetDeviceSingleSettingMapping_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming string stays owned by Java; only a managed copy is made.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.GetDeviceSingleSettingMapping (p0, p1));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDirectory(long), a string-returning method.
	/// </summary>
	static Delegate GetGetDirectory_JHandler ()
	{
		if (cb_getDirectory_J == null)
			cb_getDirectory_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDirectory_J);
		return cb_getDirectory_J;
	}

	/// <summary>
	/// Java entry point for getDirectory, returning a new Java string built from the managed
	/// result.
	/// </summary>
	static IntPtr n_GetDirectory_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.GetDirectory (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDiscountInSession(long); the double return matches the D in its
	/// signature.
	/// </summary>
	static Delegate GetGetDiscountInSession_JHandler ()
	{
		if (cb_getDiscountInSession_J == null)
			cb_getDiscountInSession_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetDiscountInSession_J);
		return cb_getDiscountInSession_J;
	}

	/// <summary>
	/// Java entry point for getDiscountInSession; both languages use a 64-bit double, so the value
	/// is returned without conversion.
	/// </summary>
	static double n_GetDiscountInSession_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDiscountInSession (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDiscountNumber(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDiscountNumber_JHandler ()
	{
		if (cb_getDiscountNumber_J == null)
			cb_getDiscountNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDiscountNumber_J);
		return cb_getDiscountNumber_J;
	}

	/// <summary>
	/// Java entry point for getDiscountNumber, returning the int unchanged.
	/// </summary>
	static int n_GetDiscountNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDiscountNumber (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDiscountType(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDiscountType_JHandler ()
	{
		if (cb_getDiscountType_J == null)
			cb_getDiscountType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDiscountType_J);
		return cb_getDiscountType_J;
	}

	static int n_GetDiscountType_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDiscountType (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDocNumber(long); it is kept separate from getDocNumberEnd because
	/// each JNI method needs its own registered delegate.
	/// </summary>
	static Delegate GetGetDocNumber_JHandler ()
	{
		if (cb_getDocNumber_J == null)
			cb_getDocNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDocNumber_J);
		return cb_getDocNumber_J;
	}

	static int n_GetDocNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDocNumber (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDocNumberEnd(long), cached in cb_getDocNumberEnd_J.
	/// </summary>
	static Delegate GetGetDocNumberEnd_JHandler ()
	{
		if (cb_getDocNumberEnd_J == null)
			cb_getDocNumberEnd_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDocNumberEnd_J);
		return cb_getDocNumberEnd_J;
	}

	static int n_GetDocNumberEnd_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDocNumberEnd (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDrawerOffTimeout(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDrawerOffTimeout_JHandler ()
	{
		if (cb_getDrawerOffTimeout_J == null)
			cb_getDrawerOffTimeout_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDrawerOffTimeout_J);
		return cb_getDrawerOffTimeout_J;
	}

	static int n_GetDrawerOffTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDrawerOffTimeout (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDrawerOnQuantity(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDrawerOnQuantity_JHandler ()
	{
		if (cb_getDrawerOnQuantity_J == null)
			cb_getDrawerOnQuantity_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDrawerOnQuantity_J);
		return cb_getDrawerOnQuantity_J;
	}

	static int n_GetDrawerOnQuantity_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDrawerOnQuantity (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDrawerOnTimeout(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDrawerOnTimeout_JHandler ()
	{
		if (cb_getDrawerOnTimeout_J == null)
			cb_getDrawerOnTimeout_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDrawerOnTimeout_J);
		return cb_getDrawerOnTimeout_J;
	}

	static int n_GetDrawerOnTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDrawerOnTimeout (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDrawerOpened(long), a boolean-returning method.
	/// </summary>
	static Delegate GetGetDrawerOpened_JHandler ()
	{
		if (cb_getDrawerOpened_J == null)
			cb_getDrawerOpened_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetDrawerOpened_J);
		return cb_getDrawerOpened_J;
	}

	static bool n_GetDrawerOpened_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDrawerOpened (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDriverName(long), a string-returning method.
	/// </summary>
	static Delegate GetGetDriverName_JHandler ()
	{
		if (cb_getDriverName_J == null)
			cb_getDriverName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetDriverName_J);
		return cb_getDriverName_J;
	}

	static IntPtr n_GetDriverName_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewString (__this.GetDriverName (p0));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getDuration(long), an int-returning method.
	/// </summary>
	static Delegate GetGetDuration_JHandler ()
	{
		if (cb_getDuration_J == null)
			cb_getDuration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetDuration_J);
		return cb_getDuration_J;
	}

	static int n_GetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetDuration (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getEKLZFlags(long), which returns an int.
	/// </summary>
	static Delegate GetGetEKLZFlags_JHandler ()
	{
		if (cb_getEKLZFlags_J == null)
			cb_getEKLZFlags_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetEKLZFlags_J);
		return cb_getEKLZFlags_J;
	}

	static int n_GetEKLZFlags_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetEKLZFlags (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getEKLZKPK(long); its cached field is separate from that of
	/// getEKLZKPKNumber.
	/// </summary>
	static Delegate GetGetEKLZKPK_JHandler ()
	{
		if (cb_getEKLZKPK_J == null)
			cb_getEKLZKPK_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetEKLZKPK_J);
		return cb_getEKLZKPK_J;
	}

	static int n_GetEKLZKPK_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetEKLZKPK (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getEKLZKPKNumber(long), an int-returning method.
	/// </summary>
	static Delegate GetGetEKLZKPKNumber_JHandler ()
	{
		if (cb_getEKLZKPKNumber_J == null)
			cb_getEKLZKPKNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetEKLZKPKNumber_J);
		return cb_getEKLZKPKNumber_J;
	}

	static int n_GetEKLZKPKNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
	{
		global::Com.Zendaren.Drivers.Fptr.IFptrNative __this = global::Java.Lang.Object.GetObject<global::Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.GetEKLZKPKNumber (p0);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Delegate factory for getENVDEnabled(long); the Func shape gives it a bool return, as with
	/// the other Z methods.
	/// </summary>
	static Delegate GetGetENVDEnabled_JHandler ()
	{
		if (cb_getENVDEnabled_J == null)
			cb_getENVDEnabled_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetENVDEnabled_J);
		return cb_getENVDEnabled_J;
	}
#pragma warning restore 0169
		
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDate' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDate", "(J)Ljava/util/Date;", "GetGetDate_JHandler")]
	public virtual unsafe global::Java.Util.Date GetDate (long p0)
	{
		// The key is the Java name and JNI signature joined by a dot; _members uses it to look up
		// the Java method, so it must match the Register attribute. Here (J) is one long parameter
		// and Ljava/util/Date; is the object return type.
		const string __id = "getDate.(J)Ljava/util/Date;";
		try {
			// One JniArgumentValue slot for each Java parameter, allocated on the stack so passing
			// the argument needs no heap array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is stored as a 64-bit jlong, the same width as Java's long, so no value is
			// narrowed.
			__args [0] = new JniArgumentValue (p0);
			// Virtual invocation means a Java override of getDate runs instead of only the base
			// body; the result is a reference to the returned object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper machinery to
			// release, and a managed Date for the Java object is returned.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDateEnd' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDateEnd", "(J)Ljava/util/Date;", "GetGetDateEnd_JHandler")]
	public virtual unsafe global::Java.Util.Date GetDateEnd (long p0)
	{
		// Key for getDateEnd, built the same way as for getDate; a mismatch with the Register
		// signature would make the lookup fail.
		const string __id = "getDateEnd.(J)Ljava/util/Date;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Converts the Date reference into a managed Date wrapper, taking over the local
			// reference as in GetDate.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDepartment' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDepartment", "(J)I", "GetGetDepartment_JHandler")]
	public virtual unsafe int GetDepartment (long p0)
	{
		const string __id = "getDepartment.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Int32 invoke returns the int itself, not a reference, so nothing needs releasing
			// afterwards.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDestination' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDestination", "(J)I", "GetGetDestination_JHandler")]
	public virtual unsafe int GetDestination (long p0)
	{
		// Key for getDestination, another long-to-int method.
		const string __id = "getDestination.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceDescription' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDeviceDescription", "(J)Ljava/lang/String;", "GetGetDeviceDescription_JHandler")]
	public virtual unsafe string GetDeviceDescription (long p0)
	{
		// Key for getDeviceDescription, whose Ljava/lang/String; return needs conversion to a
		// managed string.
		const string __id = "getDeviceDescription.(J)Ljava/lang/String;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The call yields a reference to the Java string rather than the characters
			// themselves.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString copies the Java string into a managed string, and TransferLocalRef deletes
			// the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceEnabled' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDeviceEnabled", "(J)Z", "GetGetDeviceEnabled_JHandler")]
	public virtual unsafe bool GetDeviceEnabled (long p0)
	{
		// Z in the signature is Java boolean, read back through the Boolean invoke below.
		const string __id = "getDeviceEnabled.(J)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualBooleanMethod maps the Java boolean onto a C# bool, so the value needs
			// no conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceFfdVersion' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDeviceFfdVersion", "(J)I", "GetGetDeviceFfdVersion_JHandler")]
	public virtual unsafe int GetDeviceFfdVersion (long p0)
	{
		// Key for getDeviceFfdVersion, a long-to-int method.
		const string __id = "getDeviceFfdVersion.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceSettings' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDeviceSettings", "(J)Ljava/lang/String;", "GetGetDeviceSettings_JHandler")]
	public virtual unsafe string GetDeviceSettings (long p0)
	{
		// Key for getDeviceSettings, which returns a string reference converted the same way as in
		// GetDeviceDescription.
		const string __id = "getDeviceSettings.(J)Ljava/lang/String;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceSingleSetting' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
	[Register ("getDeviceSingleSetting", "(JLjava/lang/String;)Ljava/lang/String;", "GetGetDeviceSingleSetting_JLjava_lang_String_Handler")]
	public virtual unsafe string GetDeviceSingleSetting (long p0, string p1)
	{
		// The signature lists both parameters in order: J for the long, then Ljava/lang/String;
		// for the string, then the String return type.
		const string __id = "getDeviceSingleSetting.(JLjava/lang/String;)Ljava/lang/String;";
		// The managed string becomes a new Java string before the try block, so the finally only
		// ever deletes a reference that was created.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			// Two slots, filled in the order of the Java parameter list: the long first, then the
			// string reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Java receives the string as a reference, so the slot holds native_p1 rather than the
			// managed string.
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result string reference is copied and released here, separately from the
			// argument reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the argument's local reference whether the call returns or throws; otherwise
			// each call would leave one more local reference in the current JNI frame until that
			// frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDeviceSingleSettingMapping' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
	[Register ("getDeviceSingleSettingMapping", "(JLjava/lang/String;)Ljava/lang/String;", "GetGetDeviceSingleSettingMapping_JLjava_lang_String_Handler")]
	public virtual unsafe string GetDeviceSingleSettingMapping (long p0, string p1)
	{
		// Key for getDeviceSingleSettingMapping, which has the same two-parameter signature as
		// getDeviceSingleSetting.
		const string __id = "getDeviceSingleSettingMapping.(JLjava/lang/String;)Ljava/lang/String;";
		// The Java copy of p1 is made before the call and released in the finally below.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the argument string's local reference on every exit path, as in
			// GetDeviceSingleSetting.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDirectory' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDirectory", "(J)Ljava/lang/String;", "GetGetDirectory_JHandler")]
	public virtual unsafe string GetDirectory (long p0)
	{
		// Key for getDirectory, a long-to-string method.
		const string __id = "getDirectory.(J)Ljava/lang/String;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The copied managed string is returned and the Java result reference is released.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDiscountInSession' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDiscountInSession", "(J)D", "GetGetDiscountInSession_JHandler")]
	public virtual unsafe double GetDiscountInSession (long p0)
	{
		// D is Java double; the Double invoke returns it as a C# double with the same 64-bit
		// layout.
		const string __id = "getDiscountInSession.(J)D";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualDoubleMethod returns the value itself, so there is no reference to
			// release.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDiscountNumber' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDiscountNumber", "(J)I", "GetGetDiscountNumber_JHandler")]
	public virtual unsafe int GetDiscountNumber (long p0)
	{
		// Key for getDiscountNumber, a long-to-int method.
		const string __id = "getDiscountNumber.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDiscountType' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDiscountType", "(J)I", "GetGetDiscountType_JHandler")]
	public virtual unsafe int GetDiscountType (long p0)
	{
		// Key for getDiscountType, a long-to-int method.
		const string __id = "getDiscountType.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDocNumber' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDocNumber", "(J)I", "GetGetDocNumber_JHandler")]
	public virtual unsafe int GetDocNumber (long p0)
	{
		// Key for getDocNumber; getDocNumberEnd uses a separate key and its own lookup.
		const string __id = "getDocNumber.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDocNumberEnd' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDocNumberEnd", "(J)I", "GetGetDocNumberEnd_JHandler")]
	public virtual unsafe int GetDocNumberEnd (long p0)
	{
		// Key for getDocNumberEnd, a long-to-int method.
		const string __id = "getDocNumberEnd.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDrawerOffTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDrawerOffTimeout", "(J)I", "GetGetDrawerOffTimeout_JHandler")]
	public virtual unsafe int GetDrawerOffTimeout (long p0)
	{
		// Key for getDrawerOffTimeout, a long-to-int method.
		const string __id = "getDrawerOffTimeout.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDrawerOnQuantity' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDrawerOnQuantity", "(J)I", "GetGetDrawerOnQuantity_JHandler")]
	public virtual unsafe int GetDrawerOnQuantity (long p0)
	{
		// Key for getDrawerOnQuantity, a long-to-int method.
		const string __id = "getDrawerOnQuantity.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDrawerOnTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDrawerOnTimeout", "(J)I", "GetGetDrawerOnTimeout_JHandler")]
	public virtual unsafe int GetDrawerOnTimeout (long p0)
	{
		// Key for getDrawerOnTimeout, a long-to-int method.
		const string __id = "getDrawerOnTimeout.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDrawerOpened' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDrawerOpened", "(J)Z", "GetGetDrawerOpened_JHandler")]
	public virtual unsafe bool GetDrawerOpened (long p0)
	{
		// Key for getDrawerOpened, read through the Boolean invoke like GetDeviceEnabled.
		const string __id = "getDrawerOpened.(J)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDriverName' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDriverName", "(J)Ljava/lang/String;", "GetGetDriverName_JHandler")]
	public virtual unsafe string GetDriverName (long p0)
	{
		// Key for getDriverName, a long-to-string method.
		const string __id = "getDriverName.(J)Ljava/lang/String;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString copies the text and takes over the local reference, as in the other string
			// getters.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getDuration' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getDuration", "(J)I", "GetGetDuration_JHandler")]
	public virtual unsafe int GetDuration (long p0)
	{
		// Key for getDuration, a long-to-int method.
		const string __id = "getDuration.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getEKLZFlags' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getEKLZFlags", "(J)I", "GetGetEKLZFlags_JHandler")]
	public virtual unsafe int GetEKLZFlags (long p0)
	{
		// Key for getEKLZFlags; the int returned is passed back exactly as Java produced it.
		const string __id = "getEKLZFlags.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getEKLZKPK' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getEKLZKPK", "(J)I", "GetGetEKLZKPK_JHandler")]
	public virtual unsafe int GetEKLZKPK (long p0)
	{
		// Key for getEKLZKPK, a long-to-int method.
		const string __id = "getEKLZKPK.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.zendaren.drivers.fptr']/class[@name='IFptrNative']/method[@name='getEKLZKPKNumber' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("getEKLZKPKNumber", "(J)I", "GetGetEKLZKPKNumber_JHandler")]
	public virtual unsafe int GetEKLZKPKNumber (long p0)
	{
		// Key for getEKLZKPKNumber; it must match the Register attribute, and Java overrides are
		// reached through the GetGetEKLZKPKNumber_JHandler delegate.
		const string __id = "getEKLZKPKNumber.(J)I";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java int comes back as the result of the virtual call and is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
		}
	}

	}
}
