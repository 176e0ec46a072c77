// Stand-in for the MSPOS fiscal-core service, the app com.lanvarel.drivers.fiscalcore that binds for the
// action com.lanvarel.drivers.fiscalcore.IFiscalCore. A register that is always ready: it keeps the language
// it was bound with (the bind intent's "lang" extra, "Ru-ru" when none; GetLang answers its culture, ru-RU)
// and the options, registration, day and receipt state it is told, answers the queries from them, prints on
// a paper roll (Printed) and reports an error through the caller's callback only where the register would
// refuse the step (the day or receipt is not in the state it needs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using LorriLio.Common.Device.MSPOS.Enums;

namespace Com.Lanvarel.Drivers.Fiscalcore
{
	public class FiscalCoreService : IFiscalCoreStub
	{
		public const string Action = "com.lanvarel.drivers.fiscalcore.IFiscalCore";
		/// <summary>How many registrations this register's fiscal drive takes.</summary>
		const int RegistrationsAllowed = 30;
		const string DateTimePattern = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'";

		readonly object sync = new object ();
		readonly Dictionary<string, object> options = new Dictionary<string, object> ();
		readonly List<(DateTime Time, int Tax, int OpMode)> registrations = new List<(DateTime, int, int)> ();
		readonly Dictionary<Counter, (int Count, decimal Total)> day = new Dictionary<Counter, (int, decimal)> ();
		readonly Dictionary<Counter, (int Count, decimal Total)> total = new Dictionary<Counter, (int, decimal)> ();
		readonly List<string> printed = new List<string> ();
		readonly List<(PayType Type, decimal Sum)> payments = new List<(PayType, decimal)> ();
		readonly string uuid = Guid.NewGuid ().ToString ();
		bool dayOpen;
		int dayNumber, receiptNumber, fdNumber, fnState, recType;
		RecState recState = RecState.Closed;
		decimal recTotal, drawerCash;
		DateTime dayOpened, lastDoc;

		/// <summary>Installs a new service (a fresh register) on the Android stand-in and returns it.</summary>
		public static FiscalCoreService Install ()
		{
			var service = new FiscalCoreService ();
			// Services are found here through a static table keyed by the action, whereas on
			// Android a bound service is declared in its app's manifest and the system resolves
			// the bind intent, so this install never reaches the platform.
			Context.InstalledServices [Action] = new Component (service);
			return service;
		}

		/// <summary>The service installed last.</summary>
		public static FiscalCoreService Installed => Context.InstalledServices.TryGetValue (Action, out var s) ? (s as Component)?.Register : null;

		/// <summary>The app's service: each bind hands it the intent, and the register keeps the language named by its "lang" extra.</summary>
		sealed class Component : Android.App.Service
		{
			internal readonly FiscalCoreService Register;

			internal Component (FiscalCoreService register) { Register = register; }

			public override Android.OS.IBinder OnBind (Intent intent)
			{
				Register.Keep (intent.GetStringExtra ("lang"), "Lang");
				return Register;
			}
		}

		/// <summary>Stand-in hook: the lines printed, in order.</summary>
		public IList<string> Printed { get { lock (sync) return printed.ToList (); } }

		static string Amount (decimal value) => value.ToString (CultureInfo.InvariantCulture);
		static decimal Amount (string value) => decimal.Parse (value, CultureInfo.InvariantCulture);
		static string Time (DateTime value) => value == default (DateTime) ? null : value.ToUniversalTime ().ToString (DateTimePattern, CultureInfo.InvariantCulture);

		void Print (params string [] lines) { lock (sync) printed.AddRange (lines); }

		T Option<T> (string key) { lock (sync) return options.TryGetValue (key, out var v) ? (T) v : default (T); }
		T Get<T> ([CallerMemberName] string member = null) => Option<T> (member.Substring (3));
		void Keep (object value, string key) { lock (sync) options [key] = value; }
		void Set (object value, [CallerMemberName] string member = null) => Keep (value, member.Substring (3));

