/*
 * Opens a URL outside the app by parsing it into an Android view intent and starting that intent
 * from the context given at construction.
 */
using Android.Content;
using LorriLio.Common.Device.Providers;
using Uri = Android.Net.Uri;

namespace LorriLio.Droid.Providers
{
    internal class BrowserProvider : IBrowserProvider
    {
        private Context _context;

        public BrowserProvider(Context context)
        {
            _context = context;
        }

        public void OpenLink(string url)
        {
            using (Intent intent = new Intent(Intent.ActionView, Uri.Parse(url)))
            {
                _context.StartActivity(intent);
            }
        }
    }
}
