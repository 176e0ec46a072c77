/*
 * Wraps fiscal-printer driver commands in two forms: a blocking method that returns the driver's
 * integer result, and an async void method that reports that result through a callback. Each
 * blocking method passes InvokeInThreadFPTR a lambda that first sets the device enabled on
 * _fptrProvider and then issues one driver command. Each Async method starts its blocking twin
 * with Task.Run and races it against Task.Delay(OperationTimeout). The callback gets the driver
 * result only if the task ends first and runs to completion; otherwise it gets
 * FiscalRegistratorProviderResult.TimeOutCode. A timeout does not stop the command, which keeps
 * running on its pool thread and may still take effect after the caller has been told it timed
 * out.
 */
using System;
using LorriLio.Common.Device.Providers;
using LorriLio.ClientModel3;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Every Async method in this file passes null as the callback's sender, so handlers cannot
        /// use the sender to tell which provider answered. The driver command still runs when
        /// callback is null; its result is then simply dropped.
        /// </summary>
        public async void ClearPictureArrayAsync(ResultEventHandler<int> callback)
        {
            // Runs the blocking form from a thread-pool thread, so the driver call still goes
            // through InvokeInThreadFPTR and enables the device first.
            var tsk = Task.Run(() => ClearPictureArray());

            // WhenAny returns whichever task ends first. Example: with a 5-second OperationTimeout
            // and a picture-clear that takes 7 seconds, the delay wins and the else branch reports
            // TimeOutCode at 5 seconds. ClearPictureArray still finishes 2 seconds later, and its
            // result is discarded.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // Reached only after tsk has run to completion, so Result does not block here. If
                // the driver call threw, the callback gets -1 instead.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // Also reached when tsk ended first but faulted, because the Status test then
                // fails. A driver exception is therefore reported as TimeOutCode rather than
                // rethrown.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Passes on whatever InvokeInThreadFPTR returns for the lambda, which is the driver's
        /// CloseCheck result; no result code is mapped or checked here.
        /// </summary>
        public int CloseCheck()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            // The device is enabled inside the lambda on every call, so this
                            // command does not depend on an earlier call having left the device
                            // enabled.
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.CloseCheck();
                        });
        }

        /// <summary>
        /// Same pattern as ClearPictureArrayAsync: the blocking form on a pool thread, and -1 after
        /// OperationTimeout.
        /// </summary>
        public async void CloseCheckAsync(ResultEventHandler<int> callback)
        {
            // Closing the receipt is serialised with the other calls that go through
            // InvokeInThreadFPTR.
            var tsk = Task.Run(() => CloseCheck());

            // The Status test matters because WhenAny also returns tsk when it has faulted.
            // Reading Result on a faulted task would throw inside this async void method, where no
            // caller could catch it.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // The callback runs after the await: on the captured synchronization context if
                // the caller had one, otherwise on a pool thread.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // Timeouts and failures share this branch, so a caller of CloseCheckAsync cannot
                // tell an expired wait from a driver exception.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int CloseDirectory()
        {
            // This call names the int type argument explicitly; the other calls in this file infer
            // the same int form because each of their lambdas returns an int.
            return InvokeInThreadFPTR<int>(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.CloseDirectory();
                        });
        }


        /// <summary>
        /// Invokes callback at most once per call, either with the CloseDirectory result or with
        /// TimeOutCode, and not at all when callback is null.
        /// </summary>
        public async void CloseDirectoryAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CloseDirectory());

            // The Task.Delay created here is not cancelled when tsk wins. It completes later with
            // nothing awaiting it.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enabling the device and closing the file are passed to InvokeInThreadFPTR as one lambda,
        /// so the enable step always runs directly before CloseFile.
        /// </summary>
        public int CloseFile()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.CloseFile();
                        });
        }
        

        /// <summary>
        /// Returns to its caller at the first await. Because the method is async void, the caller
        /// has nothing to await and must wait for the callback to learn the outcome.
        /// </summary>
        public async void CloseFileAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CloseFile());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }
        

        /// <summary>
        /// Returns the driver's CloseModem code unchanged; any nonzero value is left for the caller
        /// to interpret.
        /// </summary>
        public int CloseModem()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.CloseModem();
                        });
        }
        
        /// <summary>
        /// Pool-thread variant of CloseModem. The blocking form enables the device first.
        /// </summary>
        public async void CloseModemAsync(ResultEventHandler<int> callback)
        {
            // The await below does not hold the caller's thread while the modem command runs on a
            // pool thread.
            var tsk = Task.Run(() => CloseModem());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocks the calling thread until InvokeInThreadFPTR returns the driver's ClosePinPad
        /// code.
        /// </summary>
        public int ClosePinPad()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.ClosePinPad();
                        }); ;
        }
        
        /// <summary>
        /// After TimeOutCode, a retry starts a new task even though the earlier ClosePinPad may
        /// still be running.
        /// </summary>
        public async void ClosePinPadAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ClosePinPad());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // An exception thrown by the callback itself escapes this async void method and is
                // raised on the captured synchronization context.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Like the other blocking wrappers here, this does no retry and no error handling; a
        /// driver exception propagates out through InvokeInThreadFPTR.
        /// </summary>
        public int CloseWiFi()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.CloseWiFi();
                        });
        }
      
        /// <summary>
        /// OperationTimeout is read once, when Task.Delay is created, so a change made during the
        /// wait does not affect this call.
        /// </summary>
        public async void CloseWiFiAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CloseWiFi());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's ContinuePrint code; nothing in this method checks the device state
        /// before sending the command.
        /// </summary>
        public int ContinuePrint()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.ContinuePrint();
                        });
        }

        /// <summary>
        /// Same race as CloseCheckAsync; the callback receives TimeOutCode whenever ContinuePrint
        /// has not completed successfully within OperationTimeout.
        /// </summary>
        public async void ContinuePrintAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ContinuePrint());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }


        /// <summary>
        /// The device is enabled first, then the driver's Correction command runs, and its integer
        /// result is returned as is.
        /// </summary>
        public int Correction()
        {
            return InvokeInThreadFPTR(() =>
                       {
                           _fptrProvider.Put_DeviceEnabled(true);
                           return _fptrProvider.Correction();
                       });
        }
        
        /// <summary>
        /// Correction runs on a pool thread; if it outlasts OperationTimeout, the callback reports
        /// TimeOutCode while the command itself continues.
        /// </summary>
        public async void CorrectionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Correction());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's DeleteFileFromSD code directly; this wrapper takes no file name, so
        /// whatever the command acts on must already be set on the driver.
        /// </summary>
        public int DeleteFileFromSD()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.DeleteFileFromSD();
                        });
        }
        
        /// <summary>
        /// The callback receives the DeleteFileFromSD result only when the task ran to completion
        /// before the delay.
        /// </summary>
        public async void DeleteFileFromSDAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => DeleteFileFromSD());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }


        /// <summary>
        /// The device is enabled on every call, so this does not depend on an earlier call having
        /// left it enabled.
        /// </summary>
        public int DeleteLastBarcode()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.DeleteLastBarcode();
                        });
        }
        

        /// <summary>
        /// TimeOutCode here does not mean the barcode was left in place; the deletion may still
        /// happen after the timeout.
        /// </summary>
        public async void DeleteLastBarcodeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => DeleteLastBarcode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }
        

        /// <summary>
        /// The enable step and DeleteLastPicture share one lambda, so they always run in that
        /// order.
        /// </summary>
        public int DeleteLastPicture()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.DeleteLastPicture();
                        });
        }
        

        /// <summary>
        /// The result arrives only through the callback; the method itself returns before
        /// DeletePicture finishes.
        /// </summary>
        public async void DeleteLastPictureAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => DeleteLastPicture());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }
        

        /// <summary>
        /// A demo print can take long enough to exceed OperationTimeout; the blocking form waits
        /// regardless, and only the Async form gives up.
        /// </summary>
        public int DemoPrint()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.DemoPrint();
                        });
        }

        /// <summary>
        /// If the printout outlasts OperationTimeout, the callback gets TimeOutCode while printing
        /// goes on.
        /// </summary>
        public async void DemoPrintAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => DemoPrint());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's Discount code; this wrapper passes no amount, so any values the
        /// command uses must already be set on the driver.
        /// </summary>
        public int Discount()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.Discount();
                        });
        }
        
        public async void DiscountAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Discount());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The enable step is sent before EKLZActivate even if the device is already enabled.
        /// </summary>
        public int EKLZActivate()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EKLZActivate();
                        });
        }

        /// <summary>
        /// A faulted EKLZActivate and an expired wait both reach the else branch and report
        /// TimeOutCode.
        /// </summary>
        public async void EKLZActivateAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EKLZActivate());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int EKLZCloseArchive()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EKLZCloseArchive();
                        });
        }
        

        /// <summary>
        /// The callback's sender is null here as well; only the ResultEventArgs carries the
        /// outcome.
        /// </summary>
        public async void EKLZCloseArchiveAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EKLZCloseArchive());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns whatever integer the driver's EKLZGetKPK returns, unchanged.
        /// </summary>
        public int EKLZGetKPK()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EKLZGetKPK();
                        });
        }

        public async void EKLZGetKPKAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EKLZGetKPK());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The status call also sets the device enabled first, so querying status changes the
        /// enabled flag to true.
        /// </summary>
        public int EKLZGetStatus()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EKLZGetStatus();
                        });
        }

        public async void EKLZGetStatusAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EKLZGetStatus());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocks until InvokeInThreadFPTR returns the driver's EndAdd code.
        /// </summary>
        public int EndAdd()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EndAdd();
                        });
        }
        

        public async void EndAddAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EndAdd());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The device is enabled and EndDocument issued inside a single lambda, and the driver's
        /// code is returned without checks.
        /// </summary>
        public int EndDocument()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EndDocument();
                        });
        }
        

        /// <summary>
        /// A retry after TimeOutCode can start a second EndDocument while the first is still
        /// running on its pool thread.
        /// </summary>
        public async void EndDocumentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EndDocument());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int EndFormFiscalProperty()
        {
            return InvokeInThreadFPTR(() =>
                       {
                           _fptrProvider.Put_DeviceEnabled(true);
                           return _fptrProvider.EndFormFiscalProperty();
                       });
        }
        

        /// <summary>
        /// The callback gets the EndFormFiscalProperty result only on successful completion within
        /// OperationTimeout, and TimeOutCode otherwise.
        /// </summary>
        public async void EndFormFiscalPropertyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EndFormFiscalProperty());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's EndReport code; any report data must already be set on the driver
        /// before this call.
        /// </summary>
        public int EndReport()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.EndReport();
                        });
        }
        

        public async void EndReportAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => EndReport());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Like every blocking wrapper here, Feed enables the device and then issues exactly one
        /// driver command.
        /// </summary>
        public int Feed()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.Feed();
                        });
        }
        

        public async void FeedAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Feed());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The driver's Fiscalization code is passed back unchanged; the wrapper does not check it.
        /// </summary>
        public int Fiscalization()
        {
            return InvokeInThreadFPTR(() =>
                       {
                           _fptrProvider.Put_DeviceEnabled(true);
                           return _fptrProvider.Fiscalization();
                       });
        }
        

        /// <summary>
        /// Because a timeout does not stop the command, TimeOutCode from FiscalizationAsync does
        /// not show that fiscalization failed on the device.
        /// </summary>
        public async void FiscalizationAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Fiscalization());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int FullCut()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.FullCut();
                        });
        }
        

        /// <summary>
        /// An exception thrown by the callback escapes this async void method and is raised on the
        /// captured synchronization context.
        /// </summary>
        public async void FullCutAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => FullCut());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The device is enabled and InitTables runs in one lambda, and the driver's integer result
        /// is returned.
        /// </summary>
        public int InitTables()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.InitTables();
                        });
        }
        

        public async void InitTablesAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => InitTables());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's NewDocument code after enabling the device in the same lambda.
        /// </summary>
        public int NewDocument()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.NewDocument();
                        });
        }
        

        public async void NewDocumentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => NewDocument());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's OpenCheck code, which is passed through unchanged.
        /// </summary>
        public int OpenCheck()
        {
            return InvokeInThreadFPTR(() =>
                       {
                           _fptrProvider.Put_DeviceEnabled(true);
                           return _fptrProvider.OpenCheck();
                       });
        }
        

        /// <summary>
        /// After TimeOutCode, the receipt may still be opened on the device once OpenCheck
        /// completes in the background.
        /// </summary>
        public async void OpenCheckAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenCheck());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int OpenDirectory()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.OpenDirectory();
                        });
        }


        public async void OpenDirectoryAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenDirectory());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocks until the OpenDrawer command returns through InvokeInThreadFPTR.
        /// </summary>
        public int OpenDrawer()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.OpenDrawer();
                        });
        }
        

        /// <summary>
        /// The callback receives the OpenDrawer result or TimeOutCode, exactly once, provided
        /// callback is not null.
        /// </summary>
        public async void OpenDrawerAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenDrawer());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int OpenFile()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.OpenFile();
                        });
        }


        public async void OpenFileAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenFile());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's OpenModem code after enabling the device in the same lambda.
        /// </summary>
        public int OpenModem()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.OpenModem();
                        });
        }
        

        public async void OpenModemAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenModem());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocking form only: the caller's thread waits until InvokeInThreadFPTR returns the
        /// driver's OpenPinPad code, with no OperationTimeout limit.
        /// </summary>
        public int OpenPinPad()
        {
            return InvokeInThreadFPTR(() =>
                        {
                            _fptrProvider.Put_DeviceEnabled(true);
                            return _fptrProvider.OpenPinPad();
                        });
        }
    }
}
