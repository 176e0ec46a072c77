/*
 * Wraps one IFptrInterface driver object (an Fptr) behind IFiscalRegistratorProvider for an
 * Android screen. Every property read and operation runs its driver call inside
 * InvokeInThreadFPTR, which hands the work to _threadQueues; all except Beep first call
 * Put_DeviceEnabled(true), and the driver's value comes back unchanged. Each *Async method runs
 * its synchronous form on a thread-pool task and races it against OperationTimeout, passing the
 * result or FiscalRegistratorProviderResult.TimeOutCode to a callback. The settings string lives
 * in private shared preferences, is edited through SettingsActivity from OpenSettings, and falls
 * back to the driver's own settings when none is stored.
 */
using System;
using System.Threading.Tasks;
using LorriLio.ClientModel3;
using LorriLio.Common.Device.Providers;
using Com.Zendaren.Drivers.Fptr;
using Com.Zendaren.Drivers.Fptr.Settings;
using Android.Content;


namespace LorriLio.Droid.Providers
{
    public partial class FiscalRegistratorProvider : IFiscalRegistratorProvider
    {
        /// <summary>
        /// The screen serves three roles here: the Context passed to the driver's Create, the owner
        /// of the shared preferences, and the launcher of SettingsActivity.
        /// </summary>
        private readonly BaseScreen _activity;
        /// <summary>
        /// One driver instance for the provider's whole life; every property, operation and date
        /// query goes through it, so device state set by one call is seen by the next.
        /// </summary>
        private readonly IFptrInterface _fptrProvider;
        /// <summary>
        /// Name of the private shared-preferences file that holds the saved settings string.
        /// </summary>
        private const string FptrPreferences = "FPTR_PREFERENCES";
        /// <summary>
        /// Used both as the shared-preferences key and as the Intent extra name in each direction,
        /// so SettingsActivity must read and return the string under this same name.
        /// </summary>
        private const string DeviceSettings = "ECR_DEVICE_SETTINGS";
        /// <summary>
        /// Milliseconds handed to Task.Delay by every *Async method. The default 0 gives an already
        /// finished delay, so a call that isn't done at once is reported as a timeout; -1 waits
        /// without limit, and other negative values make Task.Delay throw inside the async void
        /// method instead of reaching the callback.
        /// </summary>
        public int OperationTimeout { get; set; }

        /// <summary>
        /// Read on each access, never cached, so a value saved by OpenSettings shows up on the next
        /// read. The setter discards whatever is assigned; the stored value changes only through
        /// OpenSettings.
        /// </summary>
        public string Settings
        {
            get
            {
                // The null-conditional call turns a missing preferences object into a null string,
                // which the next line treats like an absent key.
                var s = _activity.GetSharedPreferences(FptrPreferences, FileCreationMode.Private)?.GetString(DeviceSettings, string.Empty);
                // An empty stored string counts as nothing saved, so the driver's
                // Get_DeviceSettings value is used instead; this call is made directly, not
                // through the thread queue.
                return string.IsNullOrEmpty(s) ? _fptrProvider.Get_DeviceSettings() : s;
            }
            set { }
        }

        /// <summary>
        /// Only builds the driver object; it is not bound to the activity until Initialize calls
        /// Create.
        /// </summary>
        public FiscalRegistratorProvider(BaseScreen activity)
        {
            this._activity = activity;
            this._fptrProvider = new Fptr();
        }

        /// <summary>
        /// Runs an action through _threadQueues. The device-thread path is used by the synchronous
        /// methods and by the settings write below; the *Async methods reach it through them.
        /// </summary>
        private void InvokeInThreadFPTR(Action action)
        {
           _threadQueues.Invoke(action);
        }

        /// <summary>
        /// The value returned by the queued func is what each property and synchronous operation
        /// hands back to its caller, so the driver's result crosses the queue through this
        /// overload.
        /// </summary>
        private T InvokeInThreadFPTR<T>(Func<T> func)
        {
            return _threadQueues.Invoke(func);
        }

