/*
 * Writes properties of the fiscal printer driver held in _fptrProvider, mostly through a blocking
 * method paired with a callback method. Each blocking method hands one lambda to
 * InvokeInThreadFPTR. That lambda sets DeviceEnabled to true, writes the property and returns the
 * setter's int code. Each callback method runs its blocking partner with Task.Run and races it
 * against a delay of OperationTimeout. It then passes either the setter's code or
 * FiscalRegistratorProviderResult.TimeOutCode to the callback. All of them share the _fptrProvider
 * field, and PutTime also turns a .NET DateTime into a Java date before writing it.
 */
using System;
using Com.Zendaren.Drivers.Fptr;
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using Android.Util;
using LorriLio.Common.Device.Providers;
using LorriLio.ClientModel3;
using System.Threading.Tasks;

namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
#region FPTRMethods

		/// <summary>
		/// Runs the blocking form on a pool thread and reports its result through the callback
		/// instead of returning it. The callback always gets a null sender. If the driver has not
		/// returned within OperationTimeout, or the call failed, the callback gets -1 instead.
		/// Every *Async method below follows this same pattern.
		/// </summary>
		public async void PutReceiptFontHeightAsync (int p0, ResultEventHandler<int> callback)
		{
			// The blocking PutReceiptFontHeight calls Put_DeviceEnabled(true) first, on the driver
			// thread.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutReceiptFontHeight (p0));
			// Reading tsk.Result on a faulted or canceled task would rethrow its exception, so the
			// Status check must stay ahead of it in the condition. Short-circuit && keeps Result
			// unread on every path but a clean finish.
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The calling thread is held until InvokeInThreadFPTR returns the setter's code. The Async
		/// form moves that wait onto a pool thread.
		/// </summary>
		public int PutReceiptLinespacing (int p0)
		{
			// Enabling the device and setting the property travel together as one lambda, so they
			// reach the driver as a single unit of work rather than as two separate invocations.
			return InvokeInThreadFPTR<int> (() => 
			{
				// DeviceEnabled is set to true before every property write in this file. Its
				// return value is discarded, so the code the caller sees comes from the setter
				// alone.
				_fptrProvider.Put_DeviceEnabled (true);
				// The driver's int result code is returned unchanged, with no mapping to other
				// values.
				return
				_fptrProvider.Put_ReceiptLinespacing (p0);
			});
		}

		/// <summary>
		/// Being async void, this cannot be awaited. Callers learn the outcome only through the
		/// callback, and the method returns to them at the first await.
		/// </summary>
		public async void PutReceiptLinespacingAsync (int p0, ResultEventHandler<int> callback)
		{
			// Task.Run puts the blocking wrapper on a thread-pool thread, so the calling thread is
			// free while InvokeInThreadFPTR waits.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutReceiptLinespacing (p0));
			// After the await, the callback resumes on the caller's captured synchronization
			// context if there was one, otherwise on a pool thread. Code in the callback should
			// not assume either.
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// p0 is forwarded as given with no range check here, so an unacceptable value shows up
		/// only as the driver's return code.
		/// </summary>
		public int PutRegisterNumber (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				// Enabling first means a caller does not need a separate enable call before
				// writing this property.
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_RegisterNumber (p0);
			});
		}

		/// <summary>
		/// Background form of PutRegisterNumber.
		/// </summary>
		public async void PutRegisterNumberAsync (int p0, ResultEventHandler<int> callback)
		{
			// When the delay wins, tsk is not cancelled. The driver call keeps running and may
			// still set the register number after the callback has reported TimeOutCode.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutRegisterNumber (p0));
			// The delay starts right after Task.Run, so the OperationTimeout budget includes any
			// time PutRegisterNumber spends before the driver call starts, not just the driver's
			// own work.
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The int is passed straight to Put_ReportType. This method does no validation or
		/// translation of it.
		/// </summary>
		public int PutReportType (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_ReportType (p0);
			});
		}

		public async void PutReportTypeAsync (int p0, ResultEventHandler<int> callback)
		{
			// Separate Async calls run as independent pool tasks, and Task.Run does not order
			// them. A caller that needs this report type applied before a later call should wait
			// for this callback first.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutReportType (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Same enable-then-set sequence as the other setters. The row number is forwarded without
		/// bounds checking.
		/// </summary>
		public int PutRow (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Row (p0);
			});
		}

		public async void PutRowAsync (int p0, ResultEventHandler<int> callback)
		{
			// Each call starts its own task and its own timer, so repeated calls are not merged or
			// deduplicated.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutRow (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The double reaches Put_Scale as given. No rounding or scaling is applied on this side.
		/// </summary>
		public int PutScale (double p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Scale (p0);
			});
		}

		/// <summary>
		/// The callback is optional. With a null callback the setter still runs, but its result is
		/// dropped.
		/// </summary>
		public async void PutScaleAsync (double p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutScale (p0));
			// Worked case: with an OperationTimeout of zero, Task.Delay completes at once, so
			// unless the setter has already finished, the callback gets TimeOutCode while the
			// write carries on.
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Takes a handler object instead of a plain value. It is handed to Put_ScannerEventHandler
		/// as supplied, and a null handler is not checked here.
		/// </summary>
		public int PutScannerEventHandler (IFptrInterfaceScannerHandler p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_ScannerEventHandler (p0);
			});
		}

		public async void PutScannerEventHandlerAsync (IFptrInterfaceScannerHandler p0, ResultEventHandler<int> callback)
		{
			// The lambda captures p0, so the handler stays reachable at least until the background
			// task has run.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutScannerEventHandler (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the mode unchanged after enabling the device. The driver's code is the only
		/// success signal.
		/// </summary>
		public int PutScannerMode (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_ScannerMode (p0);
			});
		}

		public async void PutScannerModeAsync (int p0, ResultEventHandler<int> callback)
		{
			// A timeout report here does not undo a mode change the driver may still apply
			// afterwards.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutScannerMode (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Null or empty strings are not checked here and reach Put_SerialNumber as given.
		/// </summary>
		public int PutSerialNumber (string p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_SerialNumber (p0);
			});
		}

		public async void PutSerialNumberAsync (string p0, ResultEventHandler<int> callback)
		{
			// The string is captured by the lambda and read only when the pool task runs.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSerialNumber (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Same pattern as the other int setters: enable, then write, then return the driver's
		/// code.
		/// </summary>
		public int PutSession (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Session (p0);
			});
		}

		public async void PutSessionAsync (int p0, ResultEventHandler<int> callback)
		{
			// The sender passed to the callback is null, so a handler shared by several calls has
			// only the result code to tell them apart.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSession (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The int goes to Put_SessionEnd unchanged. Any meaning or range rules for it live in the
		/// driver.
		/// </summary>
		public int PutSessionEnd (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_SessionEnd (p0);
			});
		}

		public async void PutSessionEndAsync (int p0, ResultEventHandler<int> callback)
		{
			// If the callback throws, the exception leaves this async void method rather than
			// reaching the original caller.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSessionEnd (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards p0 unchanged after enabling the device.
		/// </summary>
		public int PutSlipDocOrientation (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_SlipDocOrientation (p0);
			});
		}

		public async void PutSlipDocOrientationAsync (int p0, ResultEventHandler<int> callback)
		{
			// A faulted task from PutSlipDocOrientation ends in the TimeOutCode branch, so its
			// exception is never rethrown here.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSlipDocOrientation (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Enable-then-set, as elsewhere. The slot number is not validated on this side.
		/// </summary>
		public int PutSlotNumber (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_SlotNumber (p0);
			});
		}

		public async void PutSlotNumberAsync (int p0, ResultEventHandler<int> callback)
		{
			// OperationTimeout is read when this line runs, so a change to it affects only calls
			// made afterwards.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSlotNumber (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the counter type unchanged and returns the driver's code.
		/// </summary>
		public int PutStepCounterType (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_StepCounterType (p0);
			});
		}

		public async void PutStepCounterTypeAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutStepCounterType (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The amount is a double and is passed without rounding. Any precision limits are applied
		/// by the driver.
		/// </summary>
		public int PutSumm (double p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Summ (p0);
			});
		}

		public async void PutSummAsync (double p0, ResultEventHandler<int> callback)
		{
			// Timeout and result handling are identical to the other Async methods. Only the
			// wrapped setter differs.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSumm (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the position value unchanged. No check ties it to amounts passed through
		/// PutSumm.
		/// </summary>
		public int PutSummPointPosition (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_SummPointPosition (p0);
			});
		}

		public async void PutSummPointPositionAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutSummPointPosition (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the table number unchanged after enabling the device.
		/// </summary>
		public int PutTable (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Table (p0);
			});
		}

		public async void PutTableAsync (int p0, ResultEventHandler<int> callback)
		{
			// Calls made back to back, such as a table and then a row, are not ordered by this
			// code. Await each callback when order matters.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTable (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards p0 unchanged and returns Put_TaxMode's code.
		/// </summary>
		public int PutTaxMode (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TaxMode (p0);
			});
		}

		public async void PutTaxModeAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTaxMode (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Enable-then-set. The tax number is an int here, with no range check.
		/// </summary>
		public int PutTaxNumber (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TaxNumber (p0);
			});
		}

		public async void PutTaxNumberAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTaxNumber (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The password string reaches Put_TaxPassword as given, including null or empty values.
		/// </summary>
		public int PutTaxPassword (string p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TaxPassword (p0);
			});
		}

		public async void PutTaxPasswordAsync (string p0, ResultEventHandler<int> callback)
		{
			// The password stays referenced by the closure until the pool task has run.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTaxPassword (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Passes the tax amount as a double without rounding.
		/// </summary>
		public int PutTaxSum (double p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TaxSum (p0);
			});
		}

		public async void PutTaxSumAsync (double p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTaxSum (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The bool is forwarded directly. True and false each take the same enable-then-set path.
		/// </summary>
		public int PutTestMode (bool p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TestMode (p0);
			});
		}

		public async void PutTestModeAsync (bool p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTestMode (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the wrap setting unchanged and returns the driver's code.
		/// </summary>
		public int PutTextWrap (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TextWrap (p0);
			});
		}

		public async void PutTextWrapAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTextWrap (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Converts the DateTime inside the lambda, so the conversion runs through
		/// InvokeInThreadFPTR together with the enable and set calls.
		/// </summary>
		public int PutTime (DateTime p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				// Java.Util.Date takes milliseconds since the Unix epoch in UTC. p0 is moved to
				// UTC first, where Local and Unspecified kinds are treated as local time and Utc
				// is left alone, and then the epoch is subtracted. Example: a UTC value one day
				// and 0.9 ms after the epoch gives 86,400,000.9 ms, and the long cast keeps
				// 86,400,000; earlier instants give negative counts.
				return
					_fptrProvider.Put_Time (new Java.Util.Date((long)(p0.ToUniversalTime() - new DateTime (1970, 1, 1)).TotalMilliseconds));
			});
		}

		public async void PutTimeAsync (DateTime p0, ResultEventHandler<int> callback)
		{
			// The conversion happens inside the background task. An error thrown there faults
			// tsk, not the call site.
			var tsk = System.Threading.Tasks.Task.Run<int>(() => PutTime(p0));
			// If the task faulted before the timeout, tsk.Result is not read and the callback gets
			// -1, as on a timeout.
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the value unchanged to Put_TimeoutACK. It is a driver setting and does not
		/// affect OperationTimeout.
		/// </summary>
		public int PutTimeoutACK (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TimeoutACK (p0);
			});
		}

		public async void PutTimeoutACKAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTimeoutACK (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the value unchanged to Put_TimeoutENQ. It is independent of the wait in the
		/// Async methods.
		/// </summary>
		public int PutTimeoutENQ (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TimeoutENQ (p0);
			});
		}

		public async void PutTimeoutENQAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTimeoutENQ (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the close type unchanged after enabling the device.
		/// </summary>
		public int PutTypeClose (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_TypeClose (p0);
			});
		}

		public async void PutTypeCloseAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutTypeClose (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Forwards the unit type unchanged and returns the driver's code.
		/// </summary>
		public int PutUnitType (int p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_UnitType (p0);
			});
		}

		public async void PutUnitTypeAsync (int p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutUnitType (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The bool goes to Put_UseOnlyTaxNumber unchanged. It is not linked here to the
		/// PutTaxNumber value.
		/// </summary>
		public int PutUseOnlyTaxNumber (bool p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_UseOnlyTaxNumber (p0);
			});
		}

		public async void PutUseOnlyTaxNumberAsync (bool p0, ResultEventHandler<int> callback)
		{
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutUseOnlyTaxNumber (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// The user password is forwarded as given with no null or length check.
		/// </summary>
		public int PutUserPassword (string p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_UserPassword (p0);
			});
		}

		public async void PutUserPasswordAsync (string p0, ResultEventHandler<int> callback)
		{
			// As with the other string setters, the value is read only when the pool task runs.
			var tsk = System.Threading.Tasks.Task.Run<int> (() => PutUserPassword (p0));
			if (await System.Threading.Tasks.Task.WhenAny (tsk, System.Threading.Tasks.Task.Delay (this.OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke (null, new ResultEventArgs<int> (tsk.Result));
			else
				callback?.Invoke (null, new ResultEventArgs<int> (FiscalRegistratorProviderResult.TimeOutCode));
		}

		/// <summary>
		/// Blocking setter with the same enable-then-set sequence. The double reaches Put_Value
		/// without rounding.
		/// </summary>
		public int PutValue (double p0)
		{
			return InvokeInThreadFPTR<int> (() => 
			{
				_fptrProvider.Put_DeviceEnabled (true);
				return
				_fptrProvider.Put_Value (p0);
			});
		}

#endregion
    }
}
