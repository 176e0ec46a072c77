/*
 * Declares a single operation that opens a given Uri.
 */
using System;


namespace LorriLio.Common.Device.Providers
{
    public interface IWebProvider
    {
        void OpenUrl(Uri url);
    }
}
