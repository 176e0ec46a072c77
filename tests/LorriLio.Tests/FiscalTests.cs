/*
 * Drives fiscal printer jobs from a compiled script class, Kkm, which takes the registrator
 * provider once per instance and initializes it in its constructor. Each job sets values with Put
 * calls and then triggers one operation. The tests compare return values with the operation log
 * that the driver exposes through Fptr.Last.Operations. Run starts the solution anew, creates a
 * Kkm and invokes one method; tests that need several calls on one started solution create and
 * invoke instances directly.
 */
using System;
using System.Linq;
using Android.App;
using Com.Zendaren.Drivers.Fptr;
using Com.Zendaren.Drivers.Fptr.Settings;
using LorriLio.ILInterpreter.Solution;
using Xunit;

namespace LorriLio.Tests
{
    /// <summary>
    /// The fiscal printer jobs, run by a solution's script through the provider the program creates;
    /// the driver stand-in shows what reached the printer.
    /// </summary>
    public class FiscalTests
    {
        /// <summary>
        /// Sale pays 55.5 × 2 + 30 × 1 = 141, which matches the sum passed to PutSumm. Sale and
        /// Cancel add the operation result to the check state, so a total of 0 means both are zero.
        /// </summary>
        private const string Code = @"
using System;
using System.Threading;
using ClientModel3.MD;
using LorriLio.ClientModel3;
using LorriLio.Common.Application;
using LorriLio.Common.Device.Providers;
using LorriLio.Common.FiscalRegistrator;

namespace T
{
    public class Kkm
    {
        private IFiscalRegistratorProvider fr = FiscalRegistrator.GetProviderInstance();

        public Kkm() { fr.Initialize(); }

        public bool Supported() { return Application.IsSupportedFiscalRegistrator(FiscalType.Atol); }

        public string PutSettings(string text) { fr.PutDeviceSettings(text); return fr.Settings; }

        public void OpenSettings() { fr.OpenSettings(); }

        public string Settings() { return fr.Settings; }

        public bool OpenShift()
        {
            fr.PutMode(FiscalRegistratorConsts.ModeRegistration);
            fr.OpenSession();
            return fr.GetSessionOpened();
        }

        public void Item(string name, double price, double quantity)
        {
            fr.PutName(name);
            fr.PutPrice(price);
            fr.PutQuantity(quantity);
            fr.Registration();
        }

        public int OpenCheck()
        {
            fr.PutCheckType(FiscalRegistratorConsts.ChequeTypeSell);
            fr.OpenCheck();
            return fr.GetCheckState();
        }

        public int Sale()
        {
            OpenCheck();
            Item(""Milk"", 55.5, 2);
            Item(""Bread"", 30, 1);
            fr.PutTypeClose(0);
            fr.PutSumm(141);
            fr.Payment();
            return fr.CloseCheck() + fr.GetCheckState();
        }

        public int Cancel()
        {
            OpenCheck();
            Item(""Milk"", 55.5, 1);
            return fr.CancelCheck() + fr.GetCheckState();
        }

        public bool Report(int mode, int type)
        {
            fr.PutMode(mode);
            fr.PutReportType(type);
            fr.Report();
            return fr.GetSessionOpened();
        }

        public void Cash(double income, double outcome)
        {
            fr.PutSumm(income);
            fr.CashIncome();
            fr.PutSumm(outcome);
            fr.CashOutcome();
        }

        public int Print(string text)
        {
            fr.PutCaption(text);
            return fr.PrintString();
        }

        public object[] Status()
        {
            return new object[] { fr.GetDateTime(), fr.GetDate(), fr.GetSessionOpened(), fr.GetResultCode(), fr.GetResultDescription() };
        }

        public int OpenShiftAsync()
        {
            fr.OperationTimeout = 10000;
            var done = new ManualResetEvent(false);
            int result = -5;
            fr.PutModeAsync(FiscalRegistratorConsts.ModeRegistration, (sender, e) =>
                fr.OpenSessionAsync((s, r) => { result = r.Result; done.Set(); }));
            done.WaitOne(10000);
            return result;
        }
    }
}";

        /// <summary>
        /// Starts the solution on every call, so each Run begins from a newly created Kkm instance.
        /// </summary>
        private static object Run(string method, params object[] args)
        {
            Solutions.Start(Code);
            var kkm = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Kkm");
            return SolutionContext.Invoke(kkm, method, args);
        }