		/// <summary>Runs the step when the register is in the state it needs, else reports WrongStatus through the callback.</summary>
		void Step (IExceptionCallback callback, ExtStatusErr refusal, bool allowed, Action step, [CallerMemberName] string member = null)
		{
			lock (sync) {
				if (allowed) {
					step ();
					return;
				}
			}
			callback?.HandleException ((int) ErrCode.WrongStatus, refusal.ToString (), (int) refusal, "FiscalCoreService." + member);
		}

		bool RecOpen => recState != RecState.Closed;

		static void Count (Dictionary<Counter, (int Count, decimal Total)> counters, Counter counter, decimal sum)
		{
			counters.TryGetValue (counter, out var c);
			counters [counter] = (c.Count + 1, c.Total + sum);
		}

		void Count (Counter counter, decimal sum)
		{
			Count (day, counter, sum);
			Count (total, counter, sum);
		}

		void Document ()
		{
			fdNumber++;
			lastDoc = DateTime.UtcNow;
		}

		public override string GetAidlVersion () => "1";
		public override string GetKKTRegisteredName () => Option<string> ("OrgName");
		/// <summary>
		/// Always true in this stub, whatever the day, receipt or drive state, whereas a real
		/// register can answer that it is not ready.
		/// </summary>
		public override bool IsReady () => true;
		public override void DirectIO (int cmd, string argument, IAuth auth, IExceptionCallback callback) => Keep (auth?.Exchange (argument), "DirectIO" + cmd);
		public override void SelfTest (IExceptionCallback callback) => Print ("SELF TEST OK");
		public override string GetUUID (IExceptionCallback callback) => uuid;
		public override string GetFiscalModuleVersion (IExceptionCallback callback) => Get<string> ();
		public override string GetLang (IExceptionCallback callback) => CultureInfo.CreateSpecificCulture ((Option<string> ("Lang") ?? "Ru-ru").Substring (0, 2)).Name;
		public override string GetRegNum (IExceptionCallback callback) => Get<string> ();
		public override string GetSerial (IExceptionCallback callback) => Get<string> ();
		public override string GetAppVersion (IExceptionCallback callback) => Get<string> ();
		public override string GetTaxId (IExceptionCallback callback) => Get<string> ();

		public override string FNGetNumber (IExceptionCallback callback) => Option<string> ("FNNumber");
		public override int FNGetState (IExceptionCallback callback) { lock (sync) return fnState; }
		public override int FNGetWarningFlags (IExceptionCallback callback) => 0;
		public override int FNGetCurrentDocType (IExceptionCallback callback) => 0;
		public override int FNGetDocDataStatus (IExceptionCallback callback) => 0;
		public override string FNGetLastDocDateTime (IExceptionCallback callback) { lock (sync) return Time (lastDoc); }
		public override string FNGetSoftwareVersion (IExceptionCallback callback) => Option<string> ("FNSoftwareVersion");
		public override int FNGetFirmwareType (IExceptionCallback callback) => 0;
		public override int FNGetLastFDNumber (IExceptionCallback callback) { lock (sync) return fdNumber; }
		public override long FNGetLastFDNum (IExceptionCallback callback) { lock (sync) return fdNumber; }
		/// <summary>
		/// Always 0 in this stub, whereas a real fiscal drive computes a fiscal sign for each
		/// document it closes.
		/// </summary>
		public override long FNGetLastFiscalSign (IExceptionCallback callback) => 0;
		public override string FNGetLifetime (IExceptionCallback callback) => null;
		public override int FNGetRegistrationsMade (IExceptionCallback callback) { lock (sync) return registrations.Count; }
		public override int FNGetRegistrationsLeft (IExceptionCallback callback) { lock (sync) return RegistrationsAllowed - registrations.Count; }
		public override string FNGetRegTimeFirst (IExceptionCallback callback) { lock (sync) return registrations.Count == 0 ? null : Time (registrations [0].Time); }
		public override string FNGetRegTimeByNum (int regNum, IExceptionCallback callback) { lock (sync) return regNum > 0 && regNum <= registrations.Count ? Time (registrations [regNum - 1].Time) : null; }
		public override int FNGetRegTaxSystemByNum (int regNum, IExceptionCallback callback) { lock (sync) return regNum > 0 && regNum <= registrations.Count ? registrations [regNum - 1].Tax : 0; }
		public override int FNGetOpModeByNum (int regNum, IExceptionCallback callback) { lock (sync) return regNum > 0 && regNum <= registrations.Count ? registrations [regNum - 1].OpMode : 0; }

