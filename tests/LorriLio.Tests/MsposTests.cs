/*
 * Runs fiscal-core day, receipt, report and cash jobs from a compiled script class, Pos, which
 * holds the static fiscal core from FiscalRegistrator. The tests check both the returned state and
 * the lines the service printed. Run starts the solution, creates one Pos and calls the given
 * methods in order on that same instance, returning only the last result. Most expected line lists
 * skip the two lines that OpenDay prints.
 */
using System.Linq;
using Com.Lanvarel.Drivers.Fiscalcore;
using LorriLio.ILInterpreter.Solution;
using Xunit;

namespace LorriLio.Tests
{
    /// <summary>
    /// The MSPOS fiscal-core jobs, run by a solution's script through the FiscalCore the program
    /// creates; every call crosses the binder to the service stand-in in the other app.
    /// </summary>
    public class MsposTests
    {
        /// <summary>
        /// Refused calls OpenRec with no day open to provoke a service error. Swallowed sets an
        /// ErrorCallback that returns true around the same call and clears it afterwards.
        /// </summary>
        private const string Code = @"
using System.Collections.Generic;
using ClientModel3.MD;
using LorriLio.ClientModel3;
using LorriLio.Common.Application;
using LorriLio.Common.Device.MSPOS.Enums;
using LorriLio.Common.Device.MSPOS.Exceptions;
using LorriLio.Common.Device.MSPOS.Interfaces;

namespace T
{
    public class Pos
    {
        private IFiscalCore fc = FiscalRegistrator.FiscalRegistratorMSPOS;

        public bool Supported() { return Application.IsSupportedFiscalRegistrator(FiscalType.MSPOS) && fc.IsReady; }

        public object[] OpenDay()
        {
            fc.OpenDay(""Ivanov"");
            return new object[] { fc.DayState, fc.DayNumber };
        }

        public object[] Sale()
        {
            fc.OpenRec(RecType.Sell);
            fc.PrintRecItem(2, 111, ""Milk"", ""A1"");
            fc.PrintRecItem(1, 30, ""Bread"", ""B2"");
            fc.PrintRecTotal();
            fc.PrintRecItemPay(PayType.Cash, 150, null);
            fc.CloseRec();
            return new object[] { fc.RecState, fc.GetDayPayTotal(Counter.SELL), fc.GetDayPayTotal(Counter.CASH), fc.DayLastReceiptNumber };
        }

        public object[] Void()
        {
            fc.OpenRec(RecType.Sell);
            fc.PrintRecItem(1, 30, ""Bread"", ""B2"");
            fc.RecVoid();
            return new object[] { fc.RecState, fc.DayCanceledTotal, fc.GetDayPayCount(Counter.SELL) };
        }

        public void XReport() { fc.PrintXReport(); }

        public DayState CloseDay()
        {
            fc.CloseDay(""Ivanov"");
            return fc.DayState;
        }

        public decimal[] Cash(decimal income, decimal outcome)
        {
            fc.OpenRec(RecType.PayIn);
            fc.PrintRecItemPay(PayType.Cash, income, ""in"");
            fc.CloseRec();
            fc.OpenRec(RecType.PayOut);
            fc.PrintRecItemPay(PayType.Cash, outcome, ""out"");
            fc.CloseRec();
            return new[] { fc.GetDayPayTotal(Counter.PAID_IN), fc.GetDayPayTotal(Counter.PAID_OUT) };
        }

        public void Lines()
        {
            fc.HeaderLines = new List<string> { ""SHOP"", ""Main st. 1"" };
            fc.TrailerLines = new List<string> { ""Thank you"" };
            fc.OpenRec(RecType.Sell);
            fc.PrintRecItem(1, 10, ""Tea"", ""T"");
            fc.PrintRecItemPay(PayType.Card, 10, null);
            fc.CloseRec();
        }

        public string Refused()
        {
            try
            {
                fc.OpenRec(RecType.Sell);
                return null;
            }
            catch (FiscalException e)
            {
                return e.ErrCode + ""/"" + (ExtStatusErr)e.ExtErrCode + ""/"" + e.ExtMessage;
            }
        }

        public string Swallowed()
        {
            string seen = null;
            fc.ErrorCallback = (code, message, ext, extMessage, stack) => { seen = code + ""/"" + extMessage; return true; };
            fc.OpenRec(RecType.Sell);
            fc.ErrorCallback = null;
            return seen;
        }
    }
}";

        /// <summary>
        /// Later methods see the state left by earlier ones, such as an open day, because all of
        /// them run on one instance in one started solution.
        /// </summary>
        private static object Run(params string[] methods)
        {
            Solutions.Start(Code);
            var pos = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Pos");
            object result = null;
            foreach (var method in methods)
                result = SolutionContext.Invoke(pos, method);
            return result;
        }

