// Stand-in for the SQL Anywhere provider's SADataReader over a Mono.Data.Sqlite reader. Columns declared
// TIME come back as TimeSpan, as the server's TIME type does.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SADataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SADataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        private bool IsTime(int i)
        {
            return string.Equals(inner.GetDataTypeName(i), "TIME", StringComparison.OrdinalIgnoreCase);
        }

        public override object GetValue(int ordinal)
        {
            object v;
            try
            {
                v = inner.GetValue(ordinal);
            }
            catch (FormatException)
            {
                v = inner.GetString(ordinal);
            }
            if (v == DBNull.Value || !IsTime(ordinal)) return v;
            if (v is DateTime) return ((DateTime)v).TimeOfDay;
            return TimeSpan.Parse(v.ToString());
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override Type GetFieldType(int ordinal)
        {
            return IsTime(ordinal) ? typeof(TimeSpan) : inner.GetFieldType(ordinal);
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("DataType"))
            {
                foreach (DataRow row in schema.Rows)
                {
                    int i = Convert.ToInt32(row["ColumnOrdinal"]);
                    if (i < FieldCount && IsTime(i)) row["DataType"] = typeof(TimeSpan);
                }
            }
            return schema;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override int VisibleFieldCount { get { return inner.VisibleFieldCount; } }
        public override void Close() { inner.Close(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        /// <summary>
        /// The typed getters convert whatever GetValue returns, so GetInt32 on a column holding the
        /// text "5" gives 5, while the provider's reader performs no conversion and throws when the
        /// stored type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        /// <summary>
        /// On a NULL column, Convert.ToString turns DBNull into an empty string, so this gives ""
        /// where the provider's reader expects IsDBNull to be checked first and throws.
        /// </summary>
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}
