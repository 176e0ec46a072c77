/*
 * Loggable reference to a table row by Guid: it reports emptiness, newness and cache presence, and
 * returns its entity.
 */
using System;
using LorriLio.Common.Log;
using LorriLio.Common.ValueStack;

namespace LorriLio.Common.DbEngine
{
    public interface IDbRef: ILoggable
    {
        Guid Id { get; }
        string TableName { get; }
        bool HasCache { get; }

        IEntity GetObject();
        bool EmptyRef();
        bool IsNew();
    }
}
