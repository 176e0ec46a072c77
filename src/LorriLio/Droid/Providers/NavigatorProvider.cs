/*
 * Opens an installed navigation app on a destination point. Open tries the caller's navigators in
 * order and then falls back to Google followed by Yandex. Each Run method builds a URI for its
 * app, and RunIntent launches it only if some activity resolves the intent, so a missing app
 * yields false and lets the next navigator be tried.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Util;
using LorriLio.Common.Application.Navigator;
using LorriLio.Common.Device.Providers;
using Uri = Android.Net.Uri;

namespace LorriLio.Droid.Providers
{
    internal class NavigatorProvider : INavigatorProvider
    {
        private Context _context;

        public NavigatorProvider(Context context)
        {
            _context = context;
        }

        public bool Open(Point point, Navigator[] runPriority)
        {
            // A null priority list skips straight to the defaults; navigators already tried and
            // failed in the caller's list are tried again in the fallback.
            if (runPriority != null && OpenNavigator(point, runPriority))
                return true;

            //если указанные навигаторы не отработали, то отрабатывают навигаторы с поритетом по умолчанию
            var navigators = new[] { Navigator.Google, Navigator.Yandex };
            return OpenNavigator(point, navigators);
        }

        private bool OpenNavigator(Point point, Navigator[] runPriority)
        {
            //открытие навигатора в указанном приоритете
            foreach (var navigator in runPriority)
            {
                // Values other than Google and Yandex match no case and are skipped, so the loop
                // moves on to the next entry.
                switch (navigator)
                {
                    case Navigator.Google:
                        if (RunGoogleNavigator(point))
                            return true;
                        break;
                    case Navigator.Yandex:
                        if (RunYandexNavigator(point))
                            return true;
                        break;
                }
            }
            return false;
        }

        private bool RunGoogleNavigator(Point point)
        {
            var sDirections = String.Empty;

            // A LatLng is passed as its string form and a Place as its URL-encoded address; any
            // other Point type makes Google unavailable for this call.
            if (point is LatLng) 
                sDirections = point.ToString();
            else if (point is Place)
                sDirections = Uri.Encode(((Place)point).Address);
            else
                return false;
          
            var mapsStr = String.Format("google.navigation:q={0}", sDirections);

            return RunIntent(mapsStr, intent => intent.SetPackage("com.google.android.apps.maps"));
        }

        private bool RunYandexNavigator(Point point)
        {
            //Планировщик пути. Для построения используется текущее местоположение.
            var pos = point as LatLng;
            // Only coordinates are supported here; a Place returns false so the caller moves on to
            // the next navigator.
            if (pos == null)
                return false;

            // Invariant culture keeps a dot as the decimal separator, e.g. 55.75 rather than 55,75
            // under a Russian locale, so the URL parses.
            var lat = pos.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var lon = pos.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);

            var url = String.Format("yandexnavi://build_route_on_map?lat_to={0}&lon_to={1}", lat, lon);

            return RunIntent(url, intent => intent.SetPackage("ru.yandex.yandexnavi"));
        }

        private bool RunIntent(String strUri, Action<Intent> changeIntent)
        {
            // The Uri and Intent wrappers are disposed only after StartActivity has handed the
            // intent to the system.
            using (Uri uri = Uri.Parse(strUri))
            using (var intent = new Intent(Intent.ActionView, uri))
            {
                changeIntent?.Invoke(intent);

                //Если нет нужного навигатора, то resolveActivity == null                
                if (intent.ResolveActivity(_context.PackageManager) == null)
                    return false;
                _context.StartActivity(intent);
            }
            return true;
        }
    }
}
