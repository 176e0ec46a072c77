/*
 * Exposes read-only properties of the fiscal registrator driver in _fptrProvider as pairs of
 * members. Each synchronous getter passes InvokeInThreadFPTR a delegate that sets DeviceEnabled to
 * true and then reads one driver property, returning the value unchanged; GetTime is the one
 * getter that skips the enable step. Each Async partner runs its getter through Task.Run, races it
 * against Task.Delay(OperationTimeout) and reports through the callback with a null sender. When
 * the read is late or fails, the callback gets a fallback by type: TimeOutCode for int, 0 for
 * double, false for bool, null for string and a default DateTime.
 */
using System;
using LorriLio.ClientModel3;
using LorriLio.ClientModel3.Contracts;
using LorriLio.Common.Device.Providers;
using Java.Lang;
using System.Threading.Tasks;
using Com.Zendaren.Drivers.Fptr;
using static Com.Zendaren.Drivers.Fptr.IFptrInterface;
using Object = Java.Lang.Object;

namespace LorriLio.Droid.Providers
{
	public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
	{
		#region IFiscalRegistratorProvider Access

		/// <summary>
		/// The enable call and the read sit in one delegate, so a single InvokeInThreadFPTR
		/// invocation makes both. Whatever InvokeInThreadFPTR returns for this lambda becomes this
		/// method's bool result.
		/// </summary>
		public bool GetSessionOpened()
		{
			return InvokeInThreadFPTR(() =>
			{
				// Put_DeviceEnabled(true) is sent on every read, not once, so no getter relies on
				// an earlier call having enabled the device.
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SessionOpened();
			});
		}

		/// <summary>
		/// As async void, this cannot be awaited and hands control back to its caller at the first
		/// await. The callback is the only way the result comes back. If callback is null, no one
		/// hears the outcome, though the read still runs.
		/// </summary>
		public async void GetSessionOpenedAsync(ResultEventHandler<bool> callback)
		{
			// GetSessionOpened calls Put_DeviceEnabled first, on the driver thread.
			var tsk = Task.Run(() => GetSessionOpened());
			// For example, if the driver read takes longer than OperationTimeout, the delay task
			// ends first. The equality test then fails and control goes to the else branch.
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				// When the read task wins, tsk.Result does not block. If the driver threw, the
				// callback gets false, as after a timeout.
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			}
			else
			{
				// No cancellation token reaches Task.Run, so after a timeout the read keeps
				// running in the background and its eventual value is discarded.
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
			}
		}

