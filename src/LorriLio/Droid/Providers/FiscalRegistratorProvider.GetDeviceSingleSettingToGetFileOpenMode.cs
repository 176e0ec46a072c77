/*
 * Exposes fiscal-registrator driver values as pairs of calls. A blocking getter passes one
 * delegate to InvokeInThreadFPTR that calls Put_DeviceEnabled(true) on the shared _fptrProvider
 * and then reads one driver property. An async void counterpart runs that getter through Task.Run
 * and races it against Task.Delay(OperationTimeout). The result reaches the caller only through
 * the callback, with sender null: the read's value if the read finished first and ran to
 * completion, otherwise a per-type fallback (null for strings, 0 for double, false for bool,
 * FiscalRegistratorProviderResult.TimeOutCode for int). A read that loses the race is not
 * cancelled, and its late result is dropped.
 */
using System;
using System.Threading.Tasks;
using LorriLio.ClientModel3;
using Com.Zendaren.Drivers.Fptr;

// ReSharper disable once CheckNamespace
namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : Common.Device.Providers.IFiscalRegistratorProvider
    {
        /// <summary>
        /// Enables the device and reads one setting keyed by p0. Both steps sit in the same
        /// delegate, so within a single InvokeInThreadFPTR call the enable comes before the read.
        /// p0 is passed to the driver unchanged, and the driver's string is returned as is.
        /// </summary>
        public string GetDeviceSingleSetting(string p0)
        {
            // Whatever InvokeInThreadFPTR returns for the delegate becomes this method's result,
            // so that helper's threading and error handling decide how this blocking call behaves.
            return InvokeInThreadFPTR(
                () =>
                    {
                        // Issued on every call, ahead of the read, rather than once for the
                        // provider, so the getter does not lean on the device state a previous
                        // caller left behind.
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DeviceSingleSetting(p0);
                    });
        }

        /// <summary>
        /// As async void, this method cannot be awaited, and the caller learns the outcome only
        /// through callback, which is invoked exactly once if non-null. If callback is null, the
        /// driver read still runs and its value is discarded. Because the invoke follows an await,
        /// it resumes on the caller's captured synchronization context if there is one.
        /// </summary>
        public async void GetDeviceSingleSettingAsync(string p0, ResultEventHandler<string> callback)
        {
            // Runs the blocking form from a thread-pool thread, so the read still goes through
            // InvokeInThreadFPTR after Put_DeviceEnabled(true).
            var tsk = Task.Run(() => GetDeviceSingleSetting(p0));

            // WhenAny completes as soon as either task does and returns that task, so the
            // reference comparison shows which one won. The Status check is needed because WhenAny
            // also completes when tsk throws. Without the check, tsk.Result would rethrow the
            // driver exception, wrapped in an AggregateException, inside this async void method.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // tsk has already run to completion here, so Result does not block. If the driver
                // call threw, the callback receives null below.
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Same enable-then-read shape as GetDeviceSingleSetting, but it reads
        /// Get_DeviceSingleSettingMapping for p0. The two calls are independent, and each one
        /// enables the device itself.
        /// </summary>
        public string GetDeviceSingleSettingMapping(string p0)
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DeviceSingleSettingMapping(p0);
                    });
        }

        /// <summary>
        /// Races GetDeviceSingleSettingMapping against OperationTimeout. When the delay wins, the
        /// callback gets null while the mapping read keeps running on its pool thread until the
        /// driver returns.
        /// </summary>
        public async void GetDeviceSingleSettingMappingAsync(string p0, ResultEventHandler<string> callback)
        {
            // Task.Run moves the blocking getter off the calling thread, so the await below can
            // return control to the caller while the driver call is pending.
            var tsk = Task.Run(() => GetDeviceSingleSettingMapping(p0));

            // If tsk completes after the delay, WhenAny has already returned the delay task and
            // this branch is skipped. Any later result or exception from tsk is never observed.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // The success value is passed through unchecked. A null returned by the driver is
                // indistinguishable from the null sent on timeout or failure.
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's directory string. No path handling is done
        /// here.
        /// </summary>
        public string GetDirectory()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_Directory();
                    });
        }

        /// <summary>
        /// Directory read with the same timeout race. Callers get null both on timeout and when the
        /// driver call throws.
        /// </summary>
        public async void GetDirectoryAsync(ResultEventHandler<string> callback)
        {
            // The lambda calls the public GetDirectory, so the enable step is also part of each
            // async read.
            var tsk = Task.Run(() => GetDirectory());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Enables the device and returns a double from Get_DiscountInSession. It is the only
        /// non-integral numeric getter in this group.
        /// </summary>
        public double GetDiscountInSession()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DiscountInSession();
                    });
        }

        /// <summary>
        /// The fallback here is 0 rather than TimeOutCode, so a timed-out or throwing read reports
        /// the same value as a real reading of 0.
        /// </summary>
        public async void GetDiscountInSessionAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetDiscountInSession());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // Example: if the driver returns 0 only after the delay has won, the callback has
                // already fired with the fallback 0, and this line is never reached for that call.
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<double>(0));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's integer discount number. Any check of the
        /// value is left to the caller.
        /// </summary>
        public int GetDiscountNumber()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DiscountNumber();
                    });
        }

        /// <summary>
        /// On timeout or failure, the int getters report
        /// FiscalRegistratorProviderResult.TimeOutCode, so callers compare against that constant
        /// rather than assume a particular number.
        /// </summary>
        public async void GetDiscountNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDiscountNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Same enable-then-read shape as GetDiscountNumber, but it reads Get_DiscountType instead.
        /// </summary>
        public int GetDiscountType()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DiscountType();
                    });
        }

        /// <summary>
        /// As with every int async form in this file, a read that throws is also reported as
        /// TimeOutCode. That code therefore means no value arrived, not specifically that the read
        /// was slow.
        /// </summary>
        public async void GetDiscountTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDiscountType());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and reads the driver's document number as an int.
        /// </summary>
        public int GetDocNumber()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DocNumber();
                    });
        }

        /// <summary>
        /// Each call starts its own Task.Run and its own Task.Delay. Several overlapping calls each
        /// wait independently, and each calls its own callback once.
        /// </summary>
        public async void GetDocNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDocNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Paired with GetDocNumber, but it reads Get_DocNumberEnd. These are two separate driver
        /// reads, each with its own enable call, so their values are not taken together in one
        /// step.
        /// </summary>
        public int GetDocNumberEnd()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DocNumberEnd();
                    });
        }

        /// <summary>
        /// Timeout form of GetDocNumberEnd. It reports TimeOutCode on expiry or when the read
        /// throws.
        /// </summary>
        public async void GetDocNumberEndAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDocNumberEnd());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and reads an int timeout value from the driver. Whatever unit the
        /// driver uses is returned unconverted.
        /// </summary>
        public int GetDrawerOffTimeout()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DrawerOffTimeout();
                    });
        }

        /// <summary>
        /// The driver-side value read here is separate from OperationTimeout. OperationTimeout only
        /// bounds how long this method waits for the read to finish.
        /// </summary>
        public async void GetDrawerOffTimeoutAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDrawerOffTimeout());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's int quantity reading.
        /// </summary>
        public int GetDrawerOnQuantity()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DrawerOnQuantity();
                    });
        }

        /// <summary>
        /// Timeout form of GetDrawerOnQuantity. It reports TimeOutCode when the read is too slow or
        /// throws.
        /// </summary>
        public async void GetDrawerOnQuantityAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDrawerOnQuantity());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Same shape as GetDrawerOffTimeout, but it reads Get_DrawerOnTimeout.
        /// </summary>
        public int GetDrawerOnTimeout()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DrawerOnTimeout();
                    });
        }

        /// <summary>
        /// Waits at most OperationTimeout for GetDrawerOnTimeout. The driver call itself is not
        /// bounded by that wait and may finish later, unseen.
        /// </summary>
        public async void GetDrawerOnTimeoutAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDrawerOnTimeout());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's bool flag for the drawer.
        /// </summary>
        public bool GetDrawerOpened()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DrawerOpened();
                    });
        }

        /// <summary>
        /// The bool fallback is false, so a timeout or a driver exception reaches the callback
        /// exactly like a real false result.
        /// </summary>
        public async void GetDrawerOpenedAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetDrawerOpened());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's name string.
        /// </summary>
        public string GetDriverName()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_DriverName();
                    });
        }

        /// <summary>
        /// Sends null on timeout or failure, like the other string forms here.
        /// </summary>
        public async void GetDriverNameAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetDriverName());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's int duration reading, unconverted.
        /// </summary>
        public int GetDuration()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_Duration();
                    });
        }

        /// <summary>
        /// Timeout form of GetDuration. OperationTimeout bounds only the wait, not the value that
        /// is read.
        /// </summary>
        public async void GetDurationAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDuration());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_EKLZFlags as a raw int. No bits are interpreted here.
        /// </summary>
        public int GetEKLZFlags()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_EKLZFlags();
                    });
        }

        /// <summary>
        /// TimeOutCode shares the int range with the flag value, so a flag pattern equal to that
        /// constant could not be told apart from a timeout by value alone.
        /// </summary>
        public async void GetEKLZFlagsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetEKLZFlags());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_EKLZKPK as an int.
        /// </summary>
        public int GetEKLZKPK()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_EKLZKPK();
                    });
        }

        /// <summary>
        /// Timeout form of GetEKLZKPK, with the usual int fallback.
        /// </summary>
        public async void GetEKLZKPKAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetEKLZKPK());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// A separate driver read from GetEKLZKPK, with its own enable call.
        /// </summary>
        public int GetEKLZKPKNumber()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_EKLZKPKNumber();
                    });
        }

        /// <summary>
        /// Timeout form of GetEKLZKPKNumber. It reports TimeOutCode on expiry or when the read
        /// throws.
        /// </summary>
        public async void GetEKLZKPKNumberAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetEKLZKPKNumber());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_ENVDMode as a bool.
        /// </summary>
        public bool GetENVDMode()
        {
            return InvokeInThreadFPTR(
				() =>
				{
					_fptrProvider.Put_DeviceEnabled(true);
					return _fptrProvider.Get_ENVDMode();
				});
		}

        /// <summary>
        /// Sends false on timeout or failure, the same as a real false mode flag.
        /// </summary>
        public async void GetENVDModeAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetENVDMode());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_EnableCheckSumm as a bool.
        /// </summary>
        public bool GetEnableCheckSumm()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_EnableCheckSumm();
                    });
        }

        /// <summary>
        /// Timeout form of GetEnableCheckSumm. Here, false also covers timeout and failure.
        /// </summary>
        public async void GetEnableCheckSummAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetEnableCheckSumm());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
            }
        }

        /// <summary>
        /// Unlike GetErrorCodeAsync, this blocking form calls Put_DeviceEnabled(true) before
        /// reading the error code, so the read follows that enable call.
        /// </summary>
        public int GetErrorCode()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_ErrorCode();
                    });
        }

        /// <summary>
        /// Same pattern, but read on the FPTR thread without the enable call. On timeout the
        /// callback receives -1 rather than an error code from the driver. The error code read here
        /// reflects the driver's last operation, which may be one started by another caller.
        /// </summary>
        public async void GetErrorCodeAsync(ResultEventHandler<int> callback)
        {
            // Task.Run still wraps the call, so the caller's thread is not held while
            // InvokeInThreadFPTR runs.
            var tsk = Task.Run(() => InvokeInThreadFPTR(() => _fptrProvider.Get_ErrorCode()));

            // Same race as the other forms: a late read, or one that throws, falls through to
            // TimeOutCode.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns the driver's error data string. Like GetErrorCode, it
        /// reads after that enable call.
        /// </summary>
        public string GetErrorData()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_ErrorData();
                    });
        }

        /// <summary>
        /// Same pattern as GetErrorCodeAsync. null on timeout.
        /// </summary>
        public async void GetErrorDataAsync(ResultEventHandler<string> callback)
        {
            // The async and blocking forms of this read differ: GetErrorData enables the device
            // first, while this delegate contains only the read.
            var tsk = Task.Run(() => InvokeInThreadFPTR(() => _fptrProvider.Get_ErrorData()));

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FNError as an int. Its async form also goes through
        /// this enable step, unlike the ErrorCode and ErrorData async forms.
        /// </summary>
        public int GetFNError()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FNError();
                    });
        }

        /// <summary>
        /// Routes through GetFNError, so the enable call comes before the read. It reports
        /// TimeOutCode on timeout or failure.
        /// </summary>
        public async void GetFNErrorAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFNError());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FNFfdVersion as an int.
        /// </summary>
        public int GetFNFfdVersion()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FNFfdVersion();
                    });
        }

        /// <summary>
        /// Timeout form of GetFNFfdVersion, with the usual int fallback.
        /// </summary>
        public async void GetFNFfdVersionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFNFfdVersion());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FNFiscal as a bool.
        /// </summary>
        public bool GetFNFiscal()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FNFiscal();
                    });
        }

        /// <summary>
        /// Here false covers timeout and failure as well as a real false value.
        /// </summary>
        public async void GetFNFiscalAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetFNFiscal());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<bool>(false));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FNState as a raw int, not mapped to any enum here.
        /// </summary>
        public int GetFNState()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FNState();
                    });
        }

        /// <summary>
        /// Timeout form of GetFNState. It returns TimeOutCode, which lies in the same int range as
        /// the state values.
        /// </summary>
        public async void GetFNStateAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFNState());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FeedValue as an int.
        /// </summary>
        public int GetFeedValue()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FeedValue();
                    });
        }

        /// <summary>
        /// Timeout form of GetFeedValue. It reports TimeOutCode on expiry or when the read throws.
        /// </summary>
        public async void GetFeedValueAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFeedValue());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// A separate read from GetFNFfdVersion: this one calls Get_FfdVersion.
        /// </summary>
        public int GetFfdVersion()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FfdVersion();
                    });
        }

        /// <summary>
        /// Timeout form of GetFfdVersion, with the usual int fallback.
        /// </summary>
        public async void GetFfdVersionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFfdVersion());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_Field as an int. GetFieldType is a separate read, so
        /// the two values are not taken in one driver call.
        /// </summary>
        public int GetField()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_Field();
                    });
        }

        /// <summary>
        /// Timeout form of GetField. It reports TimeOutCode on expiry or failure.
        /// </summary>
        public async void GetFieldAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetField());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FieldType as an int.
        /// </summary>
        public int GetFieldType()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FieldType();
                    });
        }

        /// <summary>
        /// Timeout form of GetFieldType, with the usual int fallback.
        /// </summary>
        public async void GetFieldTypeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFieldType());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FileName as a string.
        /// </summary>
        public string GetFileName()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FileName();
                    });
        }

        /// <summary>
        /// Sends null on timeout or failure, the same as a null name from the driver.
        /// </summary>
        public async void GetFileNameAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetFileName());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<string>(null));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FileOffset as an int. No bounds are checked here.
        /// </summary>
        public int GetFileOffset()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FileOffset();
                    });
        }

        /// <summary>
        /// Timeout form of GetFileOffset. TimeOutCode shares the int range with real offsets.
        /// </summary>
        public async void GetFileOffsetAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetFileOffset());

            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            }
            else
            {
                // прошло дофига времени - завершаем выполнение
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }
        }

        /// <summary>
        /// Enables the device and returns Get_FileOpenMode as a raw int. Like the other blocking
        /// getters, it has no timeout of its own and waits as long as InvokeInThreadFPTR does.
        /// </summary>
        public int GetFileOpenMode()
        {
            return InvokeInThreadFPTR(
                () =>
                    {
                        _fptrProvider.Put_DeviceEnabled(true);
                        return _fptrProvider.Get_FileOpenMode();
                    });
        }
    }

}
