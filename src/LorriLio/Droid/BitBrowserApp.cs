using System;
using Android.Runtime;

namespace LorriLio.Droid
{
    /// <summary>
    /// The app's Android Application: Android creates it before the launcher activity.
    /// </summary>
    [Android.App.Application(Label = "LorriLio", Icon = "@drawable/icon")]
    public class BitBrowserApp : Android.App.Application
    {
        public BitBrowserApp(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public static BitBrowserApp Current { get; private set; }

        /// <summary>
        /// The running launcher activity; the native controls are created on it.
        /// </summary>
        public BaseScreen BaseActivity { get; internal set; }

        public override void OnCreate()
        {
            base.OnCreate();
            Current = this;
        }
    }
}
