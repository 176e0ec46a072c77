/*
 * Lets the user pick an image with the system picker and decodes it from the returned content URI.
 * It then writes the image through CameraProvider.Save, with the same scaling and format rules as
 * a photo.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Droid.Providers
{
    /// <summary>
    /// Copies a picture the user picks in the device's gallery.
    /// </summary>
    internal class GalleryProvider : IGalleryProvider
    {
        private readonly BaseScreen _activity;

        public GalleryProvider(BaseScreen activity)
        {
            _activity = activity;
        }

        public async void Copy(string path, int size, Action<bool> callback)
        {
            var intent = new Intent(Intent.ActionPick);
            intent.SetType("image/*");
            var result = await _activity.StartActivityForResultAsync(intent);
            Bitmap picture = null;
            // A cancelled pick, or one with no URI, leaves picture null; Save then returns false
            // and the callback gets false.
            if (result.ResultCode == Result.Ok && result.Data?.Data != null)
            {
                using (var stream = _activity.ContentResolver.OpenInputStream(result.Data.Data))
                {
                    picture = BitmapFactory.DecodeStream(stream);
                }
            }
            // A stream that does not decode also leaves picture null, which gives false.
            callback(CameraProvider.Save(picture, size, path));
        }
    }
}
