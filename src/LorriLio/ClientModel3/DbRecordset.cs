/*
 * Wraps another IDbRecordset and forwards cursor movement, column reads, closing, disposal and
 * enumeration to it unchanged, so the wrapper keeps no cursor or state of its own. What it adds is
 * reference handling: GetRef and the name-based GetValue turn stored strings into database
 * references through the current DbContext. The name-based GetValue also maps DBNull to null.
 * Closing or disposing the wrapper closes or disposes the inner recordset, so the wrapper and the
 * recordset it was given share one lifetime.
 */
using System;
using System.Collections;
using System.Data;
using LorriLio.Application.DbEngine;
using LorriLio.Common.DbEngine;
using LorriLio.Common.ValueStack;

namespace LorriLio.ClientModel3
{
    public class DbRecordset : IDbRecordset
    {
        /// <summary>
        /// Inner recordset that every member below delegates to; only the constructor sets it.
        /// </summary>
        private IDbRecordset rs;

        public DbRecordset(IDbRecordset rs)
        {
            this.rs = rs;
        }

        #region IDbRecordset implementation

        public bool Next()
        {
            return rs.Next();
        }

        /// <summary>
        /// Passes this wrapper, not the inner recordset, so DbRecordsetEx is built over the
        /// reference-aware members defined here.
        /// </summary>
        public IDbRecordsetEx Unload()
        {
            return new DbRecordsetEx(this);
        }

        #endregion

        #region IDataReader implementation

        public void Close()
        {
            rs.Close();
        }

        public int Depth
        {
            get { return rs.Depth; }
        }

        public DataTable GetSchemaTable()
        {
            return rs.GetSchemaTable();
        }

        public bool IsClosed
        {
            get { return rs.IsClosed; }
        }

        public bool NextResult()
        {
            return rs.NextResult();
        }

        public bool Read()
        {
            return rs.Read();
        }

        public int RecordsAffected
        {
            get { return rs.RecordsAffected; }
        }

        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            rs.Dispose();
        }

        #endregion

        #region IDataRecord implementation

        public int FieldCount
        {
            get { return rs.FieldCount; }
        }

        public IDbRef GetRef(int i)
        {
            return DbContext.Current.CreateDbRef(GetString(i));
        }

        public bool GetBoolean(int i)
        {
            return rs.GetBoolean(i);
        }

        public byte GetByte(int i)
        {
            return rs.GetByte(i);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return rs.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        public char GetChar(int i)
        {
            return rs.GetChar(i);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return rs.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        public IDataReader GetData(int i)
        {
            return rs.GetData(i);
        }

        public string GetDataTypeName(int i)
        {
            return rs.GetDataTypeName(i);
        }

        public DateTime GetDateTime(int i)
        {
            return rs.GetDateTime(i);
        }

        public decimal GetDecimal(int i)
        {
            return rs.GetDecimal(i);
        }

        public double GetDouble(int i)
        {
            return rs.GetDouble(i);
        }

        public Type GetFieldType(int i)
        {
            return rs.GetFieldType(i);
        }

        public float GetFloat(int i)
        {
            return rs.GetFloat(i);
        }

        public Guid GetGuid(int i)
        {
            return rs.GetGuid(i);
        }

        public short GetInt16(int i)
        {
            return rs.GetInt16(i);
        }

        public int GetInt32(int i)
        {
            return rs.GetInt32(i);
        }

        public Int64 GetInt64(int i)
        {
            return rs.GetInt64(i);
        }

        public String GetName(int i)
        {
            return rs.GetName(i);
        }

        public Int32 GetOrdinal(String name)
        {
            return rs.GetOrdinal(name);
        }

        public String GetString(int i)
        {
            return rs.GetString(i);
        }

        public Object GetValue(int i)
        {
            return rs.GetValue(i);
        }

        public Int32 GetValues(Object[] values)
        {
            return rs.GetValues(values);
        }

        public Boolean IsDBNull(int i)
        {
            return rs.IsDBNull(i);
        }

        public Object this[int i]
        {
            get { return rs[i]; }
        }

        public Object this[String name]
        {
            get { return rs[name]; }
        }

        #endregion

        #region IEnumerable implementation

        public IEnumerator GetEnumerator()
        {
            return rs.GetEnumerator();
        }

        #endregion

        #region IIndexedProperty interface
        /// <summary>
        /// Unlike GetValue(int), which returns the raw column value, this name lookup passes the
        /// value through DbValue, so callers get references and null instead of prefixed strings
        /// and DBNull.
        /// </summary>
        public object GetValue(String propertyName)
        {
            return DbValue(rs[propertyName]);
        }

        /// <summary>
        /// True when GetOrdinal reports a non-negative index; whether an unknown name gives a
        /// negative number or throws is up to the inner recordset.
        /// </summary>
        public bool HasProperty(String propertyName)
        {
            return GetOrdinal(propertyName) >= 0;
        }

        private static Object DbValue(Object v)
        {
            if (v != null)
            {
                var s = v as String;
                if (s != null && CheckIsRef(s))
                {
                    return DbContext.Current.CreateDbRef(s);
                }
                if (v == DBNull.Value)
                {
                    return null;
                }
            }
            return v;
        }

        private static Boolean CheckIsRef(String s)
        {
            // The string needs more than four characters, so "@ref" alone stays a plain string
            // while "@refX" counts as a reference; the comparison is case-sensitive.
            return !String.IsNullOrEmpty(s) && s.Length > 4 && s[0] == '@' && s[1] == 'r' && s[2] == 'e' && s[3] == 'f';
        }
        #endregion
    }
}
