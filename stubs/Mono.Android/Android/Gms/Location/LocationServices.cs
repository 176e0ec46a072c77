// Stand-in for Google Play services' fused location API (Android.Gms.Location): fixes come only from LocationServices.InjectLocation.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Location
{
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Android.Locations.Location location);
	}

	public sealed class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;
		public const int PriorityNoPower = 105;

		public static LocationRequest Create () => new LocationRequest ();

		public long Interval { get; private set; } = 3600000;
		public long FastestInterval { get; private set; } = 600000;
		public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;
		public float SmallestDisplacement { get; private set; }

		public LocationRequest SetInterval (long millis) { Interval = millis; return this; }
		public LocationRequest SetFastestInterval (long millis) { FastestInterval = millis; return this; }
		public LocationRequest SetPriority (int priority) { Priority = priority; return this; }
		public LocationRequest SetSmallestDisplacement (float meters) { SmallestDisplacement = meters; return this; }
	}

	public interface IFusedLocationProviderApi : IJavaObject
	{
		Task<Statuses> RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener);
		Task<Statuses> RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener);
	}

	public static class LocationServices
	{
		public static Api API { get; } = new Api ("LocationServices.API");
		public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocation ();

		static readonly List<(GoogleApiClient Client, LocationRequest Request, ILocationListener Listener)> registered
			= new List<(GoogleApiClient, LocationRequest, ILocationListener)> ();

		/// <summary>Stand-in hook: one fix, given on this thread to every listener with live location updates.</summary>
		public static void InjectLocation (Android.Locations.Location location)
		{
			ILocationListener [] targets;
			lock (registered) targets = registered.ConvertAll (r => r.Listener).ToArray ();
			foreach (var l in targets)
				l.OnLocationChanged (new Android.Locations.Location (location));
		}

		internal static void Forget (GoogleApiClient client) { lock (registered) registered.RemoveAll (r => r.Client == client); }

		sealed class FusedLocation : Java.Lang.Object, IFusedLocationProviderApi
		{
			public Task<Statuses> RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener)
			{
				if (!client.IsConnected) throw new Java.Lang.IllegalStateException ("GoogleApiClient is not connected yet.");
				lock (registered) {
					registered.RemoveAll (r => r.Listener == listener);
					registered.Add ((client, request, listener));
				}
				return Task.FromResult (new Statuses (0));
			}

			public Task<Statuses> RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener)
			{
				if (!client.IsConnected) throw new Java.Lang.IllegalStateException ("GoogleApiClient is not connected yet.");
				lock (registered) registered.RemoveAll (r => r.Listener == listener);
				return Task.FromResult (new Statuses (0));
			}
		}
	}
}
