/*
 * Exposes the driver's read-only values as paired methods: a blocking getter that, inside
 * InvokeInThreadFPTR, enables the device through _fptrProvider and then reads one property, and an
 * async void wrapper that runs that getter on a thread-pool thread and races it against
 * Task.Delay(OperationTimeout). The wrapper reports the outcome through a ResultEventHandler
 * callback with a null sender. When the delay wins or the getter throws, the callback gets a
 * fallback chosen by type: FiscalRegistratorProviderResult.TimeOutCode for int, null for string, 0
 * for long and double, false for bool. Every getter sends the enable call and its read inside one
 * delegate, in that order, sharing _fptrProvider and OperationTimeout with the rest of the partial
 * class.
 */
using System;
using System.Threading.Tasks;
using LorriLio.ClientModel3;
using LorriLio.Common.Device.Providers;
using Com.Zendaren.Drivers.Fptr;

namespace LorriLio.Droid.Providers
{
	public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
	{
		#region Свойства обертки

		/// <summary>
		/// Runs the blocking read from a thread-pool thread and reports it through the callback.
		/// The method is async void, so callers cannot await it or catch its exceptions; the
		/// callback is the only way the value comes back. The sender passed to the callback is
		/// always null.
		/// </summary>
		public async void GetLicenseValidAsync(ResultEventHandler<int> callback)
		{
			// GetLicenseValid goes through InvokeInThreadFPTR and calls Put_DeviceEnabled first.
			var tsk = Task.Run(() => GetLicenseValid());
			// Awaiting WhenAny never throws, even if tsk faulted, because it only returns
			// whichever task finished first. The Task.Delay keeps running after the driver wins.
			// When the delay wins, tsk is not cancelled and keeps talking to the device, and its
			// later result or exception is simply dropped.
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// When the driver task wins, it has already completed, so reading Result does not
			// block. If the driver threw, the callback gets -1, the same as on timeout.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Blocking read of the log level. It returns only when InvokeInThreadFPTR returns, so
		/// calling it directly on the UI thread holds that thread for as long as the driver takes,
		/// with no timeout.
		/// </summary>
		public int GetLogLvl()
		{
			// The generic result type of InvokeInThreadFPTR is inferred from the lambda, so here
			// it yields int. The same helper yields string, long, bool or double in the getters
			// below, with no casts.
			return InvokeInThreadFPTR(() =>
			{
				// The enable call sits inside the same delegate as the read, so both go through
				// one InvokeInThreadFPTR call and the read is never sent on its own. Repeating it
				// on every getter means none of them relies on an earlier call having enabled the
				// device.
				_fptrProvider.Put_DeviceEnabled(true);
				// The driver value is passed back unchanged. No range check or mapping happens
				// here, so callers see exactly what Get_LogLvl reports.
				return _fptrProvider.Get_LogLvl();
			});
		}
		
		/// <summary>
		/// Control returns to the caller at the first await, so code after the call runs before the
		/// callback fires. If the caller has a SynchronizationContext, such as the UI thread, the
		/// continuation and the callback run back on it. An exception thrown by the callback itself
		/// escapes this async void method rather than reaching the caller.
		/// </summary>
		public async void GetLogLvlAsync(ResultEventHandler<int> callback)
		{
			// Task.Run moves the blocking getter off the calling thread. Without it, GetLogLvl
			// would block here before the delay could even start, and the timeout could never win.
			var tsk = Task.Run(() => GetLogLvl());
			// Worked case: with a timeout of 5 seconds and a driver that answers after 7 seconds,
			// the delay finishes first at 5 seconds and the callback gets TimeOutCode. The
			// 7-second answer is discarded. If the driver answers in 1 second, the callback gets
			// that value at 1 second.
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// Status is checked as well as identity. A faulted or cancelled tsk can also finish
			// first, and reading Result on it would rethrow inside an AggregateException; such a
			// task falls to the fallback branch instead.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Same enable-then-read pattern as GetLogLvl, returning Get_LogicalNumber as an int.
		/// </summary>
		public int GetLogicalNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_LogicalNumber();
			});
		}
		
