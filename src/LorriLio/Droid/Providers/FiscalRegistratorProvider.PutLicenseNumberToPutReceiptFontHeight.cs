/*
 * Forwards single settings to the driver object in _fptrProvider, in matched pairs of methods. The
 * synchronous method passes a lambda to InvokeInThreadFPTR that first calls
 * Put_DeviceEnabled(true) and then the matching Put_ setter, and it returns that setter's int
 * result. The Async twin runs the synchronous method as a thread-pool task and races it against
 * Task.Delay(OperationTimeout). It then hands the callback either the setter's result or
 * FiscalRegistratorProviderResult.TimeOutCode. No setter relies on an earlier call to enable the
 * device, because each one sends DeviceEnabled again before its own value.
 */
using System;
using System.Threading.Tasks;
using LorriLio.ApplicationEvents;
using LorriLio.Common.Device.Providers;
using LorriLio.Application.Log;
using LorriLio.ClientModel3;
using LorriLio.Common.Settings;
using Com.Zendaren.Drivers.Fptr;
using Com.Hoho.Android.Usbserial.Driver;
using HockeyApp.Android;
using Java.Lang;
using LorriLio.Common.Device;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Returns exactly what Put_LicenseNumber returns, carried back as the value of
        /// InvokeInThreadFPTR. p0 reaches the driver unchanged, with no range check on this side.
        /// </summary>
        public int PutLicenseNumber(int p0)
        {
            // Both driver calls are inside this one lambda, so they pass through
            // InvokeInThreadFPTR together. Neither call is made outside that helper.
            return InvokeInThreadFPTR(() =>
            {
                // Enables the device before each write, so the order is always enable, then set.
                // Its own int return is not read, so the only code that reaches the caller comes
                // from the setter on the next line.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_LicenseNumber(p0);
            });
        }
        /// <summary>
        /// Control returns to the caller at the first await. Because the method is async void, the
        /// caller cannot await it, and a try block around the call cannot catch anything thrown
        /// after that point. The outcome arrives only through callback, and the sender argument is
        /// always null.
        /// </summary>
        public async void PutLicenseNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            // This path runs the synchronous setter from a thread-pool task, so the write goes
            // through InvokeInThreadFPTR after DeviceEnabled is set.
            var tsk = System.Threading.Tasks.Task.Run(() => PutLicenseNumber(p0));

            // WhenAny returns whichever task finishes first. If the delay wins, the callback
            // receives -1. The driver call is not cancelled, though, and keeps running in the
            // background, and its late result is discarded. So the value may still reach the
            // register after the caller has been told -1. Because tsk has already run to
            // completion when its branch is taken, tsk.Result does not block here; a failed call
            // also gives -1.
            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Has the same shape as PutLicenseNumber: enable, then Put_LogLvl with p0 as given. The
        /// driver's int result comes back unchanged.
        /// </summary>
        public int PutLogLvl(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_LogLvl(p0);
            });
        }
        /// <summary>
        /// If callback is null, the setter still runs on the pool and its result is simply dropped.
        /// The ?. operator only skips the report, not the write.
        /// </summary>
        public async void PutLogLvlAsync(int p0, ResultEventHandler<int> callback)
        {
            // Task.Run is started before the Delay inside WhenAny is created. The timeout clock
            // therefore starts after the setter has been queued, and any time spent waiting for a
            // pool thread or inside InvokeInThreadFPTR counts toward OperationTimeout.
            var tsk = System.Threading.Tasks.Task.Run(() => PutLogLvl(p0));

            // Suppose the setter returns 0 before the delay ends: WhenAny yields tsk, Status is
            // RanToCompletion, and the callback gets 0. If the delay ends first, WhenAny yields
            // the delay task and the equality test fails. The && operator then skips reading
            // Status, and the else branch sends TimeOutCode.
            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The string p0 is captured by the lambda and handed to Put_LogMessage as it is. Null or
        /// empty text is not filtered here, so the driver decides what happens with it.
        /// </summary>
        public int PutLogMessage(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_LogMessage(p0);
            });
        }
        /// <summary>
        /// After the await, the callback runs on the synchronization context captured at the call
        /// if there is one, and otherwise on a pool thread. Handlers that update UI must allow for
        /// either case.
        /// </summary>
        public async void PutLogMessageAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutLogMessage(p0));

            // WhenAny does not throw when tsk throws; it just completes with tsk as the winner.
            // The Status test is what keeps tsk.Result, which would rethrow the setter's
            // exception, from being read in that case.
            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The int p0 goes straight to Put_LogicalNumber. Negative or very large values are not
        /// checked before the driver receives them.
        /// </summary>
        public int PutLogicalNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_LogicalNumber(p0);
            });
        }
        /// <summary>
        /// The timeout applies to each call separately. Each Async call creates its own Delay, so
        /// two overlapping calls each get the full OperationTimeout, measured from their own start.
        /// </summary>
        public async void PutLogicalNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutLogicalNumber(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The machine number is taken as a string, so its exact text, including any leading zeros,
        /// is kept as the caller supplied it.
        /// </summary>
        public int PutMachineNumber(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_MachineNumber(p0);
            });
        }
        /// <summary>
        /// A result that arrives after the else branch has run is never reported. Once the callback
        /// has fired with TimeOutCode, nothing looks at tsk again.
        /// </summary>
        public async void PutMachineNumberAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutMachineNumber(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Put_Mode is always preceded by DeviceEnabled, even when the previous call already
        /// enabled the device. Each call therefore makes two driver calls.
        /// </summary>
        public int PutMode(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Mode(p0);
            });
        }
        /// <summary>
        /// Each call starts its own pool task, and nothing in these methods orders one Async call
        /// after another. A caller that needs one setting applied before the next should wait for
        /// this callback before starting the next call.
        /// </summary>
        public async void PutModeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutMode(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The modem address is passed through as a string, without parsing or validation.
        /// </summary>
        public int PutModemAddress(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ModemAddress(p0);
            });
        }
        public async void PutModemAddressAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutModemAddress(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The int code is forwarded unchanged; this method gives no meaning to any particular
        /// value.
        /// </summary>
        public int PutModemConnectionType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ModemConnectionType(p0);
            });
        }
        public async void PutModemConnectionTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutModemConnectionType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards p0 to Put_ModemMode. The returned int is the driver's own result code, not the
        /// mode that was set.
        /// </summary>
        public int PutModemMode(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ModemMode(p0);
            });
        }
        public async void PutModemModeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutModemMode(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The full int range, including negative numbers, reaches Put_ModemPort unchecked.
        /// </summary>
        public int PutModemPort(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ModemPort(p0);
            });
        }
        public async void PutModemPortAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutModemPort(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The name string is passed unchanged to Put_Name. Its length and content are left for the
        /// driver to handle.
        /// </summary>
        public int PutName(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Name(p0);
            });
        }
        public async void PutNameAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutName(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The bool is forwarded as it is. The method's return value is the driver's int result,
        /// not the flag that was sent.
        /// </summary>
        public int PutNeedResultFlag(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_NeedResultFlag(p0);
            });
        }
        /// <summary>
        /// The int delivered to the callback is the setter's result or TimeOutCode, never the
        /// true/false value that was written.
        /// </summary>
        public async void PutNeedResultFlagAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutNeedResultFlag(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_OperationType after enabling the device, and returns the
        /// driver's int.
        /// </summary>
        public int PutOperationType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_OperationType(p0);
            });
        }
        public async void PutOperationTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutOperationType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_Operator with no mapping or check on this side.
        /// </summary>
        public int PutOperator(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Operator(p0);
            });
        }
        public async void PutOperatorAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutOperator(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The int is sent to Put_PLUNumber exactly as given. Zero and negative values are not
        /// treated specially here.
        /// </summary>
        public int PutPLUNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PLUNumber(p0);
            });
        }
        public async void PutPLUNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPLUNumber(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards p0 to Put_PictureNumber after enabling the device, and returns the driver's int
        /// result.
        /// </summary>
        public int PutPictureNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PictureNumber(p0);
            });
        }
        public async void PutPictureNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPictureNumber(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards p0 to Put_PinPadMode. Like the other setters, it returns the setter's code and
        /// ignores the result of DeviceEnabled.
        /// </summary>
        public int PutPinPadMode(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PinPadMode(p0);
            });
        }
        public async void PutPinPadModeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPinPadMode(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Sends the int p0 to Put_PositionPaymentType unchanged and returns the driver's int.
        /// </summary>
        public int PutPositionPaymentType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PositionPaymentType(p0);
            });
        }
        public async void PutPositionPaymentTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPositionPaymentType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Sends the int p0 to Put_PositionQuantityType unchanged and returns the driver's int.
        /// </summary>
        public int PutPositionQuantityType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PositionQuantityType(p0);
            });
        }
        public async void PutPositionQuantityTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPositionQuantityType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The sum is a double, so binary floating-point rounding reaches the driver as it is. For
        /// example, a caller's 0.1 + 0.2 arrives as 0.30000000000000004. This method does no
        /// rounding to any fixed number of decimals.
        /// </summary>
        public int PutPositionSum(double p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PositionSum(p0);
            });
        }
        /// <summary>
        /// The closure captures the parameter p0, not the caller's variable. Changing that variable
        /// after the call does not change what is sent.
        /// </summary>
        public async void PutPositionSumAsync(double p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPositionSum(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_PositionType after enabling the device.
        /// </summary>
        public int PutPositionType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PositionType(p0);
            });
        }
        public async void PutPositionTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPositionType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_PowerSupplyType. The returned int is the driver's result
        /// code.
        /// </summary>
        public int PutPowerSupplyType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PowerSupplyType(p0);
            });
        }
        public async void PutPowerSupplyTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPowerSupplyType(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The price is a double and is passed through without rounding, so a value such as
        /// 19.999999999 reaches Put_Price unchanged.
        /// </summary>
        public int PutPrice(double p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Price(p0);
            });
        }
        public async void PutPriceAsync(double p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPrice(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the bool to Put_PrintBarcodeText and returns the driver's int, not the flag.
        /// </summary>
        public int PutPrintBarcodeText(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PrintBarcodeText(p0);
            });
        }
        public async void PutPrintBarcodeTextAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPrintBarcodeText(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the bool to Put_PrintCheck after enabling the device. Its Async twin below
        /// relies on the int that comes back here.
        /// </summary>
        public int PutPrintCheck(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PrintCheck(p0);
            });
        }
        /// <summary>
        /// As with the other async setters, this runs the synchronous setter from a pool thread,
        /// and -1 means that the call timed out or failed.
        /// </summary>
        public async void PutPrintCheckAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPrintCheck(p0));

            // The && operator means tsk.Result is read only when tsk both won the race and
            // completed normally, so this line never waits on or rethrows from the driver call.
            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_PrintPurpose unchanged.
        /// </summary>
        public int PutPrintPurpose(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_PrintPurpose(p0);
            });
        }
        public async void PutPrintPurposeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutPrintPurpose(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The quantity is a double, so fractional amounts such as 1.5 are sent as they are. Any
        /// precision limit is left to the driver.
        /// </summary>
        public int PutQuantity(double p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Quantity(p0);
            });
        }
        /// <summary>
        /// As with PutPositionSumAsync, the double is captured when the call is made. The callback
        /// reports only the driver's result code, not the quantity.
        /// </summary>
        public async void PutQuantityAsync(double p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutQuantity(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_ReadSize. Zero or negative sizes are not rejected here.
        /// </summary>
        public int PutReadSize(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ReadSize(p0);
            });
        }
        public async void PutReadSizeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutReadSize(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_ReceiptBrightness without clamping it to any range.
        /// </summary>
        public int PutReceiptBrightness(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ReceiptBrightness(p0);
            });
        }
        public async void PutReceiptBrightnessAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutReceiptBrightness(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// Forwards the int p0 to Put_ReceiptFont and returns the driver's int result.
        /// </summary>
        public int PutReceiptFont(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ReceiptFont(p0);
            });
        }
        /// <summary>
        /// Follows the same race as the other Async setters. If the font call is still running when
        /// the delay ends, it may still apply after the callback has reported TimeOutCode.
        /// </summary>
        public async void PutReceiptFontAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = System.Threading.Tasks.Task.Run(() => PutReceiptFont(p0));

            if (await System.Threading.Tasks.Task.WhenAny(tsk, System.Threading.Tasks.Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        /// <summary>
        /// The synchronous setter for receipt font height: it enables the device, then calls
        /// Put_ReceiptFontHeight with p0 unchanged, and returns the driver's int.
        /// </summary>
        public int PutReceiptFontHeight(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                // As in every setter here, DeviceEnabled is sent first and its return value is
                // ignored, so the caller sees only the font-height setter's code.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ReceiptFontHeight(p0);
            });
        }
    }
}
