/*
 * Exposes fiscal registrator driver setters as both blocking calls and callback-based calls. Each
 * synchronous PutX method shown here hands InvokeInThreadFPTR a lambda that first calls
 * _fptrProvider.Put_DeviceEnabled(true) and then the matching driver setter, and it returns that
 * setter's int result. Each PutXAsync method runs a blocking call on a pool thread with Task.Run
 * and races it against Task.Delay(OperationTimeout). The callback then receives either the driver
 * result or FiscalRegistratorProviderResult.TimeOutCode. PutDeviceEnabledAsync differs from the
 * others: it calls the driver setter through InvokeInThreadFPTR with no enable step. All of these
 * methods share _fptrProvider, InvokeInThreadFPTR and OperationTimeout with the rest of the
 * partial class.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using LorriLio.Application.Config;
using LorriLio.Common.Device.Providers;

using Com.Zendaren.Drivers.Fptr;
using LorriLio.Droid.DeviceProviders;
using Java.Lang;
using LorriLio.ClientModel3;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// Async void, so exceptions after the await cannot be observed by the caller. If the
        /// driver call throws, the callback receives -1, as on a timeout. The callback gets a null
        /// sender and may run on a pool thread rather than the caller's thread.
        /// </summary>
        public async void PutBottomMarginAsync(int p0, ResultEventHandler<int> callback)
        {
            // This runs the synchronous setter from a pool thread, so the device is enabled and
            // the value written on the FPTR thread.
            var tsk = Task.Run(() => PutBottomMargin(p0));
            // On timeout the driver call keeps running and is never cancelled, so its result is
            // discarded. The caller cannot tell a timeout from a driver result of -1, since both
            // arrive as -1.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Blocking setter. The int it returns is whatever InvokeInThreadFPTR yields for the
        /// lambda, so the caller's thread waits for that helper. The async wrappers call this
        /// method from Task.Run so that the waiting happens on a pool thread.
        /// </summary>
        public int PutCaption(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                // The device is enabled right before the value is written, so the setter runs with
                // the device on even after an earlier PutDeviceEnabledAsync(false). The enable
                // call's own return value is ignored, and only Put_Caption's result reaches the
                // caller.
                _fptrProvider.Put_DeviceEnabled(true);
                // A null or empty p0 is not checked here and goes to the driver as given.
                return _fptrProvider.Put_Caption(p0);
            });
        }

        /// <summary>
        /// This uses the same timeout race as PutBottomMarginAsync. When callback is null, the
        /// setter still runs and its result is simply dropped.
        /// </summary>
        public async void PutCaptionAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCaption(p0));
            // Both conditions are needed. WhenAny only reports which task finished first, and a
            // task that finished by faulting or cancelling also "wins". Reading tsk.Result only
            // after RanToCompletion means Result never rethrows a driver exception here; such a
            // task falls to the else branch instead.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// p0 is an int passed by value into the lambda, so the value written is the one given at
        /// call time. No range check is made here.
        /// </summary>
        public int PutCaptionPurpose(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CaptionPurpose(p0);
            });
        }

        /// <summary>
        /// This is the same race-and-callback pattern as PutCaptionAsync, with PutCaptionPurpose as
        /// the raced call.
        /// </summary>
        public async void PutCaptionPurposeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCaptionPurpose(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence. Zero or negative p0 is forwarded unchanged to
        /// Put_CheckNumber.
        /// </summary>
        public int PutCheckNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CheckNumber(p0);
            });
        }

        public async void PutCheckNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCheckNumber(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_CheckType. The driver's int result is returned
        /// without interpretation.
        /// </summary>
        public int PutCheckType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CheckType(p0);
            });
        }

        public async void PutCheckTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCheckType(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// The string p0 is forwarded unchanged, with no null or length check in this method.
        /// </summary>
        public int PutClassifier(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Classifier(p0);
            });
        }

        /// <summary>
        /// Same race as PutCaptionAsync. A timeout and a faulted PutClassifier call both reach the
        /// callback as TimeOutCode.
        /// </summary>
        public async void PutClassifierAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutClassifier(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }


        /// <summary>
        /// Both true and false are forwarded as given. Enabling the device happens first in either
        /// case.
        /// </summary>
        public int PutClearFlag(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_ClearFlag(p0);
            });
        }

        public async void PutClearFlagAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutClearFlag(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// The contents of p0 are passed to Put_CommandBuffer untouched, and no parsing or
        /// validation happens in this wrapper.
        /// </summary>
        public int PutCommandBuffer(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CommandBuffer(p0);
            });
        }

        public async void PutCommandBufferAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCommandBuffer(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence. The int count is forwarded without a range check.
        /// </summary>
        public int PutCount(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Count(p0);
            });
        }

        public async void PutCountAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCount(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_CounterDimension.
        /// </summary>
        public int PutCounterDimension(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CounterDimension(p0);
            });
        }

        public async void PutCounterDimensionAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCounterDimension(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_CounterType.
        /// </summary>
        public int PutCounterType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_CounterType(p0);
            });
        }

        public async void PutCounterTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutCounterType(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// The .NET DateTime is converted to a Java.Util.Date, which counts milliseconds since the
        /// Unix epoch in UTC.
        /// </summary>
        public int PutDate(DateTime p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // The value is first moved to UTC and then measured from 1970-01-01 UTC. For
                // example, 1970-01-02 00:00 UTC gives 86,400,000 ms. The cast to long drops
                // fractional milliseconds, and dates before 1970 give negative counts. A Local or
                // Unspecified p0 is shifted by the local offset through ToUniversalTime, so the
                // same clock time can map to different instants on devices with different time
                // zones.
                return _fptrProvider.Put_Date(new Java.Util.Date((long)p0.ToUniversalTime().Subtract(
                new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds));
            });
        }

        public async void PutDateAsync(DateTime p0, ResultEventHandler<int> callback)
        {
            // Runs PutDate, with its epoch conversion, from a pool thread.
            var tsk = Task.Run(() => PutDate(p0));
            // A timeout can leave the date write still running on the FPTR side after the callback
            // has already reported TimeOutCode.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Uses the same epoch conversion as PutDate, so any change to one formula should be
        /// mirrored in the other to keep the two dates consistent.
        /// </summary>
        public int PutDateEnd(DateTime p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // Each date is converted independently using its own Kind. A Utc start paired with
                // a Local end is therefore converted differently for each.
                return _fptrProvider.Put_DateEnd(new Java.Util.Date((long)p0.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds));
            });
        }

        public async void PutDateEndAsync(DateTime p0, ResultEventHandler<int> callback)
        {
            // Runs PutDateEnd, with the same epoch conversion as PutDate, from a pool thread.
            var tsk = Task.Run(() => PutDateEnd(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_Department.
        /// </summary>
        public int PutDepartment(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Department(p0);
            });
        }

        public async void PutDepartmentAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDepartment(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_Destination.
        /// </summary>
        public int PutDestination(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Destination(p0);
            });
        }

        public async void PutDestinationAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDestination(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// This blocking version always enables first and then writes p0. For p0 = false that means
        /// switching on and then off, and for p0 = true the driver receives true twice. Only the
        /// second call's result is returned.
        /// </summary>
        public int PutDeviceEnabled(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // This is the call whose result is returned. The preceding Put_DeviceEnabled(true)
                // result is discarded.
                return _fptrProvider.Put_DeviceEnabled(p0);
            });
        }

        public async void PutDeviceEnabledAsync(bool p0, ResultEventHandler<int> callback)
        {
            // Applies p0 on the FPTR thread with no enable step, so false disables the device
            // without first switching it on.
            var tsk = Task.Run(() => InvokeInThreadFPTR(() => _fptrProvider.Put_DeviceEnabled(p0)));
            // Because this wrapper calls the driver directly instead of calling PutDeviceEnabled,
            // the async and blocking versions send different sequences for false. Rerouting it
            // through PutDeviceEnabled would add an enable step before every disable.
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// The settings string is forwarded unchanged after enabling the device.
        /// </summary>
        public int PutDeviceSettings(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DeviceSettings(p0);
            });
        }

        public async void PutDeviceSettingsAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDeviceSettings(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// This is one of three overloads that differ only by the type of p1. The static type of
        /// the argument selects which driver overload runs: a literal 5 picks the int version,
        /// while 5.0 picks this double version.
        /// </summary>
        public int PutDeviceSingleSetting(string p0, double p1)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // p1 stays a double, so the driver's double overload is chosen at compile time.
                return _fptrProvider.Put_DeviceSingleSetting(p0, p1);
            });
        }

        public async void PutDeviceSingleSettingAsync(string p0, double p1, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDeviceSingleSetting(p0, p1));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Int overload. A value held in a double variable binds to the double overload instead,
        /// even if it is whole.
        /// </summary>
        public int PutDeviceSingleSetting(string p0, int p1)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DeviceSingleSetting(p0, p1);
            });
        }

        public async void PutDeviceSingleSettingAsync(string p0, int p1, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDeviceSingleSetting(p0, p1));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// String overload, with p1 forwarded as text. A null p1 typed as string binds here.
        /// </summary>
        public int PutDeviceSingleSetting(string p0, string p1)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DeviceSingleSetting(p0, p1);
            });
        }

        public async void PutDeviceSingleSettingAsync(string p0, string p1, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDeviceSingleSetting(p0, p1));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// The directory string is forwarded unchanged, with no path check in this wrapper.
        /// </summary>
        public int PutDirectory(string p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Directory(p0);
            });
        }

        public async void PutDirectoryAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDirectory(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_DiscountNumber.
        /// </summary>
        public int PutDiscountNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DiscountNumber(p0);
            });
        }

        public async void PutDiscountNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDiscountNumber(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_DiscountType.
        /// </summary>
        public int PutDiscountType(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DiscountType(p0);
            });
        }

        public async void PutDiscountTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDiscountType(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence. No check is made that this number relates to any value
        /// passed to PutDocNumberEnd.
        /// </summary>
        public int PutDocNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DocNumber(p0);
            });
        }

        public async void PutDocNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDocNumber(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Set independently of PutDocNumber. Any ordering between the two values is left to the
        /// driver.
        /// </summary>
        public int PutDocNumberEnd(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DocNumberEnd(p0);
            });
        }

        public async void PutDocNumberEndAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDocNumberEnd(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// No unit conversion or range check happens here, so zero or negative p0 reaches
        /// Put_DrawerOffTimeout as given.
        /// </summary>
        public int PutDrawerOffTimeout(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DrawerOffTimeout(p0);
            });
        }

        public async void PutDrawerOffTimeoutAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDrawerOffTimeout(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_DrawerOnQuantity, with p0 forwarded unchanged.
        /// </summary>
        public int PutDrawerOnQuantity(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DrawerOnQuantity(p0);
            });
        }

        public async void PutDrawerOnQuantityAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDrawerOnQuantity(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// As with PutDrawerOffTimeout, p0 is forwarded with no conversion.
        /// </summary>
        public int PutDrawerOnTimeout(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_DrawerOnTimeout(p0);
            });
        }

        public async void PutDrawerOnTimeoutAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDrawerOnTimeout(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence. p0 is forwarded without any unit change.
        /// </summary>
        public int PutDuration(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_Duration(p0);
            });
        }

        public async void PutDurationAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutDuration(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Same enable-then-set sequence for Put_EKLZKPKNumber.
        /// </summary>
        public int PutEKLZKPKNumber(int p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_EKLZKPKNumber(p0);
            });
        }

        public async void PutEKLZKPKNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => PutEKLZKPKNumber(p0));
            if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion) callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode)) /*timeout*/;
        }

        /// <summary>
        /// Blocking setter following the same enable-then-set sequence, with the bool p0 forwarded
        /// unchanged.
        /// </summary>
        public int PutEnableCheckSumm(bool p0)
        {
            return InvokeInThreadFPTR(() =>
            {
                // This enable call runs before every write on the FPTR side, and its own result is
                // discarded.
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Put_EnableCheckSumm(p0);
            });
        }
    }
}
