/*
 * Exposes one stretch of the IFiscalRegistratorProvider interface over the fiscal-printer driver
 * held in _fptrProvider: a Wi-Fi write, teardown, and a run of property reads. Each synchronous
 * member hands a lambda to InvokeInThreadFPTR and returns whatever that lambda returns. Most of
 * them set DeviceEnabled to true inside the same lambda, just before the read or write; Destroy
 * and the two bad-param reads do not. Each Async twin runs its synchronous member on the thread
 * pool, races it against Task.Delay(OperationTimeout), and reports through a ResultEventHandler
 * callback instead of a returned task. _fptrProvider, InvokeInThreadFPTR and OperationTimeout are
 * shared with the rest of the partial class.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Util;
using LorriLio.Common.Device;
using LorriLio.Common.Device.Providers;
using LorriLio.ClientModel3;
using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Returns the driver's int result from WriteWiFi unchanged; this layer does not interpret
        /// it or map it to an error.
        /// </summary>
        public int WriteWiFi()
        {
            return InvokeInThreadFPTR(() =>
            {
                // Enabling sits in the same lambda as the write, so both run inside one
                // InvokeInThreadFPTR call instead of two separate dispatches.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteWiFi();
            });
        }

        /// <summary>
        /// The background variant calls the synchronous WriteWiFi from a thread-pool thread, so
        /// enabling and writing still run together on the driver thread.
        /// </summary>
        public async void WriteWiFiAsync(ResultEventHandler<int> callback)
        {
            // If WriteWiFi throws, the callback gets -1, as on timeout.
            var tsk = Task.Run(() => WriteWiFi());

            // On timeout the callback gets -1, but the WriteWiFi task is not cancelled and keeps
            // running; a late result is dropped. A caller that retries after a timeout queues a
            // second write behind the first.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Uses the InvokeInThreadFPTR form that takes a statement lambda and returns nothing.
        /// Unlike the getters, it does not touch DeviceEnabled before the teardown.
        /// </summary>
        public void Destroy()
        {
            InvokeInThreadFPTR(() => { _fptrProvider.Destroy(); });
        }

        /// <summary>
        /// Starts Destroy on the thread pool and returns at once, with no callback and no timeout
        /// race. The caller gets no signal when teardown finishes, and any exception stays on the
        /// started task.
        /// </summary>
        public async void DestroyAsync()
        {
            Task.Run(() => Destroy());
        }

        /// <summary>
        /// Returns the driver's advanced-mode value as a raw int; no mapping to named modes happens
        /// here.
        /// </summary>
        public int GetAdvancedMode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_AdvancedMode();
            });
        }

        /// <summary>
        /// Every async getter follows the same pattern: the synchronous getter is called from the
        /// thread pool and races Task.Delay(OperationTimeout). The callback gets the value,
        /// or a fallback once the timeout wins or the read fails: -1 for int, null for string,
        /// false for bool. The sender argument is always null.
        /// </summary>
        public async void GetAdvancedModeAsync(ResultEventHandler<int> callback)
        {
            // Task.Run moves the blocking GetAdvancedMode off the caller's thread, so the await
            // below can see the timeout fire even while the driver call is still blocked.
            var tsk = Task.Run(() => GetAdvancedMode());

            // Both tests are needed. WhenAny returning tsk only means it finished, not that it
            // succeeded. A faulted or cancelled tsk fails the Status test and goes to the else
            // branch, so tsk.Result, which would throw, is never read. Example: if the driver
            // answers 2 before OperationTimeout elapses, the callback gets 2; if the driver is
            // still busy when the delay completes, it gets TimeOutCode.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Reads the alignment setting as the driver's int code, enabling the device first like the
        /// other layout and barcode getters.
        /// </summary>
        public int GetAlignment()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Alignment();
            });
        }

        /// <summary>
        /// The method is async void, so a caller cannot await it or catch from it. The callback is
        /// the only way to get the result. With a null callback the read still runs, but its value
        /// is discarded.
        /// </summary>
        public async void GetAlignmentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetAlignment());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Passes the driver's answer-buffer string through as it is, with no parsing or trimming.
        /// </summary>
        public string GetAnswerBuffer()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_AnswerBuffer();
            });
        }

        /// <summary>
        /// The string fallback is null, built with the same ResultEventArgs&lt;string&gt;
        /// constructor as a real result. A caller checking for a timeout has only the null value to
        /// go by.
        /// </summary>
        public async void GetAnswerBufferAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetAnswerBuffer());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Unlike most getters here, it reads without calling Put_DeviceEnabled(true) first, so it
        /// leaves the device's enabled state as it was.
        /// </summary>
        public int GetBadParam()
        {
            return InvokeInThreadFPTR(() => _fptrProvider.Get_BadParam());
        }

        /// <summary>
        /// On timeout or a failed read the callback gets TimeOutCode, not a bad-param value.
        /// </summary>
        public async void GetBadParamAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBadParam());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Also reads without enabling the device, and returns the driver's string unchanged.
        /// </summary>
        public string GetBadParamDescription()
        {
            return InvokeInThreadFPTR(() => _fptrProvider.Get_BadParamDescription());
        }

        /// <summary>
        /// Follows the string pattern: the description string on success, null on timeout or
        /// failure.
        /// </summary>
        public async void GetBadParamDescriptionAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetBadParamDescription());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// Reads the driver's barcode string after enabling the device.
        /// </summary>
        public string GetBarcode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Barcode();
            });
        }

        /// <summary>
        /// Example: if GetBarcode returns its string before OperationTimeout elapses, that string
        /// reaches the callback. If the driver call is still running when the delay completes, the
        /// callback gets null, and the string read afterwards is dropped because nothing looks at
        /// tsk again.
        /// </summary>
        public async void GetBarcodeAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetBarcode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        /// <summary>
        /// The barcode getters from here through GetBarcodeVersion share one shape: enable the
        /// device, then make a single driver Get_ call in the same lambda. Each value is a separate
        /// driver round trip, so reading several settings costs one InvokeInThreadFPTR call apiece.
        /// </summary>
        public int GetBarcodeColumns()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeColumns();
            });
        }

        /// <summary>
        /// The int fallback here is TimeOutCode, the same constant every int read in this file
        /// uses.
        /// </summary>
        public async void GetBarcodeColumnsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeColumns());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// A bool read with the same enable-then-read lambda; the driver's flag is returned
        /// unchanged.
        /// </summary>
        public bool GetBarcodeControlCode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeControlCode();
            });
        }

        /// <summary>
        /// For bool reads the fallback is false. A timed-out or failed read therefore reaches the
        /// callback exactly like a real false, and ResultEventArgs carries no flag to tell them
        /// apart.
        /// </summary>
        public async void GetBarcodeControlCodeAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeControlCode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the barcode correction value as the driver's int.
        /// </summary>
        public int GetBarcodeCorrection()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeCorrection();
            });
        }

        public async void GetBarcodeCorrectionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeCorrection());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Only reads the deferred-print flag; nothing in this method changes it on the driver.
        /// </summary>
        public bool GetBarcodeDeferredPrint()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeDeferredPrint();
            });
        }

        /// <summary>
        /// The await has no ConfigureAwait(false), so the callback resumes on the caller's
        /// SynchronizationContext when there was one, such as the Android UI thread, and on a pool
        /// thread otherwise.
        /// </summary>
        public async void GetBarcodeDeferredPrintAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeDeferredPrint());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Encoding and encoding mode are two separate driver reads. Each enables the device on its
        /// own.
        /// </summary>
        public int GetBarcodeEncoding()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeEncoding();
            });
        }

        public async void GetBarcodeEncodingAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeEncoding());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the encoding-mode int from the driver; it is read independently of
        /// GetBarcodeEncoding.
        /// </summary>
        public int GetBarcodeEncodingMode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeEncodingMode();
            });
        }

        public async void GetBarcodeEncodingModeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeEncodingMode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the driver's invert flag for barcodes after enabling the device.
        /// </summary>
        public bool GetBarcodeInvert()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeInvert();
            });
        }

        /// <summary>
        /// If the timeout wins, GetBarcodeInvert keeps running on its pool thread and its later
        /// result is ignored. Calling again meanwhile starts another Task.Run and another
        /// InvokeInThreadFPTR call.
        /// </summary>
        public async void GetBarcodeInvertAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeInvert());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the barcode number as the driver's int, with no range check here.
        /// </summary>
        public int GetBarcodeNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeNumber();
            });
        }

        public async void GetBarcodeNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// A bool driver read; the async form turns a timeout or failure into false.
        /// </summary>
        public bool GetBarcodeOverlay()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeOverlay();
            });
        }

        public async void GetBarcodeOverlayAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeOverlay());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the packing-mode int from the driver unchanged.
        /// </summary>
        public int GetBarcodePackingMode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodePackingMode();
            });
        }

        public async void GetBarcodePackingModeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodePackingMode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Pixel proportions and GetBarcodeProportions are distinct driver calls with distinct
        /// results.
        /// </summary>
        public int GetBarcodePixelProportions()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodePixelProportions();
            });
        }

        public async void GetBarcodePixelProportionsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodePixelProportions());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the print-type int from the driver; no value is validated or translated here.
        /// </summary>
        public int GetBarcodePrintType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodePrintType();
            });
        }

        public async void GetBarcodePrintTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodePrintType());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Reads the plain proportions value, separate from the pixel-proportions read above.
        /// </summary>
        public int GetBarcodeProportions()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeProportions();
            });
        }

        public async void GetBarcodeProportionsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeProportions());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// An int read; the related bool GetBarcodeUseRows is a separate driver call.
        /// </summary>
        public int GetBarcodeRows()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeRows();
            });
        }

        public async void GetBarcodeRowsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeRows());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the barcode type as the driver's int code, enabling the device first.
        /// </summary>
        public int GetBarcodeType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeType();
            });
        }

        public async void GetBarcodeTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeType());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// The Use* getters from here through GetBarcodeUseRows are bool reads with the same
        /// enable-then-read lambda and the false fallback in their async forms.
        /// </summary>
        public bool GetBarcodeUseCodeWords()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeUseCodeWords();
            });
        }

        public async void GetBarcodeUseCodeWordsAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeUseCodeWords());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the driver's use-columns flag; GetBarcodeColumns reads the separate int.
        /// </summary>
        public bool GetBarcodeUseColumns()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeUseColumns();
            });
        }

        public async void GetBarcodeUseColumnsAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeUseColumns());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the driver's use-correction flag; GetBarcodeCorrection reads the separate int.
        /// </summary>
        public bool GetBarcodeUseCorrection()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeUseCorrection();
            });
        }

        public async void GetBarcodeUseCorrectionAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeUseCorrection());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the driver's use-proportions flag after enabling the device.
        /// </summary>
        public bool GetBarcodeUseProportions()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeUseProportions();
            });
        }

        public async void GetBarcodeUseProportionsAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeUseProportions());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the driver's use-rows flag; GetBarcodeRows reads the separate int.
        /// </summary>
        public bool GetBarcodeUseRows()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeUseRows();
            });
        }

        public async void GetBarcodeUseRowsAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBarcodeUseRows());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the barcode version as the driver's int; its async form falls back to
        /// TimeOutCode.
        /// </summary>
        public int GetBarcodeVersion()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BarcodeVersion();
            });
        }

        public async void GetBarcodeVersionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBarcodeVersion());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Returns the driver's battery-charge int. The async form reports TimeOutCode on timeout,
        /// so a caller should check for that code before treating the value as a charge reading.
        /// </summary>
        public int GetBatteryCharge()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BatteryCharge();
            });
        }

        public async void GetBatteryChargeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetBatteryCharge());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// A bool read of the driver's low-battery flag, enabling the device first.
        /// </summary>
        public bool GetBatteryLow()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BatteryLow();
            });
        }

        /// <summary>
        /// On timeout or a failed read the callback gets false, which reads as battery not low. A
        /// caller that needs to know the read actually succeeded gets no other signal from this
        /// method.
        /// </summary>
        public async void GetBatteryLowAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetBatteryLow());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        /// <summary>
        /// Returns the bottom margin as the driver's int after enabling the device in the same
        /// lambda.
        /// </summary>
        public int GetBottomMargin()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_BottomMargin();
            });
        }
    }
}
