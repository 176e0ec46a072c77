using System;
using LorriLio.Common.Application;
using LorriLio.Common.DataAccessLayer;
using LorriLio.Common.Device.MSPOS.Interfaces;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Application
{
    /// <summary>
    /// The running application: its settings, data access layer and device providers. The platform
    /// that starts the app sets Current.
    /// </summary>
    public abstract class ApplicationContext : IApplicationContext
    {
        public static ApplicationContext Current { get; set; }

        /// <summary>
        /// Null until the solution's data access layer is created.
        /// </summary>
        public IDal Dal { get; set; }

        public ApplicationSettings Settings { get; protected set; }

        public IToastProvider ToastProvider { get; protected set; }

        public IClipboardProvider ClipboardProvider { get; protected set; }

        public ICameraProvider CameraProvider { get; protected set; }

        public IGalleryProvider GalleryProvider { get; protected set; }

        public ILocalNotificationProvider LocalNotificationProvider { get; protected set; }

        public IFiscalRegistratorProvider FiscalRegistratorProvider { get; protected set; }

        public IFiscalCore FiscalRegistratorMSPOS { get; protected set; }

        public abstract void HandleException(Exception e);

        public abstract void InvokeOnMainThread(Action action);

        public abstract void PhoneCall(string number);

        public abstract void Exit(bool restart);
    }
}