        /// <summary>
        /// Being async void, callers can't await it or catch its errors; control returns to the
        /// caller at the first await, while the activity is still open.
        /// </summary>
        public async void OpenSettings()
        {
            var myIntent = new Intent(_activity, typeof(SettingsActivity));
            // Passes the effective settings, stored or driver fallback, so the settings screen
            // starts from what Settings currently reports.
            myIntent.PutExtra(DeviceSettings, Settings);
            var result = await _activity.StartActivityForResultAsync(myIntent);
            // When the activity finishes without a result Intent, nothing is written and the
            // stored settings stay as they were.
            if (result.Data == null)
                return;
            // The write runs through the same queue as the driver calls, with the result Intent
            // captured by the lambda.
            InvokeInThreadFPTR(() =>
            {
                // GetStringExtra gives null when the extra is absent; on Android, putting a null
                // string removes the key, so Settings would then fall back to the driver's own
                // value.
                var settings = result.Data.GetStringExtra(DeviceSettings);
                var editor = _activity.GetSharedPreferences(FptrPreferences, FileCreationMode.Private).Edit();
                editor.PutString(DeviceSettings, settings);
                // Apply updates the in-memory preferences at once and writes to storage in the
                // background, so a later Settings read already sees the new string.
                editor.Apply();
            });
        }

