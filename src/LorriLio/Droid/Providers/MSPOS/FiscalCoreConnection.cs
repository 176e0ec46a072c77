/*
 * Binds to an external fiscal-core Android service through an explicit intent, exposes its
 * interface once connected, and reports readiness through ConnectionChanged. OpenConnectionAsync
 * starts the bind and can pass a language. OnServiceConnected stores the interface and waits until
 * the service is ready. A disconnect reports false, then unbinds and binds again.
 * CloseConnectionAsync and Dispose unbind and clear the interface.
 */
using Android.Content;
using Android.OS;
using Com.Lanvarel.Drivers.Fiscalcore;
using System;
using System.Threading;
using LorriLio.Common.Device.MSPOS.Delegates;


namespace LorriLio.Droid.Providers.MSPOS
{
    public class FiscalCoreConnection : Java.Lang.Object, IServiceConnection
    {
        public const string FISCALCORE_ACTION_NAME = "com.lanvarel.drivers.fiscalcore.IFiscalCore";
        public const string FISCALCORE_PACKAGE_NAME = "com.lanvarel.drivers.fiscalcore";
        public const string FISCALCORE_COMPONENT_NAME = "com.lanvarel.fiscalcore";

        private Context _context;

        public IFiscalCore FiscalCore { get; private set; }
        public ConnectionChangedCallback ConnectionChanged { get; set; }

        /// <summary>
        /// True only once OnServiceConnected has stored the interface. If OpenConnectionAsync is
        /// called again before that callback arrives, it issues another BindService.
        /// </summary>
        public bool IsBound
        {
            get { return FiscalCore != null; }
        }

        public FiscalCoreConnection(Context context)
            : base()
        {
            _context = context;
        }

        public bool OpenConnectionAsync(string lang = null)
        {
            if (!IsBound)
            {
                var intent = new Intent(FISCALCORE_ACTION_NAME);

                intent.SetPackage(FISCALCORE_PACKAGE_NAME);
                intent.SetComponent(new ComponentName(FISCALCORE_PACKAGE_NAME, FISCALCORE_COMPONENT_NAME));
                // The language is sent as the "lang" extra only when one is given.
                if (lang != null)
                {
                    var bundle = new Bundle();
                    bundle.PutString("lang", lang);
                    intent.PutExtras(bundle);
                }

                // Returns whether the bind was started. The interface arrives later, through
                // OnServiceConnected.
                return _context.BindService(intent, this, Bind.AutoCreate);
            }

            // Already connected: reports success without binding again.
            return true;
        }

        public void CloseConnectionAsync()
        {
            if (IsBound)
            {
                _context.UnbindService(this);

                // Clearing FiscalCore also ends any pending readiness poll and suppresses its
                // callback, because both compare against the instance they started with.
                FiscalCore = null;
            }
        }


        // IServiceConnection

        void IServiceConnection.OnServiceConnected(ComponentName name, IBinder service)
        {
            var fiscalCore = IFiscalCoreStub.AsInterface(service);
            FiscalCore = fiscalCore;

            // Android delivers this callback on the main thread, so IsReady is polled every 100 ms
            // on a background thread. ConnectionChanged(true) fires on the main thread only after
            // the service reports ready.
            var mainHandler = new Handler(Looper.MainLooper);
            new Thread(() =>
            {
                // Exits when the service reports ready or when FiscalCore no longer refers to this
                // instance.
                while (FiscalCore == fiscalCore && !fiscalCore.IsReady())
                {
                    Thread.Sleep(100);
                }

                mainHandler.Post(() =>
                {
                    // Checked again on the main thread, because the connection may have been
                    // closed or replaced after the poll ended.
                    if (FiscalCore == fiscalCore && ConnectionChanged != null)
                        ConnectionChanged(true);
                });
            }) { IsBackground = true }.Start();
        }

        void IServiceConnection.OnServiceDisconnected(ComponentName name)
        {
            // Listeners hear false before the rebind. The rebind passes no language, even if one
            // was used when first opening.
            if (ConnectionChanged != null)
                ConnectionChanged(false);

            CloseConnectionAsync();
            OpenConnectionAsync();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unbinding happens only on explicit disposal, not from the finalizer path.
                CloseConnectionAsync();
            }

            base.Dispose(disposing);
        }
    }
}
