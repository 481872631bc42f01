// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// Every error of the server or of Npgsql surfaces as an OracleException whose Message is the server's message.
using System;
using System.Data.Common;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>An error reported by the database (the PostgreSQL server) or by the client.</summary>
    [Serializable]
    public sealed class OracleException : DbException
    {
        internal OracleException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Wraps an exception of Npgsql or the server, keeping the server's own text.</summary>
        internal static OracleException From(Exception ex)
        {
            if (ex is OracleException oracleException)
                return oracleException;
            if (ex is PostgresException pg)
                return new OracleException(pg.MessageText, pg);
            string message = ex.Message;
            if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message) && !message.Contains(ex.InnerException.Message))
                message += ": " + ex.InnerException.Message;
            return new OracleException(message, ex);
        }

        /// <summary>True for the exceptions this stand-in turns into an OracleException.</summary>
        internal static bool IsDatabaseError(Exception ex)
        {
            return ex is NpgsqlException || ex is System.IO.IOException || ex is System.Net.Sockets.SocketException
                || ex is TimeoutException;
        }
    }
}
