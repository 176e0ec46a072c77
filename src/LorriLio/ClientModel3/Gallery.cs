using System;
using LorriLio.Application;
using LorriLio.Application.IO;

namespace LorriLio.ClientModel3
{
    public static class Gallery
    {
        static Gallery()
        {
            // The thumbnail size used by every later Copy call until a script changes it.
            Size = 200;
        }

        public static int Size { get; set; }

        /// <summary>
        /// Create an image file containing a thumbnail of the selected image
        /// </summary>
        /// <param name="destinationPath">Target file path</param>
        public static void Copy(String destinationPath)
        {
            Copy(destinationPath, (ResultEventHandler<bool>)null);
        }

        /// <summary>
        /// Create an image file containing a thumbnail of the selected image
        /// </summary>
        /// <param name="destinationPath">Target file path</param>
        /// <param name="handler">Result handler</param>
        public static void Copy(String destinationPath, ResultEventHandler<bool> handler)
        {
            Copy(destinationPath, handler, null);
        }

        /// <summary>
        /// Create an image file containing a thumbnail of the selected image
        /// </summary>
        /// <param name="destinationPath">Target file path</param>
        /// <param name="callback">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        public static void Copy(String destinationPath, ResultEventHandler<bool> callback, Object state)
        {
            // Script paths are mapped to a real local path before the provider sees them.
            var path = IOContext.Current.TranslateLocalPath(destinationPath);
            Action<bool> handler;
            if (callback != null)
            {
                handler = (result) =>
                    callback.Invoke(state, new ResultEventArgs<bool>(result));
            }
            else
            {
                // The provider always gets a non-null delegate, so it never needs a null check.
                handler = result => { };
            }
            // Uses the current static Size, so a later change to Size does not affect copies
            // already started.
            ApplicationContext.Current.GalleryProvider.Copy(path, Size, handler);
        }
    }
}
