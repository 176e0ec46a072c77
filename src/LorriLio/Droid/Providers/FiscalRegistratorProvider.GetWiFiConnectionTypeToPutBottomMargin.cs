/*
 * Exposes fiscal registrator driver properties through thin wrappers: Wi-Fi settings, width, write
 * size, alignment, bottom margin and many barcode settings. Each blocking method hands a lambda to
 * InvokeInThreadFPTR. The lambda first calls Put_DeviceEnabled(true) on the shared _fptrProvider,
 * then makes one driver getter or setter call and returns its value. Each callback method runs its
 * blocking twin with Task.Run and races it against Task.Delay(OperationTimeout). The callback gets
 * the driver value if that task finished successfully first, and otherwise a fallback: TimeOutCode
 * everywhere except GetWiFiDeviceAsync, which reports 0.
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
		/// <summary>
		/// Being async void, the method returns to its caller at the first await, before the driver
		/// has answered. The outcome arrives only through callback, and when callback is null the
		/// result is simply discarded.
		/// </summary>
		public async void GetWiFiConnectionTypeAsync(ResultEventHandler<int> callback)
		{
			// The async variants run their synchronous form on a thread-pool task, so the driver
			// call goes through InvokeInThreadFPTR after Put_DeviceEnabled.
			var tsk = Task.Run(() => GetWiFiConnectionType());
			// WhenAny only stops waiting after OperationTimeout. It does not cancel the driver
			// call, which keeps running in the background and whose result is dropped. A later
			// call therefore runs on the driver thread only after the earlier one has finished.
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				// Reached only when the driver task ran to completion first. If the driver call
				// threw, the callback gets -1 below. The sender argument is always null.
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				// Here WhenAny returned the delay task, or it returned tsk but the task did not
				// succeed. The callback therefore receives the same code whether OperationTimeout
				// elapsed first or the driver call failed quickly.
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Reads the Wi-Fi device value as a long, unlike the int-valued getters and setters in
		/// this file, so its callback method uses ResultEventArgs&lt;long&gt;.
		/// </summary>
		public long GetWiFiDevice()
		{
			// Enabling the device and the read are handed to InvokeInThreadFPTR together as one
			// unit of work, and whatever that call returns becomes this method's return value.
			return InvokeInThreadFPTR<long>(() =>
			{
				// Enabling comes before every read and write in this file. Its return value is
				// discarded, so what callers see comes only from the driver call that follows it.
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_WiFiDevice();
			});
		}

		/// <summary>
		/// Follows the same timeout race as the other callback methods, but it is typed long and
		/// uses a different fallback value.
		/// </summary>
		public async void GetWiFiDeviceAsync(ResultEventHandler<long> callback)
		{
			var tsk = Task.Run(() => GetWiFiDevice());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<long>(tsk.Result));
			}
			else
			{
				// Falls back to 0 rather than TimeOutCode. A callback value of 0 can therefore
				// mean a real device value of 0, a timeout, or a failed driver call.
				callback?.Invoke(null, new ResultEventArgs<long>(0));
			}
		}

		/// <summary>
		/// Returns the driver's Wi-Fi mode number unchanged. This layer gives the number no meaning
		/// and applies no range check.
		/// </summary>
		public int GetWiFiMode()
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_WiFiMode();
			});
		}

		public async void GetWiFiModeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetWiFiMode());
			// The status test is needed because WhenAny also completes with tsk when tsk has
			// faulted. Reading tsk.Result in that case would rethrow inside this async void
			// method. Requiring RanToCompletion sends that case to the fallback branch instead.
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetWiFiPort()
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_WiFiPort();
			});
		}

		public async void GetWiFiPortAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetWiFiPort());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				// tsk.Result does not block here, because it is read only after the status check
				// has shown that the task already completed.
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// Reads the status afresh on every call, since nothing in this file caches driver values.
		/// Two calls in a row may return different numbers.
		/// </summary>
		public int GetWiFiStatus()
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_WiFiStatus();
			});		
		}

		public async void GetWiFiStatusAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetWiFiStatus());
			// The delay starts right after the task is queued, so OperationTimeout covers the
			// whole lambda, including the Put_DeviceEnabled call and not just the status read.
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
		/// Width is read fresh each time with the device enabled first, so every call pays a full
		/// trip through InvokeInThreadFPTR.
		/// </summary>
		public int GetWidth()
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_Width();
			});
		}

		/// <summary>
		/// Reports -1 on timeout.
		/// </summary>
		public async void GetWidthAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetWidth());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				// This callback runs where the await resumes. That is the caller's captured
				// synchronization context when there is one, such as a UI thread, and a
				// thread-pool thread otherwise.
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		/// <summary>
		/// The write size is returned as the driver reports it, with no conversion or check.
		/// </summary>
		public int GetWriteSize()
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Get_WriteSize();
			});			
		}

		/// <summary>
		/// Reports -1 on timeout.
		/// </summary>
		public async void GetWriteSizeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetWriteSize());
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
		/// Setters follow the getter pattern: enable the device, then pass p0 straight to the
		/// driver setter. Nothing here checks or clamps p0, so any range rule is left to the
		/// driver.
		/// </summary>
		public int PutAlignment(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				// Returns the setter's own int result. This code raises no exception for any
				// value, so callers must read the number themselves to tell success from failure.
				return _fptrProvider.Put_Alignment(p0);
			});			
		}

		public async void PutAlignmentAsync(int p0, ResultEventHandler<int> callback)
		{
			// p0 is an int passed by value and captured by the lambda, so the task sends the value
			// given at call time, whenever it actually runs.
			var tsk = Task.Run(() => PutAlignment(p0));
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
		/// The text goes to the driver as given, including null or empty; this wrapper does no
		/// validation or trimming.
		/// </summary>
		public int PutBarcode(string p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				
				// The barcode text setter returns the driver's int result. Like every setter here,
				// it is called only after the device has been enabled inside the same lambda.
				return _fptrProvider.Put_Barcode(p0);
			});
		}

		public async void PutBarcodeAsync(string p0, ResultEventHandler<int> callback)
		{
			// Both lambdas capture the same string reference. Because .NET strings are immutable,
			// the text that is sent cannot change after this call.
			var tsk = Task.Run(() => PutBarcode(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeColumns(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeColumns(p0);
			});
		}

		public async void PutBarcodeColumnsAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeColumns(p0));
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
		/// Boolean setters pass the flag through unchanged. true and false each trigger a full
		/// enable-then-set call, with no short-cut when the value is already set.
		/// </summary>
		public int PutBarcodeControlCode(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeControlCode(p0);
			});			
		}

		public async void PutBarcodeControlCodeAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeControlCode(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeCorrection(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeCorrection(p0);
			});			
		}

		public async void PutBarcodeCorrectionAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeCorrection(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeDeferredPrint(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeDeferredPrint(p0);
			});			
		}

		public async void PutBarcodeDeferredPrintAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeDeferredPrint(p0));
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
		/// The encoding is a bare int whose valid codes are defined by the driver, not by this
		/// file.
		/// </summary>
		public int PutBarcodeEncoding(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeEncoding(p0);
			});				
		}

		public async void PutBarcodeEncodingAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeEncoding(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeEncodingMode(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeEncodingMode(p0);
			});				
		}

		public async void PutBarcodeEncodingModeAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeEncodingMode(p0));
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
		/// The same pattern with a bool: the enable call first, then the flag is handed directly to
		/// the driver.
		/// </summary>
		public int PutBarcodeInvert(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeInvert(p0);
			});			
		}

		public async void PutBarcodeInvertAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeInvert(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeNumber(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeNumber(p0);
			});
		}

		public async void PutBarcodeNumberAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeNumber(p0));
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
		/// The overlay flag is forwarded as is, and the driver's int result is returned unchanged.
		/// </summary>
		public int PutBarcodeOverlay(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeOverlay(p0);
			});				
		}

		public async void PutBarcodeOverlayAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeOverlay(p0));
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
		/// The packing mode is an int forwarded without checks; out-of-range values reach the
		/// driver untouched.
		/// </summary>
		public int PutBarcodePackingMode(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodePackingMode(p0);
			});				
		}

		public async void PutBarcodePackingModeAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodePackingMode(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodePixelProportions(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodePixelProportions(p0);
			});			
		}

		public async void PutBarcodePixelProportionsAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodePixelProportions(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodePrintType(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodePrintType(p0);
			});			
		}

		public async void PutBarcodePrintTypeAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodePrintType(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeProportions(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeProportions(p0);
			});		
		}

		public async void PutBarcodeProportionsAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeProportions(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeRows(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeRows(p0);
			});		
		}

		public async void PutBarcodeRowsAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeRows(p0));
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
		/// The barcode type is forwarded like the other int settings; this file does not tie it to
		/// any other barcode setter.
		/// </summary>
		public int PutBarcodeType(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeType(p0);
			});		
		}

		public async void PutBarcodeTypeAsync(int p0, ResultEventHandler<int> callback)
		{
			// Each callback method starts its own independent task. Back-to-back calls, such as
			// setting the type and then the rows, get no ordering from this file. Any ordering
			// comes only from InvokeInThreadFPTR, so callers needing order should wait for each
			// callback first.
			var tsk = Task.Run(() => PutBarcodeType(p0));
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
		/// The code-words flag follows the same enable-then-set path and returns the driver's int
		/// result.
		/// </summary>
		public int PutBarcodeUseCodeWords(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeUseCodeWords(p0);
			});				
		}

		public async void PutBarcodeUseCodeWordsAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeUseCodeWords(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeUseColumns(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeUseColumns(p0);
			});
		}

		public async void PutBarcodeUseColumnsAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeUseColumns(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeUseCorrection(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeUseCorrection(p0);
			});				
		}

		public async void PutBarcodeUseCorrectionAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeUseCorrection(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeUseProportions(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeUseProportions(p0);
			});			
		}

		public async void PutBarcodeUseProportionsAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeUseProportions(p0));
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int PutBarcodeUseRows(bool p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeUseRows(p0);
			});			
		}

		public async void PutBarcodeUseRowsAsync(bool p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeUseRows(p0));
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
		/// The version number is forwarded unchecked; the driver decides which values it accepts.
		/// </summary>
		public int PutBarcodeVersion(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				return _fptrProvider.Put_BarcodeVersion(p0);
			});				
		}

		public async void PutBarcodeVersionAsync(int p0, ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => PutBarcodeVersion(p0));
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
		/// Blocks the caller until InvokeInThreadFPTR returns, with no timeout applied in this
		/// method.
		/// </summary>
		public int PutBottomMargin(int p0)
		{
			return InvokeInThreadFPTR<int>(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);

				// The margin value goes straight to the driver, and its int result is returned
				// unchanged.
				return _fptrProvider.Put_BottomMargin(p0);
			});				
		}
    }
}
