// Stand-in for android.provider.MediaStore and the device's camera and gallery apps: both answer
// with a small blank picture (the camera as a bitmap in the "data" extra, the gallery as a file: URI).
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";

		internal static IEnumerable<KeyValuePair<string, Func<Intent, (Result ResultCode, Intent Data)>>> Apps => new Dictionary<string, Func<Intent, (Result, Intent)>> {
			[ActionImageCapture] = intent => {
				var data = new Intent ();
				var extras = new Android.OS.Bundle ();
				extras.PutParcelable ("data", Picture ());
				data.PutExtras (extras);
				return (Result.Ok, data);
			},
			[Intent.ActionPick] = intent => {
				var path = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "gallery-" + Guid.NewGuid ().ToString ("N") + ".png");
				using (var file = File.Create (path))
					Picture ().Compress (Bitmap.CompressFormat.Png, 100, file);
				return (Result.Ok, new Intent (null, Android.Net.Uri.Parse ("file://" + path)));
			},
		};

		static Bitmap Picture ()
		{
			var picture = Bitmap.CreateBitmap (320, 240, Bitmap.Config.Argb8888);
			picture.EraseColor (Color.White);
			return picture;
		}
	}
}
