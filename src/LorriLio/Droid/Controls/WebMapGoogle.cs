/*
 * Shows a map in a WebView from an embedded HTML page and drives it with JavaScript calls. Every
 * marker is recorded in Behavior, and the initialize script replays the recorded markers. Routes
 * asked for before the page finishes wait in pending. When the page finishes, Client sets loaded,
 * runs initialize with the recorded markers and then runs the pending routes. After that, calls go
 * straight to the page. CreateView resets loaded, so a new view waits for its own page.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Webkit;
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A Google map on a page of its own in a web view. Markers and routes are scripts run on the page;
    /// those asked for before it has loaded run once it has.
    /// </summary>
    class WebMapGoogle : LorriLio.Droid.UI.Control<global::Android.Webkit.WebView>, IWebMapGoogle3
    {
        /// <summary>
        /// Holds the page and the markers recorded so far.
        /// </summary>
        private readonly Behavior behavior = new Behavior();
        /// <summary>
        /// Route scripts waiting for the page to finish; emptied once they have run.
        /// </summary>
        private readonly List<string> pending = new List<string>();
        /// <summary>
        /// False from CreateView until OnPageFinished.
        /// </summary>
        private bool loaded;

        public WebMapGoogle(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public void AddMarker(string caption, double latitude, double longitude, string color)
        {
            // Recorded even after loading, so a page loaded again replays it. It is shown at once
            // only when the page has loaded.
            this.behavior.AddMarker(caption, latitude, longitude, color);
            if (this.loaded)
                this.Native.EvaluateJavascript(this.behavior.BuildShowMarkerFunction(caption, latitude, longitude, color), null);
        }

        /// <summary>
        /// start and end are JavaScript literals (003's points and quoted strings).
        /// </summary>
        public void CalculateRoute(ITravel travel, object start, object end)
        {
            // start and end must not be null, or ToString throws.
            var script = this.behavior.BuildCalculateRouteFunction(travel, start.ToString(), end.ToString());
            if (this.loaded)
                this.Native.EvaluateJavascript(script, null);
            else
                this.pending.Add(script);
        }

        public override void CreateView()
        {
            this.loaded = false;
            this._view = new global::Android.Webkit.WebView(this.Activity);
            this._view.Settings.JavaScriptEnabled = true;
            this._view.SetWebViewClient(new Client(this));
            // Loads the embedded page with a Google Maps base URL as its origin; the API script
            // comes from its own absolute address.
            this._view.LoadDataWithBaseURL("https://maps.google.com/", this.behavior.Page, "text/html", "utf-8", null);
        }

        private class Client : WebViewClient
        {
            private readonly WebMapGoogle map;

            public Client(WebMapGoogle map)
            {
                this.map = map;
            }

            /// <summary>
            /// Makes the map with the markers so far, then runs the routes asked for.
            /// </summary>
            public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
            {
                // Set first, so markers and routes asked for from here on go straight to the page.
                this.map.loaded = true;
                // initialize runs ahead of the marker calls it carries, since showMarker uses map
                // and bounds.
                view.EvaluateJavascript(this.map.behavior.BuildInitializeFunction(), null);
                foreach (var script in this.map.pending)
                    view.EvaluateJavascript(script, null);
                this.map.pending.Clear();
            }
        }

        /// <summary>
        /// The map's page and the scripts that drive it.
        /// </summary>
        private class Behavior : IWebMapBehavior
        {
            /// <summary>
            /// showMarker scripts, in the order the markers were added.
            /// </summary>
            private readonly List<string> markers = new List<string>();

            /// <summary>
            /// Each marker extends the bounds and refits the map to every marker so far. A route
            /// request adds driving or transit options only when the options object has keys, and a
            /// route whose status is not OK draws nothing.
            /// </summary>
            public string Page => @"<!DOCTYPE html>
<html><head><meta name=""viewport"" content=""initial-scale=1.0, user-scalable=no"">
<style>html, body, #map { height: 100%; margin: 0; padding: 0; }</style>
<script src=""https://maps.googleapis.com/maps/api/js""></script>
<script>
var map, bounds, directions;
function initialize() {
  map = new google.maps.Map(document.getElementById('map'), { zoom: 2, center: { lat: 0, lng: 0 } });
  bounds = new google.maps.LatLngBounds();
  directions = new google.maps.DirectionsRenderer({ map: map });
}
function showMarker(caption, lat, lng, color) {
  var position = { lat: lat, lng: lng };
  new google.maps.Marker({ map: map, position: position, title: caption,
    icon: { path: google.maps.SymbolPath.CIRCLE, scale: 8, fillColor: color, fillOpacity: 1, strokeWeight: 1 } });
  bounds.extend(position);
  map.fitBounds(bounds);
}
function calculateRoute(start, end, mode, options) {
  var request = { origin: start, destination: end, travelMode: mode };
  if (Object.keys(options).length && mode == 'DRIVING') request.drivingOptions = options;
  if (Object.keys(options).length && mode == 'TRANSIT') request.transitOptions = options;
  new google.maps.DirectionsService().route(request, function (result, status) {
    if (status == 'OK') directions.setDirections(result);
  });
}
</script></head>
<body><div id=""map""></div></body></html>";

            public void AddMarker(string caption, double latitude, double longitude, string color)
            {
                this.markers.Add(this.BuildShowMarkerFunction(caption, latitude, longitude, color));
            }

            /// <summary>
            /// The travel gives its mode as a quoted name and its options as an object literal.
            /// </summary>
            public string BuildCalculateRouteFunction(ITravel travel, string start, string end)
            {
                return string.Format("calculateRoute({0}, {1}, {2}, {3});", start, end, travel, travel.OptionsTravelForDirectionsRequest);
            }

            public string BuildShowMarkerFunction(string caption, double latitude, double longitude, string color)
            {
                // The invariant culture keeps a dot as the decimal separator: 55.75, not 55,75,
                // which JavaScript would read as two arguments.
                return string.Format(CultureInfo.InvariantCulture, "showMarker({0}, {1}, {2}, {3});", ClientModel3.UI.WebMapGoogle.Literal(caption), latitude, longitude, ClientModel3.UI.WebMapGoogle.Literal(color));
            }

            public string BuildInitializeFunction()
            {
                // A single script: initialize first, then every recorded marker in order.
                return "initialize();" + string.Concat(this.markers);
            }
        }
    }
}
