/*
 * Exposes read-only properties of a fiscal printer driver held in _fptrProvider, each as a
 * blocking getter paired with a callback-based Async twin. Most blocking getters here hand
 * InvokeInThreadFPTR a lambda that calls Put_DeviceEnabled(true) and then reads one Get_ property,
 * returning that value; GetDate and GetDateEnd pass ReadDeviceDate or ReadDeviceDateEnd instead.
 * Each Async method runs its blocking getter through Task.Run and races it against
 * Task.Delay(OperationTimeout). It then invokes the callback at most once with a null sender: the
 * real value if the read completed in time, otherwise a fixed fallback for the type. The fallbacks
 * are FiscalRegistratorProviderResult.TimeOutCode for int, null for string, false for bool, 0 for
 * double and long, and default(DateTime). GetDeviceEnabledAsync is the only Async method that
 * skips its blocking twin.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Automations.Atol.FiscalPrinter;
using LorriLio.Application;
using LorriLio.ClientModel3;
using LorriLio.Common.Device;
using LorriLio.Common.Device.Providers;
using Com.Zendaren.Drivers.Fptr;
using Debugger = System.Diagnostics.Debugger;
using Java.Util;
using System.Threading.Tasks;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        #region property
        /// <summary>
        /// Runs the synchronous getter on a pool thread and waits at most OperationTimeout. If the
        /// read does not finish in that time, or fails, -1 is reported.
        /// </summary>
        public async void GetBottomMarginAsync(ResultEventHandler<int> callback)
        {
            // Task.Run keeps the blocking getter off the caller's thread. Nothing cancels tsk, so
            // a read that outlives OperationTimeout keeps running and its late value is dropped.
            // For example, with a 5 s timeout and a 7 s read, the callback gets the fallback at
            // about 5 s, and the value arriving two seconds later goes nowhere.
            var tsk = Task.Run(() => GetBottomMargin());
            // Task.WhenAny returns whichever task finishes first. Comparing it with tsk tells a
            // finished read from an expired delay. A read that faulted is reported like a timeout.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                // Reading tsk.Result does not block here because the status test has already
                // proved completion. On a faulted task the same read would throw
                // AggregateException, which is why RanToCompletion is checked and not only which
                // task won WhenAny.
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                // Returning here keeps the fallback below from firing as a second callback for the
                // same call.
                return;
            }
            // The callback runs after the await resumes, so it runs on the captured context if one
            // existed, otherwise on a pool thread. A null callback discards the result, but the
            // device read has still happened.
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        /// <summary>
        /// Each blocking getter of this shape builds one lambda of two driver calls and returns
        /// whatever InvokeInThreadFPTR returns for it.
        /// </summary>
        public string GetBuild()
        {
            // The lambda returns a string, so InvokeInThreadFPTR's type argument is inferred from
            // it. The same helper serves the int, bool, double, long and DateTime getters below.
            return InvokeInThreadFPTR(() =>
            {
                // The enable and the read sit in one lambda, so they reach InvokeInThreadFPTR
                // together as one unit rather than as two separate dispatches. Each such getter
                // also sets the enabled flag to true as a side effect.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Build();
            });
        }

        public async void GetBuildAsync(ResultEventHandler<string> callback)
        {
            // GetBuild is reused unchanged, so the async form performs exactly the same
            // enable-then-read sequence as the blocking one.
            var tsk = Task.Run(() => GetBuild());
            // Task.Delay starts only when this line runs. The timeout is therefore measured from
            // just after Task.Run queued the read, not from when the read actually begins on a
            // pool thread.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            // A string result falls back to null. Callers can treat null as "no answer" only if
            // the driver itself never returns null for this property.
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public string GetCaption()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Caption();
            });
        }

        public async void GetCaptionAsync(ResultEventHandler<string> callback)
        {
            // Same race as GetBuildAsync, with Get_Caption as the value read.
            var tsk = Task.Run(() => GetCaption());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public bool GetCaptionIsSupported()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CaptionIsSupported();
            });
        }

        public async void GetCaptionIsSupportedAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetCaptionIsSupported());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            // False is also the fallback, so a timeout looks exactly like a real false from
            // Get_CaptionIsSupported. The callback gives no way to tell them apart.
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public string GetCaptionName()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CaptionName();
            });
        }

        public async void GetCaptionNameAsync(ResultEventHandler<string> callback)
        {
            // Same string pattern: the value from Get_CaptionName, or null on timeout or failure.
            var tsk = Task.Run(() => GetCaptionName());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public int GetCaptionPurpose()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CaptionPurpose();
            });
        }

        public async void GetCaptionPurposeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetCaptionPurpose());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            // Int results fall back to FiscalRegistratorProviderResult.TimeOutCode, the same code
            // GetBottomMarginAsync uses. A caller comparing against that constant can spot a
            // failed read only if Get_CaptionPurpose never returns the same number.
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public double GetChange()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Change();
            });
        }

        public async void GetChangeAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetChange());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
                return;
            }
            // Double results fall back to 0, which is also a plausible real value from Get_Change.
            // A zero here therefore does not prove the read succeeded.
            callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        public int GetCharLineLength()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CharLineLength();
            });
        }

        public async void GetCharLineLengthAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern, with Get_CharLineLength read after enabling.
            var tsk = Task.Run(() => GetCharLineLength());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public double GetChargeInSession()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ChargeInSession();
            });
        }

        public async void GetChargeInSessionAsync(ResultEventHandler<double> callback)
        {
            var tsk = Task.Run(() => GetChargeInSession());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
                return;
            }
            // As with GetChangeAsync, 0 stands for both a real zero and a missed read.
            callback?.Invoke(null, new ResultEventArgs<double>(0));
        }

        public int GetCheckNumber()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CheckNumber();
            });
        }

        public async void GetCheckNumberAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern. A timeout yields TimeOutCode, not a check number.
            var tsk = Task.Run(() => GetCheckNumber());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public bool GetCheckPaperPresent()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CheckPaperPresent();
            });
        }

        public async void GetCheckPaperPresentAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetCheckPaperPresent());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            // A timeout yields false, the same as Get_CheckPaperPresent reporting false, so a slow
            // device and that state look alike to the callback.
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public int GetCheckState()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CheckState();
            });
        }

        public async void GetCheckStateAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_CheckState.
            var tsk = Task.Run(() => GetCheckState());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public int GetCheckType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CheckType();
            });
        }

        public async void GetCheckTypeAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_CheckType.
            var tsk = Task.Run(() => GetCheckType());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public string GetClassifier()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Classifier();
            });
        }

        public async void GetClassifierAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetClassifier());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            // String fallback null, as in GetBuildAsync.
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public bool GetClearFlag()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ClearFlag();
            });
        }

        public async void GetClearFlagAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetClearFlag());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            // The fallback false cannot be told apart from a real false from Get_ClearFlag.
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public long GetClsPtr()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ClsPtr();
            });
        }

        public async void GetClsPtrAsync(ResultEventHandler<long> callback)
        {
            var tsk = Task.Run(() => GetClsPtr());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<long>(tsk.Result));
                return;
            }
            // Long results fall back to 0, like the double getters and unlike the TimeOutCode used
            // for int.
            callback?.Invoke(null, new ResultEventArgs<long>(0));
        }

        public int GetCodepage()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Codepage();
            });
        }

        public async void GetCodepageAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_Codepage.
            var tsk = Task.Run(() => GetCodepage());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public string GetCommandBuffer()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CommandBuffer();
            });
        }

        public async void GetCommandBufferAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetCommandBuffer());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            // String fallback null, as for the other string getters.
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public int GetCommandCode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CommandCode();
            });
        }

        public async void GetCommandCodeAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_CommandCode.
            var tsk = Task.Run(() => GetCommandCode());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public bool GetControlPaperPresent()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_ControlPaperPresent();
            });
        }

        public async void GetControlPaperPresentAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetControlPaperPresent());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            // A timeout gives false, indistinguishable from Get_ControlPaperPresent returning
            // false.
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public int GetCount()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Count();
            });
        }

        public async void GetCountAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_Count.
            var tsk = Task.Run(() => GetCount());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public int GetCounterDimension()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CounterDimension();
            });
        }

        public async void GetCounterDimensionAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_CounterDimension.
            var tsk = Task.Run(() => GetCounterDimension());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public int GetCounterType()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CounterType();
            });
        }

        public async void GetCounterTypeAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_CounterType.
            var tsk = Task.Run(() => GetCounterType());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public bool GetCoverOpened()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_CoverOpened();
            });
        }

        public async void GetCoverOpenedAsync(ResultEventHandler<bool> callback)
        {
            var tsk = Task.Run(() => GetCoverOpened());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            // False on timeout is indistinguishable from Get_CoverOpened returning false.
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public DateTime GetDate()
        {
            // Unlike the lambdas above, this passes the ReadDeviceDate method group wrapped in an
            // explicit Func<DateTime>, which fixes the type argument for InvokeInThreadFPTR. No
            // Put_DeviceEnabled call appears at this level.
            return InvokeInThreadFPTR(new Func<DateTime>(ReadDeviceDate));
        }

        public async void GetDateAsync(ResultEventHandler<DateTime> callback)
        {
            // The conversion runs inside the task, so an exception from Get_Date faults tsk and is
            // reported like a timeout.
            var tsk = Task.Run(() => GetDate());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<DateTime>(tsk.Result));
                return;
            }
            // On timeout or failure the result is default(DateTime), which is DateTime.MinValue,
            // 0001-01-01 00:00. Callers should check for it before using the date.
            callback?.Invoke(null, new ResultEventArgs<DateTime>(default(DateTime)));
        }

        public DateTime GetDateEnd()
        {
            // Same shape as GetDate, with ReadDeviceDateEnd as the delegate.
            return InvokeInThreadFPTR(new Func<DateTime>(ReadDeviceDateEnd));
        }

        public async void GetDateEndAsync(ResultEventHandler<DateTime> callback)
        {
            var tsk = Task.Run(() => GetDateEnd());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<DateTime>(tsk.Result));
                return;
            }
            // Same fallback as GetDateAsync, so a caller that checks for it there must check for
            // it here too.
            callback?.Invoke(null, new ResultEventArgs<DateTime>(default(DateTime)));
        }

        public int GetDepartment()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Department();
            });
        }

        public async void GetDepartmentAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_Department.
            var tsk = Task.Run(() => GetDepartment());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public int GetDestination()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_Destination();
            });
        }

        public async void GetDestinationAsync(ResultEventHandler<int> callback)
        {
            // Same int pattern for Get_Destination.
            var tsk = Task.Run(() => GetDestination());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public string GetDeviceDescription()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_DeviceDescription();
            });
        }

        public async void GetDeviceDescriptionAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetDeviceDescription());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            // String fallback null, as for the other string getters.
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }

        public bool GetDeviceEnabled()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // Because the enable runs first, this blocking form reads the flag only after
                // forcing it to true. The result shows whether the driver kept the enable, not the
                // state before the call.
                return _fptrProvider.Get_DeviceEnabled();
            });
        }

        /// <summary>
        /// This reads the flag on the FPTR thread without enabling first, so it can return false
        /// where GetDeviceEnabled would return true. A timeout or a failed read also gives false.
        /// </summary>
        public async void GetDeviceEnabledAsync(ResultEventHandler<bool> callback)
        {
            // This wraps InvokeInThreadFPTR directly rather than calling GetDeviceEnabled. That
            // keeps the enable side effect out of this call while keeping the same dispatch and
            // the same OperationTimeout race.
            var tsk = Task.Run(() => InvokeInThreadFPTR(() => _fptrProvider.Get_DeviceEnabled()));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
                return;
            }
            callback?.Invoke(null, new ResultEventArgs<bool>(false));
        }

        public int GetDeviceFfdVersion()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Get_DeviceFfdVersion();
            });
        }

        public async void GetDeviceFfdVersionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => GetDeviceFfdVersion());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
                return;
            }
            // Same int pattern. TimeOutCode stands in for Get_DeviceFfdVersion on timeout or
            // failure.
            callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }

        public string GetDeviceSettings()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // The settings come back as a single string from Get_DeviceSettings and are passed
                // through without parsing.
                return _fptrProvider.Get_DeviceSettings();
            });
        }

        public async void GetDeviceSettingsAsync(ResultEventHandler<string> callback)
        {
            var tsk = Task.Run(() => GetDeviceSettings());
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
            {
                callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
                return;
            }
            // As in every Async method here, the callback receives null as its sender, so handlers
            // cannot use the sender to find this provider.
            callback?.Invoke(null, new ResultEventArgs<string>(null));
        }
        #endregion
    }
}
