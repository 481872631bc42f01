// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// "User Id" and "Password" log in as a PostgreSQL role, so the server does the authentication.
// "Data Source" is [host[:port]/]database; without a host, the host and port come from the environment
// (PGHOST, PGPORT), else localhost:5432. User and database names are folded to lower case, as Oracle folds
// unquoted names to upper case; write them in double quotes to keep their case. No pooling: Close really
// ends the server session.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>A connection to the PostgreSQL server that stands in for the Oracle database.</summary>
    public sealed class OracleConnection : DbConnection
    {
        private const string FormatoFechaPredeterminado = "YYYY-MM-DD";

        private string connectionString = "";
        private NpgsqlConnection inner;
        private OracleTransaction transaccion;
        private OracleGlobalization globalizacion;

        public OracleConnection() { }

        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>Raised after every successful Open, before Open returns.</summary>
        public event OracleConnectionOpenEventHandler ConnectionOpen;

        internal NpgsqlConnection Inner
        {
            get
            {
                if (inner == null)
                    throw new InvalidOperationException("The connection is not open.");
                return inner;
            }
        }

        /// <summary>The transaction begun on this connection and not yet ended, if any.</summary>
        internal OracleTransaction Transaccion { get { return transaccion; } }

        [DefaultValue("")]
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (inner != null)
                    throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
                connectionString = value ?? "";
            }
        }

        public override string Database
        {
            get { return ParseDataSource(new OracleConnectionStringBuilder(connectionString).DataSource).Database; }
        }

        public override string DataSource
        {
            get { return new OracleConnectionStringBuilder(connectionString).DataSource; }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return inner != null && inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("ChangeDatabase is not supported: open a connection to the other database.");
        }

        public override void Open()
        {
            if (inner != null)
                throw new InvalidOperationException("The connection is already open.");
            var builder = new OracleConnectionStringBuilder(connectionString);
            Destino destino = ParseDataSource(builder.DataSource);
            if (string.IsNullOrEmpty(destino.Database))
                throw new OracleException("No database given in Data Source.", null);
            var pg = new NpgsqlConnectionStringBuilder
            {
                Host = destino.Host,
                Port = destino.Port,
                Database = destino.Database,
                Username = Identificador(builder.UserID),
                Password = builder.Password,
                Pooling = false,
                Enlist = false,
                ApplicationName = "Oracle.ManagedDataAccess stand-in"
            };
            var conexion = new NpgsqlConnection(pg.ConnectionString);
            try
            {
                conexion.Open();
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                conexion.Dispose();
                throw OracleException.From(ex);
            }
            inner = conexion;
            globalizacion = null;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
            ConnectionOpen?.Invoke(new OracleConnectionOpenEventArgs(this));
        }

        public override void Close()
        {
            if (inner == null)
                return;
            // Ending the server session rolls back whatever was not committed.
            transaccion?.Abandonar();
            transaccion = null;
            globalizacion = null;
            NpgsqlConnection conexion = inner;
            inner = null;
            try
            {
                conexion.Dispose();
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                // The session is gone either way.
            }
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            NpgsqlConnection conexion = Inner;
            if (transaccion != null)
                throw new InvalidOperationException("A transaction is already in progress on this connection.");
            try
            {
                NpgsqlTransaction pg = isolationLevel == IsolationLevel.Unspecified
                    ? conexion.BeginTransaction()
                    : conexion.BeginTransaction(isolationLevel);
                transaccion = new OracleTransaction(this, pg, pg.IsolationLevel);
                return transaccion;
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                throw OracleException.From(ex);
            }
        }

        internal void TransaccionTerminada(OracleTransaction tx)
        {
            if (transaccion == tx)
                transaccion = null;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand { Connection = this };
        }

        /// <summary>The session's settings. The date format is the last one set, else the database's default
        /// (the setting "oracle.nls_date_format" of the role or database, if any), else YYYY-MM-DD.</summary>
        public OracleGlobalization GetSessionInfo()
        {
            if (globalizacion == null)
            {
                string formato = null;
                try
                {
                    using (var cmd = new NpgsqlCommand("SELECT current_setting('oracle.nls_date_format', true)", Inner))
                        formato = cmd.ExecuteScalar() as string;
                }
                catch (Exception ex) when (OracleException.IsDatabaseError(ex))
                {
                    throw OracleException.From(ex);
                }
                globalizacion = new OracleGlobalization(string.IsNullOrEmpty(formato) ? FormatoFechaPredeterminado : formato);
            }
            return globalizacion.Clone();
        }

        /// <summary>
        /// Applies the settings to the session: the date format is kept in the session setting
        /// "oracle.nls_date_format" (readable by the database's functions with current_setting), and
        /// its order of day, month and year sets PostgreSQL's DateStyle for reading dates from text
        /// (output stays ISO).
        /// </summary>
        public void SetSessionInfo(OracleGlobalization oraGlob)
        {
            if (oraGlob == null)
                throw new ArgumentNullException(nameof(oraGlob));
            NpgsqlConnection conexion = Inner;
            string formato = oraGlob.DateFormat ?? "";
            string orden = OrdenFecha(formato);
            try
            {
                using (var cmd = new NpgsqlCommand(
                    "SELECT set_config('oracle.nls_date_format', @formato, false)" +
                    (orden != null ? ", set_config('datestyle', @estilo, false)" : ""), conexion))
                {
                    cmd.Parameters.AddWithValue("formato", formato);
                    if (orden != null)
                        cmd.Parameters.AddWithValue("estilo", "ISO, " + orden);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                throw OracleException.From(ex);
            }
            globalizacion = oraGlob.Clone();
        }

        /// <summary>"DMY", "MDY" or "YMD" from the order of DD, MM (or MON) and YY in an Oracle date format.</summary>
        private static string OrdenFecha(string formato)
        {
            string f = formato.ToUpperInvariant();
            int d = f.IndexOf("DD", StringComparison.Ordinal);
            int m = f.IndexOf("MM", StringComparison.Ordinal);
            if (m < 0)
                m = f.IndexOf("MON", StringComparison.Ordinal);
            int y = f.IndexOf("YY", StringComparison.Ordinal);
            if (d < 0 || m < 0 || y < 0)
                return null;
            if (y < m && y < d)
                return "YMD";
            return d < m ? "DMY" : "MDY";
        }

        internal struct Destino
        {
            public string Host;
            public int Port;
            public string Database;
        }

        /// <summary>[host[:port]/]database, with an optional leading "//" as in Oracle's easy connect.</summary>
        internal static Destino ParseDataSource(string dataSource)
        {
            string ds = (dataSource ?? "").Trim();
            if (ds.StartsWith("//", StringComparison.Ordinal))
                ds = ds.Substring(2);
            var destino = new Destino();
            int barra = ds.LastIndexOf('/');
            string servidor = barra >= 0 ? ds.Substring(0, barra) : "";
            destino.Database = Identificador(barra >= 0 ? ds.Substring(barra + 1) : ds);
            if (servidor.Length == 0)
            {
                string host = Environment.GetEnvironmentVariable("PGHOST");
                string port = Environment.GetEnvironmentVariable("PGPORT");
                destino.Host = string.IsNullOrEmpty(host) ? "localhost" : host;
                destino.Port = string.IsNullOrEmpty(port) ? 5432 : int.Parse(port, CultureInfo.InvariantCulture);
                return destino;
            }
            destino.Port = 5432;
            string hostPart = servidor;
            if (servidor.StartsWith("[", StringComparison.Ordinal))
            {
                // [IPv6 address][:port]
                int cierre = servidor.IndexOf(']');
                hostPart = servidor.Substring(1, cierre - 1);
                string resto = servidor.Substring(cierre + 1);
                if (resto.StartsWith(":", StringComparison.Ordinal))
                    destino.Port = int.Parse(resto.Substring(1), CultureInfo.InvariantCulture);
            }
            else
            {
                int dosPuntos = servidor.LastIndexOf(':');
                if (dosPuntos >= 0)
                {
                    hostPart = servidor.Substring(0, dosPuntos);
                    destino.Port = int.Parse(servidor.Substring(dosPuntos + 1), CultureInfo.InvariantCulture);
                }
            }
            destino.Host = hostPart;
            return destino;
        }

        /// <summary>An unquoted name in lower case; a name in double quotes as written.</summary>
        internal static string Identificador(string nombre)
        {
            string n = (nombre ?? "").Trim();
            if (n.Length >= 2 && n[0] == '"' && n[n.Length - 1] == '"')
                return n.Substring(1, n.Length - 2);
            return n.ToLowerInvariant();
        }
    }
}