		/// <summary>
		/// Same enable-then-read pattern as GetSessionOpened, here yielding the driver's int
		/// unchanged.
		/// </summary>
		public int GetSlipCharLineLength()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SlipCharLineLength();
			});
		}

		public async void GetSlipCharLineLengthAsync(ResultEventHandler<int> callback)
		{
			// Task.Run moves the synchronous getter onto a pool thread, so the await below can
			// race it against the timeout instead of waiting on it directly.
			var tsk = Task.Run(() => GetSlipCharLineLength());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				// Int readers report a timeout or a failed read as
				// FiscalRegistratorProviderResult.TimeOutCode rather than 0. In that case the
				// callback value is this code, not a driver reading.
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetSlipDocOrientation()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SlipDocOrientation();
			});
		}

		public async void GetSlipDocOrientationAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetSlipDocOrientation());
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
		/// Same enable-then-read pattern. The pixel line length comes back as the raw int the
		/// driver reports, with no conversion from the char line length read above.
		/// </summary>
		public int GetSlipPixelLineLength()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SlipPixelLineLength();
			});
		}

		public async void GetSlipPixelLineLengthAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetSlipPixelLineLength());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetSlotNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SlotNumber();
			});
		}

		public async void GetSlotNumberAsync(ResultEventHandler<int> callback)
		{
			// Same race as the other int readers. Exactly one callback fires per call, from either
			// the success branch or the else branch, never both.
			var tsk = Task.Run(() => GetSlotNumber());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetStepCounterType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_StepCounterType();
			});
		}

		public async void GetStepCounterTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetStepCounterType());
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
		/// Double-valued getter with the same pattern. The driver's double is returned without
		/// rounding or scaling.
		/// </summary>
		public double GetSumm()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Summ();
			});
		}

		public async void GetSummAsync(ResultEventHandler<double> callback)
		{
			var tsk = Task.Run(() => GetSumm());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
			}
			else
			{
				// Double readers fall back to 0 rather than a timeout code, so after a timeout or
				// a failed read the callback receives 0.
				callback?.Invoke(null, new ResultEventArgs<double>(0));
			}
		}

		public int GetSummPointPosition()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_SummPointPosition();
			});
		}

		public async void GetSummPointPositionAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetSummPointPosition());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetTable()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Table();
			});
		}

		public async void GetTableAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTable());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetTaxMode()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TaxMode();
			});
		}

		public async void GetTaxModeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTaxMode());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetTaxNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TaxNumber();
			});
		}

		public async void GetTaxNumberAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTaxNumber());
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
		/// String getter. The value is whatever Get_TaxPassword returns, passed through with no
		/// trimming or null check.
		/// </summary>
		public string GetTaxPassword()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TaxPassword();
			});
		}

		public async void GetTaxPasswordAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetTaxPassword());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				// String readers fall back to null, so a consumer of this callback must handle a
				// null value as well as any string the driver returns.
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		public double GetTaxSum()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TaxSum();
			});
		}

		public async void GetTaxSumAsync(ResultEventHandler<double> callback)
		{
			var tsk = Task.Run(() => GetTaxSum());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<double>(0));
			}
		}

		/// <summary>
		/// Bool getter with the same enable-then-read pattern.
		/// </summary>
		public bool GetTestMode()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TestMode();
			});
		}

		public async void GetTestModeAsync(ResultEventHandler<bool> callback)
		{
			var tsk = Task.Run(() => GetTestMode());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			}
			else
			{
				// Bool readers fall back to false, the same rule described in
				// GetSessionOpenedAsync.
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
			}
		}

		public int GetTextWrap()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TextWrap();
			});
		}

		public async void GetTextWrapAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTextWrap());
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
		/// GetTime does not enable the device before reading. Get_Time().Time is milliseconds since
		/// the Unix epoch in UTC; like GetDate, it is converted to the phone's local time.
		/// </summary>
		public DateTime GetTime()
		{
			// Example: if Get_Time().Time is 3,600,000, FromUnixTimeMilliseconds yields one hour
			// past the epoch in UTC. LocalDateTime then shifts this by the phone's offset, so a
			// phone at UTC+3 sees four hours past midnight of the epoch day.
			return InvokeInThreadFPTR(() =>DateTimeOffset.FromUnixTimeMilliseconds(_fptrProvider.Get_Time().Time).LocalDateTime);
		}

		public async void GetTimeAsync(ResultEventHandler<DateTime> callback)
		{
			var tsk = Task.Run(() => GetTime());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<DateTime>(tsk.Result));
			}
			else
			{
				// new DateTime() is DateTime.MinValue, with zero ticks and Kind Unspecified. A
				// successful result from LocalDateTime has Kind Local, so Kind tells the two
				// apart.
				callback?.Invoke(null, new ResultEventArgs<DateTime>(new DateTime()));
			}
		}

		public int GetTimeoutACK()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				// Unlike GetTime above, this getter enables the device before reading, as all the
				// remaining getters do.
				return _fptrProvider.Get_TimeoutACK();
			});		
		}

		public async void GetTimeoutACKAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTimeoutACK());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetTimeoutENQ()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TimeoutENQ();
			});
		}

		public async void GetTimeoutENQAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTimeoutENQ());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetTypeClose()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_TypeClose();
			});
		}

		public async void GetTypeCloseAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetTypeClose());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public int GetUnitType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_UnitType();
			});
		}

		public async void GetUnitTypeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetUnitType());
			// Same race as the other int readers. TimeOutCode is used even when the driver threw,
			// since a faulted task fails the status check.
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
			}
		}

		public bool GetUseOnlyTaxNumber()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_UseOnlyTaxNumber();
			});
		}

		public async void GetUseOnlyTaxNumberAsync(ResultEventHandler<bool> callback)
		{
			var tsk = Task.Run(() => GetUseOnlyTaxNumber());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
			}
		}

		/// <summary>
		/// Same string pattern as GetTaxPassword. The driver value is returned exactly as read.
		/// </summary>
		public string GetUserPassword()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_UserPassword();
			});
		}

		public async void GetUserPasswordAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetUserPassword());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		public double GetValue()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Value();
			});
		}

		public async void GetValueAsync(ResultEventHandler<double> callback)
		{
			var tsk = Task.Run(() => GetValue());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<double>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<double>(0));
			}
		}

		/// <summary>
		/// Bool getter. Under the Async fallback rule, a false from GetValueIsSupportedAsync can
		/// mean either that the driver answered false or that the read did not finish in time.
		/// </summary>
		public bool GetValueIsSupported()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ValueIsSupported();
			});
		}

		public async void GetValueIsSupportedAsync(ResultEventHandler<bool> callback)
		{
			var tsk = Task.Run(() => GetValueIsSupported());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<bool>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<bool>(false));
			}
		}

		public string GetValueMapping()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ValueMapping();
			});
		}

		public async void GetValueMappingAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetValueMapping());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		public string GetValueName()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ValueName();
			});
		}

		public async void GetValueNameAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetValueName());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		/// <summary>
		/// Int getter with the same pattern. The Async partner below uses the TimeOutCode fallback.
		/// </summary>
		public int GetValuePurpose()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_ValuePurpose();
			});
		}

		public async void GetValuePurposeAsync(ResultEventHandler<int> callback)
		{
			var tsk = Task.Run(() => GetValuePurpose());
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
		/// GetVerHi, GetVerLo and GetVersion each make their own enable-and-read call, so reading
		/// all three means three separate InvokeInThreadFPTR invocations, each enabling the device
		/// again.
		/// </summary>
		public string GetVerHi()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_VerHi();
			});
		}

		public async void GetVerHiAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetVerHi());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		public string GetVerLo()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_VerLo();
			});
		}

		public async void GetVerLoAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetVerLo());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		public string GetVersion()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_Version();
			});
		}

		public async void GetVersionAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetVersion());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		/// <summary>
		/// String getter. Its Async partner uses the null fallback, like the other string readers.
		/// </summary>
		public string GetWiFiAddress()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_WiFiAddress();
			});
		}

		public async void GetWiFiAddressAsync(ResultEventHandler<string> callback)
		{
			var tsk = Task.Run(() => GetWiFiAddress());
			if (await Task.WhenAny(tsk, Task.Delay(OperationTimeout)) == tsk && tsk.Status == TaskStatus.RanToCompletion)
			{
				callback?.Invoke(null, new ResultEventArgs<string>(tsk.Result));
			}
			else
			{
				callback?.Invoke(null, new ResultEventArgs<string>(null));
			}
		}

		/// <summary>
		/// This property has no Async wrapper here, so a caller gets no OperationTimeout limit and
		/// no fallback value from this member. Whatever InvokeInThreadFPTR returns, or throws,
		/// reaches the caller directly.
		/// </summary>
		public int GetWiFiConnectionType()
		{
			return InvokeInThreadFPTR(() =>
			{
				_fptrProvider.Put_DeviceEnabled(true);
				return _fptrProvider.Get_WiFiConnectionType();
			});
		}
		#endregion
	}
}
