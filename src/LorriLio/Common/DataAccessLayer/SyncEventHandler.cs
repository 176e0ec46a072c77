/*
 * Delegate and argument contract for sync notifications carrying an Ok flag, a timestamp and an
 * Exception.
 */
using System;

namespace LorriLio.Common.DataAccessLayer
{
    public delegate void SyncEventHandler(object sender, ISyncEventArgs e);

    public interface ISyncEventArgs
    {
        Exception Exception { get; }
        long Timestamp { get; }
        bool Ok { get; }
    }
}
