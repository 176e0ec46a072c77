/*
 * Wraps a run of single-value setters on the fiscal printer driver held in _fptrProvider, each
 * offered as a blocking method and an Async twin. Every blocking setter hands InvokeInThreadFPTR
 * one lambda that calls Put_DeviceEnabled(true) and then the matching driver setter, and returns
 * the driver's int unchanged. Each Async twin starts its blocking twin with Task.Run and races it
 * against Task.Delay(OperationTimeout). Its callback gets either the driver's int or
 * FiscalRegistratorProviderResult.TimeOutCode. Settings that must reach the device in a set order
 * need the blocking forms or chained callbacks, because async calls started together have no fixed
 * order.
 */
using System;
using System.Threading.Tasks;
using LorriLio.Common;
using LorriLio.ClientModel3;
using Android.Content;
using Android.OS;
using Com.Zendaren.Drivers.Fptr;
using LorriLio.Droid.OfflineClient.Providers;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider:LorriLio.Common.Device.Providers.IFiscalRegistratorProvider
    {
        /// <summary>
        /// Runs the synchronous setter on a pool thread and reports the driver's result, or
        /// TimeOutCode if the call runs past OperationTimeout or fails.
        /// </summary>
        public async void PutEnableCheckSummAsync(bool p0, ResultEventHandler<int> callback)
        {
            // Task.Run moves the blocking setter off the caller's thread, so the await below can
            // yield while the driver works. Nothing cancels this task afterwards, so a call that
            // loses the race still runs to its end and its value may still reach the device.
            var tsk = Task.Run(() => this.PutEnableCheckSumm(p0));
            // The && requires both that the setter finished first and that it ended normally. A
            // faulted task also wins WhenAny, so without the status check reading Result would
            // rethrow. Example, taking OperationTimeout as 5 s: a driver reply of 0 after 2 s
            // reaches the callback as 0, but a reply after 7 s gives TimeOutCode at 5 s and the
            // late 0 is dropped.
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                // Result cannot block or throw here, since the task has already run to completion.
                // The sender is always null, and with a null callback the setter still runs but
                // its result is discarded.
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                // Because the method is async void, this callback is the caller's only signal of
                // trouble. An exception from the setter is not passed on and arrives only as
                // TimeOutCode.
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Installs p0 as the driver's error handler after enabling the device; no null check is
        /// made here, so p0 goes to the driver as given.
        /// </summary>
        public int PutErrorHandler(IFptrInterfaceErrorHandler p0)
        {
            // InvokeInThreadFPTR receives the whole lambda, and the value it returns, the code
            // from Put_ErrorHandler, becomes this method's result.
            return InvokeInThreadFPTR<int>(()=>{
                // Every setter in this file enables the device before writing, so callers need no
                // separate enable step. The enable call's own return value is ignored, so a failed
                // enable shows only through the setter's code.
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_ErrorHandler(p0);
            });
        }

        /// <summary>
        /// Installs the error handler through the synchronous setter, started from a pool thread.
        /// </summary>
        public async void PutErrorHandlerAsync(IFptrInterfaceErrorHandler p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutErrorHandler(p0));
            // The same timeout race as the other Async methods: the callback gets the driver's
            // code only when PutErrorHandler returns normally before OperationTimeout elapses.
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes p0 to the driver with no range or sign check; any limits are left to the driver,
        /// and its code is returned as is.
        /// </summary>
        public int PutFeedValue(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                // The enable call precedes the set inside the same lambda, so the two driver calls
                // always run in this order.
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FeedValue(p0);
            });
        }

        /// <summary>
        /// If the timeout fires first, the callback gets TimeOutCode while the background
        /// PutFeedValue may still apply p0 later.
        /// </summary>
        public async void PutFeedValueAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFeedValue(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the int to Put_Field after enabling the device and returns the driver's code
        /// without interpreting it.
        /// </summary>
        public int PutField(int p0)
        {
            // Both driver calls sit in one lambda, so InvokeInThreadFPTR receives them together
            // rather than as two separate requests.
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_Field(p0);
            });
        }

        /// <summary>
        /// Background field setter. Two async setters started back to back both start on pool
        /// threads, so their order of arrival at the FPTR thread is not fixed.
        /// </summary>
        public async void PutFieldAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutField(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                // Reached only when PutField won the race and ended normally, so the value passed
                // on is exactly what the driver returned.
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards p0 unchanged. Nothing here links it to a preceding PutField call, so callers
        /// must sequence the two themselves.
        /// </summary>
        public int PutFieldType(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FieldType(p0);
            });
        }

        public async void PutFieldTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            // Started on a pool thread like every Async setter, so a PutFieldTypeAsync and a
            // PutFieldAsync begun together may reach the driver in either order.
            var tsk = Task.Run(() => this.PutFieldType(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// The string goes to the driver as given, null or empty included; this method does no
        /// validation.
        /// </summary>
        public int PutFileName(string p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileName(p0);
            });
        }

        public async void PutFileNameAsync(string p0, ResultEventHandler<int> callback)
        {
            // The lambda captures p0, so the background call uses the same string reference the
            // caller passed in.
            var tsk = Task.Run(() => this.PutFileName(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the offset with no bounds or sign check and returns the driver's code.
        /// </summary>
        public int PutFileOffset(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileOffset(p0);
            });
        }

        public async void PutFileOffsetAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFileOffset(p0));
            // A late PutFileOffset that loses to the delay still runs. A following call made after
            // the callback may therefore reach the driver before this offset is applied.
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the open-mode int unchanged; the values the driver accepts are not checked
        /// here.
        /// </summary>
        public int PutFileOpenMode(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileOpenMode(p0);
            });
        }

        public async void PutFileOpenModeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFileOpenMode(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the open-type int unchanged after enabling the device.
        /// </summary>
        public int PutFileOpenType(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileOpenType(p0);
            });
        }

        public async void PutFileOpenTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFileOpenType(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the read size straight through; zero or negative values are left for the driver
        /// to accept or reject.
        /// </summary>
        public int PutFileReadSize(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileReadSize(p0);
            });
        }

        public async void PutFileReadSizeAsync(int p0, ResultEventHandler<int> callback)
        {
            // Timeout-guarded form of PutFileReadSize; the callback gets the driver's code or
            // TimeOutCode, never both.
            var tsk = Task.Run(() => this.PutFileReadSize(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the size unchanged and returns the driver's code.
        /// </summary>
        public int PutFileSize(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FileSize(p0);
            }); 
        }

        public async void PutFileSizeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFileSize(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the property number to the driver unchecked. Related PutFiscalProperty* calls are
        /// not grouped, so each one enables the device and writes on its own.
        /// </summary>
        public int PutFiscalPropertyNumber(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FiscalPropertyNumber(p0);
            });
        }

        public async void PutFiscalPropertyNumberAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFiscalPropertyNumber(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// The bool is forwarded unchanged after the enable step.
        /// </summary>
        public int PutFiscalPropertyPrint(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FiscalPropertyPrint(p0);
            });
        }

        public async void PutFiscalPropertyPrintAsync(bool p0, ResultEventHandler<int> callback)
        {
            // Each Async call is independent, so a set of fiscal-property values sent this way can
            // arrive in any order unless each waits for the previous callback.
            var tsk = Task.Run(() => this.PutFiscalPropertyPrint(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the property type int unchanged and returns the driver's code.
        /// </summary>
        public int PutFiscalPropertyType(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FiscalPropertyType(p0);
            });
        }

        public async void PutFiscalPropertyTypeAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFiscalPropertyType(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// The bool is forwarded as given; no state is kept on this side.
        /// </summary>
        public int PutFiscalPropertyUser(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FiscalPropertyUser(p0);
            });
        }

        public async void PutFiscalPropertyUserAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFiscalPropertyUser(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }     
        }

        /// <summary>
        /// The string reaches the driver as given, null included; no length or format check is made
        /// here.
        /// </summary>
        public int PutFiscalPropertyValue(string p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FiscalPropertyValue(p0);
            });
        }

        public async void PutFiscalPropertyValueAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFiscalPropertyValue(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the bool to Put_FontBold after enabling the device.
        /// </summary>
        public int PutFontBold(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontBold(p0);
            }); 
        }

        public async void PutFontBoldAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontBold(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Same enable-then-set pattern; the bool is passed through unchanged.
        /// </summary>
        public int PutFontDblHeight(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontDblHeight(p0);
            });
        }

        public async void PutFontDblHeightAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontDblHeight(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the bool unchanged and returns the driver's code.
        /// </summary>
        public int PutFontDblWidth(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontDblWidth(p0);
            });
        }

        public async void PutFontDblWidthAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontDblWidth(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the bool unchanged; nothing here remembers the last value sent.
        /// </summary>
        public int PutFontItalic(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontItalic(p0);
            }); 
        }

        public async void PutFontItalicAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontItalic(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the bool to Put_FontNegative after the enable step.
        /// </summary>
        public int PutFontNegative(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontNegative(p0);
            });
        }

        public async void PutFontNegativeAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontNegative(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the bool unchanged and returns the driver's code.
        /// </summary>
        public int PutFontUnderline(bool p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_FontUnderline(p0);
            });
        }

        public async void PutFontUnderlineAsync(bool p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFontUnderline(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the int to the driver with no range check.
        /// </summary>
        public int PutFrequency(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_Frequency(p0);
            });
        }

        public async void PutFrequencyAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutFrequency(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the height int through unchecked and returns the driver's code.
        /// </summary>
        public int PutHeight(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_Height(p0);
            }); 
        }

        public async void PutHeightAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutHeight(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// this.InvokeInThreadFPTR is the same instance method the other setters call without the
        /// qualifier, so this setter takes the same path.
        /// </summary>
        public int PutINN(string p0)
        {
            // The string is handed over unchanged; any length or digit rules are left to the
            // driver.
            return this.InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_INN(p0);
            });
        }

        public async void PutINNAsync(string p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutINN(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the brightness int with no range check.
        /// </summary>
        public int PutJournalBrightness(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_JournalBrightness(p0);
            }); 
        }

        public async void PutJournalBrightnessAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutJournalBrightness(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Forwards the font int unchanged after enabling the device.
        /// </summary>
        public int PutJournalFont(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_JournalFont(p0);
            }); 
        }

        public async void PutJournalFontAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutJournalFont(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the font height through unchecked and returns the driver's code.
        /// </summary>
        public int PutJournalFontHeight(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_JournalFontHeight(p0); 
            });
        }

        public async void PutJournalFontHeightAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutJournalFontHeight(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }    
        }

        /// <summary>
        /// Forwards the line-spacing int unchanged.
        /// </summary>
        public int PutJournalLinespacing(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_JournalLinespacing(p0);
            });
        }

        public async void PutJournalLinespacingAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutJournalLinespacing(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// Passes the margin int to the driver with no bounds check.
        /// </summary>
        public int PutLeftMargin(int p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_LeftMargin(p0);
            });
        }

        public async void PutLeftMarginAsync(int p0, ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => this.PutLeftMargin(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }

        /// <summary>
        /// The license string is forwarded as given; this method neither stores nor inspects it.
        /// </summary>
        public int PutLicense(string p0)
        {
            return InvokeInThreadFPTR<int>(()=>{
                this._fptrProvider.Put_DeviceEnabled(true);
                return this._fptrProvider.Put_License(p0);
            });
        }

        public async void PutLicenseAsync(string p0, ResultEventHandler<int> callback)
        {
            // As in every Async method, the awaited race lets the caller's thread continue while
            // the driver processes the string.
            var tsk = Task.Run(() => this.PutLicense(p0));
            if(await Task.WhenAny(tsk,Task.Delay(OperationTimeout))==tsk&&tsk.Status==TaskStatus.RanToCompletion){
                callback?.Invoke(null,new ResultEventArgs<int>(tsk.Result));
            }else{
                callback?.Invoke(null,new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
            }      
        }
    }
    /// <summary>
    /// Names the int codes the async callbacks send alongside driver replies. If the driver itself
    /// ever returned -1, a callback could not tell that reply from a timeout.
    /// </summary>
    class FiscalRegistratorProviderResult{
        /// <summary>
        /// Zero gets a name here so callers can compare callback values against it rather than a
        /// bare literal.
        /// </summary>
        public const int SuccessCode=0;
        /// <summary>
        /// Sent only by the async methods, when the driver call outlives OperationTimeout or fails.
        /// The synchronous methods return the driver's value directly and never produce this code.
        /// </summary>
        public const int TimeOutCode=-1;
    }
}
