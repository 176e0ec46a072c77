/*
 * These tests check that Camera and Gallery write scaled pictures into the solution's local
 * folders, and that IOContext keeps local paths inside those folders. Result turns a
 * callback-based call into a boolean, waiting up to 10 seconds for the callback. Activity results
 * come from Instrumentation.ActivityResponders. CancelGivesFalse swaps the camera responder for
 * one that cancels, then restores the original in finally.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Provider;
using LorriLio.Application.IO;
using LorriLio.ClientModel3;
using Xunit;

namespace LorriLio.Tests
{
    public class CameraGalleryTests
    {
        private const string Code = "namespace T { public class App : LorriLio.ClientModel3.Application { } }";

        /// <summary>
        /// The callback may run on another thread; TryTake waits up to 10000 ms, and the assertion
        /// fails if no result arrives in that time.
        /// </summary>
        private static bool Result(Action<ResultEventHandler<bool>> call)
        {
            var results = new BlockingCollection<bool>();
            call((sender, e) => results.Add(e.Result));
            bool result;
            Assert.True(results.TryTake(out result, 10000));
            return result;
        }

        [Fact]
        public void SnapshotWritesAScaledPicture()
        {
            Solutions.Start(Code);
            // Asking for width 100 gives a 100×75 picture, so height follows the 4:3 ratio of the
            // captured image. The same holds for the .jpg path.
            Assert.True(Result(done => Camera.MakeSnapshot("/private/photos/a.png", 100, done, null)));
            var picture = BitmapFactory.DecodeFile(IOContext.Current.TranslateLocalPath("/private/photos/a.png"));
            Assert.Equal(100, picture.Width);
            Assert.Equal(75, picture.Height);
            Assert.True(Result(done => Camera.MakeSnapshot("/private/photos/a.jpg", 100, done, null)));
            Assert.Equal(75, BitmapFactory.DecodeFile(IOContext.Current.TranslateLocalPath("/private/photos/a.jpg")).Height);
        }

        [Fact]
        public void GalleryCopyWritesAScaledPicture()
        {
            Solutions.Start(Code);
            // Gallery.Size is static; with 64 the picked picture is written as 64×48.
            Gallery.Size = 64;
            Assert.True(Result(done => Gallery.Copy("/shared/pick.png", done, null)));
            var picture = BitmapFactory.DecodeFile(IOContext.Current.TranslateLocalPath("/shared/pick.png"));
            Assert.Equal(64, picture.Width);
            Assert.Equal(48, picture.Height);
        }

        [Fact]
        public void CancelGivesFalse()
        {
            Solutions.Start(Code);
            var camera = Instrumentation.ActivityResponders[MediaStore.ActionImageCapture];
            Instrumentation.ActivityResponders[MediaStore.ActionImageCapture] = intent => (Android.App.Result.Canceled, null);
            try
            {
                // A cancelled capture reports false and leaves no file at the target path.
                Assert.False(Result(done => Camera.MakeSnapshot("/private/b.png", done)));
                Assert.False(File.Exists(IOContext.Current.TranslateLocalPath("/private/b.png")));
            }
            finally
            {
                Instrumentation.ActivityResponders[MediaStore.ActionImageCapture] = camera;
            }
        }

        [Fact]
        public void LocalPathsStayInTheSolutionFolders()
        {
            var io = new IOContext(Path.Combine(Path.GetTempPath(), "io-" + Guid.NewGuid().ToString("N")));
            // A relative path with backslashes lands under /private, while /private and /shared
            // map to different places. A path climbing out with ".." throws ArgumentException.
            Assert.Equal(io.TranslateLocalPath("/private/a/b.png"), io.TranslateLocalPath("a\\b.png"));
            Assert.NotEqual(io.TranslateLocalPath("/private/b.png"), io.TranslateLocalPath("/shared/b.png"));
            Assert.Throws<ArgumentException>(() => io.TranslateLocalPath("/shared/../../x"));
        }
    }
}
