/*
 * Describes a read-only log entry with its date, event name and content text.
 */
using System;


namespace LorriLio.Common.Log
{
    public interface ILog
    {
        DateTime Date { get; }
        string Event { get; }
        string Content { get; }
    }
}
