// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
using System;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>Handler of <see cref="OracleConnection.ConnectionOpen"/>.</summary>
    public delegate void OracleConnectionOpenEventHandler(OracleConnectionOpenEventArgs eventArgs);

    /// <summary>Arguments of <see cref="OracleConnection.ConnectionOpen"/>: the connection just opened.</summary>
    public sealed class OracleConnectionOpenEventArgs : EventArgs
    {
        internal OracleConnectionOpenEventArgs(OracleConnection connection)
        {
            Connection = connection;
        }

        public OracleConnection Connection { get; }
    }
}
