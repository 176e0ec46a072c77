using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using LorriLio.Common.Device.Providers;

namespace LorriLio.Droid.Providers
{
    /// <summary>
    /// Takes a picture with the device's camera app.
    /// </summary>
    internal class CameraProvider : ICameraProvider
    {
        private readonly BaseScreen _activity;

        public CameraProvider(BaseScreen activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// The callback gets false when the user cancels or the picture can't be written.
        /// </summary>
        public async void MakeSnapshot(string path, int size, Action<bool> callback)
        {
            var result = await _activity.StartActivityForResultAsync(new Intent(MediaStore.ActionImageCapture));
            callback(result.ResultCode == Result.Ok && Save(result.Data?.Extras?.Get("data") as Bitmap, size, path));
        }

        /// <summary>
        /// Writes the picture with its longer side brought down to size, as PNG for a ".png" path and
        /// as JPEG otherwise; the file is written only once the picture is encoded.
        /// </summary>
        internal static bool Save(Bitmap picture, int size, string path)
        {
            if (picture == null)
            {
                return false;
            }
            var scale = Math.Min(1.0, (double)size / Math.Max(picture.Width, picture.Height));
            var scaled = Bitmap.CreateScaledBitmap(picture, Math.Max(1, (int)Math.Round(picture.Width * scale)), Math.Max(1, (int)Math.Round(picture.Height * scale)), true);
            var png = ".png".Equals(System.IO.Path.GetExtension(path), StringComparison.OrdinalIgnoreCase);
            var encoded = new MemoryStream();
            if (!scaled.Compress(png ? Bitmap.CompressFormat.Png : Bitmap.CompressFormat.Jpeg, 90, encoded))
            {
                return false;
            }
            try
            {
                File.WriteAllBytes(path, encoded.ToArray());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
