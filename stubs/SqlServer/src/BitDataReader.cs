// Stand-in for SQL Server: a data reader that gives the columns a T-SQL statement converted to bit
// (MariaDB returns them as integers) as bool, as SQL Server's client reads a bit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServer
{
    sealed class BitDataReader : DbDataReader
    {
        readonly DbDataReader _inner;
        readonly HashSet<string> _bits;

        public BitDataReader(DbDataReader inner, IEnumerable<string> bitColumns)
        {
            _inner = inner;
            _bits = new HashSet<string>(bitColumns, StringComparer.OrdinalIgnoreCase);
        }

        bool IsBit(int i) => _bits.Contains(_inner.GetName(i));

        public override Type GetFieldType(int i) => IsBit(i) ? typeof(bool) : _inner.GetFieldType(i);
        public override object GetValue(int i)
        {
            object v = _inner.GetValue(i);
            return IsBit(i) && !(v is DBNull) ? (object)Convert.ToBoolean(v) : v;
        }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        /// <summary>
        /// GetBoolean converts any column, not only bit ones, while SQL Server's reader throws
        /// InvalidCastException for a column that is not bit.
        /// </summary>
        public override bool GetBoolean(int i) => Convert.ToBoolean(_inner.GetValue(i));
        public override string GetDataTypeName(int i) => IsBit(i) ? "BIT" : _inner.GetDataTypeName(i);
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override byte GetByte(int i) => _inner.GetByte(i);
        public override long GetBytes(int i, long offset, byte[] buffer, int at, int length) => _inner.GetBytes(i, offset, buffer, at, length);
        public override char GetChar(int i) => _inner.GetChar(i);
        public override long GetChars(int i, long offset, char[] buffer, int at, int length) => _inner.GetChars(i, offset, buffer, at, length);
        public override DateTime GetDateTime(int i) => _inner.GetDateTime(i);
        public override decimal GetDecimal(int i) => _inner.GetDecimal(i);
        public override double GetDouble(int i) => _inner.GetDouble(i);
        public override float GetFloat(int i) => _inner.GetFloat(i);
        public override Guid GetGuid(int i) => _inner.GetGuid(i);
        public override short GetInt16(int i) => _inner.GetInt16(i);
        public override int GetInt32(int i) => _inner.GetInt32(i);
        public override long GetInt64(int i) => _inner.GetInt64(i);
        public override string GetName(int i) => _inner.GetName(i);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override string GetString(int i) => _inner.GetString(i);
        public override bool IsDBNull(int i) => _inner.IsDBNull(i);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override DataTable GetSchemaTable() => _inner.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override void Close() => _inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
