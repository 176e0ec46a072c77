// Stand-in for the GCM client library (Gcm.Client): tokens are new GUIDs; GcmClient.Deliver hands messages to the app's service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Gcm.Client
{
	public class Constants
	{
		public const string INTENT_TO_GCM_REGISTRATION = "com.google.android.c2dm.intent.REGISTER";
		public const string INTENT_TO_GCM_UNREGISTRATION = "com.google.android.c2dm.intent.UNREGISTER";
		public const string INTENT_FROM_GCM_REGISTRATION_CALLBACK = "com.google.android.c2dm.intent.REGISTRATION";
		public const string INTENT_FROM_GCM_LIBRARY_RETRY = "com.google.android.gcm.intent.RETRY";
		public const string INTENT_FROM_GCM_MESSAGE = "com.google.android.c2dm.intent.RECEIVE";
		public const string EXTRA_SENDER = "sender";
		public const string EXTRA_REGISTRATION_ID = "registration_id";
		public const string EXTRA_UNREGISTERED = "unregistered";
		public const string EXTRA_ERROR = "error";
		public const string EXTRA_FROM = "from";
		public const string PERMISSION_GCM_INTENTS = "com.google.android.c2dm.permission.SEND";
		public const string ERROR_SERVICE_NOT_AVAILABLE = "SERVICE_NOT_AVAILABLE";
		public const string ERROR_INVALID_SENDER = "INVALID_SENDER";
	}

	public abstract class GcmServiceBase : IntentService
	{
		protected GcmServiceBase (params string [] senderIds) { SenderIds = senderIds; }

		public string [] SenderIds { get; }

		protected abstract void OnRegistered (Context context, string registrationId);
		protected abstract void OnUnRegistered (Context context, string registrationId);
		protected abstract void OnMessage (Context context, Intent intent);
		protected abstract void OnError (Context context, string errorId);
		protected virtual bool OnRecoverableError (Context context, string errorId) => true;

		// The library's dispatch of GCM's intents (IntentService's worker).
		protected override void OnHandleIntent (Intent intent)
		{
			var context = ApplicationContext;
			switch (intent.Action) {
			case Constants.INTENT_FROM_GCM_MESSAGE:
				OnMessage (context, intent);
				break;
			case Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK:
				string error = intent.GetStringExtra (Constants.EXTRA_ERROR);
				string unregistered = intent.GetStringExtra (Constants.EXTRA_UNREGISTERED);
				// Every error goes to OnError here, and OnRecoverableError is never called. The
				// library passes SERVICE_NOT_AVAILABLE to OnRecoverableError and schedules a retry
				// with backoff.
				if (error != null) OnError (context, error);
				else if (unregistered != null) OnUnRegistered (context, unregistered);
				else OnRegistered (context, intent.GetStringExtra (Constants.EXTRA_REGISTRATION_ID));
				break;
			}
		}

		internal void Handle (Intent intent) => OnHandleIntent (intent);
	}

	/// <summary>The app's manifest receiver for GCM; it passes each intent to a TService.</summary>
	public class GcmBroadcastReceiverBase<TService> : BroadcastReceiver where TService : GcmServiceBase
	{
		public override void OnReceive (Context context, Intent intent)
		{
			// Here a new TService is made on each intent and handles it at once on this thread.
			// The library instead starts the service under a wake lock, and the intent runs on the
			// service's worker thread.
			var service = (TService) Activator.CreateInstance (typeof (TService), true);
			service.OnCreate ();
			service.Handle (intent);
		}
	}

	public static class GcmClient
	{
		static readonly object sync = new object ();
		static Task worker = Task.CompletedTask;
		static (string Token, GcmServiceBase Service, string [] Senders)? registration;

		/// <summary>GCM needs Froyo (API 8) or later.</summary>
		public static void CheckDevice (Context context)
		{
			// The library's check also fails when the Google Services Framework package is
			// missing. This stub checks only the API level.
			if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Froyo)
				throw new InvalidOperationException ("Device must be at least API Level 8 (instead of " + (int) Android.OS.Build.VERSION.SdkInt + ")");
		}

		/// <summary>Checks the app's receiver: a GcmBroadcastReceiverBase subclass with the GCM permission and the message and registration filters.</summary>
		public static void CheckManifest (Context context)
		{
			var receiver = FindReceiver () ?? throw new InvalidOperationException ("No GcmBroadcastReceiverBase<T> subclass found in the app");
			var attr = receiver.GetCustomAttribute<BroadcastReceiverAttribute> ();
			if (attr?.Permission != Constants.PERMISSION_GCM_INTENTS)
				throw new InvalidOperationException ("Receiver " + receiver.Name + " must have permission " + Constants.PERMISSION_GCM_INTENTS);
			var actions = receiver.GetCustomAttributes<IntentFilterAttribute> ().SelectMany (f => f.Actions ?? new string [0]).ToList ();
			foreach (var needed in new [] { Constants.INTENT_FROM_GCM_MESSAGE, Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK })
				if (!actions.Contains (needed))
					throw new InvalidOperationException ("No receiver for action " + needed);
		}

		/// <summary>Registers in the background: a new GUID token, given to the service's OnRegistered.</summary>
		public static void Register (Context context, params string [] senderIds)
		{
			if (senderIds == null || senderIds.Length == 0 || senderIds.Any (string.IsNullOrEmpty))
				throw new ArgumentException ("No sender id");
			var serviceType = ServiceType ();
			Queue (() => {
				var service = (GcmServiceBase) Activator.CreateInstance (serviceType, true);
				service.OnCreate ();
				string token = Guid.NewGuid ().ToString ();
				lock (sync) registration = (token, service, (string []) senderIds.Clone ());
				service.Handle (new Intent (Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK).PutExtra (Constants.EXTRA_REGISTRATION_ID, token));
			});
		}

		/// <summary>Unregisters in the background; the service's OnUnRegistered gets the old token. Nothing happens when not registered.</summary>
		public static void UnRegister (Context context)
		{
			Queue (() => {
				(string Token, GcmServiceBase Service, string [] Senders)? old;
				lock (sync) { old = registration; registration = null; }
				if (old != null)
					old.Value.Service.Handle (new Intent (Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK).PutExtra (Constants.EXTRA_UNREGISTERED, old.Value.Token));
			});
		}

		/// <summary>
		/// The token lives only in memory here, so it is "" after a restart. The library reads it
		/// from shared preferences, where it persists.
		/// </summary>
		public static string GetRegistrationId (Context context) { lock (sync) return registration?.Token ?? ""; }
		public static bool IsRegistered (Context context) => GetRegistrationId (context).Length > 0;

		/// <summary>
		/// Stand-in hook for the push-server stand-in: gives a message (its data as intent extras, plus "from")
		/// to the registered service's OnMessage on this thread. False when the token is not the registered one.
		/// </summary>
		public static bool Deliver (string token, IDictionary<string, string> data)
		{
			(string Token, GcmServiceBase Service, string [] Senders)? reg;
			lock (sync) reg = registration;
			if (reg == null || reg.Value.Token != token) return false;
			var intent = new Intent (Constants.INTENT_FROM_GCM_MESSAGE).PutExtra (Constants.EXTRA_FROM, reg.Value.Senders [0]);
			if (data != null)
				foreach (var kv in data) intent.PutExtra (kv.Key, kv.Value);
			reg.Value.Service.Handle (intent);
			return true;
		}

		static void Queue (Action work)
		{
			lock (sync)
				worker = worker.ContinueWith (_ => {
					try { work (); } catch (Exception e) { Console.WriteLine ("E/GCMBaseIntentService: " + e); }
				}, TaskScheduler.Default);
		}

		static Type ServiceType ()
		{
			var receiver = FindReceiver () ?? throw new InvalidOperationException ("No GcmBroadcastReceiverBase<T> subclass found in the app");
			for (var t = receiver; t != null; t = t.BaseType)
				if (t.IsGenericType && t.GetGenericTypeDefinition () == typeof (GcmBroadcastReceiverBase<>))
					return t.GetGenericArguments () [0];
			throw new InvalidOperationException ("unreachable");
		}

		static Type FindReceiver ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (asm == typeof (GcmClient).Assembly || asm.IsDynamic) continue;
				Type [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types)
					if (!t.IsAbstract && !t.IsGenericTypeDefinition)
						for (var b = t.BaseType; b != null; b = b.BaseType)
							if (b.IsGenericType && b.GetGenericTypeDefinition () == typeof (GcmBroadcastReceiverBase<>))
								return t;
			}
			return null;
		}
	}
}
