/*
 * These tests start a compiled script solution and call the script-facing API: toasts, clipboard,
 * dialing, links, navigators, notifications, JSON, converters, threads and lifecycle. Each test
 * then checks what the simulated Android layer recorded. The script in Code defines an App whose
 * overridden hooks append their names to a static Calls list. Tests read that list by reflection
 * through SolutionContext.Application. Tests that touch the solution call Start first; the
 * converter, XML, task-timeout and ThreadQueues tests do not. Shared static records such as
 * StartedActivities and Snackbar.Shown are read through their last entry, and changed locales or
 * cultures are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Support.Design.Widget;
using LorriLio.ClientModel3;
using LorriLio.Common.Application;
using LorriLio.Common.Application.Navigator;
using LorriLio.Example;
using LorriLio.ILInterpreter.Solution;
using Xunit;
using ScriptApplication = LorriLio.ClientModel3.Application;
using Thread = System.Threading.Thread;

namespace LorriLio.Tests
{
    /// <summary>
    /// The app's own jobs: the script API of 003 through the providers the started program made.
    /// </summary>
    public class AppJobTests
    {
        /// <summary>
        /// Each hook builds its Calls entry by concatenation, so "OnLaunchMode orders 7" comes from
        /// the authority plus the "id" parameter. Person gives JSON deserialization named fields to
        /// fill. Worker is a script thread whose Execute sets Done to "yes".
        /// </summary>
        private const string Code = @"
using System.Collections.Generic;
using LorriLio.ClientModel3;
namespace T
{
    public class App : Application
    {
        public static List<string> Calls = new List<string>();
        public override void OnCreate() { Calls.Add(""OnCreate""); }
        public override void OnLaunchMode(string authority, Dictionary<string, string> parameters) { Calls.Add(""OnLaunchMode "" + authority + "" "" + parameters[""id""]); }
        public override void OnStart() { Calls.Add(""OnStart""); }
        public override void OnBackground() { Calls.Add(""OnBackground""); }
        public override void OnRestore() { Calls.Add(""OnRestore""); }
        public override void OnShake() { Calls.Add(""OnShake""); }
        public override void OnLocalNotificationClicked(string message) { Calls.Add(""Clicked "" + message); }
    }
    public class Person { public string Name; public int Age; public double[] Scores; }
    public class Worker : Thread { public string Done; public override void Execute() { Done = ""yes""; } }
}";

        /// <summary>
        /// Starts the solution with one extra resource file, "Data.info.txt", holding "resource
        /// text", which the resource test reads back as "Data/info.txt". The optional intent is
        /// passed as the launch intent, which lets tests start from a notification or a deep link.
        /// </summary>
        private static Host Start(Intent intent = null)
        {
            return Host.Start(Solutions.Folder(Code, ("Data.info.txt", "resource text")), intent);
        }

        /// <summary>
        /// The App type exists only inside the script, so its static Calls field is reached by
        /// reflection on whichever application the current solution created.
        /// </summary>
        private static List<string> Calls => (List<string>)SolutionContext.Application.GetType().GetField("Calls").GetValue(null);

        [Fact]
        public void ToastAndSnackbarShowOnTheActivity()
        {
            var host = Start();
            // The toast is expected as a Snackbar entry whose view is the activity's currently
            // focused view.
            Toast.MakeToast("Saved");
            Assert.Equal("Saved", Snackbar.Shown.Last().Text);
            Assert.Same(host.Activity.CurrentFocus, Snackbar.Shown.Last().View);

            object state = null;
            // The handler receives the last argument, "row 1", as its sender, and only when the
            // action is performed; until then state stays null.
            Toast.MakeSnackbar("Deleted", "Undo", (s, e) => state = s, "row 1");
            var snackbar = Snackbar.Shown.Last();
            Assert.Equal("Undo", snackbar.ActionText);
            Assert.Null(state);
            snackbar.PerformAction();
            Assert.Equal("row 1", state);
        }

        [Fact]
        public void ClipboardKeepsText()
        {
            Start();
            // A null string is refused with false. A real string returns true and is then reported
            // by HasStringValue and GetString.
            Assert.False(Clipboard.SetString(null));
            Assert.True(Clipboard.SetString("copied"));
            Assert.True(Clipboard.HasStringValue);
            Assert.Equal("copied", Clipboard.GetString());
        }

        [Fact]
        public void PhoneCallStartsADialIntent()
        {
            Start();
            // Calling a number yields an ActionDial intent with a "tel:" URI, not a direct call.
            Phone.Call("+79161234567");
            var intent = Android.App.Application.StartedActivities.Last();
            Assert.Equal(Intent.ActionDial, intent.Action);
            Assert.Equal("tel:+79161234567", intent.Data.ToString());
        }

        [Fact]
        public void OpenLinkAddsTheScheme()
        {
            Start();
            ScriptApplication.OpenLink("example.org/a");
            var intent = Android.App.Application.StartedActivities.Last();
            Assert.Equal(Intent.ActionView, intent.Action);
            Assert.Equal("http://example.org/a", intent.Data.ToString());
        }

        [Fact]
        public void NavigatorGoesByPriorityAndFallsBack()
        {
            Start();
            // The installed-package list is static and shared between tests, so it is cleared
            // before the two packages this test needs are added.
            var installed = Android.Content.PM.PackageManager.InstalledPackages;
            installed.Clear();
            installed.Add("com.google.android.apps.maps");
            installed.Add("ru.yandex.yandexnavi");
            // Yandex is listed first and is installed, so it wins; coordinates go into lat_to and
            // lon_to as 55.75 and 37.5.
            Assert.True(ScriptApplication.OpenNavigator(Point.Make(55.75, 37.5), new[] { Navigator.Yandex, Navigator.Google }));
            Assert.Equal("yandexnavi://build_route_on_map?lat_to=55.75&lon_to=37.5", Android.App.Application.StartedActivities.Last().Data.ToString());

            // Yandex takes no address: the fallback opens Google with the encoded address.
            Assert.True(ScriptApplication.OpenNavigator(Point.Make("Red Square"), new[] { Navigator.Yandex }));
            Assert.Equal("com.google.android.apps.maps", Android.App.Application.StartedActivities.Last().Package);
            Assert.Equal("google.navigation:q=Red%20Square", Android.App.Application.StartedActivities.Last().Data.ToString());

            // With nothing installed and no navigator list given, OpenNavigator reports false
            // instead of starting anything.
            installed.Clear();
            Assert.False(ScriptApplication.OpenNavigator(Point.Make(1, 2)));
        }

        [Fact]
        public void FormatPhoneUsesTheDeviceCountry()
        {
            Start();
            var locale = Java.Util.Locale.Default;
            // Locale.Default is static, so the previous value is kept and restored in finally.
            // Under ru-RU, the ten digits 9161234567 are grouped as "916 123-45-67".
            Java.Util.Locale.Default = new Java.Util.Locale("ru", "RU");
            try
            {
                Assert.Equal("916 123-45-67", global::ClientModel3.MD.FormatText.FormatPhone("9161234567"));
            }
            finally
            {
                Java.Util.Locale.Default = locale;
            }
        }

        [Fact]
        public void TappingALocalNotificationReachesTheSolution()
        {
            var host = Start();
            // The third argument, "order:7", is the text that OnLocalNotificationClicked later
            // receives, recorded as "Clicked order:7".
            global::ClientModel3.MD.LocalNotification.Notify("Order", "Order 7 is ready", "order:7");
            var notification = NotificationManager.Posted.Last().Notification;
            Assert.Equal("Order", notification.Title);
            Assert.Equal("Order 7 is ready", notification.Text);
            // Sending the content intent only queues work; WaitForIdleSync waits until the main
            // thread has handled it before Calls is checked.
            notification.ContentIntent.Send();
            new Instrumentation().WaitForIdleSync();
            Assert.Contains("Clicked order:7", Calls);

            // After Back, the tap starts the activity afresh with the notification's intent.
            host.Stop();
            Start(notification.ContentIntent.Intent);
            // The fresh start has exactly three entries: the click reaches the solution after
            // OnCreate and OnStart.
            Assert.Equal(new[] { "OnCreate", "OnStart", "Clicked order:7" }, Calls);
        }

        [Fact]
        public void ApplicationInfoComesFromTheDevice()
        {
            Start();
            Assert.Equal(TargetPlatform.Android, ScriptApplication.TargetPlatform);
            Assert.Equal("com.lorrilio.app", ApplicationInfo.PackageName);
            Assert.Equal("1.0", ApplicationInfo.PackageVersion);
            // The device id is only checked to be non-empty, because its value depends on the
            // device.
            Assert.False(string.IsNullOrEmpty(ApplicationInfo.DeviceId));
        }

        [Fact]
        public void JsonParsesAndFillsAScriptObject()
        {
            Start();
            // "Other" has no matching field on Person. Scores mixes 1.5 with the integer 2, which
            // must still become the double array {1.5, 2}.
            var json = "{\"Name\":\"Ann\",\"Age\":30,\"Scores\":[1.5,2],\"Other\":1}";
            var value = (JsonValue)JsonConverter.Parse(json);
            Assert.True(value.ContainsKey("Name"));
            var scores = (JsonArray)value["Scores"];
            Assert.Equal(2, scores.Count);
            Assert.Equal(1.5, (double)(JsonValue)scores[0]);

            var person = SolutionContext.CreateInstance("T.Person");
            JsonConverter.Deserialize(json, person);
            Assert.Equal("Ann", person.GetType().GetField("Name").GetValue(person));
            Assert.Equal(30, person.GetType().GetField("Age").GetValue(person));
            Assert.Equal(new[] { 1.5, 2 }, person.GetType().GetField("Scores").GetValue(person));
            // A plain object, not an instance of a script class, makes Deserialize throw
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => JsonConverter.Deserialize(json, new object()));
        }

        [Fact]
        public void ConverterTakesBothDecimalSeparators()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The thread culture is shared, so it is saved and restored in finally. Under ru-RU
            // both "2,5" and "2.5" read as 2.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                Assert.Equal(2.5, Converter.ToDouble("2,5"));
                Assert.Equal(2.5, Converter.ToDouble("2.5"));
                Assert.Equal(2.5m, Converter.ToDecimal("2.5"));
                // Under de-DE a lone dot is still taken as the decimal point, while in "1.000,5"
                // the dot groups thousands and the comma starts the fraction, giving 1000.5.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal(2.5, Converter.ToDouble("2.5"));
                Assert.Equal(2.5m, Converter.ToDecimal("2.5"));
                Assert.Equal(1000.5, Converter.ToDouble("1.000,5"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void XmlDocumentSelectsUnderANode()
        {
            var document = new XmlDocument();
            document.LoadXml("<a><b><c>1</c></b><c>2</c></a>");
            // The search runs relative to <b>, the first child of <a>, so it finds the inner c
            // with "1" rather than the later c with "2".
            Assert.Equal("1", document.SelectSingleNode(document.DocumentElement.FirstChild, "c").InnerText);
        }

        [Fact]
        public void TaskWithTimeoutReportsFinishedOrNot()
        {
            // Results arrive on other threads; Take blocks until each one is added, so the five
            // calls are checked strictly in order.
            var results = new System.Collections.Concurrent.BlockingCollection<TaskCompletionResult>();
            TaskFactory.RunTaskWithTimeout(() => { }, TimeSpan.FromSeconds(5), results.Add);
            Assert.True(results.Take().Finished);
            // The action sleeps 2000 ms against a 50 ms timeout, so the result reports it as not
            // finished.
            TaskFactory.RunTaskWithTimeout(() => Thread.Sleep(2000), TimeSpan.FromMilliseconds(50), results.Add);
            Assert.False(results.Take().Finished);
            // The Func overload passes the TaskCompletionResult it returns through, so Result is
            // "value".
            TaskFactory.RunTaskWithTimeout(() => new TaskCompletionResult("value"), TimeSpan.FromSeconds(5), results.Add);
            Assert.Equal("value", results.Take().Result);
            // An exception thrown inside either overload is reported as a result with Finished
            // false, not rethrown to the test.
            TaskFactory.RunTaskWithTimeout(new Action(() => { throw new InvalidOperationException(); }), TimeSpan.FromSeconds(5), results.Add);
            Assert.False(results.Take().Finished);
            TaskFactory.RunTaskWithTimeout(new Func<TaskCompletionResult>(() => { throw new InvalidOperationException(); }), TimeSpan.FromSeconds(5), results.Add);
            Assert.False(results.Take().Finished);
        }

        [Fact]
        public void ScriptThreadRunsItsExecute()
        {
            Start();
            // Start runs Execute on another thread, so the test polls Done every 10 ms for up to
            // 10 seconds before asserting.
            var worker = (ClientModel3.Thread)SolutionContext.CreateInstance("T.Worker");
            worker.Start();
            var field = worker.GetType().GetField("Done");
            var watch = Stopwatch.StartNew();
            while (field.GetValue(worker) == null && watch.Elapsed < TimeSpan.FromSeconds(10))
                Thread.Sleep(10);
            Assert.Equal("yes", field.GetValue(worker));
        }

        [Fact]
        public void ThreadQueuesReturnsTheValue()
        {
            // Invoke runs the delegate on the queue's own thread and returns its value, so the
            // managed thread id seen inside equals ThreadId.
            var queues = new global::ClientModel3.MT.ThreadQueues();
            Assert.Equal(42, queues.Invoke(() => 42));
            Assert.Equal(queues.ThreadId, queues.Invoke(() => Thread.CurrentThread.ManagedThreadId));
        }

        [Fact]
        public void DConsoleWritesTheAppLog()
        {
            Start();
            DConsole.WriteLine("to the log");
            // Console lines are written to the app's log file with a "CONSOLE: " prefix.
            Assert.Contains("CONSOLE: to the log", File.ReadAllText(LorriLio.Application.Log.LogManager.Logger.LogFile));
        }

        [Fact]
        public void TerminateEndsTheProcess()
        {
            // OnStart prints a marker and then calls Terminate. The solution runs under mono in a
            // child process, so ending the process ends only that child and not the test runner.
            var folder = Solutions.Folder(@"
namespace T
{
    public class App : LorriLio.ClientModel3.Application
    {
        public override void OnStart() { LorriLio.ClientModel3.DConsole.WriteLine(""terminating""); Terminate(); }
    }
}");
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LorriLio.Example.exe");
            var info = new ProcessStartInfo("mono", $"\"{exe}\" \"{folder}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            using (var process = Process.Start(info))
            {
                // Standard output is read to its end before WaitForExit, so a full output pipe
                // cannot block the child while the test waits. Exit code 0, the "terminating"
                // marker and no "finish:" line are the expected result.
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(30000));
                Assert.Equal(0, process.ExitCode);
                Assert.Contains("terminating", output);
                Assert.DoesNotContain("finish:", output);
            }
        }

        [Fact]
        public void ExitAndReturnResultFinishTheActivity()
        {
            var host = Start();
            // ReturnResult(true, "done") finishes the activity with Result.Ok and puts "done" into
            // the "result" string extra.
            ScriptApplication.ReturnResult(true, "done");
            Assert.True(host.Activity.IsFinishing);
            Assert.Equal(Result.Ok, host.Activity.ResultCode);
            Assert.Equal("done", host.Activity.ResultData.GetStringExtra("result"));

            // A fresh start is needed because the previous activity is already finishing.
            host = Start();
            ScriptApplication.Exit();
            Assert.True(host.Activity.IsFinishing);
        }

        [Fact]
        public void InvokeOnMainThreadRunsOnTheUiThread()
        {
            Start();
            var thread = -1;
            // The action is posted to the UI thread and has run only after WaitForIdleSync; its
            // thread id must be set and must differ from the test thread's id.
            ScriptApplication.InvokeOnMainThread(() => thread = Thread.CurrentThread.ManagedThreadId);
            new Instrumentation().WaitForIdleSync();
            Assert.NotEqual(-1, thread);
            Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
        }

        [Fact]
        public void ResourceStreamReadsTheArchive()
        {
            Start();
            using (var reader = new StreamReader(ScriptApplication.GetResourceStream("Data/info.txt")))
                Assert.Equal("resource text", reader.ReadToEnd());
        }

        [Fact]
        public void LifecycleHooksFollowAndroid()
        {
            var host = Start();
            host.Background();
            host.Restore();
            // Two accelerometer samples, the second with a large jump on the first two axes, are
            // what the test expects to raise exactly one OnShake.
            SensorManager.Inject(SensorType.Accelerometer, 0, 0, 9.8f);
            SensorManager.Inject(SensorType.Accelerometer, 30, 5, 9.8f);
            Assert.Equal(new[] { "OnCreate", "OnStart", "OnBackground", "OnRestore", "OnShake" }, Calls);

            Start(new Intent(Intent.ActionView, Android.Net.Uri.Parse("lorrilio://orders?id=7")));
            Assert.Equal(new[] { "OnLaunchMode orders 7", "OnStart" }, Calls);
        }
    }
}
