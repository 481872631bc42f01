// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>The parameters of an <see cref="OracleCommand"/>, in the order they were added.</summary>
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> items = new List<OracleParameter>();
        private readonly object syncRoot = new object();

        internal OracleParameterCollection() { }

        internal IList<OracleParameter> Items
        {
            get { return items; }
        }

        private static OracleParameter Check(object value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            if (!(value is OracleParameter parameter))
                throw new InvalidCastException("Only OracleParameter objects can be added: " + value.GetType().FullName);
            return parameter;
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return syncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }

        /// <summary>
        /// Only this object overload of Add exists; ODP.NET's Add overloads that take a parameter
        /// name together with a value or an OracleDbType are not offered.
        /// </summary>
        public override int Add(object value)
        {
            items.Add(Check(value));
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            if (values == null)
                throw new ArgumentNullException(nameof(values));
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { items.Clear(); }

        public override bool Contains(object value) { return IndexOf(value) >= 0; }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        protected override DbParameter GetParameter(int index) { return items[index]; }

        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("No parameter named " + parameterName);
            return items[index];
        }

        public override int IndexOf(object value)
        {
            return value is OracleParameter parameter ? items.IndexOf(parameter) : -1;
        }

        public override int IndexOf(string parameterName)
        {
            string name = (parameterName ?? "").TrimStart(':', '@', '?');
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart(':', '@', '?'), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { items.Insert(index, Check(value)); }

        public override void Remove(object value)
        {
            if (value is OracleParameter parameter)
                items.Remove(parameter);
        }

        public override void RemoveAt(int index) { items.RemoveAt(index); }

        public override void RemoveAt(string parameterName)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("No parameter named " + parameterName);
            items.RemoveAt(index);
        }

        protected override void SetParameter(int index, DbParameter value) { items[index] = Check(value); }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            int index = IndexOf(parameterName);
            if (index < 0)
                throw new IndexOutOfRangeException("No parameter named " + parameterName);
            items[index] = Check(value);
        }
    }
}
