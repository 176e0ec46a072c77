/*
 * Wraps the Google Play services fused location API so callers get a connection result and a
 * stream of locations in the app's own Location type. The constructor builds the API client,
 * request and listener only when Play services report success; otherwise they stay null and Start
 * and Stop do nothing. Start stops any earlier session, configures the request and connects. The
 * connection callback then raises Connected and requests updates, and each fix from the listener
 * is raised as LocationChanged. Dispose stops first and then releases the listener, request and
 * client.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using LorriLio.Application.Extensions;
using LorriLio.Common.Application.Tracking;
using LorriLio.Droid.Providers;

namespace LorriLio.Droid.Backgrounding
{
    using Log = Android.Util.Log; // here, not above: the namespace LorriLio.Log would hide it
    internal sealed class GPSService : IDisposable
    {
        #region fields

        /// <summary>
        /// Fixed at construction; every later use of the client, request and listener is guarded by
        /// it, because those objects exist only when it is true.
        /// </summary>
        private bool _googlePlayServicesInstalled;
        private GoogleApiClient _googleApiClient;
        private LocationRequest _locationRequest;
        private LocationListener _locationListener;

        #endregion

        #region events

        public event EventHandler<bool> Connected;
        public event EventHandler<Location> LocationChanged;

        #endregion

        #region .ctor

        public GPSService(Context context)
        {
            _googlePlayServicesInstalled = 
                GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context) == ConnectionResult.Success;
            if (_googlePlayServicesInstalled)
            {
                _googleApiClient = new GoogleApiClient.Builder(context)
                    .AddConnectionCallbacks(OnConnected)
                    .AddOnConnectionFailedListener(OnConnectionFailed)
                    .AddApi(LocationServices.API)
                    .Build();

                _locationRequest = new LocationRequest();

                _locationListener = new LocationListener();
                _locationListener.LocationChanged += OnLocationChanged;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Does nothing unless location access is already granted. Stop runs first so that a second
        /// Start replaces the earlier settings instead of adding a second set of updates. The
        /// interval is passed in milliseconds, so 30 seconds becomes 30000. minDistance is the
        /// smallest displacement in meters between delivered fixes.
        /// </summary>
        public void Start(float minDistance, TimeSpan interval)
        {
            if (_googlePlayServicesInstalled && Providers.GpsAccess.IsAccessWithoutAsk(_googleApiClient.Context))
            {
                Stop();

                _locationRequest.SetInterval((long)interval.TotalMilliseconds);
                _locationRequest.SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);
                _locationRequest.SetSmallestDisplacement(minDistance);
                
                _googleApiClient.Connect();
            }
        }

        public void Stop()
        {
            // Updates can only be removed while connected; if the client is still connecting,
            // the pending connection is only disconnected.
            if (_googlePlayServicesInstalled && _googleApiClient.IsConnected)
            {
                LocationServices.FusedLocationApi.RemoveLocationUpdates(_googleApiClient, _locationListener);
                _googleApiClient.Disconnect();
            }
            else if (_googlePlayServicesInstalled && _googleApiClient.IsConnecting)
            {
                _googleApiClient.Disconnect();
            }
        }

        /// <summary>
        /// The null checks matter when Play services were missing, because then the listener,
        /// request and client were never created.
        /// </summary>
        public void Dispose()
        {
            Stop();

            if (_locationListener != null)
            {
                _locationListener.LocationChanged -= OnLocationChanged;
            }

            _locationListener?.Dispose();
            _locationRequest?.Dispose();
            _googleApiClient?.Dispose();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Runs as the client's connect callback. Connected is raised before updates are requested,
        /// so a handler sees success before any location arrives.
        /// </summary>
        private async void OnConnected()
        {
            Log.Info("Backgraund", "GPS connected success");
            Connected?.Invoke(this, true);
            await LocationServices.FusedLocationApi.RequestLocationUpdates(_googleApiClient, _locationRequest, _locationListener);
        }

        private void OnConnectionFailed(ConnectionResult result)
        {
            Log.Info("Backgraund", "GPS connected failed");
            Connected?.Invoke(this, false);
        }

        /// <summary>
        /// Copies the Android fix into the app's Location. The platform time, in milliseconds since
        /// the Unix epoch, is turned into a DateTime by the ToDateTime extension.
        /// </summary>
        private void OnLocationChanged(global::Android.Locations.Location location)
        {
            Log.Info("Backgraund", "GPS location changed");
            LocationChanged?.Invoke(this, new Location
            {
                Time = location.Time.ToDateTime(),
                Latitude = location.Latitude,
                Longitude = location.Longitude,
                Altitude = location.Altitude,
                Speed = location.Speed
            });
        }

        #endregion
    }
}