        [Fact]
        public void InitializeAndSettings()
        {
            Assert.Equal(true, Run("Supported"));
            // The driver is created with the current activity as its context.
            Assert.Same(Instrumentation.CurrentActivity, Fptr.Last.Context);
            var kkm = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Kkm");
            // A second Kkm in the same started solution. PutSettings hands back the provider's
            // Settings, which now equals the text put.
            Assert.Equal("Port=1", SolutionContext.Invoke(kkm, "PutSettings", "Port=1"));

            // UserEdit plays the user's edit on the settings screen; here it appends a speed to
            // whatever text the screen received.
            SettingsActivity.UserEdit = text => text + ";Speed=9600";
            var main = new Instrumentation();
            // OpenSettings runs on the main thread, and WaitForIdleSync holds the test until the
            // settings screen has been handled.
            main.RunOnMainSync(() => SolutionContext.Invoke(kkm, "OpenSettings"));
            main.WaitForIdleSync();
            SettingsActivity.UserEdit = null;
            // The launched activity received the settings as they were before the edit, under the
            // ECR_DEVICE_SETTINGS extra.
            Assert.Equal("Port=1", Android.App.Application.StartedActivities.Last().GetStringExtra("ECR_DEVICE_SETTINGS"));
            Assert.Equal("Port=1;Speed=9600", SolutionContext.Invoke(kkm, "Settings"));
            // The provider's Settings shows the edited text, while the driver's own device
            // settings still read Port=1.
            Assert.Equal("Port=1", Fptr.Last.Get_DeviceSettings());
            // Leaving the settings screen with Back keeps what was saved, and the app goes on.
            Exception crash = null;
            // Any unhandled exception raised while the screen closes is recorded here, so the test
            // can assert that none occurred.
            EventHandler<Android.Runtime.RaiseThrowableEventArgs> onCrash = (sender, e) => crash = e.Exception;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += onCrash;
            // Returning null from the edit acts as leaving with Back, and the settings saved
            // earlier must stay.
            SettingsActivity.UserEdit = text => null;
            main.RunOnMainSync(() => SolutionContext.Invoke(kkm, "OpenSettings"));
            main.WaitForIdleSync();
            SettingsActivity.UserEdit = null;
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= onCrash;
            Assert.Null(crash);
            Assert.Equal("Port=1;Speed=9600", SolutionContext.Invoke(kkm, "Settings"));
        }

        [Fact]
        public void OpenShift()
        {
            Assert.Equal(true, Run("OpenShift"));
            // PutMode and OpenSession show up as one logged call with Mode=1, after the Create()
            // from initialization.
            Assert.Equal(new[] { "Create()", "OpenSession(Mode=1)" }, Fptr.Last.Operations);
        }

        [Fact]
        public void SaleReceipt()
        {
            Assert.Equal(0, Run("Sale"));
            // CheckType=1 is the sell check type. Each Registration logs the name, price and
            // quantity put just before it.
            Assert.Equal(new[] { "Create()", "OpenCheck(CheckType=1)", "Registration(Name=Milk, Price=55.5, Quantity=2)",
                "Registration(Name=Bread, Price=30, Quantity=1)", "Payment(TypeClose=0, Summ=141)", "CloseCheck()" }, Fptr.Last.Operations);
        }

        [Fact]
        public void CancelCheck()
        {
            Assert.Equal(0, Run("Cancel"));
            Assert.Equal("CancelCheck()", Fptr.Last.Operations.Last());
        }

        [Fact]
        public void XAndZReports()
        {
            Assert.Equal(true, Run("OpenShift"));
            var kkm = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Kkm");
            // The first report leaves the session open; after the second one the session reads
            // closed.
            Assert.Equal(true, SolutionContext.Invoke(kkm, "Report", 2, 2));
            Assert.Equal(false, SolutionContext.Invoke(kkm, "Report", 3, 1));
            // The first three logged entries come before the reports and are skipped.
            Assert.Equal(new[] { "Report(Mode=2, ReportType=2)", "Report(Mode=3, ReportType=1)" }, Fptr.Last.Operations.Skip(3));
        }

        [Fact]
        public void CashInAndOut()
        {
            Run("Cash", 500.0, 200.25);
            // Skip(1) passes over Create(); the sums are logged as put, 500 and 200.25.
            Assert.Equal(new[] { "CashIncome(Summ=500)", "CashOutcome(Summ=200.25)" }, Fptr.Last.Operations.Skip(1));
        }

        [Fact]
        public void PrintString()
        {
            Assert.Equal(0, Run("Print", "Thank you"));
            Assert.Equal("PrintString(Caption=Thank you)", Fptr.Last.Operations.Last());
        }

        [Fact]
        public void StatusReads()
        {
            Solutions.Start(Code);
            var kkm = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Kkm");
            var device = new DateTimeOffset(2024, 1, 15, 10, 20, 30, TimeSpan.Zero);
            // Date and time are both put from the same instant, then SetDateTime writes them to
            // the device.
            Fptr.Last.Put_Date(new Java.Util.Date(device.ToUnixTimeMilliseconds()));
            Fptr.Last.Put_Time(new Java.Util.Date(device.ToUnixTimeMilliseconds()));
            Fptr.Last.SetDateTime();
            var status = (object[])SolutionContext.Invoke(kkm, "Status");
            // The reads are compared in local time and may be up to one minute later than the
            // instant set.
            Assert.InRange((DateTime)status[0], device.LocalDateTime, device.LocalDateTime.AddMinutes(1));
            Assert.InRange((DateTime)status[1], device.LocalDateTime, device.LocalDateTime.AddMinutes(1));
            // The provider instance from FiscalRegistrator reads the same time.
            Assert.InRange(global::ClientModel3.MD.FiscalRegistrator.GetProviderInstance().GetTime(), device.LocalDateTime, device.LocalDateTime.AddMinutes(1));
            // No session is open in this started solution, and result code 0 comes with the No
            // errors description.
            Assert.Equal(new object[] { false, 0, "No errors" }, status.Skip(2));
        }

        [Fact]
        public void AsyncCallAnswersItsCallback()
        {
            // OpenShiftAsync chains OpenSessionAsync inside the PutModeAsync callback and waits up
            // to 10 seconds. Its initial -5 would remain if the callback never came, so 0 shows
            // that the open-session result arrived.
            Assert.Equal(0, Run("OpenShiftAsync"));
            Assert.Equal("OpenSession(Mode=1)", Fptr.Last.Operations.Last());
        }
    }
}