		// No fiscal data operator is reachable from here: nothing is queued and nothing was sent.
		public override int OFDGetConnectionStatus (IExceptionCallback callback) => 0;
		public override int OFDGetQueuedMessagesCount (IExceptionCallback callback) => 0;
		public override bool OFDGetMessageStatus (IExceptionCallback callback) => false;
		public override int OFDGetFirstQueuedDocNumber (IExceptionCallback callback) => 0;
		public override string OFDGetLastNotSentDocTime (IExceptionCallback callback) => null;
		public override void QueryOFDReceiptByNum (int docnum, IExceptionCallback callback) => Keep (docnum, "QueriedDoc");
		public override string OfdOut_GetTime (IExceptionCallback callback) => null;
		public override long OfdOut_GetFDNumber (IExceptionCallback callback) => Option<int> ("QueriedDoc");
		public override string OfdOut_GetFiscalSign (IExceptionCallback callback) => null;
		public override int OfdOut_GetSize (IExceptionCallback callback) => 0;
		public override void QueryFiscalDocInfo (int docNum, IExceptionCallback callback) => Keep (docNum, "QueriedDoc");
		public override int FDI_GetDocType (IExceptionCallback callback) => 0;
		public override bool FDI_GetConfirmFromOFD (IExceptionCallback callback) => false;
		public override string FDI_GetDataArray (IExceptionCallback callback) => "";
		public override void FNPrintDocFromArchive (int docNum, IExceptionCallback callback) => Print ("DOCUMENT " + docNum);

		public override int GetDayState (IExceptionCallback callback) { lock (sync) return dayOpen ? (int) DayState.DayOpen : (int) DayState.DayClosed; }
		public override int GetDayNumber (IExceptionCallback callback) { lock (sync) return dayNumber; }
		public override int GetDayLastReceiptNumber (IExceptionCallback callback) { lock (sync) return receiptNumber; }
		public override string GetDayOpenDateTime (IExceptionCallback callback) { lock (sync) return Time (dayOpened); }
		public override string GetDayCanceledTotal (IExceptionCallback callback) { lock (sync) return Amount (day.TryGetValue (Counter.CANCEL, out var c) ? c.Total : 0); }
		public override int GetDayPayCount (int counterType, IExceptionCallback callback) { lock (sync) return day.TryGetValue ((Counter) counterType, out var c) ? c.Count : 0; }
		public override string GetDayPayTotal (int counterType, IExceptionCallback callback) { lock (sync) return Amount (day.TryGetValue ((Counter) counterType, out var c) ? c.Total : 0); }
		public override string GetPayTotal (int counterType, IExceptionCallback callback) { lock (sync) return Amount (total.TryGetValue ((Counter) counterType, out var c) ? c.Total : 0); }

		public override void Register (string cashier, string inn, string reg_num, int tax, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback)
			=> CorrectRegistration (0, cashier, inn, reg_num, tax, op_mode, gambling, lottery, agent, callback);

		public override void CorrectRegistration (int corr_reason, string cashier, string inn, string reg_num, int tax_code, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback)
			=> Step (callback, ExtStatusErr.DayOpened, !dayOpen, () => {
				Keep (inn, "TaxId");
				Keep (reg_num, "RegNum");
				Keep (tax_code, "Taxation");
				registrations.Add ((DateTime.UtcNow, tax_code, op_mode));
				fnState = (int) FNState.FiscalMode;
				Document ();
				Print ("REGISTRATION " + reg_num + " INN " + inn, "CASHIER " + cashier);
			});

		public override void CloseFiscalMode (IExceptionCallback callback) => Step (callback, ExtStatusErr.DayOpened, !dayOpen, () => {
			fnState = (int) FNState.FiscalClosed;
			Document ();
			Print ("FISCAL MODE CLOSED");
		});

