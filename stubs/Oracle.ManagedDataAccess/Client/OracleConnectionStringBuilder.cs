// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// The connection string: "User Id" (a PostgreSQL role), "Password", "Data Source" ([host[:port]/]database).
using System;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>Builds and parses the connection string understood by <see cref="OracleConnection"/>.</summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        internal const string KeyUserId = "User Id";
        internal const string KeyPassword = "Password";
        internal const string KeyDataSource = "Data Source";

        public OracleConnectionStringBuilder() { }

        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string UserID
        {
            get { return Get(KeyUserId); }
            set { Set(KeyUserId, value); }
        }

        public string Password
        {
            get { return Get(KeyPassword); }
            set { Set(KeyPassword, value); }
        }

        public string DataSource
        {
            get { return Get(KeyDataSource); }
            set { Set(KeyDataSource, value); }
        }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) && value != null ? Convert.ToString(value) : "";
        }

        private void Set(string key, string value)
        {
            if (value == null)
                Remove(key);
            else
                this[key] = value;
        }
    }
}
