/*
 * Reads and writes plain text on the Android clipboard, fetching the ClipboardManager system
 * service from the screen passed in on each call and disposing that wrapper afterwards.
 */
using Android.Content;
using LorriLio.Common.Device.Providers;
using ClipboardManager = Android.Content.ClipboardManager;

namespace LorriLio.Droid.Providers
{
    internal class ClipboardProvider : IClipboardProvider
    {
        private readonly BaseScreen _baseActivity;

        public ClipboardProvider(BaseScreen baseActivity)
        {
            _baseActivity = baseActivity;
        }

        public bool HasStringValue
        {
            get
            {
                using (var clipboardManager = GetClipboardManager())
                {
                    return !string.IsNullOrEmpty(clipboardManager.Text);
                }
            }
        }

        public bool SetString(string str)
        {
            // A null string leaves the clipboard unchanged and returns false; any other string,
            // empty included, is written and returns true.
            if (str == null)
            {
                return false;
            }

            using (var clipboardManager = GetClipboardManager())
            {
                clipboardManager.Text = str;
            }

            return true;
        }

        public string GetString()
        {
            using (var clipboardManager = GetClipboardManager())
            {
                // Empty and missing clipboard text both come back as null.
                if (!string.IsNullOrEmpty(clipboardManager.Text))
                {
                    return clipboardManager.Text;
                }
            }

            return null;
        }


        private ClipboardManager GetClipboardManager()
        {
            return (ClipboardManager)_baseActivity.GetSystemService(Context.ClipboardService);
        }
    }
}
