/*
 * Exposes setters of the fiscal registrator driver in two forms, plus helpers that read its date
 * and time. Each synchronous Put method hands InvokeInThreadFPTR one delegate that first sets
 * DeviceEnabled to true and then calls the matching driver setter, returning that setter's code.
 * Each Async twin runs its synchronous method through Task.Run, races it against
 * Task.Delay(OperationTimeout) and reports through the callback. The private Get helpers turn the
 * driver's date and time objects into DateTime values.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using LorriLio.ClientModel3;
using LorriLio.ClientModel3.Device.Providers;
using LorriLio.Common.Device.Providers;
using LorriLio.Common.Environment;
using ClientModel3.MD.Diagnostics;
using Debug = System.Diagnostics.Debug;

namespace LorriLio.Droid.Providers
{
	public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
	{
		/// <summary>
		/// Static, so every instance of the provider shares this one queue object.
		/// </summary>
		private static global::ClientModel3.MT.ThreadQueues _threadQueues = new global::ClientModel3.MT.ThreadQueues();

		/// <summary>
		/// Runs PutValue on the thread pool and races it against OperationTimeout. The
		/// callback gets the driver's return value, or -1 when the timeout ends first or the
		/// driver call fails. The sender is null.
		/// </summary>
		public async void PutValueAsync(double p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutValue(p0));
			// The delay starts right after Task.Run, so the timeout also covers time spent waiting
			// for a pool thread and inside InvokeInThreadFPTR, not just the driver call.
			var trottler = Task.Delay(OperationTimeout);
			// WhenAny does not cancel the task that loses, so if the delay wins, the driver call
			// keeps running and its result is dropped.
			var result = await Task.WhenAny(new Task[] { task, trottler });
			// The status check sends a faulted or cancelled driver task to the timeout branch, so
			// task.Result is read only after a successful run and never rethrows here.
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Enabling the device and setting the value share one delegate, so InvokeInThreadFPTR runs
		/// them together in that order. The return of Put_DeviceEnabled is ignored, and only the
		/// setter's code comes back.
		/// </summary>
		public int PutValuePurpose(int p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_ValuePurpose(p0);
			});
		}

		/// <summary>
		/// Same race as PutValueAsync. For example, if PutValuePurpose returns after
		/// OperationTimeout has passed, the callback has already received the timeout code, and the
		/// late code is discarded.
		/// </summary>
		public async void PutValuePurposeAsync(int p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutValuePurpose(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Same enable-then-set order as PutValuePurpose. p0 goes to the driver unchanged, with no
		/// check here for null or empty text.
		/// </summary>
		public int PutWiFiAddress(string p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_WiFiAddress(p0);
			});
		}

		/// <summary>
		/// Reports the PutWiFiAddress code, or the timeout code if the call throws or outlasts
		/// OperationTimeout.
		/// </summary>
		public async void PutWiFiAddressAsync(string p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutWiFiAddress(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Same pattern. The connection type reaches the driver as a raw int, with no range check
		/// in this method.
		/// </summary>
		public int PutWiFiConnectionType(int p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_WiFiConnectionType(p0);
			});
		}

		/// <summary>
		/// Same timeout race as the other Async methods, wrapped around PutWiFiConnectionType.
		/// </summary>
		public async void PutWiFiConnectionTypeAsync(int p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutWiFiConnectionType(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Same enable-then-set order. The mode value is passed on unchecked.
		/// </summary>
		public int PutWiFiMode(int p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_WiFiMode(p0);
			});
		}

		/// <summary>
		/// Reports the PutWiFiMode code, or the timeout code on failure or timeout.
		/// </summary>
		public async void PutWiFiModeAsync(int p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutWiFiMode(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Same pattern. The port number is not range-checked here.
		/// </summary>
		public int PutWiFiPort(int p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_WiFiPort(p0);
			});
		}

		/// <summary>
		/// Same timeout race, wrapped around PutWiFiPort.
		/// </summary>
		public async void PutWiFiPortAsync(int p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutWiFiPort(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Same enable-then-set order, applied to the driver's width setter.
		/// </summary>
		public int PutWidth(int p0)
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Put_Width(p0);
			});
		}

		/// <summary>
		/// Reports the PutWidth code, or the timeout code if the call throws or outlasts
		/// OperationTimeout.
		/// </summary>
		public async void PutWidthAsync(int p0, ResultEventHandler<int> callback)
		{
			var task = Task.Run(() => PutWidth(p0));
			var trottler = Task.Delay(OperationTimeout);
			var result = await Task.WhenAny(new Task[] { task, trottler });
			if (result == task && task.Status == TaskStatus.RanToCompletion)
			{
				// если функция выполнилась
				callback?.Invoke(null, new ResultEventArgs<int>(task.Result));
			}
			else
			{
				// если истекло время ожидания
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}
		/// <summary>
		/// Combines two driver reads. The instant from Get_Date is converted from epoch
		/// milliseconds and then to local time, and the Hours, Minutes and Seconds of Get_Time are
		/// added on top. For example, a date whose local form is 00:00 on some day, with a time of
		/// 14:05:30, gives 14:05:30 on that day. Any non-midnight part of the local date is kept,
		/// and the time fields are added to it.
		/// </summary>
		private DateTime GetDateTime_v1()
		{
			//milliseconds from "01.01.1970" (InMilliseconds from "01.01.1601")
			var intermediateData = PlatformUtil.TimeAndWebBrowser.FromEpoch(_fptrProvider.Get_Date().Time);
			//DateTimeKind == UTC 
			var time = _fptrProvider.Get_Time();
			var result = intermediateData.ToLocalTime().
				AddHours(time.Hours).AddMinutes(time.Minutes).AddSeconds(time.Seconds);
			return result;
		}

		private DateTime GetDateTime_v2()
		{
			//Thu Jun 01 00:00:00 IRKST 2017
			var date = _fptrProvider.Get_Date();
			// For this Time value the epoch conversion is skipped, and only the Hours, Minutes and
			// Seconds fields are placed on DateTime(1, 1, 1). Hours 9, Minutes 30 and Seconds 0
			// give 0001-01-01 09:30:00. Any other value goes through FromEpoch and ToLocalTime,
			// and its separate fields are not read.
			if (date.Time == -62135596800000)
			{
				//Mon Jan 01 00:00:00 IRKT 1601
				var result = new DateTime(1, 1, 1).
					AddHours(date.Hours).AddMinutes(date.Minutes).AddSeconds(date.Seconds);
				return result;
			}
			else
			{
				var intermediateData = PlatformUtil.TimeAndWebBrowser.FromEpoch(date.Time);
				var result = intermediateData.ToLocalTime();
				return result;
			}
		}

		/// <summary>
		/// Same two-branch conversion as GetDateTime_v2, applied to the value from Get_DateEnd.
		/// </summary>
		private DateTime GetDateEnd_v2()
		{
			//Thu Jun 01 00:00:00 IRKST 2017
			var date = _fptrProvider.Get_DateEnd();
			if (date.Time == -62135596800000)
			{
				//Mon Jan 01 00:00:00 IRKT 1601
				var result = new DateTime(1, 1, 1).
					AddHours(date.Hours).AddMinutes(date.Minutes).AddSeconds(date.Seconds);
				return result;
			}
			else
			{
				var intermediateData = PlatformUtil.TimeAndWebBrowser.FromEpoch(date.Time);
				var result = intermediateData.ToLocalTime();
				return result;
			}
		}

		/// <summary>
		/// Same conversion, applied to Get_Time. A reading with the special Time value therefore
		/// comes back dated 0001-01-01, carrying only its clock fields.
		/// </summary>
		private DateTime GetTime_v2()
		{
			//Thu Jun 01 00:00:00 IRKST 2017
			var date = _fptrProvider.Get_Time();
			if (date.Time == -62135596800000)
			{
				//Mon Jan 01 00:00:00 IRKT 1601
				var result = new DateTime(1, 1, 1).
					AddHours(date.Hours).AddMinutes(date.Minutes).AddSeconds(date.Seconds);
				return result;
			}
			else
			{
				var intermediateData = PlatformUtil.TimeAndWebBrowser.FromEpoch(date.Time);
				var result = intermediateData.ToLocalTime();
				return result;
			}
		}
	}
}
