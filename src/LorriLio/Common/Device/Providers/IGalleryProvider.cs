/*
 * Declares copying from a path with a given size, reporting success through a boolean callback.
 */
using System;

namespace LorriLio.Common.Device.Providers
{
    public interface IGalleryProvider
    {
        void Copy(string path, int size, Action<bool> callback);
    }
}
