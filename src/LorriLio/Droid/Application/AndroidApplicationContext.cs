/*
 * Builds the Android application context that the rest of the platform reads through static
 * Current properties. The constructor creates the device providers around the launcher activity.
 * It then publishes the IO, log, application and device-info contexts in an order where each step
 * can use the ones before it. LoadSolution records the solution version, loads the solution's code
 * and data-access layer, and opens, creates or migrates the local database. The remaining members
 * route platform requests back to the activity and keep the per-group message dates in settings.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using LorriLio.Application.Debugger;
using LorriLio.Application.IO;
using LorriLio.Common.Application;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Device.Providers;
using LorriLio.Common.Solution;
using LorriLio.Droid.DbEngine;
using LorriLio.Droid.Providers;
using LorriLio.ILInterpreter.Solution;

namespace LorriLio.Droid.Application
{
    /// <summary>
    /// The application context on Android: it creates the providers with the activity and sets the
    /// platform's contexts.
    /// </summary>
    public class AndroidApplicationContext : LorriLio.Application.ApplicationContext, IApplicationContext3
    {
        /// <summary>
        /// The activity that owns this context. The providers are created with it, and the
        /// UI-thread, dial, exit and result calls go through it.
        /// </summary>
        private readonly BaseScreen activity;

        public AndroidApplicationContext(BaseScreen activity, ISolutionManager solutionManager)
        {
            this.activity = activity;
            this.SolutionManager = solutionManager;
            var personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Settings are kept in the app's private Personal folder, next to the solution
            // directory set up below.
            this.Settings = new LorriLio.Application.ApplicationSettings(Path.Combine(personal, "settings.txt"));
            this.DatabaseHelper = new DatabaseHelper();
            this.ToastProvider = new ToastProvider(activity, this);
            this.ClipboardProvider = new ClipboardProvider(activity);
            this.BrowserProvider = new BrowserProvider(activity);
            this.NavigatorProvider = new NavigatorProvider(activity);
            this.FormatText = new FormatText();
            this.JsonConverter = new JsonConverter();
            this.LocalNotificationProvider = new LocalNotificationProvider(activity);
            this.CameraProvider = new CameraProvider(activity);
            this.GalleryProvider = new GalleryProvider(activity);
            this.FiscalRegistratorProvider = new FiscalRegistratorProvider(activity);
            this.FiscalRegistratorMSPOS = new Providers.MSPOS.FiscalCore(new Providers.MSPOS.FiscalCoreConnection(activity));
            this.ChatProvider = new ChatProvider(this);

            IOContext.Current = new IOContext(Path.Combine(personal, "solution"));
            // The log path is derived from IOContext.Current, so the IO context has to be set on
            // the line before.
            LorriLio.Application.Log.LogManager.Logger.LogFile = Path.Combine(IOContext.Current.LogDirectory, "app.log");
            LorriLio.Application.ApplicationContext.Current = this;
            // Device info has to be published before the push provider below, which reads its
            // DeviceId.
            LorriLio.Application.ApplicationInfoContext.Current = new AndroidApplicationInfo(activity);
            this.PushNotificationProvider = new PushNotificationProvider(activity, this, LorriLio.Application.ApplicationInfoContext.Current.DeviceId);
        }

        public ISolutionManager SolutionManager { get; }

        public IDatabaseHelper DatabaseHelper { get; }

        public IPushNotificationProvider PushNotificationProvider { get; }

        public IBrowserProvider BrowserProvider { get; }

        public INavigatorProvider NavigatorProvider { get; }

        public IFormatText FormatText { get; }

        public IChatProvider ChatProvider { get; }

        public IJsonConverter JsonConverter { get; }

        /// <summary>
        /// Loads the solution's code and creates its Application.
        /// </summary>
        public LorriLio.ClientModel3.Application LoadSolution()
        {
            var solution = (LorriLio.Application.Solution.SolutionManager)this.SolutionManager;
            // The solution's version is written to settings before anything loads. It is the
            // target version that the database version is compared with further down.
            this.Settings.ConfigVersion = solution.GetVersion();
            this.Settings.WriteSettings();
            var application = SolutionContext.Load(solution);
            LorriLio.Application.DataAccessLayer.DalContext.Current = new LorriLio.Application.Context.DalContext(solution);
            this.Dal = LorriLio.Application.DataAccessLayer.DalContext.Current.CreateDal(new LorriLio.Application.Context.OfflineContext(), solution.GetSolutionName(),
                this.activity.Resources.Configuration.Locale.Language, null, null, solution.GetSolutionName(), solution.GetVersion(), null, null);
            // The local database: created from the solution's model when missing, migrated by the
            // solution when its version changed.
            var database = new LorriLio.DbEngine.DbContext(this.DatabaseHelper, Path.Combine(this.DatabaseHelper.GetDatabaseDirectory(), "database.db"));
            // Registered as the platform's current context before InitDatabase, because
            // InitDatabase hands CreateDbRef to EntityFactory, and DbRef reaches the database
            // through that current context.
            LorriLio.Application.DbEngine.DbContext.Init(database);
            database.InitDatabase(LorriLio.Application.Solution.SolutionManager.DefaultPath);
            var model = new LorriLio.ClientModel3.Database();
            var version = new Version(this.Settings.ConfigVersion);
            // When OnApplyMigrations returns false, the version is not updated here, so the two
            // versions still differ on the next load and the migration is offered again.
            if (!database.Exists())
                model.CreateFromModel();
            else if (model.Version != version && application.OnApplyMigrations(model, model.Version, version))
                model.Version = version;
            return application;
        }

        /// <summary>
        /// A push message that came while the app runs goes to the solution.
        /// </summary>
        public void OnPushMessageRecieved(string message, string additionalInfo)
        {
            // Nothing happens when no solution Application has been loaded yet.
            SolutionContext.Application?.OnPushMessage(message, additionalInfo);
        }

        public override void HandleException(Exception e)
        {
            // Each exception goes both to Android's log under the app's tag and to the platform's
            // own logger.
            Android.Util.Log.Error("LorriLio", e.ToString());
            LorriLio.Log.Logger.Error("Application", "{0}", e);
        }

        public override void InvokeOnMainThread(Action action)
        {
            this.activity.RunOnUiThread(action);
        }

        public override void PhoneCall(string number)
        {
            // ACTION_DIAL opens the dialer with the number filled in; the user still has to place
            // the call.
            this.activity.StartActivity(new Intent(Intent.ActionDial, Android.Net.Uri.Parse("tel:" + number)));
        }

        /// <summary>
        /// Finishes the activity; with restart, the launcher activity is started again.
        /// </summary>
        public override void Exit(bool restart)
        {
            // A restart starts a fresh BaseScreen after this one is finished. Its OnCreate builds
            // a new context and loads the solution again.
            this.activity.Finish();
            if (restart)
                this.activity.StartActivity(new Intent(this.activity, typeof(BaseScreen)));
        }

        public void ReturnResult(bool result, string str)
        {
            var data = new Intent();
            data.PutExtra("result", str);
            // The string goes back in the "result" extra, with Ok for true and Canceled for false,
            // to whichever activity started this one for a result.
            this.activity.SetResult(result ? Result.Ok : Result.Canceled, data);
            this.activity.Finish();
        }

        /// <summary>
        /// Kept per group in the app's settings; 0 before the first message. A null group has the
        /// newest date of all groups.
        /// </summary>
        public long GetLastMessageDateForGroup(string groupName = null)
        {
            long value;
            // The key is "LastMessageDate." plus the group, for example "LastMessageDate.news". A
            // null group concatenates as empty and gives the shared key. A missing or non-numeric
            // value reads as 0.
            return long.TryParse(this.Settings.GetString("LastMessageDate." + groupName), out value) ? value : 0;
        }

        public void SetLastMessageDateForGroup(long value, string groupName)
        {
            this.Settings.SetString("LastMessageDate." + groupName, value.ToString());
            // Keeps the shared key at the maximum. With it at 100, saving 150 for "a" raises it to
            // 150, and saving 120 for "b" afterwards leaves it at 150. When groupName is null, the
            // first write already set the shared key, so this comparison finds them equal.
            if (value > this.GetLastMessageDateForGroup(null))
                this.Settings.SetString("LastMessageDate.", value.ToString());
            this.Settings.WriteSettings();
        }

        public bool IsSupportedFiscalRegistrator(FiscalType fiscalRegistrator)
        {
            // Atol is answered by the Atol provider; every other type is checked against the MSPOS
            // fiscal core.
            return fiscalRegistrator == FiscalType.Atol ? this.FiscalRegistratorProvider != null : this.FiscalRegistratorMSPOS != null;
        }
    }
}