		/// <summary>
		/// A null callback is allowed. The getter still runs and contacts the device, but the ?.
		/// operator drops the result.
		/// </summary>
		public async void GetLogicalNumberAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetLogicalNumber());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// String getter: here InvokeInThreadFPTR is inferred to return string.
		/// </summary>
		public string GetMachineNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_MachineNumber();
			});
		}
		
		public async void GetMachineNumberAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetMachineNumber());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// For string reads the fallback is null rather than TimeOutCode. A null value is
			// therefore the only sign of a timeout or driver failure, and callbacks have to
			// null-check it.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<string>(null));
		}
		
		public int GetMemory()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Memory();
			});
		}
		
		/// <summary>
		/// Same race and TimeOutCode fallback as the other int wrappers; only the getter differs.
		/// </summary>
		public async void GetMemoryAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetMemory());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetMode()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Mode();
			});
		}
		
		/// <summary>
		/// Int wrapper for GetMode. A mode value that happens to equal TimeOutCode would reach the
		/// callback looking the same as a timeout.
		/// </summary>
		public async void GetModeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetMode());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetModel()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Model();
			});
		}
		
		/// <summary>
		/// Int wrapper for GetModel, with the same timeout handling as GetLogLvlAsync.
		/// </summary>
		public async void GetModelAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModel());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public string GetModemAddress()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemAddress();
			});
		}
		
		public async void GetModemAddressAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetModemAddress());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// Same race as the int wrappers; for this string read, the failure value passed on is
			// null.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<string>(null));
		}
		
		public int GetModemConnectionType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemConnectionType();
			});
		}
		
		public async void GetModemConnectionTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModemConnectionType());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Returns long, so InvokeInThreadFPTR is instantiated with a long result for
		/// Get_ModemDevice.
		/// </summary>
		public long GetModemDevice()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemDevice();
			});
		}
		
		public async void GetModemDeviceAsync(ResultEventHandler<long> callback)
		{
			var tsk = Task.Run(() => GetModemDevice());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// The long fallback is 0. A callback that receives 0 cannot tell from the value alone
			// whether the read timed out or the device reported 0.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<long>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<long>(0));
		}
		
		public string GetModemError()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemError();
			});
		}
		
		public async void GetModemErrorAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetModemError());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// On timeout or failure, the callback receives null rather than an error text.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<string>(null));
		}
		
		public int GetModemMode()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemMode();
			});
		}
		
		public async void GetModemModeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModemMode());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public string GetModemOperator()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemOperator();
			});
		}
		
		public async void GetModemOperatorAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetModemOperator());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<string>(null));
		}
		
		public int GetModemPort()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemPort();
			});
		}
		
		public async void GetModemPortAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModemPort());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Int getter for Get_ModemSignal; the value is returned as read, with no scaling.
		/// </summary>
		public int GetModemSignal()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemSignal();
			});
		}
		
		public async void GetModemSignalAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModemSignal());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetModemStatus()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ModemStatus();
			});
		}
		
		public async void GetModemStatusAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetModemStatus());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public string GetName()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Name();
			});
		}
		
		public async void GetNameAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetName());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<string>(null));
		}
		
		/// <summary>
		/// Bool getter: InvokeInThreadFPTR is inferred to return bool here.
		/// </summary>
		public bool GetNeedResultFlag()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_NeedResultFlag();
			});
		}
		
		public async void GetNeedResultFlagAsync(ResultEventHandler<bool> callback)
		{
			var tsk = Task.Run(() => GetNeedResultFlag());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// On timeout or failure the callback receives false, the same as a genuine false from
			// Get_NeedResultFlag, so the two cases look alike to the caller.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
		}
		
		public int GetNetworkError()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_NetworkError();
			});
		}
		
		public async void GetNetworkErrorAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetNetworkError());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetOFDError()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_OFDError();
			});
		}
		
		public async void GetOFDErrorAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetOFDError());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetOperationType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_OperationType();
			});
		}
		
		public async void GetOperationTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetOperationType());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetOperator()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Operator();
			});
		}
		
		public async void GetOperatorAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetOperator());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public bool GetOutOfPaper()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_OutOfPaper();
			});
		}
		
		public async void GetOutOfPaperAsync(ResultEventHandler<bool> callback)
		{
			var tsk = Task.Run(() => GetOutOfPaper());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// As with GetNeedResultFlagAsync, false here covers both a real false from
			// Get_OutOfPaper and a timeout or driver exception.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
		}
		
		public int GetPLUNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PLUNumber();
			});
		}
		
		public async void GetPLUNumberAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPLUNumber());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetPictureNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PictureNumber();
			});
		}
		
		public async void GetPictureNumberAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPictureNumber());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetPictureState()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PictureState();
			});
		}
		
		public async void GetPictureStateAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPictureState());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Read as a long, unlike the int getters around it, so its wrapper falls back to 0 rather
		/// than TimeOutCode.
		/// </summary>
		public long GetPinPadDevice()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PinPadDevice();
			});
		}
		
		public async void GetPinPadDeviceAsync(ResultEventHandler<long> callback)
		{
			var tsk = Task.Run(() => GetPinPadDevice());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// 0 is passed on when the delay wins or the driver throws, and cannot be told apart
			// from a device value of 0.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<long>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<long>(0));
		}
		
		public int GetPinPadMode()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PinPadMode();
			});
		}
		
		public async void GetPinPadModeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPinPadMode());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetPixelLineLength()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PixelLineLength();
			});
		}
		
		public async void GetPixelLineLengthAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPixelLineLength());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetPositionPaymentType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PositionPaymentType();
			});
		}
		
		public async void GetPositionPaymentTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPositionPaymentType());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		public int GetPositionQuantityType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PositionQuantityType();
			});
		}
		
		public async void GetPositionQuantityTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetPositionQuantityType());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
		}
		
		/// <summary>
		/// Double getter: the sum comes back as the double that Get_PositionSum returns, with no
		/// rounding applied here.
		/// </summary>
		public double GetPositionSum()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PositionSum();
			});
		}
		
		public async void GetPositionSumAsync(ResultEventHandler<double> callback)
		{
			var tsk = Task.Run(() => GetPositionSum());
			var taskOrTimeout = await Task.WhenAny(tsk, Task.Delay(OperationTimeout));
			// The double fallback is 0. A timeout and a position sum of exactly 0 reach the
			// callback with the same value.
			if (taskOrTimeout == tsk && tsk.Status == TaskStatus.RanToCompletion)
				callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
			else
				callback?.Invoke(null, new ResultEventArgs<double>(0));
		}
		
		/// <summary>
		/// Blocking read of the position type with the same enable-then-read pattern. Calling it
		/// blocks until InvokeInThreadFPTR returns, and no timeout applies.
		/// </summary>
		public int GetPositionType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_PositionType();
			});
		}


		#endregion
	}
}
