// The Android host's part, done here on the stand-in: it puts the solution archive where the app
// reads it, creates the app's Application and launcher activity and calls their lifecycle
// methods in Android's order.
using System;
using System.IO;
using System.IO.Compression;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Lanvarel.Drivers.Fiscalcore;
using Com.Zendaren.Drivers.Fptr.Settings;
using LorriLio.Droid;

namespace LorriLio.Example
{
    public partial class Host
    {
        private readonly Instrumentation instrumentation = new Instrumentation();

        public BitBrowserApp App { get; private set; }

        public BaseScreen Activity { get; private set; }

        /// <summary>
        /// Packs the solution folder into Personal/solution.zip, installs the device library's
        /// screen (the fiscal driver's settings) and a fresh fiscal-core service, and launches the
        /// app with the intent (a plain launcher intent when null).
        /// </summary>
        public static Host Start(string solutionFolder, Intent intent = null)
        {
            Pack(solutionFolder, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "solution.zip"));
            SettingsActivity.Install();
            FiscalCoreService.Install();
            var host = new Host();
            host.App = new BitBrowserApp(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            host.instrumentation.CallApplicationOnCreate(host.App);
            host.Activity = new BaseScreen { Intent = intent ?? new Intent(Intent.ActionMain) };
            host.instrumentation.CallActivityOnCreate(host.Activity, null);
            host.instrumentation.CallActivityOnStart(host.Activity);
            host.instrumentation.CallActivityOnResume(host.Activity);
            return host;
        }

        /// <summary>
        /// The solution's archive: one entry a file, named by its path with dots for folders.
        /// </summary>
        public static void Pack(string folder, string archive)
        {
            File.Delete(archive);
            using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create))
            {
                foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    zip.CreateEntryFromFile(file, file.Substring(folder.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '.'));
            }
        }

        /// <summary>
        /// The user leaves the app: the activity is paused and stopped.
        /// </summary>
        public void Background()
        {
            this.instrumentation.CallActivityOnPause(this.Activity);
            this.instrumentation.CallActivityOnStop(this.Activity);
        }

        /// <summary>
        /// The user comes back to the app.
        /// </summary>
        public void Restore()
        {
            this.instrumentation.CallActivityOnRestart(this.Activity);
            this.instrumentation.CallActivityOnStart(this.Activity);
            this.instrumentation.CallActivityOnResume(this.Activity);
        }

        /// <summary>
        /// Ends the activity as Android does once it finishes, or after the Back button.
        /// </summary>
        public void Stop()
        {
            if (!this.Activity.IsFinishing)
                this.Activity.OnBackPressed();
            this.instrumentation.CallActivityOnPause(this.Activity);
            this.instrumentation.CallActivityOnStop(this.Activity);
            this.instrumentation.CallActivityOnDestroy(this.Activity);
        }
    }
}
