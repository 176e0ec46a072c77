/*
 * Reads single properties from the `_fptrProvider` driver object, each through a synchronous
 * getter and, for most of them, an async wrapper that reports through a callback. Every
 * synchronous getter passes a lambda to `InvokeInThreadFPTR` that first calls
 * `Put_DeviceEnabled(true)` and then reads one `Get_` property, so enabling and reading happen in
 * the same invocation. Every async wrapper runs its getter on the thread pool with `Task.Run`,
 * races it against `Task.Delay(OperationTimeout)`, and hands either the value or a fallback to the
 * callback with a null sender. The fallback depends on the result type:
 * `FiscalRegistratorProviderResult.TimeOutCode` for int, false for bool, null for string.
 */
using System;
using System.Threading.Tasks;
using LorriLio.ClientModel3;
using LorriLio.Common;
using LorriLio.Common.Device.Providers;

using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Starts the blocking read from a thread-pool thread and races it against
        /// OperationTimeout. The caller is never blocked, and the callback fires exactly once: with
        /// the read value, or with -1 if the timer wins or the read fails.
        /// </summary>
        public async void GetFileOpenModeAsync(ResultEventHandler<int> callback)
        {
            // GetFileOpenMode calls Put_DeviceEnabled and goes through InvokeInThreadFPTR, like
            // GetFileOpenType and the other direct getters.
            Task<int> tsk = Task.Run(() => GetFileOpenMode());

            // `WhenAny` completes with whichever task finishes first, and comparing it with `tsk`
            // tells whether the read won. The `Status` test is needed as well, because a read that
            // fails quickly also finishes first, and reading `Result` of a faulted task would
            // throw. If the delay finishes first, the fallback is sent and the read keeps running
            // in the background, its later result discarded.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the driver's `Get_FileOpenType` value; the lambda's result is passed back out
        /// through `InvokeInThreadFPTR`.
        /// </summary>
        public int GetFileOpenType()
        {
            return InvokeInThreadFPTR(() =>
            {
                // The device is enabled on every call rather than relying on an earlier call, so
                // this getter does not depend on which getter ran before it.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FileOpenType();
            });
        }

        /// <summary>
        /// Because the method is async void, the caller cannot await it or observe when it
        /// finishes; the result arrives only through the callback, and a null callback means the
        /// read still runs but nobody is told.
        /// </summary>
        public async void GetFileOpenTypeAsync(ResultEventHandler<int> callback)
        {
            // `Task.Run` moves the blocking getter off the caller's thread, so the await below
            // hands control back to the caller right away.
            Task<int> tsk = Task.Run(() => GetFileOpenType());

            // If the read throws, tsk.Result is not read and the callback gets -1.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Same two-step lambda as the other getters: enable, then read `Get_FileReadSize`; only
        /// the second call's value is returned.
        /// </summary>
        public int GetFileReadSize()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FileReadSize();
            });
        }

        /// <summary>
        /// The int fallback is `TimeOutCode`, which the callback receives both when the delay wins
        /// and when the read faults or is cancelled, so the two cases are not told apart.
        /// </summary>
        public async void GetFileReadSizeAsync(ResultEventHandler<int> callback)
        {
            // Each call to this wrapper starts a new thread-pool read; two quick calls give two
            // independent reads and two callback invocations.
            Task<int> tsk = Task.Run(() => GetFileReadSize());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and reads `Get_FileSize`; the int goes straight back to the caller
        /// with no conversion.
        /// </summary>
        public int GetFileSize()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FileSize();
            });
        }

        public async void GetFileSizeAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetFileSize());

            // The delay starts only after `Task.Run` has queued the read, so the timeout is
            // measured from here, not from when the read actually begins on a pool thread.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the driver's `Get_Fiscal` flag after enabling the device inside the same
        /// `InvokeInThreadFPTR` call.
        /// </summary>
        public bool GetFiscal()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Fiscal();
            });
        }

        /// <summary>
        /// For bool results the fallback is false, so a callback that receives false cannot tell a
        /// real false reading from a timeout or failed read.
        /// </summary>
        public async void GetFiscalAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFiscal());

            // Example: a read that returns true before the delay ends yields true; a read that
            // throws, or one still running when the delay ends, yields false.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns `Get_FiscalPropertyNumber` as an int.
        /// </summary>
        public int GetFiscalPropertyNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FiscalPropertyNumber();
            });
        }

        /// <summary>
        /// Wraps `GetFiscalPropertyNumber` with the shared timeout race; on timeout or failure the
        /// callback gets `TimeOutCode` instead of a number.
        /// </summary>
        public async void GetFiscalPropertyNumberAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetFiscalPropertyNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the `Get_FiscalPropertyPrint` flag after enabling the device in the same
        /// invocation.
        /// </summary>
        public bool GetFiscalPropertyPrint()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FiscalPropertyPrint();
            });
        }

        /// <summary>
        /// The bool fallback here is false, the same value as a genuine false reading of this
        /// property.
        /// </summary>
        public async void GetFiscalPropertyPrintAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFiscalPropertyPrint());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and reads `Get_FiscalPropertyType`, returned unchanged as an int.
        /// </summary>
        public int GetFiscalPropertyType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FiscalPropertyType();
            });
        }

        public async void GetFiscalPropertyTypeAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetFiscalPropertyType());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the `Get_FiscalPropertyUser` flag, enabling the device first in the same lambda.
        /// </summary>
        public bool GetFiscalPropertyUser()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FiscalPropertyUser();
            });
        }

        /// <summary>
        /// A bool fallback of false is sent when the read loses the race or ends faulted or
        /// cancelled.
        /// </summary>
        public async void GetFiscalPropertyUserAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFiscalPropertyUser());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns `Get_FiscalPropertyValue` as the driver gives it; no trimming or null check is
        /// done here.
        /// </summary>
        public string GetFiscalPropertyValue()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FiscalPropertyValue();
            });
        }

        /// <summary>
        /// For string results the fallback is null, so the callback receives null on timeout or
        /// failure; a null value returned by the driver itself looks the same.
        /// </summary>
        public async void GetFiscalPropertyValueAsync(ResultEventHandler<string> callback)
        {
            Task<string> tsk = Task.Run(() => GetFiscalPropertyValue());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontBold` flag.
        /// </summary>
        public bool GetFontBold()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontBold();
            });
        }

        /// <summary>
        /// Runs `GetFontBold` off the caller's thread; false is sent if it does not complete
        /// successfully within `OperationTimeout`.
        /// </summary>
        public async void GetFontBoldAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontBold());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontDblHeight` flag.
        /// </summary>
        public bool GetFontDblHeight()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontDblHeight();
            });
        }

        public async void GetFontDblHeightAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontDblHeight());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontDblWidth` flag from the same invocation.
        /// </summary>
        public bool GetFontDblWidth()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontDblWidth();
            });
        }

        public async void GetFontDblWidthAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontDblWidth());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontItalic` flag.
        /// </summary>
        public bool GetFontItalic()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontItalic();
            });
        }

        public async void GetFontItalicAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontItalic());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontNegative` flag.
        /// </summary>
        public bool GetFontNegative()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontNegative();
            });
        }

        public async void GetFontNegativeAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontNegative());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns the `Get_FontUnderline` flag.
        /// </summary>
        public bool GetFontUnderline()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_FontUnderline();
            });
        }

        /// <summary>
        /// The same race and false fallback as the other bool wrappers; the callback's sender
        /// argument is always null.
        /// </summary>
        public async void GetFontUnderlineAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetFontUnderline());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns `Get_Frequency` as an int.
        /// </summary>
        public int GetFrequency()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Frequency();
            });
        }

        /// <summary>
        /// On timeout the callback gets `TimeOutCode` in place of the frequency.
        /// </summary>
        public async void GetFrequencyAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetFrequency());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns the `Get_HasNotSendedDocs` flag.
        /// </summary>
        public bool GetHasNotSendedDocs()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_HasNotSendedDocs();
            });
        }

        /// <summary>
        /// The false fallback here reads the same as a real answer of no pending documents, so a
        /// timeout cannot be told apart from that answer by the value alone.
        /// </summary>
        public async void GetHasNotSendedDocsAsync(ResultEventHandler<bool> callback)
        {
            Task<bool> tsk = Task.Run(() => GetHasNotSendedDocs());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Enables the device and returns `Get_Height` as an int.
        /// </summary>
        public int GetHeight()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Height();
            });
        }

        public async void GetHeightAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetHeight());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns the `Get_INN` string exactly as the driver provides it.
        /// </summary>
        public string GetINN()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_INN();
            });
        }

        /// <summary>
        /// The string fallback is null, sent when the read times out, faults or is cancelled.
        /// </summary>
        public async void GetINNAsync(ResultEventHandler<string> callback)
        {
            Task<string> tsk = Task.Run(() => GetINN());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Enables the device and returns the `Get_InfoLine` string.
        /// </summary>
        public string GetInfoLine()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_InfoLine();
            });
        }

        public async void GetInfoLineAsync(ResultEventHandler<string> callback)
        {
            Task<string> tsk = Task.Run(() => GetInfoLine());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Enables the device and returns `Get_JournalBrightness` as an int.
        /// </summary>
        public int GetJournalBrightness()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JournalBrightness();
            });
        }

        public async void GetJournalBrightnessAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJournalBrightness());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_JournalFont` as an int.
        /// </summary>
        public int GetJournalFont()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JournalFont();
            });
        }

        public async void GetJournalFontAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJournalFont());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_JournalFontHeight` as an int.
        /// </summary>
        public int GetJournalFontHeight()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JournalFontHeight();
            });
        }

        public async void GetJournalFontHeightAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJournalFontHeight());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_JournalLinespacing` as an int.
        /// </summary>
        public int GetJournalLinespacing()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JournalLinespacing();
            });
        }

        public async void GetJournalLinespacingAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJournalLinespacing());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_JrnCharLineLength` as an int.
        /// </summary>
        public int GetJrnCharLineLength()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JrnCharLineLength();
            });
        }

        public async void GetJrnCharLineLengthAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJrnCharLineLength());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_JrnPixelLineLength` as an int.
        /// </summary>
        public int GetJrnPixelLineLength()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_JrnPixelLineLength();
            });
        }

        public async void GetJrnPixelLineLengthAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetJrnPixelLineLength());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns `Get_LeftMargin` as an int.
        /// </summary>
        public int GetLeftMargin()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_LeftMargin();
            });
        }

        public async void GetLeftMarginAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetLeftMargin());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Enables the device and returns the `Get_License` string unchanged.
        /// </summary>
        public string GetLicense()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_License();
            });
        }

        /// <summary>
        /// The callback gets the license string, or null if the read does not complete successfully
        /// before `OperationTimeout` elapses.
        /// </summary>
        public async void GetLicenseAsync(ResultEventHandler<string> callback)
        {
            Task<string> tsk = Task.Run(() => GetLicense());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Returns `Get_LicenseExpiredDate` as the driver's raw string; no date parsing happens
        /// here.
        /// </summary>
        public string GetLicenseExpiredDate()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_LicenseExpiredDate();
            });
        }

        /// <summary>
        /// Null is sent on timeout or failure, so callers must handle a null date string.
        /// </summary>
        public async void GetLicenseExpiredDateAsync(ResultEventHandler<string> callback)
        {
            Task<string> tsk = Task.Run(() => GetLicenseExpiredDate());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Enables the device and returns `Get_LicenseNumber` as an int.
        /// </summary>
        public int GetLicenseNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_LicenseNumber();
            });
        }

        /// <summary>
        /// On timeout or failure the callback gets `TimeOutCode` rather than a license number.
        /// </summary>
        public async void GetLicenseNumberAsync(ResultEventHandler<int> callback)
        {
            Task<int> tsk = Task.Run(() => GetLicenseNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns `Get_LicenseValid` as an int rather than a bool, after enabling the device in
        /// the same `InvokeInThreadFPTR` call; this is the last getter here and has no async
        /// wrapper.
        /// </summary>
        public int GetLicenseValid()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_LicenseValid();
            });
        }
    }
}
