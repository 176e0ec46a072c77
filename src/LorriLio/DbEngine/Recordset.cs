/*
 * Buffers every row of an IDataReader in memory when it is constructed, then serves those rows
 * through its own IDataReader members, with a cursor that First rewinds. Copies made by Unload and
 * by Row share the same column arrays and row list but each keeps its own cursor, so reading one
 * does not move the other. The typed getters convert the boxed cell of the current row. The
 * script-facing GetValue(string) and HasProperty find columns by name, ignoring case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLio.Common.DbEngine;
using LorriLio.Common.ValueStack;

namespace LorriLio.DbEngine
{
    /// <summary>
    /// Rows of a query, read whole from its reader, so it can be read again from the first row and
    /// counted. By name (IIndexedProperty) a reference's text reads as a DbRef and NULL as null.
    /// </summary>
    public class Recordset : IDbRecordsetEx
    {
        /// <summary>
        /// Column names and CLR types, captured from the reader before any row is read. FieldCount
        /// and the getters index into these.
        /// </summary>
        private readonly string[] names;
        private readonly Type[] types;
        /// <summary>
        /// One object array per row, each as long as names. Copies of this recordset share the
        /// list.
        /// </summary>
        private readonly List<object[]> rows = new List<object[]>();
        /// <summary>
        /// Cursor into rows: -1 before the first row and rows.Count after the last. The value
        /// getters index rows with it, so they need a preceding Read that returned true.
        /// </summary>
        private int position = -1;
        private bool closed;

        public Recordset(IDataReader reader)
        {
            this.names = new string[reader.FieldCount];
            this.types = new Type[reader.FieldCount];
            for (var i = 0; i < this.names.Length; i++)
            {
                this.names[i] = reader.GetName(i);
                this.types[i] = reader.GetFieldType(i);
            }
            // Drains the reader completely here, so the reader is used up once the constructor
            // returns and Count is known at once.
            while (reader.Read())
            {
                var values = new object[this.names.Length];
                reader.GetValues(values);
                this.rows.Add(values);
            }
        }

        /// <summary>
        /// Copy constructor: it shares names, types and rows, while position starts again at -1
        /// from its initializer and closed starts at false.
        /// </summary>
        private Recordset(Recordset source)
        {
            this.names = source.names;
            this.types = source.types;
            this.rows = source.rows;
        }

        public bool Next()
        {
            return this.Read();
        }

        /// <summary>
        /// The same rows, from before the first.
        /// </summary>
        public IDbRecordsetEx Unload()
        {
            return new Recordset(this);
        }

        public void First()
        {
            this.position = -1;
        }

        public int Count()
        {
            return this.rows.Count;
        }

        /// <summary>
        /// Advances at most to rows.Count and stops there. With two rows the calls go from -1 to 0
        /// (true), 0 to 1 (true) and 1 to 2 (false), then stay at 2 and keep returning false.
        /// </summary>
        public bool Read()
        {
            if (this.position < this.rows.Count)
                this.position++;
            return this.position < this.rows.Count;
        }

        public void Close()
        {
            // Only marks the recordset closed; the buffered rows stay readable, and First and Read
            // keep working.
            this.closed = true;
        }

        public void Dispose()
        {
            this.Close();
        }

        public int Depth => 0;

        public bool IsClosed => this.closed;

        public int RecordsAffected => -1;

        public DataTable GetSchemaTable()
        {
            throw new NotSupportedException();
        }

        public bool NextResult()
        {
            return false;
        }

        public int FieldCount => this.names.Length;

        public object this[int i] => this.GetValue(i);

        public object this[string name] => this.GetValue(this.GetOrdinal(name));

        public string GetName(int i) => this.names[i];

        public Type GetFieldType(int i) => this.types[i];

        public string GetDataTypeName(int i) => this.types[i].Name;

        /// <summary>
        /// -1 for a name the rows have no column of.
        /// </summary>
        public int GetOrdinal(string name)
        {
            // Ignores case and takes the first match, so of two columns whose names differ only in
            // case, the earlier one is found.
            return Array.FindIndex(this.names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        public object GetValue(int i) => this.rows[this.position][i];

        public int GetValues(object[] values)
        {
            // Copies no more cells than the caller's array holds or the row has. A 3-column row
            // copied into a 5-slot array copies 3 cells and returns 3.
            var count = Math.Min(values.Length, this.names.Length);
            Array.Copy(this.rows[this.position], values, count);
            return count;
        }

        public bool IsDBNull(int i) => this.GetValue(i) == DBNull.Value;

        public bool GetBoolean(int i) => Convert.ToBoolean(this.GetValue(i));

        public byte GetByte(int i) => Convert.ToByte(this.GetValue(i));

        public char GetChar(int i) => Convert.ToChar(this.GetValue(i));

        public DateTime GetDateTime(int i) => Convert.ToDateTime(this.GetValue(i));

        public decimal GetDecimal(int i) => Convert.ToDecimal(this.GetValue(i));

        public double GetDouble(int i) => Convert.ToDouble(this.GetValue(i));

        public float GetFloat(int i) => Convert.ToSingle(this.GetValue(i));

        /// <summary>
        /// A cell that already holds a Guid is unboxed directly. Any other value, such as text
        /// stored by SQLite, goes through its string form and Guid.Parse.
        /// </summary>
        public Guid GetGuid(int i) => this.GetValue(i) as Guid? ?? Guid.Parse(this.GetString(i));

        public short GetInt16(int i) => Convert.ToInt16(this.GetValue(i));

        public int GetInt32(int i) => Convert.ToInt32(this.GetValue(i));

        public long GetInt64(int i) => Convert.ToInt64(this.GetValue(i));

        public string GetString(int i) => Convert.ToString(this.GetValue(i));

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return Copy((byte[])this.GetValue(i), fieldOffset, buffer, bufferoffset, length);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return Copy(this.GetString(i).ToCharArray(), fieldoffset, buffer, bufferoffset, length);
        }

        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Yields this same object once per row and moves the shared cursor. Enumeration continues
        /// from the current row, so call First before enumerating again.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            while (this.Read())
                yield return this;
        }

        public object GetValue(string propertyName)
        {
            return this[propertyName].DbValue();
        }

        public bool HasProperty(string propertyName)
        {
            return this.GetOrdinal(propertyName) >= 0;
        }

        /// <summary>
        /// The current row on its own.
        /// </summary>
        internal IEntity Row()
        {
            // The copy's cursor is set to this one's, so the entity keeps reading the row that is
            // current now, even after this recordset moves on.
            return new RowEntity(new Recordset(this) { position = this.position });
        }

        private static long Copy<T>(T[] source, long offset, T[] buffer, int bufferOffset, int length)
        {
            // With no buffer, the whole length is returned, following the IDataReader convention
            // of asking for the size first.
            if (buffer == null)
                return source.Length;
            // Clamps to the elements left after offset. With 10 source elements, offset 8 and
            // length 5, the count is 2; an offset past the end gives 0.
            var count = (int)Math.Max(0, Math.Min(length, source.Length - offset));
            Array.Copy(source, offset, buffer, bufferOffset, count);
            return count;
        }

        /// <summary>
        /// Presents one buffered row, through its own cursor copy, to code that reads entities by
        /// property name.
        /// </summary>
        private class RowEntity : IEntity
        {
            private readonly Recordset row;

            public RowEntity(Recordset row)
            {
                this.row = row;
            }

            public object GetValue(string propertyName) => this.row.GetValue(propertyName);

            public bool HasProperty(string propertyName) => this.row.HasProperty(propertyName);
        }
    }
}