		public override void OpenDay (string cashier, IExceptionCallback callback) => Step (callback, ExtStatusErr.DayOpened, !dayOpen, () => {
			dayOpen = true;
			dayNumber++;
			receiptNumber = 0;
			day.Clear ();
			dayOpened = DateTime.UtcNow;
			Document ();
			Print ("DAY " + dayNumber + " OPENED", "CASHIER " + cashier);
		});

		public override void CloseDay (string cashier, IExceptionCallback callback)
			=> Step (callback, RecOpen ? ExtStatusErr.NeedRecClose : ExtStatusErr.DayClosed, dayOpen && !RecOpen, () => {
				Report ("Z REPORT");
				Count (Counter.Z_REPORT, 0);
				dayOpen = false;
				Document ();
				Print ("DAY " + dayNumber + " CLOSED", "CASHIER " + cashier);
			});

		public override void PrintXReport (IExceptionCallback callback) => Step (callback, ExtStatusErr.DayClosed, dayOpen, () => {
			Report ("X REPORT");
			Count (Counter.X_REPORT, 0);
		});

		void Report (string title)
		{
			Print (title + " DAY " + dayNumber);
			foreach (var c in day.OrderBy (c => c.Key))
				Print (c.Key + " " + c.Value.Count + " " + Amount (c.Value.Total));
		}

		public override void PrintCalculationsReport (IExceptionCallback callback) => Report ("CALCULATIONS");

		public override void OpenRec (int recType, IExceptionCallback callback)
			=> Step (callback, dayOpen ? ExtStatusErr.NeedRecClose : ExtStatusErr.DayClosed, dayOpen && !RecOpen, () => {
				this.recType = recType;
				recState = RecState.Opened;
				recTotal = 0;
				payments.Clear ();
				if (Option<List<string>> ("HeaderLines") is List<string> header)
					Print (header.ToArray ());
				Print (((RecType) recType).ToString ().ToUpperInvariant ());
			});

		public override int GetRecType (IExceptionCallback callback) { lock (sync) return recType; }
		public override int GetRecState (IExceptionCallback callback) { lock (sync) return (int) recState; }
		public override string GetRecTotal (IExceptionCallback callback) { lock (sync) return Amount (recTotal); }

		public override void PrintRecItem (string count, string total, string itemname, string article, IExceptionCallback callback)
			=> Step (callback, ExtStatusErr.WrongRecState, recState == RecState.Opened, () => {
				recTotal += Amount (total);
				Print (itemname + " " + count + " = " + total);
			});

		public override void PrintRecTotal (IExceptionCallback callback) => Step (callback, ExtStatusErr.WrongRecState, recState == RecState.Opened, () => {
			recState = RecState.Total;
			Print ("TOTAL " + Amount (recTotal));
		});

		public override void PrintRecItemPay (int type, string total, string itemText, IExceptionCallback callback)
			=> Step (callback, ExtStatusErr.WrongRecState, RecOpen, () => {
				payments.Add (((PayType) type, Amount (total)));
				Print (((PayType) type).ToString ().ToUpperInvariant () + " " + total + (itemText == null ? "" : " " + itemText));
			});

