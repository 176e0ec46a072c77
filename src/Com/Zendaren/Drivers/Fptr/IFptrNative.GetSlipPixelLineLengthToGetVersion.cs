/*
 * Exposes a set of getter methods of a Java class to .NET, so managed code can call them and
 * managed subclasses can override them. Each public getter takes one long, which the doc comments
 * call the driver descriptor. It packs that long into a one-slot JNI argument buffer and calls the
 * Java method named by a "name.(descriptor)" id through _members. It then turns the JNI result
 * into an int, bool, double, string or Java.Util.Date. Going the other way, each static n_ method
 * is the entry point JNI calls into managed code, and its Get…Handler builds that callback once
 * and caches it in a static cb_ field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Util;

namespace Com.Zendaren.Drivers.Fptr
{
    public partial class IFptrNative : Java.Lang.Object
    {
        #region Методы
        /// <summary>
        /// Функция возвращает фискальный номер ККТ. Фискальный номер печатается на одной из наклеек (только для ФН 1.02).
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTaxNumber", "(J)I", "GetGetTaxNumber_JHandler")]
        public unsafe virtual int GetTaxNumber (long p0)
        {
            // The id joins the Java method name to its JNI descriptor: "(J)I" means one Java long
            // argument and an int return, so it must match the Java signature exactly or the
            // method lookup fails.
            const string __id = "getTaxNumber.(J)I";
            // Room for exactly one argument, allocated on the stack and valid only while this call
            // runs, so the buffer needs no heap allocation or cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Stores the long as a JNI jlong in slot 0, the single parameter the "(J)" part of the
            // descriptor declares.
            __args [0] = new JniArgumentValue (p0);
            // Looks up the Java method by the id through the class's peer-member cache and invokes
            // it on this object's Java peer, receiving the JNI int directly.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            // A JNI int maps one-to-one to a C# int, so the value is returned without conversion
            // or reference handling.
            return __rm;
        }

        /// <summary>
        /// Called from Java through JNI rather than from C#; jnienv is the calling thread's JNI
        /// environment and native__this is the Java object the call was made on.
        /// </summary>
        static int n_GetTaxNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // DoNotTransfer leaves the incoming reference owned by the JNI caller, which keeps it
            // valid after return. The call goes through the virtual member, so a managed override
            // runs. The ! only silences the nullable warning and adds no runtime check.
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTaxNumber (p0);
        }

        /// <summary>
        /// The name of this method is the third argument of the Register attribute above, which is
        /// how registration finds the callback for getTaxNumber.
        /// </summary>
        static Delegate GetGetTaxNumber_JHandler ()
        {
            // Lazily built on first request. The static cache also keeps the delegate reachable,
            // so the garbage collector cannot reclaim it while native code still holds its
            // function pointer.
            if (cb_getTaxNumber_J == null)
                cb_getTaxNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTaxNumber_J);
            // Later requests get the same cached delegate instance instead of wrapping
            // n_GetTaxNumber_J again.
            return cb_getTaxNumber_J;
        }

        /// <summary>
        /// Функция возвращает отпечаток ФП в кассовом чеке.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTaxNumeration", "(J)I", "GetGetTaxNumeration_JHandler")]
        public unsafe virtual int GetTaxNumeration (long p0)
        {
            // Same "(J)I" shape as getTaxNumber, but with a different Java method name. Changing
            // either part of this string retargets or breaks the lookup.
            const string __id = "getTaxNumeration.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Returns the int reported by the Java getTaxNumeration implementation, or by a
            // Java-side override of it.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTaxNumeration: it resolves the managed wrapper for native__this and
        /// forwards p0 to the virtual C# method.
        /// </summary>
        static int n_GetTaxNumeration_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTaxNumeration (p0);
        }

        /// <summary>
        /// Caches the wrapped callback in cb_getTaxNumeration_J. The Func type must list the JNI
        /// parameter and return types in the same order as n_GetTaxNumeration_J.
        /// </summary>
        static Delegate GetGetTaxNumeration_JHandler ()
        {
            if (cb_getTaxNumeration_J == null)
                cb_getTaxNumeration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTaxNumeration_J);
            return cb_getTaxNumeration_J;
        }

        /// <summary>
        /// Функция возвращает пароль доступа к системе налогообложения.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTaxPassword", "(J)Ljava/lang/String;", "GetGetTaxPassword_JHandler")]
        public unsafe virtual string GetTaxPassword (long p0)
        {
            // "Ljava/lang/String;" in the descriptor marks a java.lang.String return, so this
            // getter uses the object-returning invoke rather than an Int32 one.
            const string __id = "getTaxPassword.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The result is a JNI object reference, not a .NET string, and it must be converted
            // before it can be returned.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef lets GetString copy the Java string's characters into a .NET string
            // and then release the local reference. Without that, local references would
            // accumulate in the JNI frame on repeated calls.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// Returns IntPtr because a Java String crosses JNI as an object handle. The .NET string
        /// from the managed getter has to be turned back into one.
        /// </summary>
        static IntPtr n_GetTaxPassword_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // NewString creates a Java String from the managed result and hands its local
            // reference to the JNI caller as the return value.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTaxPassword (p0));
        }

        /// <summary>
        /// The Func here ends in IntPtr, not string, matching n_GetTaxPassword_J's handle return.
        /// </summary>
        static Delegate GetGetTaxPassword_JHandler ()
        {
            if (cb_getTaxPassword_J == null)
                cb_getTaxPassword_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetTaxPassword_J);
            return cb_getTaxPassword_J;
        }

        /// <summary>
        /// Функция возвращает сумму налога.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTaxSum", "(J)D", "GetGetTaxSum_JHandler")]
        public unsafe virtual double GetTaxSum (long p0)
        {
            // "(J)D": one long argument and a Java double return, which is why the double invoke
            // variant is used below.
            const string __id = "getTaxSum.(J)D";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // A JNI double is a 64-bit IEEE value like C#'s double, so the sum arrives without
            // rounding or conversion.
            var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTaxSum. The double from the managed getter passes straight back to
        /// Java.
        /// </summary>
        static double n_GetTaxSum_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTaxSum (p0);
        }

        /// <summary>
        /// Builds the cb_getTaxSum_J delegate only on first use and reuses it afterwards.
        /// </summary>
        static Delegate GetGetTaxSum_JHandler ()
        {
            if (cb_getTaxSum_J == null)
                cb_getTaxSum_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, double>) n_GetTaxSum_J);
            return cb_getTaxSum_J;
        }

        /// <summary>
        /// Функция возвращает признак того, что устройство находится в тестовом режиме. (ФФД 1.2)
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTestMode", "(J)Z", "GetGetTestMode_JHandler")]
        public unsafe virtual bool GetTestMode (long p0)
        {
            // "Z" is the JNI code for boolean, so this descriptor reads as a long in and a boolean
            // out.
            const string __id = "getTestMode.(J)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The Boolean invoke variant maps the JNI jboolean result to a C# bool.
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTestMode. The bool from the virtual managed getter is marshalled back
        /// as the Java boolean result.
        /// </summary>
        static bool n_GetTestMode_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTestMode (p0);
        }

        /// <summary>
        /// The Func signature ends in bool to match n_GetTestMode_J. A mismatch here would break
        /// the delegate cast when the handler runs.
        /// </summary>
        static Delegate GetGetTestMode_JHandler ()
        {
            if (cb_getTestMode_J == null)
                cb_getTestMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetTestMode_J);
            return cb_getTestMode_J;
        }

        /// <summary>
        /// Функция возвращает переносить ли слова при печати текста.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTextWrap", "(J)I", "GetGetTextWrap_JHandler")]
        public unsafe virtual int GetTextWrap (long p0)
        {
            // Although the summary speaks of a yes/no choice, the descriptor "(J)I" declares an
            // int return, so callers get a number rather than a bool.
            const string __id = "getTextWrap.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTextWrap: it looks up the existing managed peer for native__this and
        /// forwards p0.
        /// </summary>
        static int n_GetTextWrap_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTextWrap (p0);
        }

        /// <summary>
        /// Lazily wraps n_GetTextWrap_J and caches it in cb_getTextWrap_J.
        /// </summary>
        static Delegate GetGetTextWrap_JHandler ()
        {
            if (cb_getTextWrap_J == null)
                cb_getTextWrap_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTextWrap_J);
            return cb_getTextWrap_J;
        }

        /// <summary>
        /// Функция возвращает дату и время установленные в ККТ в объект.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTime", "(J)Ljava/util/Date;", "GetGetTime_JHandler")]
        public unsafe virtual Date GetTime (long p0)
        {
            // "Ljava/util/Date;" declares a java.util.Date return, so the result is a Java object
            // that needs wrapping, not a primitive.
            const string __id = "getTime.(J)Ljava/util/Date;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Obtains a JNI reference to the Date object the Java getTime method returned.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // GetObject wraps the reference as a managed Java.Util.Date peer and, with
            // TransferLocalRef, takes over and releases the local reference. The caller therefore
            // receives a live Java-backed Date, not a DateTime copy.
            return Java.Lang.Object.GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// JNI entry for getTime. It returns IntPtr because the Date crosses back to Java as an
        /// object handle.
        /// </summary>
        static IntPtr n_GetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // ToLocalJniHandle turns the managed Date peer back into a JNI local reference that
            // Java receives as the method's return value.
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTime (p0));
        }

        /// <summary>
        /// Caches the callback for getTime. Its Func ends in IntPtr for the same handle reason as
        /// n_GetTime_J.
        /// </summary>
        static Delegate GetGetTime_JHandler ()
        {
            if (cb_getTime_J == null)
                cb_getTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetTime_J);
            return cb_getTime_J;
        }

        /// <summary>
        /// Функция возвращает таймаут ожидание ответного кода (АСК) в блоке данных для связи по СОM порту в миллисекундах.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTimeoutACK", "(J)I", "GetGetTimeoutACK_JHandler")]
        public unsafe virtual int GetTimeoutACK (long p0)
        {
            // Same "(J)I" shape. The int is the timeout value returned by the Java getter, in the
            // unit the Java side uses.
            const string __id = "getTimeoutACK.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTimeoutACK that forwards p0 to the virtual managed getter.
        /// </summary>
        static int n_GetTimeoutACK_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTimeoutACK (p0);
        }

        /// <summary>
        /// Lazily creates and caches the delegate for getTimeoutACK.
        /// </summary>
        static Delegate GetGetTimeoutACK_JHandler ()
        {
            if (cb_getTimeoutACK_J == null)
                cb_getTimeoutACK_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTimeoutACK_J);
            return cb_getTimeoutACK_J;
        }

        /// <summary>
        /// Функция возвращает таймаут ожидание запроса (ENQ) по COM порту в миллисекундах.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTimeoutENQ", "(J)I", "GetGetTimeoutENQ_JHandler")]
        public unsafe virtual int GetTimeoutENQ (long p0)
        {
            // Matches the Java method getTimeoutENQ taking one long and returning an int.
            const string __id = "getTimeoutENQ.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTimeoutENQ. DoNotTransfer keeps the caller's reference to native__this
        /// intact.
        /// </summary>
        static int n_GetTimeoutENQ_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTimeoutENQ (p0);
        }

        /// <summary>
        /// Builds the getTimeoutENQ callback once and returns the cached instance on later calls.
        /// </summary>
        static Delegate GetGetTimeoutENQ_JHandler ()
        {
            if (cb_getTimeoutENQ_J == null)
                cb_getTimeoutENQ_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTimeoutENQ_J);
            return cb_getTimeoutENQ_J;
        }

        /// <summary>
        /// Функция возвращает тип закрытия фискального документа
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTypeClose", "(J)I", "GetGetTypeClose_JHandler")]
        public unsafe virtual int GetTypeClose (long p0)
        {
            // Descriptor for getTypeClose: a long argument and an int result.
            const string __id = "getTypeClose.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTypeClose that resolves the managed peer and returns the int from its
        /// virtual getter.
        /// </summary>
        static int n_GetTypeClose_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTypeClose (p0);
        }

        /// <summary>
        /// Caches the wrapped n_GetTypeClose_J in cb_getTypeClose_J.
        /// </summary>
        static Delegate GetGetTypeClose_JHandler ()
        {
            if (cb_getTypeClose_J == null)
                cb_getTypeClose_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTypeClose_J);
            return cb_getTypeClose_J;
        }

        /// <summary>
        /// Функция возвращает единицу измерения предмета расчета (ФФД 1.2).
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getUnitType", "(J)I", "GetGetUnitType_JHandler")]
        public unsafe virtual int GetUnitType (long p0)
        {
            // Matches getUnitType with one long argument and an int return.
            const string __id = "getUnitType.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getUnitType, forwarding p0 unchanged.
        /// </summary>
        static int n_GetUnitType_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetUnitType (p0);
        }

        /// <summary>
        /// Lazily wraps the getUnitType callback and reuses it afterwards.
        /// </summary>
        static Delegate GetGetUnitType_JHandler ()
        {
            if (cb_getUnitType_J == null)
                cb_getUnitType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetUnitType_J);
            return cb_getUnitType_J;
        }

        /// <summary>
        /// Функция возвращает признак режима печати данных фискальных признаков (ИНН).
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getUseOnlyTaxNumber", "(J)Z", "GetGetUseOnlyTaxNumber_JHandler")]
        public unsafe virtual bool GetUseOnlyTaxNumber (long p0)
        {
            // "(J)Z" again: a long argument and a boolean result.
            const string __id = "getUseOnlyTaxNumber.(J)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getUseOnlyTaxNumber that returns the managed bool to Java.
        /// </summary>
        static bool n_GetUseOnlyTaxNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetUseOnlyTaxNumber (p0);
        }

        /// <summary>
        /// Caches the delegate whose Func signature ends in bool, matching n_GetUseOnlyTaxNumber_J.
        /// </summary>
        static Delegate GetGetUseOnlyTaxNumber_JHandler ()
        {
            if (cb_getUseOnlyTaxNumber_J == null)
                cb_getUseOnlyTaxNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetUseOnlyTaxNumber_J);
            return cb_getUseOnlyTaxNumber_J;
        }

        /// <summary>
        /// Функция возвращает пароль доступа к командам ККТ. Может быть для оператора, админсируатора и кассира. Пароль кассира есть всегда,
        /// оператора и админсируатора только при установленом ФН.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getUserPassword", "(J)Ljava/lang/String;", "GetGetUserPassword_JHandler")]
        public unsafe virtual string GetUserPassword (long p0)
        {
            // Takes a long and returns a java.lang.String, so it follows the same
            // object-then-convert path as GetTaxPassword.
            const string __id = "getUserPassword.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Converts the Java String result into a .NET string and releases the local reference.
            // The ! adds no null check.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getUserPassword. It returns a handle because the string result has to be a
        /// Java object.
        /// </summary>
        static IntPtr n_GetUserPassword_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Wraps the managed string in a new Java String local reference for the JNI caller.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetUserPassword (p0));
        }

        /// <summary>
        /// Lazily builds the getUserPassword callback with an IntPtr-returning Func and caches it.
        /// </summary>
        static Delegate GetGetUserPassword_JHandler ()
        {
            if (cb_getUserPassword_J == null)
                cb_getUserPassword_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetUserPassword_J);
            return cb_getUserPassword_J;
        }

        /// <summary>
        /// Функция возвращает поддерживается ли параметр. Параметр может быть не поддерживаемым до установки соединения с ККТ
        /// и удачного выполнения запроса GetDeviceMetrics.
        /// GetDeviceMetrics - получить характеристики ККТ.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getValueIsSupported", "(J)Z", "GetGetValueIsSupported_JHandler")]
        public unsafe virtual bool GetValueIsSupported (long p0)
        {
            // Descriptor for getValueIsSupported: one long in, a boolean out.
            const string __id = "getValueIsSupported.(J)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry that forwards to the virtual GetValueIsSupported and returns its bool to Java.
        /// </summary>
        static bool n_GetValueIsSupported_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetValueIsSupported (p0);
        }

        /// <summary>
        /// Caches the delegate for getValueIsSupported after the first request.
        /// </summary>
        static Delegate GetGetValueIsSupported_JHandler ()
        {
            if (cb_getValueIsSupported_J == null)
                cb_getValueIsSupported_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_GetValueIsSupported_J);
            return cb_getValueIsSupported_J;
        }

        /// <summary>
        /// Функция возвращает содержимое поля в формате JSON {"Фискальное свойство": "Значение"}.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getValueMapping", "(J)Ljava/lang/String;", "GetGetValueMapping_JHandler")]
        public unsafe virtual string GetValueMapping (long p0)
        {
            // Returns a java.lang.String, which the doc comment describes as JSON text. The
            // wrapper passes that text through and does not parse it.
            const string __id = "getValueMapping.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Copies the Java string into a .NET string and releases the local reference. Any JSON
            // parsing is up to the caller.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getValueMapping that returns the managed string to Java as a new String
        /// handle.
        /// </summary>
        static IntPtr n_GetValueMapping_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetValueMapping (p0));
        }

        /// <summary>
        /// Lazily creates and caches the getValueMapping callback.
        /// </summary>
        static Delegate GetGetValueMapping_JHandler ()
        {
            if (cb_getValueMapping_J == null)
                cb_getValueMapping_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetValueMapping_J);
            return cb_getValueMapping_J;
        }

        /// <summary>
        /// Функция возвращает имя фискального поля (атрибута).
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getValueName", "(J)Ljava/lang/String;", "GetGetValueName_JHandler")]
        public unsafe virtual string GetValueName (long p0)
        {
            // Descriptor for getValueName: a long argument and a java.lang.String result.
            const string __id = "getValueName.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getValueName. NewString converts the managed result back into a Java
        /// String reference.
        /// </summary>
        static IntPtr n_GetValueName_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetValueName (p0));
        }

        /// <summary>
        /// Caches the IntPtr-returning delegate for getValueName.
        /// </summary>
        static Delegate GetGetValueName_JHandler ()
        {
            if (cb_getValueName_J == null)
                cb_getValueName_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetValueName_J);
            return cb_getValueName_J;
        }

        /// <summary>
        /// Для последовательности возвращает назначение поля: 0—поле-разделитель ,1— вложение который нужно обнаружить
        /// и прочесть, 2— строка.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getValuePurpose", "(J)I", "GetGetValuePurpose_JHandler")]
        public unsafe virtual int GetValuePurpose (long p0)
        {
            // The purpose comes back as a plain int; the mapping in the doc comment (0, 1, 2) is
            // not checked here, so any int the Java side returns passes through.
            const string __id = "getValuePurpose.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getValuePurpose that forwards p0 and returns the int unchanged.
        /// </summary>
        static int n_GetValuePurpose_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetValuePurpose (p0);
        }

        /// <summary>
        /// Builds the getValuePurpose callback once and returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetGetValuePurpose_JHandler ()
        {
            if (cb_getValuePurpose_J == null)
                cb_getValuePurpose_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetValuePurpose_J);
            return cb_getValuePurpose_J;
        }

        /// <summary>
        /// Функция возвращает версию ПО ККТ(10.х.хх.х). Семизначный номер версии состоит из 2 блоков по 3 цифры + 3 цифры
        /// порядкового номера aaa.bbb.x, где aaa.bbb [версия ОС] и 000.х [код продукта].
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getVerHi", "(J)Ljava/lang/String;", "GetGetVerHi_JHandler")]
        public unsafe virtual string GetVerHi (long p0)
        {
            // Returns the version as a java.lang.String, so its dotted format reaches the caller
            // as text and is never parsed into numbers here.
            const string __id = "getVerHi.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getVerHi that wraps the managed string result in a new Java String.
        /// </summary>
        static IntPtr n_GetVerHi_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetVerHi (p0));
        }

        /// <summary>
        /// Lazily creates the getVerHi callback, cached in cb_getVerHi_J.
        /// </summary>
        static Delegate GetGetVerHi_JHandler ()
        {
            if (cb_getVerHi_J == null)
                cb_getVerHi_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetVerHi_J);
            return cb_getVerHi_J;
        }

        /// <summary>
        /// Функция возвращает версию ПО ККТ (x.х.хх.х). Семизначный номер версии состоит из 2 блоков по 3 цифры
        /// + 3 цифры порядкового номера aaa.bbb.x [референсная версия], где aaa.bbb [версия ОС], х [версия ПО].
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getVerLo", "(J)Ljava/lang/String;", "GetGetVerLo_JHandler")]
        public unsafe virtual string GetVerLo (long p0)
        {
            // Descriptor for getVerLo: a long argument and a java.lang.String result.
            const string __id = "getVerLo.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getVerLo that returns a new Java String built from the managed getter's
        /// value.
        /// </summary>
        static IntPtr n_GetVerLo_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetVerLo (p0));
        }

        /// <summary>
        /// Caches the delegate for getVerLo with an IntPtr return, matching n_GetVerLo_J.
        /// </summary>
        static Delegate GetGetVerLo_JHandler ()
        {
            if (cb_getVerLo_J == null)
                cb_getVerLo_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetVerLo_J);
            return cb_getVerLo_J;
        }

        /// <summary>
        /// Функция возвращает версию драйвера.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getVersion", "(J)Ljava/lang/String;", "GetGetVersion_JHandler")]
        public unsafe virtual string GetVersion (long p0)
        {
            // Descriptor for getVersion: one long in and a java.lang.String out.
            const string __id = "getVersion.(J)Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
        }

        /// <summary>
        /// JNI entry for getVersion that forwards p0 to the virtual managed method.
        /// </summary>
        static IntPtr n_GetVersion_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetVersion (p0));
        }

        /// <summary>
        /// Lazily builds and caches the getVersion callback.
        /// </summary>
        static Delegate GetGetVersion_JHandler ()
        {
            if (cb_getVersion_J == null)
                cb_getVersion_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetVersion_J);
            return cb_getVersion_J;
        }

        /// <summary>
        /// JNI entry for getWiFiAddress. It calls the managed GetWiFiAddress on the resolved peer
        /// and converts the string result into a Java String handle.
        /// </summary>
        static IntPtr n_GetWiFiAddress_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // DoNotTransfer leaves native__this owned by the JNI caller. NewString gives Java a
            // fresh local reference to the result.
            return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetWiFiAddress (p0));
        }

        /// <summary>
        /// Caches the wrapped n_GetWiFiAddress_J. As with the other string getters, the Func
        /// returns IntPtr rather than string.
        /// </summary>
        static Delegate GetGetWiFiAddress_JHandler ()
        {
            if (cb_getWiFiAddress_J == null)
                cb_getWiFiAddress_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetWiFiAddress_J);
            return cb_getWiFiAddress_J;
        }

        /// <summary>
        /// Функция возвращает ширину строки печати в пикселах.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getSlipPixelLineLength", "(J)I", "GetGetSlipPixelLineLength_JHandler")]
        public unsafe virtual int GetSlipPixelLineLength (long p0)
        {
            // Descriptor for getSlipPixelLineLength: a long argument and an int width.
            const string __id = "getSlipPixelLineLength.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getSlipPixelLineLength that returns the int from the virtual managed
        /// getter.
        /// </summary>
        static int n_GetSlipPixelLineLength_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSlipPixelLineLength (p0);
        }

        /// <summary>
        /// Lazily creates the getSlipPixelLineLength callback and reuses it afterwards.
        /// </summary>
        static Delegate GetGetSlipPixelLineLength_JHandler ()
        {
            if (cb_getSlipPixelLineLength_J == null)
                cb_getSlipPixelLineLength_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetSlipPixelLineLength_J);
            return cb_getSlipPixelLineLength_J;
        }

        /// <summary>
        /// Функция возвращает номер ячейки в кассира при активной авторизации.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getSlotNumber", "(J)I", "GetGetSlotNumber_JHandler")]
        public unsafe virtual int GetSlotNumber (long p0)
        {
            // Matches getSlotNumber, which takes one long and returns an int.
            const string __id = "getSlotNumber.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getSlotNumber that forwards p0 to the managed peer.
        /// </summary>
        static int n_GetSlotNumber_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSlotNumber (p0);
        }

        /// <summary>
        /// Caches the wrapped getSlotNumber callback in its static field.
        /// </summary>
        static Delegate GetGetSlotNumber_JHandler ()
        {
            if (cb_getSlotNumber_J == null)
                cb_getSlotNumber_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetSlotNumber_J);
            return cb_getSlotNumber_J;
        }

        /// <summary>
        /// Binds GetStepCounterType to the Java method getStepCounterType with signature "(J)I".
        /// The third argument names the handler method that registration uses to get the callback
        /// delegate.
        /// </summary>
        [Register ("getStepCounterType", "(J)I", "GetGetStepCounterType_JHandler")]
        public unsafe virtual int GetStepCounterType (long p0)
        {
            // The id must match the name and descriptor given in the Register attribute above for
            // the lookup to find the same Java method.
            const string __id = "getStepCounterType.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getStepCounterType that returns the managed int to Java.
        /// </summary>
        static int n_GetStepCounterType_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetStepCounterType (p0);
        }

        /// <summary>
        /// Builds the getStepCounterType callback on first request and returns the cached delegate
        /// afterwards.
        /// </summary>
        static Delegate GetGetStepCounterType_JHandler ()
        {
            if (cb_getStepCounterType_J == null)
                cb_getStepCounterType_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetStepCounterType_J);
            return cb_getStepCounterType_J;
        }

        /// <summary>
        /// Функция возвращает в какой позиции печатать сумму операции при закрытии фискальноего документа.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getSummPointPosition", "(J)I", "GetGetSummPointPosition_JHandler")]
        public unsafe virtual int GetSummPointPosition (long p0)
        {
            // Descriptor for getSummPointPosition: a long argument and an int position.
            const string __id = "getSummPointPosition.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getSummPointPosition that resolves the peer and forwards p0.
        /// </summary>
        static int n_GetSummPointPosition_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSummPointPosition (p0);
        }

        /// <summary>
        /// Lazily wraps and caches n_GetSummPointPosition_J.
        /// </summary>
        static Delegate GetGetSummPointPosition_JHandler ()
        {
            if (cb_getSummPointPosition_J == null)
                cb_getSummPointPosition_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetSummPointPosition_J);
            return cb_getSummPointPosition_J;
        }

        /// <summary>
        /// Функция возвращает номер стола и указывает на то, что необходимо открыть стол. Когда номер стола равен
        /// 0, то стол не открывается альбо не закрывается альбо устанавливается в 0 после закрытия чека.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTable", "(J)I", "GetGetTable_JHandler")]
        public unsafe virtual int GetTable (long p0)
        {
            // Matches getTable with one long argument and an int result. The doc comment gives 0 a
            // special meaning, but this wrapper does not treat 0 differently.
            const string __id = "getTable.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTable that forwards p0 and returns the table number unchanged.
        /// </summary>
        static int n_GetTable_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTable (p0);
        }

        /// <summary>
        /// Caches the getTable callback after the first request.
        /// </summary>
        static Delegate GetGetTable_JHandler ()
        {
            if (cb_getTable_J == null)
                cb_getTable_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTable_J);
            return cb_getTable_J;
        }

        /// <summary>
        /// Функция возвращает системы налогообложения – бит установлен или нет.
        /// </summary>
        /// <param name="p0">Дескриптор драйвера ФР</param>
        /// <returns>Значение настройки</returns>
        [Register ("getTaxMode", "(J)I", "GetGetTaxMode_JHandler")]
        public unsafe virtual int GetTaxMode (long p0)
        {
            // Descriptor for getTaxMode: one long in and an int out. The doc comment describes
            // that int as bit flags, which the caller has to test.
            const string __id = "getTaxMode.(J)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// JNI entry for getTaxMode that returns the int from the virtual managed getter.
        /// </summary>
        static int n_GetTaxMode_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            return Java.Lang.Object.GetObject<Com.Zendaren.Drivers.Fptr.IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetTaxMode (p0);
        }

        /// <summary>
        /// Lazily creates the getTaxMode callback and keeps it in cb_getTaxMode_J for later
        /// requests.
        /// </summary>
        static Delegate GetGetTaxMode_JHandler ()
        {
            if (cb_getTaxMode_J == null)
                cb_getTaxMode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetTaxMode_J);
            return cb_getTaxMode_J;
        }
        #endregion
    }
}
