// Stand-in for the SQL Anywhere provider's SAParameter, SAParameterCollection and SADbType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace iAnywhere.Data.SQLAnywhere
{
    /// <summary>
    /// Only six types are listed here, while the provider's SADbType has many more, such as BigInt,
    /// Double, Decimal and Binary.
    /// </summary>
    public enum SADbType
    {
        Char,
        VarChar,
        Integer,
        SmallInt,
        DateTime,
        Time
    }

    public sealed class SAParameter : DbParameter
    {
        public SAParameter() { }

        public SAParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        /// <summary>
        /// Setting SADbType leaves DbType unchanged, and setting DbType leaves SADbType unchanged,
        /// while the provider keeps the two in step.
        /// </summary>
        public SADbType SADbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }

        /// <summary>The name as the procedure body uses it: no '@', no leading '_'.</summary>
        internal static string Normalize(string name)
        {
            return (name ?? "").TrimStart('@').TrimStart('_');
        }
    }

    public sealed class SAParameterCollection : DbParameterCollection
    {
        private readonly List<SAParameter> items = new List<SAParameter>();

        public SAParameter Add(string parameterName, object value)
        {
            SAParameter p = new SAParameter(parameterName, value);
            items.Add(p);
            return p;
        }

        public SAParameter Add(string parameterName, SADbType dbType, int size)
        {
            SAParameter p = new SAParameter(parameterName, null);
            p.SADbType = dbType;
            p.Size = size;
            items.Add(p);
            return p;
        }

        /// <summary>The parameter a procedure body's @name binds to (case, '@' and a leading '_' ignored).</summary>
        internal SAParameter Find(string bodyName)
        {
            string n = SAParameter.Normalize(bodyName);
            return items.Find(p => string.Equals(SAParameter.Normalize(p.ParameterName), n, StringComparison.OrdinalIgnoreCase));
        }

        public override int Add(object value) { items.Add((SAParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((SAParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return items.IndexOf((SAParameter)value); }
        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { items.Insert(index, (SAParameter)value); }
        public override void Remove(object value) { items.Remove((SAParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SAParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SAParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }
}
