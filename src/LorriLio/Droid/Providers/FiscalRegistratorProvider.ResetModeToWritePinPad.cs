/*
 * Exposes fiscal-printer driver commands in two matching forms each: a blocking method that
 * returns the driver's int code, and a callback method that reports that code or TimeOutCode.
 * Every blocking method passes InvokeInThreadFPTR a lambda that first sets DeviceEnabled to true
 * on _fptrProvider and then makes one driver call with no arguments. Because no arguments are
 * passed, any input a command needs must come from state held by _fptrProvider. Every callback
 * method starts its blocking twin with Task.Run and races it against a Task.Delay of
 * OperationTimeout. All of them share _fptrProvider and OperationTimeout.
 */
using Android.Content;
using LorriLio.Application;
using LorriLio.ClientModel3;
using LorriLio.Common.Device.Providers;
using LorriLio.ValueStack;
using Com.Zendaren.Drivers.Fptr;
using System;
using System.Threading.Tasks;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// The callback form of ResetMode. It runs the blocking form on a pool thread and races it
        /// against OperationTimeout. If the timer wins, the callback receives -1 and this method
        /// returns. The driver call is not cancelled and keeps running, and its later result is
        /// dropped. Another printer operation started meanwhile waits on the FPTR thread until the
        /// timed-out one has finished. The callback is raised with a null sender.
        /// </summary>
        public async void ResetModeAsync(ResultEventHandler<int> callback)
        {
            // The pool thread picked by Task.Run hands the call to InvokeInThreadFPTR, which
            // enables the device and then runs the command on the FPTR thread.
            var tsk = Task<int>.Run(() => this.ResetMode());
            // WhenAny returns whichever task finished first, and the reference comparison shows
            // which one that was. The timer starts just after Task.Run has queued the work, so
            // OperationTimeout also covers time spent waiting for a pool thread and any waiting
            // inside ResetMode, not only the driver call. With OperationTimeout at 5000 ms, a
            // command that returns after 400 ms takes the first branch at about 400 ms. One that
            // needs 7000 ms takes the else branch at 5000 ms.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // Reading Result is safe from blocking here because tsk has already run to
                // completion. If the driver call threw, the callback gets -1 below.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // This branch runs when the timer wins, and also when tsk won but ended Faulted or
                // Canceled. The callback then carries the same TimeOutCode in all of these cases
                // and cannot tell them apart.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Returns whatever InvokeInThreadFPTR hands back from the lambda, which is the driver's
        /// own return code. No check is made on that code here, so deciding success or failure is
        /// left to the caller. The calling thread waits for the result because the method returns a
        /// plain int.
        /// </summary>
        public int ResetSingleSettings()
        {
            // The same lambda shape is repeated in every blocking method below, so changing how
            // the device is prepared means changing each copy.
            return this.InvokeInThreadFPTR(() =>
            {
                // The device is enabled inside the lambda, not before the call, so the enable and
                // the command go through one InvokeInThreadFPTR invocation and run back to back.
                // Nothing in this file sets DeviceEnabled back to false, so the device stays
                // enabled after the command returns.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ResetSingleSettings();
            });
        }

        /// <summary>
        /// Declared async void, so the caller gets no Task to await and learns the outcome only
        /// through callback. With a null callback the command still runs on the device, and its
        /// code is discarded.
        /// </summary>
        public async void ResetSingleSettingsAsync(ResultEventHandler<int> callback)
        {
            // Task<int>.Run resolves to the static Task.Run that takes a Func<int>. It yields a
            // Task<int> that runs ResetSingleSettings on a pool thread. That thread blocks until
            // the driver returns, which keeps the blocking wait off the caller's thread.
            var tsk = Task<int>.Run(() => ResetSingleSettings());
            // The Status check also guards tsk.Result: reading Result on a faulted or cancelled
            // task would throw an AggregateException instead of returning a code. OperationTimeout
            // is read once, when Task.Delay is created, so changing it affects only calls started
            // later.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // The await resumes on the caller's SynchronizationContext if one was present when
                // the method was called, and on a pool thread otherwise. The callback runs on that
                // same thread.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // After the timer wins, the pool thread running ResetSingleSettings stays occupied
                // until the driver returns. Several timed-out calls in a row can therefore hold
                // several pool threads at once.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// No result is cached between calls: each blocking method's code comes from the single
        /// driver call it wraps at that moment.
        /// </summary>
        public int ResetSummary()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ResetSummary();
            });
        }

        public async void ResetSummaryAsync(ResultEventHandler<int> callback)
        {
            // Each call creates its own task and its own timer. Two ResetSummaryAsync calls in
            // quick succession therefore report through their own callbacks, and those callbacks
            // can arrive in either order.
            var tsk = Task<int>.Run(() => ResetSummary());
            // When tsk wins, the Task.Delay is not cancelled. It runs out its time and completes
            // with nothing awaiting it, which has no effect on the reported code.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // With OperationTimeout at 0, Task.Delay returns an already finished task, so this
                // branch is reached unless tsk has already finished too. If both are done, WhenAny
                // picks tsk because it comes first in its argument list.
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// ReturnCorrection below has the same shape; the two differ only in which driver call runs
        /// inside the lambda.
        /// </summary>
        public int Return()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Return();
            });
        }

        public async void ReturnAsync(ResultEventHandler<int> callback)
        {
            // The pool task calls Return, which in turn goes through InvokeInThreadFPTR, so the
            // command takes the same path as a direct call to Return.
            var tsk = Task<int>.Run(() => Return());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int ReturnCorrection()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ReturnCorrection();
            });
        }

        public async void ReturnCorrectionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => ReturnCorrection());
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
        /// The driver's RunCommand gets no arguments from here; any input it uses comes from state
        /// already held by _fptrProvider.
        /// </summary>
        public int RunCommand()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.RunCommand();
            });
        }

        public async void RunCommandAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => RunCommand());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int RunFNCommand()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.RunFNCommand();
            });
        }

        public async void RunFNCommandAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => RunFNCommand());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetCaption()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetCaption();
            });
        }

        public async void SetCaptionAsync(ResultEventHandler<int> callback)
        {
            // The pool task can reach the driver some time after SetCaptionAsync returns, and it
            // can still be running after a timeout. Any state the driver call reads from
            // _fptrProvider should therefore be set before this call and left alone until the
            // callback arrives.
            var tsk = Task<int>.Run(() => SetCaption());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetDate()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetDate();
            });
        }

        public async void SetDateAsync(ResultEventHandler<int> callback)
        {
            // The callback is raised exactly once per call, from one of the two branches.
            var tsk = Task<int>.Run(() => SetDate());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetDateTime()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetDateTime();
            });
        }

        public async void SetDateTimeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetDateTime());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetLicense()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetLicense();
            });
        }

        public async void SetLicenseAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetLicense());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetLogLvl()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetLogLvl();
            });
        }

        public async void SetLogLvlAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetLogLvl());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetMode()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetMode();
            });
        }

        public async void SetModeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetMode());
            // Exceptions thrown by the callback itself are not caught here. In an async void
            // method they go to the captured SynchronizationContext, or to the thread pool if
            // there is none, rather than back to whoever called SetModeAsync.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetPointPosition()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetPointPosition();
            });
        }

        public async void SetPointPositionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetPointPosition());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetRecord()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetRecord();
            });
        }

        public async void SetRecordAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetRecord());
            // Nothing in this method serialises calls: two callback-form calls queue two pool
            // tasks, and any ordering between their driver calls is left to InvokeInThreadFPTR.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetSerialNumber()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetSerialNumber();
            });
        }

        public async void SetSerialNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetSerialNumber());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetTableField()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetTableField();
            });
        }

        public async void SetTableFieldAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetTableField());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetTime()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetTime();
            });
        }

        public async void SetTimeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetTime());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SetValue()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SetValue();
            });
        }

        public async void SetValueAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SetValue());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int ShowProperties()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ShowProperties();
            });
        }

        public async void ShowPropertiesAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => ShowProperties());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int Sound()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Sound();
            });
        }

        public async void SoundAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => Sound());
            // The race counts from the Task.Delay call, not from when the driver starts. With
            // OperationTimeout at 1000 ms, a pool thread that starts 300 ms late and a driver call
            // of 800 ms finish at about 1100 ms. The timer wins, and the callback gets
            // TimeOutCode.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int Storno()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Storno();
            });
        }

        public async void StornoAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => Storno());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int StornoPayment()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.StornoPayment();
            });
        }

        public async void StornoPaymentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => StornoPayment());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int StornoTax()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.StornoTax();
            });
        }

        public async void StornoTaxAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => StornoTax());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int SummTax()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.SummTax();
            });
        }

        public async void SummTaxAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => SummTax());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int TechZero()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.TechZero();
            });
        }

        public async void TechZeroAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => TechZero());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int TestConnector()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.TestConnector();
            });
        }

        public async void TestConnectorAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => TestConnector());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WriteData()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteData();
            });
        }

        public async void WriteDataAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WriteData());
            // If tsk finishes after the timer has won, its result and any exception are never
            // read, and the callback is not raised a second time.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WriteFileToSD()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteFileToSD();
            });
        }

        public async void WriteFileToSDAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WriteFileToSD());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WriteFiscalProperty()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteFiscalProperty();
            });
        }

        public async void WriteFiscalPropertyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WriteFiscalProperty());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WriteLog()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteLog();
            });
        }

        public async void WriteLogAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WriteLog());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WriteModem()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WriteModem();
            });
        }

        public async void WriteModemAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WriteModem());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        public int WritePinPad()
        {
            return this.InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.WritePinPad();
            });
        }

        public async void WritePinPadAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task<int>.Run(() => WritePinPad());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // On this branch tsk.Result holds WritePinPad's driver code, delivered through a
                // new ResultEventArgs<int>.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }
    }
}
