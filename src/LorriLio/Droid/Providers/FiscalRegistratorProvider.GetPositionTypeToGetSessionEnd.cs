/*
 * Reads single properties from the fiscal printer driver held in _fptrProvider, each offered as a
 * blocking getter and as an async form that reports through a callback. Each blocking getter hands
 * a lambda to InvokeInThreadFPTR and returns what that call gives back. All of them set
 * DeviceEnabled to true before reading, except the result code and result description readers,
 * which read straight away. Each async form runs its blocking twin through Task.Run and races it
 * against Task.Delay(OperationTimeout). It then passes either the read value or a fallback picked
 * by return type: TimeOutCode for int, 0 for double and long, false for bool and null for string.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using LorriLio.ClientModel3;
using LorriLio.Common.Device.Providers;
using LorriLio.Controls;
using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
	{
        /// <summary>
        /// Each async reader runs its blocking form on the thread pool and races it against
        /// OperationTimeout. Whichever finishes first decides the value passed to the callback. The
        /// callback always gets null as its sender.
        /// </summary>
        public async void GetPositionTypeAsync(ResultEventHandler<int> callback)
        {
            // GetPositionType goes through InvokeInThreadFPTR and calls Put_DeviceEnabled first.
            var tsk = Task.Run(() => GetPositionType());
            // WhenAny returns whichever task ends first, and comparing it with tsk by reference
            // shows whether the read beat the timer. The await has no ConfigureAwait(false), so
            // where a context was captured at entry, such as a UI thread, the callback runs on it.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enabling and reading sit in the same delegate, so they happen in one InvokeInThreadFPTR
        /// call rather than two separate ones. The int the driver reports is returned unchanged.
        /// </summary>
        public int GetPowerSupplyState()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PowerSupplyState();
            });
        }

        /// <summary>
        /// On a timeout the read started by Task.Run is not cancelled. It keeps running on the
        /// pool, and its later result is dropped because nothing awaits tsk again.
        /// </summary>
        public async void GetPowerSupplyStateAsync(ResultEventHandler<int> callback)
        {
            // tsk.Result is read only after WhenAny reports this task as run to completion, so it
            // does not block. If the driver call threw, the callback gets the timeout value.
            var tsk = Task.Run(() => GetPowerSupplyState());
            // Example: with an OperationTimeout of two seconds and a read taking half a second,
            // tsk wins and its value is passed on. If the read took three seconds, the delay wins
            // at two seconds and TimeOutCode is passed instead.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Follows the same enable-then-read pattern as the power supply state reader, returning
        /// the driver's power supply type as an int.
        /// </summary>
        public int GetPowerSupplyType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PowerSupplyType();
            });
        }

        /// <summary>
        /// Returns int, so the fallback on a lost race or a failed read is
        /// FiscalRegistratorProviderResult.TimeOutCode rather than a zero.
        /// </summary>
        public async void GetPowerSupplyTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetPowerSupplyType());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// The first double reader here. For doubles the async twin falls back to 0 instead of
        /// TimeOutCode, because TimeOutCode is passed only through the int callbacks.
        /// </summary>
        public double GetPowerSupplyValue()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PowerSupplyValue();
            });
        }

        /// <summary>
        /// The callback is null-checked at each invocation, so passing no callback still starts the
        /// read and waits out the race, then simply drops the outcome.
        /// </summary>
        public async void GetPowerSupplyValueAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetPowerSupplyValue());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        /// <summary>
        /// Returns the driver's Price as a double, unrounded, after the device has been enabled
        /// inside the delegate.
        /// </summary>
        public double GetPrice()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Price();
            });
        }

        /// <summary>
        /// Only a RanToCompletion status lets tsk.Result through. A timed-out read, a faulted one
        /// and a cancelled one all end in the 0 fallback.
        /// </summary>
        public async void GetPriceAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetPrice());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        /// <summary>
        /// The first bool reader. Like the others it enables the device inside the delegate before
        /// reading the flag.
        /// </summary>
        public bool GetPrintBarcodeText()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrintBarcodeText();
            });
        }

        /// <summary>
        /// Because the method is async void, the caller regains control at the first await and
        /// learns the outcome only through the callback. The method itself cannot be awaited, and
        /// it returns no task that could be checked.
        /// </summary>
        public async void GetPrintBarcodeTextAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrintBarcodeText());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Reads the PrintCheck flag through the same single InvokeInThreadFPTR call that enables
        /// the device.
        /// </summary>
        public bool GetPrintCheck()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrintCheck();
            });
        }

        /// <summary>
        /// For bool readers the fallback is false, which the callback receives on a timeout and on
        /// a failed read alike.
        /// </summary>
        public async void GetPrintCheckAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrintCheck());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the PrintPurpose value as an int reported by the driver after enabling.
        /// </summary>
        public int GetPrintPurpose()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrintPurpose();
            });
        }

        /// <summary>
        /// Int fallback again: TimeOutCode is passed when the delay finishes first or when tsk did
        /// not run to completion.
        /// </summary>
        public async void GetPrintPurposeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetPrintPurpose());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Reads the connection-failed flag after enabling, so the enable call itself goes through
        /// the driver before the flag is read.
        /// </summary>
        public bool GetPrinterConnectionFailed()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrinterConnectionFailed();
            });
        }

        /// <summary>
        /// Both the real answer and the fallback arrive as a ResultEventArgs&lt;bool&gt;. The
        /// callback sees only the bool, with no separate sign of whether the timer won.
        /// </summary>
        public async void GetPrinterConnectionFailedAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrinterConnectionFailed());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the cut-mechanism error flag the driver reports once the device is enabled.
        /// </summary>
        public bool GetPrinterCutMechanismError()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrinterCutMechanismError();
            });
        }

        /// <summary>
        /// Same race as the other bool readers. A result that arrives after OperationTimeout has
        /// elapsed is discarded, and false is passed.
        /// </summary>
        public async void GetPrinterCutMechanismErrorAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrinterCutMechanismError());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the general mechanism error flag through the same enable-then-read delegate.
        /// </summary>
        public bool GetPrinterMechanismError()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrinterMechanismError();
            });
        }

        /// <summary>
        /// Each call starts its own pool task and its own delay timer. Two overlapping calls
        /// therefore race independently, and each invokes its callback exactly once.
        /// </summary>
        public async void GetPrinterMechanismErrorAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrinterMechanismError());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the overheat error flag as reported after enabling the device.
        /// </summary>
        public bool GetPrinterOverheatError()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_PrinterOverheatError();
            });
        }

        /// <summary>
        /// The fallback is false on timeout or failure, as for the other printer error flags.
        /// </summary>
        public async void GetPrinterOverheatErrorAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetPrinterOverheatError());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Double reader for Quantity, using the same enable-then-read delegate as Price.
        /// </summary>
        public double GetQuantity()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Quantity();
            });
        }

        /// <summary>
        /// Passes the read quantity when tsk wins and ran to completion, otherwise 0.
        /// </summary>
        public async void GetQuantityAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetQuantity());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        /// <summary>
        /// Returns the receipt character line length the driver reports, as an int.
        /// </summary>
        public int GetRcpCharLineLength()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_RcpCharLineLength();
            });
        }

        /// <summary>
        /// TimeOutCode is the fallback, so callers of the int readers compare against it to detect
        /// a lost race.
        /// </summary>
        public async void GetRcpCharLineLengthAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetRcpCharLineLength());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the receipt pixel line length as an int after enabling the device.
        /// </summary>
        public int GetRcpPixelLineLength()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_RcpPixelLineLength();
            });
        }

        /// <summary>
        /// Same pattern: the read runs on the pool and the timer bounds only how long the callback
        /// waits, not the read itself.
        /// </summary>
        public async void GetRcpPixelLineLengthAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetRcpPixelLineLength());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the driver's ReadSize as an int through the enable-then-read delegate.
        /// </summary>
        public int GetReadSize()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReadSize();
            });
        }

        /// <summary>
        /// Falls back to TimeOutCode when the read does not finish first with RanToCompletion.
        /// </summary>
        public async void GetReadSizeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReadSize());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the receipt brightness setting as an int after enabling.
        /// </summary>
        public int GetReceiptBrightness()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReceiptBrightness();
            });
        }

        public async void GetReceiptBrightnessAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReceiptBrightness());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the receipt font value as an int reported by the driver.
        /// </summary>
        public int GetReceiptFont()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReceiptFont();
            });
        }

        public async void GetReceiptFontAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReceiptFont());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the receipt font height as an int reported by the driver.
        /// </summary>
        public int GetReceiptFontHeight()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReceiptFontHeight();
            });
        }

        public async void GetReceiptFontHeightAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReceiptFontHeight());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the receipt line spacing as an int reported by the driver.
        /// </summary>
        public int GetReceiptLinespacing()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReceiptLinespacing();
            });
        }

        public async void GetReceiptLinespacingAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReceiptLinespacing());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the register number as an int once the device is enabled.
        /// </summary>
        public int GetRegisterNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_RegisterNumber();
            });
        }

        public async void GetRegisterNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetRegisterNumber());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Double reader for Remainder; its async twin below falls back to 0.
        /// </summary>
        public double GetRemainder()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Remainder();
            });
        }

        public async void GetRemainderAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetRemainder());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        /// <summary>
        /// Returns the report type as an int through the enable-then-read delegate.
        /// </summary>
        public int GetReportType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ReportType();
            });
        }

        public async void GetReportTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetReportType());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Unlike the other getters, this one does not call Put_DeviceEnabled. It passes a
        /// one-expression lambda that only reads the stored result code.
        /// </summary>
        public int GetResultCode()
        {
            return InvokeInThreadFPTR(() => _fptrProvider.Get_ResultCode());
        }

        /// <summary>
        /// Even without the enable step, the read still goes through Task.Run and the
        /// OperationTimeout race, and it falls back to TimeOutCode.
        /// </summary>
        public async void GetResultCodeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetResultCode());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Also skips the enable step and returns the driver's result description string directly.
        /// </summary>
        public string GetResultDescription()
        {
            return InvokeInThreadFPTR(() => _fptrProvider.Get_ResultDescription());
        }

        /// <summary>
        /// The string readers fall back to null, so a callback must handle a null Value when the
        /// race is lost or the read fails.
        /// </summary>
        public async void GetResultDescriptionAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetResultDescription());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Returns the driver's Row as an int after enabling.
        /// </summary>
        public int GetRow()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Row();
            });
        }

        public async void GetRowAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetRow());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Double reader for Scale, with 0 as the async fallback.
        /// </summary>
        public double GetScale()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Scale();
            });
        }

        public async void GetScaleAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetScale());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        /// <summary>
        /// Returns the scanner mode as an int through the enable-then-read delegate.
        /// </summary>
        public int GetScannerMode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ScannerMode();
            });
        }

        public async void GetScannerModeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetScannerMode());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// The only long reader here. It returns the scanner port handler value exactly as the
        /// driver gives it.
        /// </summary>
        public long GetScannerPortHandler()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ScannerPortHandler();
            });
        }

        /// <summary>
        /// For long the fallback is 0, passed through ResultEventArgs&lt;long&gt; on a timeout or a
        /// failed read.
        /// </summary>
        public async void GetScannerPortHandlerAsync(ResultEventHandler<long> callback)
        {
            var tsk = Task.Run(() => GetScannerPortHandler());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<long>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<long>(0));
        }

        /// <summary>
        /// Returns the serial number string the driver reports after enabling the device.
        /// </summary>
        public string GetSerialNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_SerialNumber();
            });
        }

        /// <summary>
        /// Null is passed when the serial number read loses the race or fails, matching the result
        /// description reader.
        /// </summary>
        public async void GetSerialNumberAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetSerialNumber());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Returns the session value as an int after enabling.
        /// </summary>
        public int GetSession()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Session();
            });
        }

        public async void GetSessionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetSession());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the SessionEnd value as an int through the same enable-then-read delegate.
        /// </summary>
        public int GetSessionEnd()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_SessionEnd();
            });
        }

        /// <summary>
        /// The last int reader follows the same race and falls back to TimeOutCode, like every
        /// other int reader here.
        /// </summary>
        public async void GetSessionEndAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetSessionEnd());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
    }
}