		// Payments in and sales bring cash into the drawer; payments out, purchases and refunds take it out.
		public override void CloseRec (IExceptionCallback callback)
		{
			var type = (RecType) recType;
			decimal paid = payments.Sum (p => p.Sum), cash = payments.Where (p => p.Type == PayType.Cash).Sum (p => p.Sum);
			bool cashIn = type == RecType.Sell || type == RecType.BuyRefund || type == RecType.PayIn;
			bool deposit = type == RecType.PayIn || type == RecType.PayOut;
			var refusal = !RecOpen ? ExtStatusErr.WrongRecState : !deposit && paid < recTotal ? ExtStatusErr.TotalDiffers : ExtStatusErr.NotEnoughCash;
			Step (callback, refusal, RecOpen && (deposit || paid >= recTotal) && (cashIn || cash <= drawerCash), () => {
				decimal sum = deposit ? paid : recTotal, change = paid - sum;
				Count (type == RecType.Sell ? Counter.SELL : type == RecType.SellRefund ? Counter.SELL_REFUND : type == RecType.Buy ? Counter.BUY
					: type == RecType.BuyRefund ? Counter.BUY_REFUND : type == RecType.PayIn ? Counter.PAID_IN : Counter.PAID_OUT, sum);
				// The change is given back in cash.
				foreach (var p in payments)
					Count (p.Type == PayType.Cash ? Counter.CASH : p.Type == PayType.Card ? Counter.CARD : p.Type == PayType.Bank ? Counter.BANK
						: p.Type == PayType.Voucher ? Counter.VOUCHER : Counter.TARE, p.Type == PayType.Cash ? p.Sum - change : p.Sum);
				drawerCash += cashIn ? cash - change : -cash;
				receiptNumber++;
				recState = RecState.Closed;
				Document ();
				if (change > 0)
					Print ("CHANGE " + Amount (change));
				if (Option<List<string>> ("TrailerLines") is List<string> trailer)
					Print (trailer.ToArray ());
			});
		}

		public override void RecVoid (IExceptionCallback callback) => Step (callback, ExtStatusErr.WrongRecState, RecOpen, () => {
			Count (Counter.CANCEL, recTotal);
			recState = RecState.Closed;
			Print ("VOID " + Amount (recTotal));
		});

		public override void CheckDrawerCash (string total, IExceptionCallback callback) => Step (callback, ExtStatusErr.NotEnoughCash, drawerCash >= Amount (total), () => { });

		public override void FNMakeCorrectionRec (int operation, string cash, string emoney, string advance, string credit, string other, int tax, int corrType, string docName, string docDate, string docNum, IExceptionCallback callback)
			=> Step (callback, ExtStatusErr.DayClosed, dayOpen && !RecOpen, () => {
				Count (Counter.CORRECTION, new [] { cash, emoney, advance, credit, other }.Sum (Amount));
				Document ();
				Print ("CORRECTION " + docName + " " + docNum + " " + docDate);
			});

		public override void PrintLine (int align, string line, IExceptionCallback callback) => Print (line);
		public override void PrintQRCode (string value, int align, IExceptionCallback callback) => Print ("[QR " + value + "]");
		public override void PrintBarCode (int type, int align, string value, IExceptionCallback callback) => Print ("[" + (BarCode) type + " " + value + "]");
		public override void Feed (int count, IExceptionCallback callback) => Print (Enumerable.Repeat ("", count).ToArray ());
		public override void ForcePrintForm (bool printNextDocument, IExceptionCallback callback) => Keep (printNextDocument, "ForcePrintForm");
		public override void SetTagAttribute (int tag, string value, IExceptionCallback callback) => Keep (value, "Tag" + tag);
		/// <summary>
		/// This stub does nothing here: the options set through this class live only in memory for
		/// as long as this register object exists.
		/// </summary>
		public override void SaveOptions (IExceptionCallback callback) { }

		public override void SetHeaderLines (JavaList header, IExceptionCallback callback) => Keep (header?.Cast<string> ().ToList (), "HeaderLines");
		public override void SetTrailerLines (JavaList trailer, IExceptionCallback callback) => Keep (trailer?.Cast<string> ().ToList (), "TrailerLines");
		public override void SetPrePrintHeaderLines (bool newState, IExceptionCallback callback) => Set (newState);
		public override void SetDayCloseAutoPayOut (bool newState, IExceptionCallback callback) => Set (newState);
		public override void SetTaxationUsing (int tax, IExceptionCallback callback) => Keep (tax, "Taxation");
		public override int GetTaxation (IExceptionCallback callback) => Option<int> ("Taxation");
		public override void SetItemTaxes (int taxNum, IExceptionCallback callback) => Set (taxNum);
		public override void SetShowTaxes (bool val, IExceptionCallback callback) => Set (val);
		public override void SetDateTime (string datetime, IExceptionCallback callback) => Set (datetime);
		public override void SetSerial (string serial, IExceptionCallback callback) => Set (serial);
		public override void SetUserName (string cashier, IExceptionCallback callback) => Set (cashier);
		public override void SetCutType (int newValue, IExceptionCallback callback) => Set (newValue);
		public override void SendClientAddress (string addr, IExceptionCallback callback) => Keep (addr, "ClientAddress");

