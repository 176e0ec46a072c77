/*
 * Declares creating an offline context from metadata XML, a cache path and a Uri.
 */
using System;
using System.Xml;


namespace LorriLio.Common.SyncLibrary
{
    public interface ISyncContext
    {
        IOfflineContext CreateOfflineContext(XmlDocument metadata, string cachePath, Uri uri);
    }
}
