/*
 * Wraps a native map control and builds the script fragments it needs for routes. A Point's
 * ToString gives a quoted literal, either a latitude,longitude pair or an escaped address. A
 * Travel's ToString gives its quoted mode name, and through ITravel it exposes an options object
 * literal, with times as Unix milliseconds. CalculateRoute uses driving unless a Travel is given;
 * string endpoints are quoted with Literal, and Point endpoints are passed as objects. Markers,
 * visibility, CSS class and Id go to the native control unchanged.
 */
using System;
using System.Globalization;
using System.Text;
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "WebMapGoogle")]
    public class WebMapGoogle : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        /// <summary>
        /// Written as FEWER_TRANSFERS or LESS_WALKING in transit options.
        /// </summary>
        public enum RoutingPreference { FewerTransfers, LessWalking }

        public enum TrafficModel { Bestguess, Pessimistic, Optimistic }

        /// <summary>
        /// The internal constructor keeps subclasses inside this assembly, and instances come from
        /// Make. The subclass's ToString is the literal the map receives.
        /// </summary>
        public abstract class Point
        {
            internal Point()
            {
            }

            public static Point Make(double latitude, double longitude)
            {
                return new LatLng(latitude, longitude);
            }

            public static Point Make(string address)
            {
                return new Place(address);
            }
        }

        private sealed class LatLng : Point
        {
            public LatLng(double latitude, double longitude)
            {
                Latitude = latitude;
                Longitude = longitude;
            }

            public double Latitude { get; set; }
            public double Longitude { get; set; }

            public override string ToString()
            {
                // Invariant culture keeps the decimal separator a dot. For example, 48.85 and 2.35
                // give '48.85,2.35', where a comma-decimal culture would make the pair ambiguous.
                return String.Format(CultureInfo.InvariantCulture, "'{0},{1}'", Latitude, Longitude);
            }
        }

        private sealed class Place : Point
        {
            internal Place()
            {
            }

            internal Place(string address)
            {
                Address = address;
            }

            public string Address { get; set; }

            public override string ToString()
            {
                // The address is escaped and quoted, so O'Hare becomes 'O\'Hare' and null becomes
                // ''.
                return Literal(Address);
            }
        }

        public abstract class Travel : ITravel
        {
            /// <summary>
            /// Empty object literal for modes with no settings; the detailed Driving and Transit
            /// constructors replace it.
            /// </summary>
            protected string Options = "{ }";

            /// <summary>
            /// Explicit implementation, so the options string is reachable only through ITravel.
            /// </summary>
            string ITravel.OptionsTravelForDirectionsRequest => Options;

            internal Travel()
            {
            }

            public static Travel Driving()
            {
                return new Driving();
            }

            public static Travel Driving(DateTime departureTime, TrafficModel trafficModel)
            {
                return new Driving(departureTime, trafficModel);
            }

            public static Travel Walking()
            {
                return new Walking();
            }

            public static Travel Bicycling()
            {
                return new Bicycling();
            }

            public static Travel Transit()
            {
                return new Transit();
            }

            public static Travel Transit(DateTime arrivalTime, DateTime departureTime, RoutingPreference routingPreference, bool bus = false, bool rail = false, bool subway = false, bool train = false, bool tram = false)
            {
                return new Transit(arrivalTime, departureTime, routingPreference, bus, rail, subway, train, tram);
            }

            /// <summary>
            /// Gives milliseconds since the Unix epoch, as the script Date constructor expects.
            /// Local times are converted to UTC first; Utc and Unspecified values are used as they
            /// are, so Unspecified counts as UTC. Example: one second after the epoch is 10,000,000
            /// ticks, divided by 10,000 gives 1000. Times before the epoch give negative values.
            /// </summary>
            protected static long DateTimeToUnixTicks(DateTime dateTime)
            {
                if (dateTime.Kind == DateTimeKind.Local)
                {
                    dateTime = dateTime.ToUniversalTime();
                }
                return (dateTime.Ticks - new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerMillisecond;
            }
        }

        private sealed class Driving : Travel
        {
            public Driving()
            {
            }

            public Driving(DateTime departureTime, TrafficModel trafficModel)
            {
                // An enum value outside the three cases leaves this empty and produces
                // trafficModel:''.
                var traffic = System.String.Empty;
                switch (trafficModel)
                {
                    case TrafficModel.Bestguess:
                        traffic = "bestguess";
                        break;
                    case TrafficModel.Pessimistic:
                        traffic = "pessimistic";
                        break;
                    case TrafficModel.Optimistic:
                        traffic = "optimistic";
                        break;
                }

                // A departure one second after the epoch with Bestguess gives {departureTime:new
                // Date(1000),trafficModel:'bestguess'}.
                var options = new StringBuilder();
                options.Append('{');
                options.Append(string.Format("departureTime:new Date({0}),", DateTimeToUnixTicks(departureTime)));
                options.Append(string.Format("trafficModel:'{0}'", traffic));
                options.Append('}');

                Options = options.ToString();
            }

            public override string ToString()
            {
                return "'DRIVING'";
            }
        }

        private sealed class Walking : Travel
        {
            public override string ToString()
            {
                return "'WALKING'";
            }
        }

        private sealed class Bicycling : Travel
        {
            public override string ToString()
            {
                return "'BICYCLING'";
            }
        }

        private sealed class Transit : Travel
        {
            public Transit()
            {
            }

            public Transit(DateTime arrivalTime, DateTime departureTime, RoutingPreference routingPreference, bool bus, bool rail, bool subway, bool train, bool tram)
            {
                // An enum value outside the two cases leaves this empty and produces
                // routingPreference:''.
                var preference = System.String.Empty;
                switch (routingPreference)
                {
                    case RoutingPreference.FewerTransfers:
                        preference = "FEWER_TRANSFERS";
                        break;
                    case RoutingPreference.LessWalking:
                        preference = "LESS_WALKING";
                        break;
                }

                // Keys are written in a fixed order: arrivalTime, departureTime,
                // routingPreference, then modes.
                var options = new StringBuilder();
                options.Append('{');
                options.Append(string.Format("arrivalTime:new Date({0}),", DateTimeToUnixTicks(arrivalTime)));
                options.Append(string.Format("departureTime:new Date({0}),", DateTimeToUnixTicks(departureTime)));
                options.Append(string.Format("routingPreference:'{0}',", preference));
                options.Append("modes:[");
                // Each chosen mode is written with a trailing comma, and the comma after the last
                // one is trimmed below.
                if (bus)
                {
                    options.Append("'BUS',");
                }
                if (rail)
                {
                    options.Append("'RAIL',");
                }
                if (subway)
                {
                    options.Append("'SUBWAY',");
                }
                if (train)
                {
                    options.Append("'TRAIN',");
                }
                if (tram)
                {
                    options.Append("'TRAM',");
                }

                // Only a trailing comma after a mode is removed. With no modes the last character
                // is '[', so the result is modes:[]. Bus and tram give modes:['BUS','TRAM'].
                if (options[options.Length - 1] == ',')
                {
                    options.Remove(options.Length - 1, 1);
                }

                options.Append(']');
                options.Append('}');

                Options = options.ToString();
            }

            public override string ToString()
            {
                return "'TRANSIT'";
            }
        }

        private IWebMapGoogle3 control;

        /// <summary>
        /// Lets BaseRemovable.Remove detach the map when the native control is ILayoutable.
        /// </summary>
        protected override ILayoutable Layout => control as ILayoutable;

        public WebMapGoogle()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            // Throws when ControlsContext.Current is not an IControlContext3, because the cast
            // then yields null.
            control = (ControlsContext.Current as IControlContext3).CreateWebMapGoogle();
        }

        /// <summary>
        /// The text as a quoted script literal; null gives ''. The native map quotes its captions
        /// with it too.
        /// </summary>
        internal static string Literal(string text)
        {
            // Backslashes are doubled first, so the backslashes added later for quotes and line
            // breaks are not doubled again. For example, It's becomes 'It\'s' and a\b becomes
            // 'a\\b'.
            return "'" + (text ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n") + "'";
        }

        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get => control.Visible;
            set => control.Visible = value;
        }

        public string CssClass
        {
            get => control.CssClass;
            set => control.CssClass = value;
        }

        public string Id
        {
            get => control.Id;
            set => control.Id = value;
        }

        public void AddMarker(string caption, double latitude, double longitude, string color)
        {
            control.AddMarker(caption, latitude, longitude, color);
        }

        public void CalculateRoute(string start, string end)
        {
            // String endpoints are quoted here, while the Point overloads pass objects whose
            // ToString is already a literal.
            control.CalculateRoute(Travel.Driving(), Literal(start), Literal(end));
        }

        public void CalculateRoute(Point start, Point end)
        {
            // Plain driving, so the options stay the empty literal.
            control.CalculateRoute(Travel.Driving(), start, end);
        }

        public void CalculateRoute(Travel travel, string start, string end)
        {
            control.CalculateRoute(travel, Literal(start), Literal(end));
        }

        public void CalculateRoute(Travel travel, Point start, Point end)
        {
            control.CalculateRoute(travel, start, end);
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }
}
