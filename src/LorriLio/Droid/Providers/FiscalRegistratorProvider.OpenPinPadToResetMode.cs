/*
 * Wraps single driver commands of a fiscal registrator in two calling styles. Each blocking method
 * hands InvokeInThreadFPTR a lambda that first sets DeviceEnabled to true on _fptrProvider and
 * then runs the driver command of the same name, returning the driver's integer code unchanged.
 * Each Async method runs its blocking twin on a thread-pool task, races it against
 * Task.Delay(OperationTimeout), and reports through the callback either the driver's code or
 * FiscalRegistratorProviderResult.TimeOutCode. All the methods share the provider's one
 * _fptrProvider instance and its one OperationTimeout value, so commands issued from several
 * callers go to the same driver object.
 */
using System;
using System.Threading.Tasks;
using LorriLio.Common.Device.Providers;
using LorriLio.ClientModel3;
using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Callback form of the PIN-pad open. The blocking form runs on a thread-pool task and
        /// races a delay of OperationTimeout. The callback gets the driver's result if the call
        /// finishes first, or -1 if the delay wins or the call fails. Being async void, it returns
        /// to the caller at the first await, so the caller learns the outcome only through the
        /// callback.
        /// </summary>
        public async void OpenPinPadAsync(ResultEventHandler<int> callback)
        {
            // The blocking method goes through InvokeInThreadFPTR and sets DeviceEnabled first.
            var tsk = Task.Run(() => OpenPinPad());

            // WhenAny returns whichever task finished first, so comparing the returned task with
            // tsk tells the two outcomes apart. The Status check is still needed because a task
            // that threw or was cancelled also counts as finished and can win the race; reading
            // Result on such a task would rethrow inside this async void method instead of
            // reporting a code.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                // Result does not block here because tsk has already run to completion. If the
                // driver call threw, the callback gets -1 below.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // Reached on a timeout, a faulted task or a cancelled task, and the callback
                // cannot tell these apart. Nothing cancels tsk, so after a timeout the driver
                // command keeps running and may still take effect on the device; its eventual
                // result is dropped.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocking form: the calling thread waits until InvokeInThreadFPTR hands back the code the
        /// driver returned for opening a session.
        /// </summary>
        public int OpenSession()
        {
            // Whatever int the lambda returns is what this method returns, so every driver code,
            // success or error, reaches the caller as is with no translation.
            return InvokeInThreadFPTR(() =>
            {
                // Setting DeviceEnabled inside the lambda, right before the command, means each
                // call enables the device itself instead of relying on an earlier call having done
                // so. The same two steps, in this order, repeat in every blocking method below.
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.OpenSession();
            });
        }

        /// <summary>
        /// Callback form of OpenSession. Because the method is async void, its caller cannot await
        /// it, and an exception thrown by the callback cannot be caught by the caller; it surfaces
        /// on the captured context or the thread pool.
        /// </summary>
        public async void OpenSessionAsync(ResultEventHandler<int> callback)
        {
            // Task.Run moves the blocking wait off the caller's thread, so the await below can
            // yield while the driver works.
            var tsk = Task.Run(() => OpenSession());

            // Example: with OperationTimeout worth 5 seconds, a driver reply after 2 seconds makes
            // tsk win and the callback gets that reply. A reply after 8 seconds loses to the
            // delay, so at about 5 seconds the callback gets TimeOutCode and the reply arriving
            // later is discarded.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                // The callback receives null as sender, so a handler cannot use the sender to find
                // which provider produced the result.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // A null callback is skipped by the null-conditional Invoke, but the session
                // command has already been started and may still finish.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Same enable-then-command sequence as OpenSession, returning the driver's code for the
        /// WiFi open.
        /// </summary>
        public int OpenWiFi()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.OpenWiFi();
            });
        }

        /// <summary>
        /// After the await, the callback runs on the context captured when this method was called,
        /// if there was one, otherwise on a thread-pool thread; handlers that touch UI objects need
        /// to take this into account.
        /// </summary>
        public async void OpenWiFiAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => OpenWiFi());

            // When tsk wins, the delay task is not cancelled; its timer simply runs out later with
            // nothing waiting on it.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// The method passes no arguments to the driver command; PartialCut on _fptrProvider is
        /// called with nothing but the enabled flag set before it.
        /// </summary>
        public int PartialCut()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PartialCut();
            });
        }

        /// <summary>
        /// Two calls made back to back each start their own Task.Run; whether the two driver
        /// commands overlap or queue is decided by InvokeInThreadFPTR, not by this method.
        /// </summary>
        public async void PartialCutAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PartialCut());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocking payment command; the caller waits with no timeout of its own, for as long as
        /// InvokeInThreadFPTR takes to return.
        /// </summary>
        public int Payment()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.Payment();
            });
        }

        /// <summary>
        /// TimeOutCode here means only that no completed result arrived in time. Because the first
        /// command is not cancelled, a caller that retries on TimeOutCode issues the payment
        /// command again while the first may still be running.
        /// </summary>
        public async void PaymentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Payment());

            // A task that finishes in the same moment as the delay wins only if WhenAny sees it
            // complete first; otherwise the callback gets TimeOutCode even though a result exists.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocking power-off; the device is enabled immediately before the power-off command is
        /// sent.
        /// </summary>
        public int PowerOff()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOff();
            });
        }

        public async void PowerOffAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOff());

            // The equality test compares task references, so only the exact tsk instance counts as
            // a win, never the delay task.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Modem power-off follows the same two steps as every blocking method here: enable, then
        /// the same-named driver call.
        /// </summary>
        public int PowerOffModem()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOffModem();
            });
        }

        /// <summary>
        /// Each call allocates a new ResultEventArgs&lt;int&gt; holding a single int, either
        /// tsk.Result or TimeOutCode.
        /// </summary>
        public async void PowerOffModemAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOffModem());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's code for powering off the PIN-pad; no check is made here on whether
        /// the PIN-pad was powered on.
        /// </summary>
        public int PowerOffPinPad()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOffPinPad();
            });
        }

        public async void PowerOffPinPadAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOffPinPad());

            // A task whose status is Faulted fails the second condition even when it finished
            // before the delay, so a driver exception ends in the else branch.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Same pattern for the WiFi power-off: enable first, then the command, result returned
        /// unchanged.
        /// </summary>
        public int PowerOffWiFi()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOffWiFi();
            });
        }

        /// <summary>
        /// The callback is invoked exactly once per call: either the branch with the driver result
        /// or the branch with TimeOutCode runs, never both.
        /// </summary>
        public async void PowerOffWiFiAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOffWiFi());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns the driver's code for powering on the modem; the flag set just before it is the
        /// only state this method changes itself.
        /// </summary>
        public int PowerOnModem()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOnModem();
            });
        }

        /// <summary>
        /// Callback form of PowerOnModem. The blocking form sets DeviceEnabled first.
        /// </summary>
        public async void PowerOnModemAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOnModem());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// PIN-pad power-on through the same enable-then-command lambda.
        /// </summary>
        public int PowerOnPinPad()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOnPinPad();
            });
        }

        public async void PowerOnPinPadAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOnPinPad());

            // OperationTimeout is read when Task.Delay is created, so changing it later affects
            // only calls started after the change.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// WiFi power-on; nothing here waits for the link to come up beyond the driver call's own
        /// return.
        /// </summary>
        public int PowerOnWiFi()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PowerOnWiFi();
            });
        }

        public async void PowerOnWiFiAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PowerOnWiFi());

            // Whichever branch runs, this method itself returns nothing; the only outcome the
            // caller sees is the int delivered to the callback.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Barcode print; no barcode data is passed from this method, only the enable flag followed
        /// by the command.
        /// </summary>
        public int PrintBarcode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintBarcode();
            });
        }

        public async void PrintBarcodeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintBarcode());

            // If the callback is null and the task faults, the exception stays on tsk and is never
            // observed here.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Barcode print by number: the same blocking wrapper, returning the driver's code
        /// unchanged.
        /// </summary>
        public int PrintBarcodeByNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintBarcodeByNumber();
            });
        }

        public async void PrintBarcodeByNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintBarcodeByNumber());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Footer print through the same wrapper; the int is returned to the caller without
        /// interpretation.
        /// </summary>
        public int PrintFooter()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintFooter();
            });
        }

        public async void PrintFooterAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintFooter());

            // A slow printout counts as a timeout once OperationTimeout passes, even though the
            // device may go on printing.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Formatted text print; like the other print commands it sends nothing but the command
        /// after enabling the device.
        /// </summary>
        public int PrintFormattedText()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintFormattedText();
            });
        }

        public async void PrintFormattedTextAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintFormattedText());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Header print, following the same two steps as the footer print above.
        /// </summary>
        public int PrintHeader()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintHeader();
            });
        }

        public async void PrintHeaderAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintHeader());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Reprint of the last check; the driver's code comes back unchanged.
        /// </summary>
        public int PrintLastCheckCopy()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintLastCheckCopy();
            });
        }

        public async void PrintLastCheckCopyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintLastCheckCopy());

            // If the copy takes longer than OperationTimeout, the callback reports TimeOutCode
            // while the printout may still appear.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Picture print through the shared wrapper; enable first, then the command.
        /// </summary>
        public int PrintPicture()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintPicture();
            });
        }

        public async void PrintPictureAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintPicture());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Picture print by number; the same blocking wrapper and the same pass-through result.
        /// </summary>
        public int PrintPictureByNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintPictureByNumber();
            });
        }

        public async void PrintPictureByNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintPictureByNumber());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// String print; its result is whatever int the driver call returns.
        /// </summary>
        public int PrintString()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.PrintString();
            });
        }

        public async void PrintStringAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PrintString());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Directory read; only the int code is returned here, so anything else the read yields
        /// stays with _fptrProvider.
        /// </summary>
        public int ReadDirectory()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadDirectory();
            });
        }

        public async void ReadDirectoryAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadDirectory());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// File read; as with the directory read, the method returns only the status code.
        /// </summary>
        public int ReadFile()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadFile();
            });
        }

        public async void ReadFileAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadFile());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Fiscal property read; the return is the driver's code, not the property value.
        /// </summary>
        public int ReadFiscalProperty()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadFiscalProperty();
            });
        }

        public async void ReadFiscalPropertyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadFiscalProperty());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Modem read through the same enable-then-command lambda.
        /// </summary>
        public int ReadModem()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadModem();
            });
        }

        public async void ReadModemAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadModem());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// PIN-pad read; the driver's code passes through unchanged.
        /// </summary>
        public int ReadPinPad()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadPinPad();
            });
        }

        public async void ReadPinPadAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadPinPad());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// WiFi read; the result is the driver's int, the same as for the modem and PIN-pad reads.
        /// </summary>
        public int ReadWiFi()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ReadWiFi();
            });
        }

        public async void ReadWiFiAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ReadWiFi());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Registration command; like every blocking method here it has no timeout of its own.
        /// </summary>
        public int Registration()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.Registration();
            });
        }

        public async void RegistrationAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Registration());

            // A registration that outlasts OperationTimeout is reported with TimeOutCode while the
            // command keeps running.
            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Report command; the int returned is whatever the driver's Report call gives back.
        /// </summary>
        public int Report()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.Report();
            });
        }

        public async void ReportAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Report());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Charge and discount reset through the same wrapper.
        /// </summary>
        public int ResetChargeDiscount()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ResetChargeDiscount();
            });
        }

        public async void ResetChargeDiscountAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ResetChargeDiscount());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Fiscal properties reset; the device is enabled right before the reset command.
        /// </summary>
        public int ResetFiscalProperties()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ResetFiscalProperties();
            });
        }

        public async void ResetFiscalPropertiesAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ResetFiscalProperties());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Log level reset, using the same two steps: enable, then the command.
        /// </summary>
        public int ResetLogLvl()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ResetLogLvl();
            });
        }

        public async void ResetLogLvlAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ResetLogLvl());

            if (tsk == await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Blocking mode reset: enables the device, sends ResetMode, and returns its code, with the
        /// caller waiting for as long as InvokeInThreadFPTR takes.
        /// </summary>
        public int ResetMode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);

                return _fptrProvider.ResetMode();
            });
        }
    }
}
