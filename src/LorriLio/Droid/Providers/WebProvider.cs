/*
 * Opens a URL by converting the portable Uri to an Android Uri through its string form and
 * starting a view intent from the held activity.
 */
using System;
using LorriLio.Common.Device.Providers;
using Android.App;
using Android.Content;

namespace LorriLio.Droid.Providers
{
    internal class WebProvider : IWebProvider
    {
        private Activity _activity;

        public WebProvider(Activity activity)
        {
            _activity = activity;
        }

        public void OpenUrl(Uri url)
        {
            var uri = Android.Net.Uri.Parse(url.ToString());
            var intent = new Intent(Intent.ActionView, uri);
            _activity.StartActivity(intent);
        }
    }
}
