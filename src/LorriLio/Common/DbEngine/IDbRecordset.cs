/*
 * Data reader that is also enumerable and indexable, adding Next and an Unload that returns an
 * IDbRecordsetEx.
 */
using System.Collections;
using System.Data;
using LorriLio.Common.ValueStack;

namespace LorriLio.Common.DbEngine
{
    public interface IDbRecordset : IDataReader, IDataRecord, IEnumerable, IIndexedProperty
    {
        bool Next();
        IDbRecordsetEx Unload();
    }
}
