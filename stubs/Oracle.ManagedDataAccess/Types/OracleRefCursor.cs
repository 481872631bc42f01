// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// A PostgreSQL refcursor given back by a routine: its rows were fetched (FETCH ALL) in the same
// transaction, right after the call, and the cursor was then closed on the server.
using System;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

namespace Oracle.ManagedDataAccess.Types
{
    /// <summary>The value of an Output parameter whose OracleDbType is RefCursor.</summary>
    public sealed class OracleRefCursor : IDisposable
    {
        private ResultadoPg filas;

        internal OracleRefCursor(ResultadoPg filas)
        {
            this.filas = filas;
        }

        /// <summary>A reader over the cursor's rows.</summary>
        public OracleDataReader GetDataReader()
        {
            if (filas == null)
                throw new ObjectDisposedException(nameof(OracleRefCursor));
            return new OracleDataReader(new List<ResultadoPg> { filas }, -1);
        }

        public void Dispose()
        {
            filas = null;
        }
    }
}
