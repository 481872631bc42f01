// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>A PostgreSQL transaction begun by <see cref="OracleConnection.BeginTransaction()"/>.</summary>
    public sealed class OracleTransaction : DbTransaction
    {
        private OracleConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal OracleTransaction(OracleConnection connection, NpgsqlTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            Inner = inner;
            this.isolationLevel = isolationLevel;
        }

        internal NpgsqlTransaction Inner { get; private set; }

        internal bool Terminada { get { return Inner == null; } }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit()
        {
            Terminar(true);
        }

        public override void Rollback()
        {
            Terminar(false);
        }

        private void Terminar(bool commit)
        {
            if (Inner == null)
                throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            NpgsqlTransaction inner = Inner;
            Inner = null;
            connection?.TransaccionTerminada(this);
            try
            {
                if (commit)
                    inner.Commit();
                else
                    inner.Rollback();
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                throw OracleException.From(ex);
            }
            finally
            {
                inner.Dispose();
                connection = null;
            }
        }

        /// <summary>Called when the connection closes: PostgreSQL has already rolled the work back.</summary>
        internal void Abandonar()
        {
            Inner = null;
            connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing an open transaction rolls it back.
            if (disposing && Inner != null)
            {
                try { Rollback(); }
                catch (OracleException) { }
            }
            base.Dispose(disposing);
        }
    }
}