        /// <summary>
        /// Reads the whole list kept by the installed service, so tests slice it with Skip or Last.
        /// </summary>
        private static string[] Printed => FiscalCoreService.Installed.Printed.ToArray();

        [Fact]
        public void OpenDay()
        {
            Assert.Equal(true, Run("Supported"));
            var pos = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Pos");
            // The first day opened reports DayOpen with day number 1.
            Assert.Equal(new object[] { LorriLio.Common.Device.MSPOS.Enums.DayState.DayOpen, 1 }, (object[])SolutionContext.Invoke(pos, "OpenDay"));
            Assert.Equal(new[] { "DAY 1 OPENED", "CASHIER Ivanov" }, Printed);
            // Lang is set on the shared core, and the main thread is left to go idle before the
            // value is read back.
            global::ClientModel3.MD.FiscalRegistrator.FiscalRegistratorMSPOS.Lang = new System.Globalization.CultureInfo("en-US");
            new Android.App.Instrumentation().WaitForIdleSync();
            Assert.Equal("en-US", global::ClientModel3.MD.FiscalRegistrator.FiscalRegistratorMSPOS.Lang.Name);
        }

        [Fact]
        public void SaleReceiptAndDayPayTotal()
        {
            var sale = (object[])Run("OpenDay", "Sale");
            // The item sums 111 + 30 = 141 give the SELL total. The CASH counter also shows 141,
            // not the 150 tendered, and the receipt is number 1 of the day.
            Assert.Equal(new object[] { LorriLio.Common.Device.MSPOS.Enums.RecState.Closed, 141m, 141m, 1 }, sale);
            // Paying 150 against a total of 141 prints a change line of 9.
            Assert.Equal(new[] { "SELL", "Milk 2 = 111", "Bread 1 = 30", "TOTAL 141", "CASH 150", "CHANGE 9" }, Printed.Skip(2));
        }

        [Fact]
        public void RecVoid()
        {
            // After the void the receipt is closed, 30 counts as canceled and no sale is counted.
            Assert.Equal(new object[] { LorriLio.Common.Device.MSPOS.Enums.RecState.Closed, 30m, 0 }, (object[])Run("OpenDay", "Void"));
            Assert.Equal("VOID 30", Printed.Last());
        }

        [Fact]
        public void XReport()
        {
            Run("OpenDay", "Sale", "XReport");
            // Skip(8) passes the two day-opening lines and the six receipt lines; the report shows
            // a count and a total per counter.
            Assert.Equal(new[] { "X REPORT DAY 1", "SELL 1 141", "CASH 1 141" }, Printed.Skip(8));
        }

        [Fact]
        public void CloseDay()
        {
            Assert.Equal(LorriLio.Common.Device.MSPOS.Enums.DayState.DayClosed, Run("OpenDay", "CloseDay"));
            // Closing prints its report before the day-closed and cashier lines.
            Assert.Equal(new[] { "Z REPORT DAY 1", "DAY 1 CLOSED", "CASHIER Ivanov" }, Printed.Skip(2));
        }

        [Fact]
        public void CashInAndOut()
        {
            Solutions.Start(Code);
            var pos = (global::ILInterpreter.ClassObject)SolutionContext.CreateInstance("T.Pos");
            SolutionContext.Invoke(pos, "OpenDay");
            // Cash takes decimal arguments, so it is invoked directly on a started solution rather
            // than through Run. It returns the paid-in and paid-out day totals.
            Assert.Equal(new[] { 500m, 200.5m }, SolutionContext.Invoke(pos, "Cash", 500m, 200.5m));
        }

        [Fact]
        public void HeaderAndTrailerLines()
        {
            Run("OpenDay", "Lines");
            // Header lines print before the receipt type and trailer lines after the payment. A
            // card payment of exactly the total prints no change line.
            Assert.Equal(new[] { "SHOP", "Main st. 1", "SELL", "Tea 1 = 10", "CARD 10", "Thank you" }, Printed.Skip(2));
        }

        [Fact]
        public void ServiceErrorIsRaisedAsFiscalException()
        {
            // With no day open, OpenRec fails. The exception carries WrongStatus, an extended code
            // that reads as DayClosed, and the service's message text.
            Assert.Equal("WrongStatus/DayClosed/Смена уже закрыта", Run("Refused"));
        }

        [Fact]
        public void ServiceErrorIsSwallowedWhenErrorCallbackReturnsTrue()
        {
            // The callback returns true, so no exception reaches the script, and the callback sees
            // the same code and message.
            Assert.Equal("WrongStatus/Смена уже закрыта", Run("Swallowed"));
        }
    }
}