        /// <summary>
        /// Reads the device clock as raw bytes, turns them into text and parses that into a
        /// DateTime, all inside one queued func so enabling and querying stay together.
        /// </summary>
        public DateTime GetDateTime()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                // The three arguments select what the driver returns; the code treats the reply
                // only as bytes to decode.
                var date = _fptrProvider.QueryData(1, 4, 5);
                // Decoded with the platform default encoding; the parse below expects digits, a
                // literal 'o' and runs of '=' in the result.
                var dtInfo = System.Text.Encoding.Default.GetString(date);
                // Each run of one or more '=' becomes ".20", which supplies the '.' separator and
                // the first two digits of the year, so six digits after the run end up as a
                // four-digit year beginning with 20 followed by month and day.
                dtInfo = System.Text.RegularExpressions.Regex.Replace(dtInfo, "=+", ".20");
                // The format needs hours, minutes, seconds, a literal 'o', a '.', then year, month
                // and day; text that doesn't match (for example with no '=' run, so no '.') throws
                // FormatException. Invariant culture keeps parsing the same on any device locale.
                var dt = DateTime.ParseExact(dtInfo, "HHmmsso.yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                return dt;
            });
        }

        /// <summary>
        /// Runs Create directly on the caller's thread, not through _threadQueues, unlike the other
        /// driver calls in this class.
        /// </summary>
        public void Initialize()
        {
            _fptrProvider.Create(_activity);
        }

        #region [property]

        /// <summary>
        /// Each getter below enables the device and reads one driver property inside a single
        /// queued func, so both steps run back to back; reading any of them is a queued device
        /// call, not a cached field.
        /// </summary>
        public int Barcode
        {
            get
            {
                // The lambda returns res, so the generic overload is chosen and the driver's value
                // becomes the property's value.
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Barcode; return res; });
            }
        }


        public int BarcodeArrayStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.BarcodeArrayStatus; return res; });
            }
        }


        public int Caption
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Caption; return res; });
            }
        }


        public int CurrentMode
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.CurrentMode; return res; });
            }
        }


        public int CurrentStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.CurrentStatus; return res; });
            }
        }


        public int DeviceMetrics
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.DeviceMetrics; return res; });
            }
        }


        /// <summary>
        /// The only bool-typed property in this region; it follows the same enable-then-read
        /// sequence as the int ones.
        /// </summary>
        public bool ENVDEnabled
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.ENVDEnabled; return res; });
            }
        }


        public int LastSummary
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.LastSummary; return res; });
            }
        }


        public int License
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.License; return res; });
            }
        }


        public int ModemStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.ModemStatus; return res; });
            }
        }


        public int Picture
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Picture; return res; });
            }
        }


        public int PictureArrayStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.PictureArrayStatus; return res; });
            }
        }


        public int PictureStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.PictureStatus; return res; });
            }
        }


        public int PinPadStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.PinPadStatus; return res; });
            }
        }


        public int Range
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Range; return res; });
            }
        }


        public int Record
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Record; return res; });
            }
        }


        public int Register
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Register; return res; });
            }
        }


        /// <summary>
        /// Like its neighbours, no caching: two reads in a row make two separate queued driver
        /// calls.
        /// </summary>
        public int Status
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Status; return res; });
            }
        }


        public int Summ
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Summ; return res; });
            }
        }


        public int TableField
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.TableField; return res; });
            }
        }


        public int TaxNumeration
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.TaxNumeration; return res; });
            }
        }


        public int UnitVersion
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.UnitVersion; return res; });
            }
        }


        public int Value
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.Value; return res; });
            }
        }


        /// <summary>
        /// The last property in the region; as with the others, a driver exception raised in the
        /// lambda goes wherever _threadQueues.Invoke sends it.
        /// </summary>
        public int WiFiStatus
        {
            get
            {
                return InvokeInThreadFPTR(() => { _fptrProvider.Put_DeviceEnabled(true); var res = _fptrProvider.WiFiStatus; return res; });
            }
        }

        #endregion

        #region [operation]
        #region [operation.add_barcode]
        /// <summary>
        /// Each synchronous operation enables the device, then calls the matching driver method and
        /// returns its int untouched; no result code is checked or turned into an exception here.
        /// </summary>
        public int AddBarcode()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AddBarcode();
            });
        }

        /// <summary>
        /// Each *Async operation below runs its synchronous form from a thread-pool task, so the
        /// driver call still runs on the device thread. It races the call against
        /// OperationTimeout; a call that throws is reported like a timeout.
        /// </summary>
        public async void AddBarcodeAsync(ResultEventHandler<int> callback)
        {
            // Task.Run moves the blocking queued call off the caller's thread, so the await below
            // can give up on it without blocking.
            var tsk = Task.Run(() => AddBarcode());
            // WhenAny finishes with whichever task ends first. With OperationTimeout 5000 and a
            // driver call taking 7 s, the delay wins at about 5 s and the callback gets
            // TimeOutCode; the driver call keeps running and its later result is dropped. A
            // faulted or cancelled task also fails the status check.
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.add_fiscal_property]
        public int AddFiscalProperty()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AddFiscalProperty();
            });
        }

        /// <summary>
        /// The callback always receives a null sender; callers tell operations apart only by which
        /// callback they passed.
        /// </summary>
        public async void AddFiscalPropertyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => AddFiscalProperty());
            // Calling this again starts another task whether or not an earlier one has finished;
            // this method does no ordering of its own.
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.add_picture]
        public int AddPicture()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AddPicture();
            });
        }

        /// <summary>
        /// With a null callback the operation still runs on the device and its result or timeout is
        /// simply dropped.
        /// </summary>
        public async void AddPictureAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => AddPicture());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.add_picture_from_file]
        public int AddPictureFromFile()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AddPictureFromFile();
            });
        }

        public async void AddPictureFromFileAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => AddPictureFromFile());
            // If the callback itself throws, the exception escapes this async void method rather
            // than returning to whoever started it.
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.add_text_field]
        public int AddTextField()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AddTextField();
            });
        }

        public async void AddTextFieldAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => AddTextField());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.advanced_open_drawer]
        /// <summary>
        /// Same enable-then-call sequence as the other operations; the drawer command's int result
        /// is passed back unchanged.
        /// </summary>
        public int AdvancedOpenDrawer()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.AdvancedOpenDrawer();
            });
        }

        public async void AdvancedOpenDrawerAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => AdvancedOpenDrawer());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.annulate]
        /// <summary>
        /// Same sequence; the int from the driver is returned as is, so callers must inspect it
        /// themselves.
        /// </summary>
        public int Annulate()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Annulate();
            });
        }

        public async void AnnulateAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Annulate());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.apply_single_settings]
        /// <summary>
        /// Same sequence as the other operations; it does not touch the settings string held in
        /// shared preferences.
        /// </summary>
        public int ApplySingleSettings()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ApplySingleSettings();
            });
        }

        public async void ApplySingleSettingsAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ApplySingleSettings());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.beep]
        /// <summary>
        /// The only operation here that skips Put_DeviceEnabled(true), so it runs with whatever
        /// enabled state earlier calls left on the driver.
        /// </summary>
        public int Beep()
        {
            return InvokeInThreadFPTR(() =>
            {
                return _fptrProvider.Beep();
            });
        }

        /// <summary>
        /// Like the other async variants, this waits on a thread-pool task, and -1 means the
        /// timeout won or the call failed.
        /// </summary>
        public async void BeepAsync(ResultEventHandler<int> callback)
        {
            // Runs Beep, which itself skips the enable step, on a pool thread and races it against
            // OperationTimeout like every other async variant.
            var tsk = Task.Run(() => Beep());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.begin_add]
        /// <summary>
        /// Same sequence as the other operations: enable, call, return the driver's int.
        /// </summary>
        public int BeginAdd()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BeginAdd();
            });
        }

        public async void BeginAddAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BeginAdd());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.begin_document]
        /// <summary>
        /// Same sequence; each call enables the device again, so no earlier call is needed to
        /// prepare it.
        /// </summary>
        public int BeginDocument()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BeginDocument();
            });
        }

        public async void BeginDocumentAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BeginDocument());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.begin_form_fiscal_property]
        public int BeginFormFiscalProperty()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BeginFormFiscalProperty();
            });
        }

        public async void BeginFormFiscalPropertyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BeginFormFiscalProperty());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.begin_report]
        public int BeginReport()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BeginReport();
            });
        }

        public async void BeginReportAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BeginReport());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.buy]
        /// <summary>
        /// Same sequence as the other operations; whatever the driver returns, success code or not,
        /// goes straight to the caller.
        /// </summary>
        public int Buy()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Buy();
            });
        }

        public async void BuyAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Buy());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.buy_annulate]
        public int BuyAnnulate()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BuyAnnulate();
            });
        }

        /// <summary>
        /// The timeout only stops the wait, not the driver: a timed-out call may still complete on
        /// the device after TimeOutCode has been reported.
        /// </summary>
        public async void BuyAnnulateAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BuyAnnulate());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.buy_correction]
        public int BuyCorrection()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BuyCorrection();
            });
        }

        public async void BuyCorrectionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BuyCorrection());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.buy_return]
        public int BuyReturn()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BuyReturn();
            });
        }

        public async void BuyReturnAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BuyReturn());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.buy_return_correction]
        public int BuyReturnCorrection()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.BuyReturnCorrection();
            });
        }

        public async void BuyReturnCorrectionAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => BuyReturnCorrection());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.cancel_check]
        /// <summary>
        /// Same enable-then-call sequence; its result reaches the caller unchanged like the others.
        /// </summary>
        public int CancelCheck()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.CancelCheck();
            });
        }

        public async void CancelCheckAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CancelCheck());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.cash_income]
        /// <summary>
        /// Same sequence as the other operations.
        /// </summary>
        public int CashIncome()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.CashIncome();
            });
        }

        public async void CashIncomeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CashIncome());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.cash_outcome]
        public int CashOutcome()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.CashOutcome();
            });
        }

        public async void CashOutcomeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => CashOutcome());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.charge]
        public int Charge()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.Charge();
            });
        }

        /// <summary>
        /// Same race as the other async variants; any exception from Charge marks the task faulted,
        /// so it is reported as TimeOutCode rather than rethrown.
        /// </summary>
        public async void ChargeAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => Charge());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.clear_barcode_array]
        public int ClearBarcodeArray()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ClearBarcodeArray();
            });
        }

        /// <summary>
        /// Same race as the other async variants; the callback may run on a thread other than the
        /// caller's, so UI work inside it must be moved to the UI thread by the callback.
        /// </summary>
        public async void ClearBarcodeArrayAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ClearBarcodeArray());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.clear_output]
        public int ClearOutput()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ClearOutput();
            });
        }

        public async void ClearOutputAsync(ResultEventHandler<int> callback)
        {
            var tsk = Task.Run(() => ClearOutput());
            if (await Task.WhenAny(new Task[] { tsk, Task.Delay(OperationTimeout) }) == tsk && tsk.Status == TaskStatus.RanToCompletion)
                callback?.Invoke(null, new ResultEventArgs<int>(tsk.Result));
            else
                callback?.Invoke(null, new ResultEventArgs<int>(FiscalRegistratorProviderResult.TimeOutCode));
        }
        #endregion

        #region [operation.clear_picture_array]
        /// <summary>
        /// Same enable-then-call sequence as the other synchronous operations; it returns the
        /// driver's int unchanged.
        /// </summary>
        public int ClearPictureArray()
        {
            return InvokeInThreadFPTR(() =>
            {
                _fptrProvider.Put_DeviceEnabled(true);
                return _fptrProvider.ClearPictureArray();
            });
        }
        #endregion
        #endregion
    }
}
