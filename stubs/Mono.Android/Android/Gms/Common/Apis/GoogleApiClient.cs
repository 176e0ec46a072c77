// Stand-in for Google Play services' GoogleApiClient (Android.Gms.Common.Apis): Connect succeeds, its callback comes on a background thread.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;

namespace Android.Gms.Common.Apis
{
	public sealed class Api : Java.Lang.Object
	{
		internal Api (string name) { Name = name; }
		public string Name { get; }
	}

	public sealed class Statuses : Java.Lang.Object
	{
		internal Statuses (int statusCode) { StatusCode = statusCode; }
		public int StatusCode { get; }
		public bool IsSuccess => StatusCode == 0;
		public string StatusMessage => IsSuccess ? null : "error " + StatusCode;
	}

	public class GoogleApiClient : Java.Lang.Object
	{
		readonly object sync = new object ();
		readonly Action onConnected;
		readonly Action<int> onSuspended;
		readonly Action<ConnectionResult> onFailed;
		int state; // 0 disconnected, 1 connecting, 2 connected

		GoogleApiClient (Builder b)
		{
			Context = b.context; onConnected = b.connected; onSuspended = b.suspended; onFailed = b.failed; Apis = b.apis.ToArray ();
		}

		public Context Context { get; }
		internal IReadOnlyList<Api> Apis { get; }
		public bool IsConnected { get { lock (sync) return state == 2; } }
		public bool IsConnecting { get { lock (sync) return state == 1; } }

		public void Connect ()
		{
			lock (sync) {
				if (state != 0) return;
				state = 1;
			}
			// Connecting never fails and onFailed is never called. Play services deliver this
			// callback on the builder's looper (the main one by default), not on a pool thread.
			Task.Run (() => {
				lock (sync) {
					if (state != 1) return;
					state = 2;
				}
				onConnected?.Invoke ();
			});
		}

		public void Disconnect ()
		{
			lock (sync) state = 0;
			Android.Gms.Location.LocationServices.Forget (this);
		}

		public sealed class Builder : Java.Lang.Object
		{
			internal readonly Context context;
			internal readonly List<Api> apis = new List<Api> ();
			internal Action connected;
			internal Action<int> suspended;
			internal Action<ConnectionResult> failed;

			public Builder (Context context) { this.context = context; }
			public Builder AddApi (Api api) { apis.Add (api); return this; }
			public Builder AddConnectionCallbacks (Action onConnected, Action<int> onConnectionSuspended = null) { connected = onConnected; suspended = onConnectionSuspended; return this; }
			public Builder AddOnConnectionFailedListener (Action<ConnectionResult> onConnectionFailed) { failed = onConnectionFailed; return this; }
			public GoogleApiClient Build () => new GoogleApiClient (this);
		}
	}
}
