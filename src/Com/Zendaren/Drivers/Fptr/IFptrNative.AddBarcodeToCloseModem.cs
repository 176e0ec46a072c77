/*
 * Exposes a set of Java instance methods to C#, each taking one long and returning an int, and
 * lets Java calls to those methods reach C# overrides. Each method has up to three parts that work
 * together. A public virtual method packs its argument into a one-slot JNI argument buffer and
 * calls the Java method through _members, using a name-plus-signature id. A static n_ callback
 * turns the Java receiver back into its managed wrapper and calls that virtual method. A
 * Get..._JHandler method builds the delegate for the callback once and keeps it in a static cb_
 * field. The Register attribute on each method ties the Java name, the "(J)I" signature and the
 * handler name together, so the runtime can find the handler when a managed subclass overrides the
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zendaren.Drivers.Fptr {
    public partial class IFptrNative : global::Java.Lang.Object {

#pragma warning disable 0169
        /// <summary>
        /// Static callback that Java reaches through JNI when AddBarcode runs on a Java object
        /// whose behaviour comes from a managed subclass. jnienv is the calling thread's JNI
        /// environment and native__this is the Java reference to the receiver.
        /// </summary>
        static int n_AddBarcode_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // GetObject maps the Java reference to its managed wrapper, creating one if needed.
            // DoNotTransfer leaves the reference with its caller, because the VM releases the
            // local references it passes into a native method. AddBarcode is virtual, so a C#
            // override runs here, not the Java-calling body below.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddBarcode (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("AddBarcode", "(J)I", "GetAddBarcode_JHandler")]
        public virtual unsafe int AddBarcode (long p0)
        {
            // The id is the Java name, a dot, then the JNI signature. _members uses this string to
            // find and cache the Java method, so it must match the Register attribute exactly.
            const string __id = "AddBarcode.(J)I";
            try {
                // A one-element buffer on the stack, sized to the single parameter in "(J)I". It
                // disappears when the method returns, so the pointer must not be kept after the
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Wraps p0 as a JNI long. The slot order must follow the parameter order in the
                // signature.
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java method on this object's Java peer and returns its int result as
                // is. When this is a managed subclass, the call goes non-virtually to this class's
                // Java method, so base.AddBarcode inside an override does not loop back through
                // n_AddBarcode_J.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Binding for the Java AddFiscalProperty(long) method. A managed override is reached from
        /// Java through GetAddFiscalProperty_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("AddFiscalProperty", "(J)I", "GetAddFiscalProperty_JHandler")]
        public virtual unsafe int AddFiscalProperty (long p0)
        {
            // Resolves to "AddFiscalProperty.(J)I": the name before the dot plus the signature
            // after it.
            const string __id = "AddFiscalProperty.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // If the Java method throws, the Java exception is raised here as a managed
                // exception and no value is returned.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Supplies the runtime with the delegate it binds as the native body of AddFiscalProperty
        /// for managed subclasses.
        /// </summary>
        static Delegate GetAddFiscalProperty_JHandler ()
        {
            // On the first call the field is null and the delegate is built. Later calls return
            // the same instance. The static field also keeps the delegate reachable, so the
            // garbage collector cannot free it while native code holds a pointer to it.
            if (cb_AddFiscalProperty_J == null)
                cb_AddFiscalProperty_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AddFiscalProperty_J);
            return cb_AddFiscalProperty_J;
        }

        static int n_AddFiscalProperty_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Finds the managed wrapper for the Java receiver, then dispatches virtually into
            // AddFiscalProperty, which lets a subclass override answer the Java call.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddFiscalProperty (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java AddPicture(long). Like the other methods in this class, it returns
        /// whatever int the Java side produces and does not interpret it.
        /// </summary>
        [global::Android.Runtime.Register ("AddPicture", "(J)I", "GetAddPicture_JHandler")]
        public virtual unsafe int AddPicture (long p0)
        {
            const string __id = "AddPicture.(J)I";
            try {
                // One slot, because the signature "(J)I" declares exactly one long parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Java-side overrides of AddPicture are honoured by virtual dispatch when this is
                // exactly this class.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetAddPicture_JHandler ()
        {
            // Builds the AddPicture callback delegate only once and reuses it on every later
            // request.
            if (cb_AddPicture_J == null)
                cb_AddPicture_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AddPicture_J);
            return cb_AddPicture_J;
        }

        static int n_AddPicture_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // The callback returns the same int that the C# AddPicture returns, so Java sees a C#
            // override's result directly.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddPicture (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java AddPictureFromFile(long). The handler name in the attribute must match
        /// the static method below, or the runtime cannot find the callback.
        /// </summary>
        [global::Android.Runtime.Register ("AddPictureFromFile", "(J)I", "GetAddPictureFromFile_JHandler")]
        public virtual unsafe int AddPictureFromFile (long p0)
        {
            // "AddPictureFromFile.(J)I" — a change to the Java name or signature must be made here
            // and in the attribute together.
            const string __id = "AddPictureFromFile.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The int comes straight from the Java method. Nothing is checked or converted on
                // the way back.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetAddPictureFromFile_JHandler ()
        {
            // Caches the wrapped delegate for n_AddPictureFromFile_J in cb_AddPictureFromFile_J.
            if (cb_AddPictureFromFile_J == null)
                cb_AddPictureFromFile_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AddPictureFromFile_J);
            return cb_AddPictureFromFile_J;
        }

        static int n_AddPictureFromFile_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // DoNotTransfer keeps the Java reference owned by the JNI caller, so the wrapper
            // lookup does not release it.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddPictureFromFile (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java AddTextField(long), with the same three-part pattern of call, callback
        /// and handler as the methods above.
        /// </summary>
        [global::Android.Runtime.Register ("AddTextField", "(J)I", "GetAddTextField_JHandler")]
        public virtual unsafe int AddTextField (long p0)
        {
            const string __id = "AddTextField.(J)I";
            try {
                // Stack storage avoids a heap allocation on every call through this binding.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Dispatches through _members using the cached id "AddTextField.(J)I".
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetAddTextField_JHandler ()
        {
            // Lazy creation: only a subclass that the runtime binds causes this delegate to be
            // built.
            if (cb_AddTextField_J == null)
                cb_AddTextField_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AddTextField_J);
            return cb_AddTextField_J;
        }

        static int n_AddTextField_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Routes a Java call on a managed-backed object into the virtual C# AddTextField.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddTextField (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java AdvancedOpenDrawer(long). p0 is passed to Java unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("AdvancedOpenDrawer", "(J)I", "GetAdvancedOpenDrawer_JHandler")]
        public virtual unsafe int AdvancedOpenDrawer (long p0)
        {
            const string __id = "AdvancedOpenDrawer.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The long is stored in the argument union as a JNI long value, with no narrowing.
                __args [0] = new JniArgumentValue (p0);
                // Returns the Java method's int. An exception thrown in Java surfaces here as a
                // managed exception.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetAdvancedOpenDrawer_JHandler ()
        {
            // Once set, cb_AdvancedOpenDrawer_J is not replaced, so every binding shares one
            // delegate.
            if (cb_AdvancedOpenDrawer_J == null)
                cb_AdvancedOpenDrawer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AdvancedOpenDrawer_J);
            return cb_AdvancedOpenDrawer_J;
        }

        static int n_AdvancedOpenDrawer_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Virtual call: an override in a managed subclass answers the Java-side invocation.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvancedOpenDrawer (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java Annulate(long), wired to GetAnnulate_JHandler for managed overrides.
        /// </summary>
        [global::Android.Runtime.Register ("Annulate", "(J)I", "GetAnnulate_JHandler")]
        public virtual unsafe int Annulate (long p0)
        {
            const string __id = "Annulate.(J)I";
            try {
                // The buffer length must equal the parameter count of "(J)I", which is one.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Same call path as the other methods: look up by id, call on the Java peer,
                // return the int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetAnnulate_JHandler ()
        {
            // The first request builds the delegate around n_Annulate_J. Any later request gets
            // the cached one.
            if (cb_Annulate_J == null)
                cb_Annulate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Annulate_J);
            return cb_Annulate_J;
        }

        static int n_Annulate_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Connects the Java receiver back to its C# wrapper before calling Annulate.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Annulate (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java ApplySingleSettings(long). The id, attribute and handler all use the
        /// same Java name.
        /// </summary>
        [global::Android.Runtime.Register ("ApplySingleSettings", "(J)I", "GetApplySingleSettings_JHandler")]
        public virtual unsafe int ApplySingleSettings (long p0)
        {
            // For example, a Java rename to applySettings would need both this id and the Register
            // name changed.
            const string __id = "ApplySingleSettings.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java method on this object's peer and returns its int unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetApplySingleSettings_JHandler ()
        {
            // Keeps the ApplySingleSettings callback delegate alive in a static field and builds
            // it at most once here.
            if (cb_ApplySingleSettings_J == null)
                cb_ApplySingleSettings_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ApplySingleSettings_J);
            return cb_ApplySingleSettings_J;
        }

        static int n_ApplySingleSettings_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Calls the possibly overridden ApplySingleSettings on the managed wrapper.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApplySingleSettings (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java Beep(long). Even this short method takes its argument as a JNI long.
        /// </summary>
        [global::Android.Runtime.Register ("Beep", "(J)I", "GetBeep_JHandler")]
        public virtual unsafe int Beep (long p0)
        {
            const string __id = "Beep.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The int that Java returns is passed through to the C# caller unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBeep_JHandler ()
        {
            // Builds the Beep callback on first use and returns the cached delegate on later
            // calls.
            if (cb_Beep_J == null)
                cb_Beep_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Beep_J);
            return cb_Beep_J;
        }

        static int n_Beep_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // The managed wrapper is looked up on every call. The object itself is not cached in
            // this callback.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Beep (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BeginAdd(long). Overrides are reached from Java through
        /// GetBeginAdd_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("BeginAdd", "(J)I", "GetBeginAdd_JHandler")]
        public virtual unsafe int BeginAdd (long p0)
        {
            const string __id = "BeginAdd.(J)I";
            try {
                // Stack-allocated argument slot, valid only for the length of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The argument buffer and the id together pick the Java method and supply its one
                // parameter.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBeginAdd_JHandler ()
        {
            // Delegate creation happens only while cb_BeginAdd_J is still null.
            if (cb_BeginAdd_J == null)
                cb_BeginAdd_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BeginAdd_J);
            return cb_BeginAdd_J;
        }

        static int n_BeginAdd_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Forwards to the virtual BeginAdd so a subclass can change the behaviour Java sees.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginAdd (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BeginDocument(long), following the same call, callback and handler
        /// pattern.
        /// </summary>
        [global::Android.Runtime.Register ("BeginDocument", "(J)I", "GetBeginDocument_JHandler")]
        public virtual unsafe int BeginDocument (long p0)
        {
            const string __id = "BeginDocument.(J)I";
            try {
                // p0 goes into slot zero, the only parameter position in "(J)I".
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java BeginDocument on the peer and returns its int result.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBeginDocument_JHandler ()
        {
            // Caches the wrapped n_BeginDocument_J delegate for reuse by the runtime.
            if (cb_BeginDocument_J == null)
                cb_BeginDocument_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BeginDocument_J);
            return cb_BeginDocument_J;
        }

        static int n_BeginDocument_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Returns the C# BeginDocument result to the Java caller as the method's int.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginDocument (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BeginFormFiscalProperty(long), bound to
        /// GetBeginFormFiscalProperty_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("BeginFormFiscalProperty", "(J)I", "GetBeginFormFiscalProperty_JHandler")]
        public virtual unsafe int BeginFormFiscalProperty (long p0)
        {
            // The id must stay character-for-character equal to the Java name and signature, or
            // the method lookup fails.
            const string __id = "BeginFormFiscalProperty.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The result is the Java method's int. A Java exception is raised as a managed one
                // instead of returning.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBeginFormFiscalProperty_JHandler ()
        {
            // Builds the BeginFormFiscalProperty delegate once and keeps it referenced in the
            // static field.
            if (cb_BeginFormFiscalProperty_J == null)
                cb_BeginFormFiscalProperty_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BeginFormFiscalProperty_J);
            return cb_BeginFormFiscalProperty_J;
        }

        static int n_BeginFormFiscalProperty_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Maps the receiver to its wrapper, then calls BeginFormFiscalProperty virtually.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginFormFiscalProperty (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BeginReport(long). The single long argument is forwarded without
        /// checks.
        /// </summary>
        [global::Android.Runtime.Register ("BeginReport", "(J)I", "GetBeginReport_JHandler")]
        public virtual unsafe int BeginReport (long p0)
        {
            const string __id = "BeginReport.(J)I";
            try {
                // One argument slot, matching the one J in the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Dispatches to the Java BeginReport on this object's peer.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBeginReport_JHandler ()
        {
            // The null test makes creation one-time. After that the stored delegate is returned.
            if (cb_BeginReport_J == null)
                cb_BeginReport_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BeginReport_J);
            return cb_BeginReport_J;
        }

        static int n_BeginReport_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Virtual dispatch into BeginReport lets a subclass answer calls coming from Java.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BeginReport (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java Buy(long), connected to GetBuy_JHandler for overrides.
        /// </summary>
        [global::Android.Runtime.Register ("Buy", "(J)I", "GetBuy_JHandler")]
        public virtual unsafe int Buy (long p0)
        {
            // "Buy.(J)I" names the Java method and its signature for the member lookup.
            const string __id = "Buy.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The int returned by Java Buy comes back unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBuy_JHandler ()
        {
            // Builds the Buy callback delegate only on the first request.
            if (cb_Buy_J == null)
                cb_Buy_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Buy_J);
            return cb_Buy_J;
        }

        static int n_Buy_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Calls the C# Buy, which may be an override, on the wrapper for the Java receiver.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Buy (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BuyAnnulate(long). The Register name and the id must agree.
        /// </summary>
        [global::Android.Runtime.Register ("BuyAnnulate", "(J)I", "GetBuyAnnulate_JHandler")]
        public virtual unsafe int BuyAnnulate (long p0)
        {
            const string __id = "BuyAnnulate.(J)I";
            try {
                // The stack buffer carries the single long argument to the JNI call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls BuyAnnulate on the Java peer. Its int result passes straight through.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBuyAnnulate_JHandler ()
        {
            // After the first call, cb_BuyAnnulate_J always holds the same wrapped delegate.
            if (cb_BuyAnnulate_J == null)
                cb_BuyAnnulate_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BuyAnnulate_J);
            return cb_BuyAnnulate_J;
        }

        static int n_BuyAnnulate_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Java callers reach the managed BuyAnnulate through this callback.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuyAnnulate (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BuyCorrection(long), with handler GetBuyCorrection_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("BuyCorrection", "(J)I", "GetBuyCorrection_JHandler")]
        public virtual unsafe int BuyCorrection (long p0)
        {
            const string __id = "BuyCorrection.(J)I";
            try {
                // Argument storage sized for the one long parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java BuyCorrection by its cached id and returns the int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBuyCorrection_JHandler ()
        {
            // Creates the BuyCorrection delegate lazily and keeps it referenced in the static
            // field.
            if (cb_BuyCorrection_J == null)
                cb_BuyCorrection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BuyCorrection_J);
            return cb_BuyCorrection_J;
        }

        static int n_BuyCorrection_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Resolves the wrapper, then lets C# BuyCorrection, base or override, produce the
            // result.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuyCorrection (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BuyReturn(long). An override is reached through GetBuyReturn_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("BuyReturn", "(J)I", "GetBuyReturn_JHandler")]
        public virtual unsafe int BuyReturn (long p0)
        {
            // "BuyReturn.(J)I": one long in, one int out.
            const string __id = "BuyReturn.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Forwards to the Java BuyReturn and returns its int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBuyReturn_JHandler ()
        {
            // Builds the BuyReturn callback delegate once and reuses it afterwards.
            if (cb_BuyReturn_J == null)
                cb_BuyReturn_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BuyReturn_J);
            return cb_BuyReturn_J;
        }

        static int n_BuyReturn_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Dispatches the Java call into the virtual C# BuyReturn.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuyReturn (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java BuyReturnCorrection(long), following the same pattern as the other
        /// methods.
        /// </summary>
        [global::Android.Runtime.Register ("BuyReturnCorrection", "(J)I", "GetBuyReturnCorrection_JHandler")]
        public virtual unsafe int BuyReturnCorrection (long p0)
        {
            const string __id = "BuyReturnCorrection.(J)I";
            try {
                // One slot for the single long argument, released when the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The Java method's int result is returned to the caller unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetBuyReturnCorrection_JHandler ()
        {
            // The delegate is built only while cb_BuyReturnCorrection_J is null.
            if (cb_BuyReturnCorrection_J == null)
                cb_BuyReturnCorrection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_BuyReturnCorrection_J);
            return cb_BuyReturnCorrection_J;
        }

        static int n_BuyReturnCorrection_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Connects the Java receiver to its managed wrapper before calling
            // BuyReturnCorrection.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuyReturnCorrection (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CancelCheck(long), tied to GetCancelCheck_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("CancelCheck", "(J)I", "GetCancelCheck_JHandler")]
        public virtual unsafe int CancelCheck (long p0)
        {
            // Must match the Register attribute: "CancelCheck" with signature "(J)I".
            const string __id = "CancelCheck.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls CancelCheck on the Java peer and passes back the int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCancelCheck_JHandler ()
        {
            // Builds the CancelCheck callback delegate at most once here.
            if (cb_CancelCheck_J == null)
                cb_CancelCheck_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CancelCheck_J);
            return cb_CancelCheck_J;
        }

        static int n_CancelCheck_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Virtual call, so a C# override of CancelCheck answers Java callers.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelCheck (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CashIncome(long). p0 reaches Java unchanged as a long.
        /// </summary>
        [global::Android.Runtime.Register ("CashIncome", "(J)I", "GetCashIncome_JHandler")]
        public virtual unsafe int CashIncome (long p0)
        {
            const string __id = "CashIncome.(J)I";
            try {
                // Stack buffer for the one JNI argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Returns whatever int the Java CashIncome produces.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCashIncome_JHandler ()
        {
            // Caches the wrapped n_CashIncome_J delegate on first request.
            if (cb_CashIncome_J == null)
                cb_CashIncome_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CashIncome_J);
            return cb_CashIncome_J;
        }

        static int n_CashIncome_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Maps the receiver and calls the possibly overridden CashIncome.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CashIncome (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CashOutcome(long), with handler GetCashOutcome_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("CashOutcome", "(J)I", "GetCashOutcome_JHandler")]
        public virtual unsafe int CashOutcome (long p0)
        {
            // "CashOutcome.(J)I" identifies the Java method for the lookup.
            const string __id = "CashOutcome.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java CashOutcome and returns its int unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCashOutcome_JHandler ()
        {
            // One-time creation of the CashOutcome delegate, kept alive in the static field.
            if (cb_CashOutcome_J == null)
                cb_CashOutcome_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CashOutcome_J);
            return cb_CashOutcome_J;
        }

        static int n_CashOutcome_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Forwards the Java call into the virtual C# CashOutcome.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CashOutcome (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java Charge(long). Overrides are found through GetCharge_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("Charge", "(J)I", "GetCharge_JHandler")]
        public virtual unsafe int Charge (long p0)
        {
            const string __id = "Charge.(J)I";
            try {
                // Single argument slot, in line with "(J)I".
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The Java Charge result is returned as is.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCharge_JHandler ()
        {
            // Builds the Charge callback delegate only on the first call.
            if (cb_Charge_J == null)
                cb_Charge_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_Charge_J);
            return cb_Charge_J;
        }

        static int n_Charge_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Resolves the managed wrapper and calls Charge virtually.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Charge (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java ClearBarcodeArray(long). Its argument, too, is a long that is passed
        /// through.
        /// </summary>
        [global::Android.Runtime.Register ("ClearBarcodeArray", "(J)I", "GetClearBarcodeArray_JHandler")]
        public virtual unsafe int ClearBarcodeArray (long p0)
        {
            const string __id = "ClearBarcodeArray.(J)I";
            try {
                // Argument storage for the one long parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls ClearBarcodeArray on the Java peer and returns its int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetClearBarcodeArray_JHandler ()
        {
            // Caches the ClearBarcodeArray delegate so later requests get the same one.
            if (cb_ClearBarcodeArray_J == null)
                cb_ClearBarcodeArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ClearBarcodeArray_J);
            return cb_ClearBarcodeArray_J;
        }

        static int n_ClearBarcodeArray_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Lets a managed override of ClearBarcodeArray answer the Java call.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearBarcodeArray (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java ClearOutput(long), tied to GetClearOutput_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("ClearOutput", "(J)I", "GetClearOutput_JHandler")]
        public virtual unsafe int ClearOutput (long p0)
        {
            const string __id = "ClearOutput.(J)I";
            try {
                // One-slot stack buffer holding p0.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Returns the Java ClearOutput int unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetClearOutput_JHandler ()
        {
            // Builds the ClearOutput delegate lazily, once.
            if (cb_ClearOutput_J == null)
                cb_ClearOutput_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ClearOutput_J);
            return cb_ClearOutput_J;
        }

        static int n_ClearOutput_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Calls the possibly overridden ClearOutput on the wrapper for the receiver.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearOutput (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java ClearPictureArray(long), following the same call, callback and handler
        /// pattern.
        /// </summary>
        [global::Android.Runtime.Register ("ClearPictureArray", "(J)I", "GetClearPictureArray_JHandler")]
        public virtual unsafe int ClearPictureArray (long p0)
        {
            const string __id = "ClearPictureArray.(J)I";
            try {
                // The stack buffer is sized to the single long parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls the Java ClearPictureArray and passes its int back.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetClearPictureArray_JHandler ()
        {
            // Stores the wrapped callback in cb_ClearPictureArray_J on first use.
            if (cb_ClearPictureArray_J == null)
                cb_ClearPictureArray_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ClearPictureArray_J);
            return cb_ClearPictureArray_J;
        }

        static int n_ClearPictureArray_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Dispatches the Java-side call into C# ClearPictureArray.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearPictureArray (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CloseCheck(long), with handler GetCloseCheck_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("CloseCheck", "(J)I", "GetCloseCheck_JHandler")]
        public virtual unsafe int CloseCheck (long p0)
        {
            // "CloseCheck.(J)I" must stay equal to the Register name and signature.
            const string __id = "CloseCheck.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls CloseCheck on the Java peer. A thrown Java exception surfaces here as a
                // managed one.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCloseCheck_JHandler ()
        {
            // Builds the CloseCheck delegate once and keeps it referenced in the static field.
            if (cb_CloseCheck_J == null)
                cb_CloseCheck_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CloseCheck_J);
            return cb_CloseCheck_J;
        }

        static int n_CloseCheck_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Virtual call, so overriding CloseCheck changes what Java callers get.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseCheck (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CloseDirectory(long). p0 goes to Java unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("CloseDirectory", "(J)I", "GetCloseDirectory_JHandler")]
        public virtual unsafe int CloseDirectory (long p0)
        {
            const string __id = "CloseDirectory.(J)I";
            try {
                // Slot for the one JNI long argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Returns the Java CloseDirectory int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCloseDirectory_JHandler ()
        {
            // One-time creation of the CloseDirectory callback delegate.
            if (cb_CloseDirectory_J == null)
                cb_CloseDirectory_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CloseDirectory_J);
            return cb_CloseDirectory_J;
        }

        static int n_CloseDirectory_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Maps the receiver to its wrapper and calls CloseDirectory.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseDirectory (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CloseFile(long), connected to GetCloseFile_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("CloseFile", "(J)I", "GetCloseFile_JHandler")]
        public virtual unsafe int CloseFile (long p0)
        {
            const string __id = "CloseFile.(J)I";
            try {
                // Stack buffer holding the single long argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // Calls CloseFile on the Java peer and returns its int.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCloseFile_JHandler ()
        {
            // Builds and caches the CloseFile delegate on the first request.
            if (cb_CloseFile_J == null)
                cb_CloseFile_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CloseFile_J);
            return cb_CloseFile_J;
        }

        static int n_CloseFile_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Lets a managed CloseFile override answer the Java call.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseFile (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Binding for Java CloseModem(long), with handler GetCloseModem_JHandler.
        /// </summary>
        [global::Android.Runtime.Register ("CloseModem", "(J)I", "GetCloseModem_JHandler")]
        public virtual unsafe int CloseModem (long p0)
        {
            // "CloseModem.(J)I": the name plus the one-long, int-result signature.
            const string __id = "CloseModem.(J)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The Java CloseModem result is returned unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate GetCloseModem_JHandler ()
        {
            // Creates the CloseModem delegate once and keeps it alive for the runtime.
            if (cb_CloseModem_J == null)
                cb_CloseModem_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_CloseModem_J);
            return cb_CloseModem_J;
        }

        static int n_CloseModem_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Dispatches the Java call into the virtual C# CloseModem.
            return Java.Lang.Object.GetObject<IFptrNative> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseModem (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate that serves as the native body for ClosePinPad, a Java method
        /// taking one long and returning an int.
        /// </summary>
        static Delegate GetClosePinPad_JHandler ()
        {
            // Same lazy pattern as the other handlers: build around n_ClosePinPad_J while the
            // field is null, then return the cached delegate.
            if (cb_ClosePinPad_J == null)
                cb_ClosePinPad_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_ClosePinPad_J);
            return cb_ClosePinPad_J;
        }
#pragma warning restore 0169
    }
}
