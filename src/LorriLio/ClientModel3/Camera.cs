/*
 * Takes camera snapshots through the application context's camera provider. The MakeSnapshot
 * overloads fill missing arguments from the static Path and Size and all end in the four-argument
 * version. That version translates the path to a local file path and adapts the optional callback.
 */
using System;
using LorriLio.Application;
using LorriLio.Application.IO;
using LorriLio.Common;

namespace LorriLio.ClientModel3
{
    public static class Camera
    {
        /// <summary>
        /// Default target path for overloads that take none; it stays null until assigned.
        /// </summary>
        public static string Path { get; set; }
        public static int Size { get; set; }

        static Camera() 
        {
            // Overloads without a size use 200 until Size is changed.
            Size = 200;
        }

	    public static void MakeSnapshot()
	    {
	        MakeSnapshot(Path, Size, null, null);
	    }

        public static void MakeSnapshot(ResultEventHandler<bool> callback)
        {
            MakeSnapshot(Path, Size, callback, null);
        }

        public static void MakeSnapshot(ResultEventHandler<bool> callback, object state)
        {
            MakeSnapshot(Path, Size, callback,  state);
        }

        public static void MakeSnapshot(string path)
        {
            MakeSnapshot(path, Size, null, null);
        }

        public static void MakeSnapshot(string path, ResultEventHandler< bool> callback)
        {
            MakeSnapshot(path, Size, callback, null);
        }

        public static void MakeSnapshot(string path, ResultEventHandler<bool> callback, object state)
        {
            MakeSnapshot(path, Size, callback, state);
        }

        public static void MakeSnapshot(int size)
        {
            MakeSnapshot(Path, size, null, null);
        }

        public static void MakeSnapshot(int size, ResultEventHandler<bool> callback)
        {
            MakeSnapshot(Path, size, callback, null);
        }

        public static void MakeSnapshot(int size, ResultEventHandler<bool> callback, object state)
        {
            MakeSnapshot(Path, size, callback, state);
        }

        public static void MakeSnapshot(string path, int size)
        {
            MakeSnapshot(path, size, null, null);
        }

        public static void MakeSnapshot(string path, int size, ResultEventHandler<bool> callback)
        {
            MakeSnapshot(path, size, callback, null);
        }

        public static void MakeSnapshot(string path, int size, ResultEventHandler<bool> callback, object state)
        {
            var fullPath = IOContext.Current.TranslateLocalPath(path);
            // Without a callback a do-nothing delegate is used, so the provider always receives a
            // non-null action.
            Action<bool> action;
            // The caller's state object is passed as the callback's first argument, with the
            // provider's bool wrapped in ResultEventArgs.
            if (callback != null) action = result => callback(state, new ResultEventArgs<bool>(result));
            else action = res => { };
            ApplicationContext.Current.CameraProvider.MakeSnapshot(fullPath, size, action);
        }
    }
}
