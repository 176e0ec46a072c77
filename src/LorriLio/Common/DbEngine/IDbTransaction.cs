/*
 * Transaction contract with a Guid Id that collects objects through AddObject.
 */
using System;

namespace LorriLio.Common.DbEngine
{
    public interface IDbTransaction
    {
        Guid Id { get; }

        void AddObject(object obj);
    }
}