		public override string GetOfdHost (IExceptionCallback callback) => Get<string> ();
		public override int GetOfdPort (IExceptionCallback callback) => Get<int> ();
		public override string GetOfdName (IExceptionCallback callback) => Get<string> ();
		public override string GetOfdTaxId (IExceptionCallback callback) => Get<string> ();
		public override string GetOrgName (IExceptionCallback callback) => Get<string> ();
		public override string GetOrgAddress (IExceptionCallback callback) => Get<string> ();
		public override string GetPhysicalAddress (IExceptionCallback callback) => Get<string> ();
		public override string GetSenderEmail (IExceptionCallback callback) => Get<string> ();
		public override string GetReceiptCheckURI (IExceptionCallback callback) => Get<string> ();
		public override string GetFNSServerAddress (IExceptionCallback callback) => Option<string> ("FnsServerAddress");
		public override string GetCashierTaxId (IExceptionCallback callback) => Get<string> ();
		public override bool GetExtendedAutotest (IExceptionCallback callback) => Get<bool> ();
		public override string GetVendingSerial (IExceptionCallback callback) => Get<string> ();
		public override string GetTransferOperatorName (IExceptionCallback callback) => Get<string> ();
		public override string GetTransferOperatorTaxId (IExceptionCallback callback) => Get<string> ();
		public override string GetTransferOperatorTelNum (IExceptionCallback callback) => Get<string> ();
		public override string GetTransferOperatorAddress (IExceptionCallback callback) => Get<string> ();
		public override string GetPaymentAgentTelNum (IExceptionCallback callback) => Get<string> ();
		public override string GetPaymentAgentOperation (IExceptionCallback callback) => Get<string> ();
		public override string GetCommissionAgentTelNum (IExceptionCallback callback) => Get<string> ();
		public override string GetContractorTelNum (IExceptionCallback callback) => Get<string> ();
		public override void SetOfdHost (string host, IExceptionCallback callback) => Set (host);
		public override void SetOfdPort (int port, IExceptionCallback callback) => Set (port);
		public override void SetOfdName (string text, IExceptionCallback callback) => Set (text);
		public override void SetOfdTaxId (string text, IExceptionCallback callback) => Set (text);
		public override void SetOrgName (string text, IExceptionCallback callback) => Set (text);
		public override void SetOrgAddress (string text, IExceptionCallback callback) => Set (text);
		public override void SetPhysicalAddress (string text, IExceptionCallback callback) => Set (text);
		public override void SetSenderEmail (string text, IExceptionCallback callback) => Set (text);
		public override void SetReceiptCheckURI (string text, IExceptionCallback callback) => Set (text);
		public override void SetFnsServerAddress (string text, IExceptionCallback callback) => Set (text);
		public override void SetCashierTaxId (string text, IExceptionCallback callback) => Set (text);
		public override void SetExtendedAutotest (bool newstate, IExceptionCallback callback) => Set (newstate);
		public override void SetVendingSerial (string text, IExceptionCallback callback) => Set (text);
		public override void SetTransferOperatorName (string text, IExceptionCallback callback) => Set (text);
		public override void SetTransferOperatorTaxId (string text, IExceptionCallback callback) => Set (text);
		public override void SetTransferOperatorTelNum (string text, IExceptionCallback callback) => Set (text);
		public override void SetTransferOperatorAddress (string text, IExceptionCallback callback) => Set (text);
		public override void SetPaymentAgentTelNum (string text, IExceptionCallback callback) => Set (text);
		public override void SetPaymentAgentOperation (string text, IExceptionCallback callback) => Set (text);
		public override void SetCommissionAgentTelNum (string text, IExceptionCallback callback) => Set (text);
		public override void SetContractorTelNum (string text, IExceptionCallback callback) => Set (text);
	}
}
