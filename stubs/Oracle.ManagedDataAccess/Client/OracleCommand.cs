// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
//
// CommandType.StoredProcedure, CommandText "PKG.ROUTINE" (or "OWNER.PKG.ROUTINE", or "ROUTINE"):
//   runs SELECT * FROM "pkg"."routine"(...), the PostgreSQL function routine of schema pkg (unquoted
//   names in lower case). Input and InputOutput parameters are its arguments: by name ("p_x" => value,
//   the parameter name without a ':'/'@' prefix, in lower case) when every parameter other than the
//   ReturnValue has a name, else by position. They are sent untyped, so the server takes each type
//   from the function's signature. Output, InputOutput and ReturnValue parameters are filled from the
//   one row the call gives: first each named Output/InputOutput parameter from the column of its name
//   (the function's OUT/INOUT parameter), then the remaining ones (the ReturnValue first) from the
//   remaining columns in order (a scalar result, or further OUT parameters). An output parameter whose
//   OracleDbType is RefCursor takes the value as a refcursor name: its rows are fetched (FETCH ALL) in
//   the same transaction and given as an OracleRefCursor. Other output values are converted to the
//   parameter's DbType when one was set (as Oracle converts into the bind variable's type).
// CommandType.Text: the SQL goes to PostgreSQL as it is, parameters bound by name (@name); if the SQL
//   has positional markers "?", the k-th marker takes the k-th parameter.
// Inside a transaction each command runs under a savepoint, so a failed command leaves the
// transaction usable, as a failed statement does in Oracle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>A command run on an <see cref="OracleConnection"/>.</summary>
    public sealed class OracleCommand : DbCommand
    {
        private const string Savepoint = "oracle_stand_in_statement";

        private string commandText = "";
        private CommandType commandType = CommandType.Text;
        private OracleConnection connection;
        private OracleTransaction transaction;
        private readonly OracleParameterCollection parameters = new OracleParameterCollection();

        public OracleCommand() { }

        [DefaultValue("")]
        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        /// <summary>Seconds; 0 (the default) waits without limit.</summary>
        public override int CommandTimeout { get; set; }

        public override CommandType CommandType
        {
            get { return commandType; }
            set
            {
                if (value != CommandType.Text && value != CommandType.StoredProcedure)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Only Text and StoredProcedure commands are supported.");
                commandType = value;
            }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                if (value != null && !(value is OracleConnection))
                    throw new ArgumentException("The connection must be an OracleConnection.", nameof(value));
                connection = (OracleConnection)value;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                if (value != null && !(value is OracleTransaction))
                    throw new ArgumentException("The transaction must be an OracleTransaction.", nameof(value));
                transaction = (OracleTransaction)value;
            }
        }

        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        public override int ExecuteNonQuery()
        {
            int recordsAffected;
            Ejecutar(out recordsAffected);
            return commandType == CommandType.StoredProcedure ? -1 : recordsAffected;
        }

        public override object ExecuteScalar()
        {
            int recordsAffected;
            List<ResultadoPg> resultados = Ejecutar(out recordsAffected);
            if (resultados.Count == 0 || resultados[0].Filas.Count == 0 || resultados[0].Nombres.Length == 0)
                return null;
            return resultados[0].Filas[0][0];
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int recordsAffected;
            List<ResultadoPg> resultados = Ejecutar(out recordsAffected);
            OracleConnection conexion = connection;
            Action alCerrar = null;
            if ((behavior & CommandBehavior.CloseConnection) != 0)
                alCerrar = () => conexion.Close();
            return new OracleDataReader(resultados, recordsAffected, alCerrar);
        }

        // ---------------------------------------------------------------------------------------

        private List<ResultadoPg> Ejecutar(out int recordsAffected)
        {
            if (connection == null)
                throw new InvalidOperationException("The command has no connection.");
            if (connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            if (commandText.Trim().Length == 0)
                throw new InvalidOperationException("The command has no text.");

            NpgsqlConnection pg = connection.Inner;
            OracleTransaction tx = connection.Transaccion;
            IList<OracleParameter> lista = parameters.Items;
            bool hayCursor = lista.Any(p => p.EsSalida && p.EsRefCursor);

            // A refcursor only lives until the end of its transaction: without one of the caller's,
            // the call and the fetch share one of their own.
            NpgsqlTransaction propia = null;
            NpgsqlTransaction activa = tx?.Inner;
            if (activa == null && hayCursor)
                activa = propia = Envolver(() => pg.BeginTransaction());
            bool conSavepoint = tx != null;
            if (conSavepoint)
                Sql(pg, activa, "SAVEPOINT " + Savepoint);
            try
            {
                List<ResultadoPg> resultados;
                int afectados = -1;
                NpgsqlCommand cmd = commandType == CommandType.StoredProcedure
                    ? ComandoLlamada(pg, lista)
                    : ComandoTexto(pg, lista);
                using (cmd)
                {
                    cmd.Transaction = activa;
                    cmd.CommandTimeout = CommandTimeout;
                    using (NpgsqlDataReader reader = Envolver(() => cmd.ExecuteReader()))
                        resultados = Envolver(() => ResultadoPg.LeerTodo(reader, out afectados));
                }
                recordsAffected = afectados;
                AsignarSalidas(pg, activa, lista, resultados);
                if (conSavepoint)
                    Sql(pg, activa, "RELEASE SAVEPOINT " + Savepoint);
                if (propia != null)
                    Envolver(() => { propia.Commit(); return 0; });
                return resultados;
            }
            catch (Exception)
            {
                if (propia != null)
                    Silencioso(() => propia.Rollback());
                else if (conSavepoint && pg.FullState == ConnectionState.Open)
                    Silencioso(() => Sql(pg, activa, "ROLLBACK TO SAVEPOINT " + Savepoint + "; RELEASE SAVEPOINT " + Savepoint));
                throw;
            }
            finally
            {
                propia?.Dispose();
            }
        }

        private static T Envolver<T>(Func<T> accion)
        {
            try
            {
                return accion();
            }
            catch (Exception ex) when (OracleException.IsDatabaseError(ex))
            {
                throw OracleException.From(ex);
            }
        }

        private static void Silencioso(Action accion)
        {
            try { accion(); }
            catch (Exception ex) when (ex is OracleException || OracleException.IsDatabaseError(ex) || ex is InvalidOperationException) { }
        }

        private static void Sql(NpgsqlConnection pg, NpgsqlTransaction tx, string sql)
        {
            Envolver(() =>
            {
                using (var cmd = new NpgsqlCommand(sql, pg, tx))
                    cmd.ExecuteNonQuery();
                return 0;
            });
        }

        // ---- stored procedures -----------------------------------------------------------------

        /// <summary>"PKG.ROUTINE" -> "pkg"."routine" (the last two parts; quoted parts keep their case).</summary>
        internal static string NombreRutina(string commandText)
        {
            List<string> partes = PartesNombre(commandText.Trim());
            if (partes.Count > 2)
                partes = partes.Skip(partes.Count - 2).ToList();
            return string.Join(".", partes.Select(p => Comillas(OracleConnection.Identificador(p))));
        }

        private static List<string> PartesNombre(string nombre)
        {
            var partes = new List<string>();
            var actual = new StringBuilder();
            bool entreComillas = false;
            foreach (char c in nombre)
            {
                if (c == '"')
                    entreComillas = !entreComillas;
                if (c == '.' && !entreComillas)
                {
                    partes.Add(actual.ToString());
                    actual.Clear();
                }
                else
                    actual.Append(c);
            }
            partes.Add(actual.ToString());
            return partes;
        }

        private static string Comillas(string identificador)
        {
            return "\"" + identificador.Replace("\"", "\"\"") + "\"";
        }

        private NpgsqlCommand ComandoLlamada(NpgsqlConnection pg, IList<OracleParameter> lista)
        {
            bool porNombre = lista.Where(p => p.Direction != ParameterDirection.ReturnValue).All(p => p.NombrePg.Length > 0);
            var cmd = new NpgsqlCommand { Connection = pg };
            var argumentos = new List<string>();
            int k = 0;
            foreach (OracleParameter p in lista)
            {
                if (!p.EsEntrada || p.EsRefCursor)
                    continue;
                string marcador = "p" + k++;
                // Untyped (unknown) value: the server reads the text as the type the function declares.
                // As with Oracle, an input string longer than the parameter's Size is cut to that size.
                object valor = p.Value is string texto && p.Size > 0 && texto.Length > p.Size ? texto.Substring(0, p.Size) : p.Value;
                cmd.Parameters.Add(new NpgsqlParameter(marcador, NpgsqlDbType.Unknown) { Value = Valores.ComoTextoPg(valor) });
                argumentos.Add(porNombre ? Comillas(p.NombrePg) + " => @" + marcador : "@" + marcador);
            }
            cmd.CommandText = "SELECT * FROM " + NombreRutina(commandText) + "(" + string.Join(", ", argumentos) + ")";
            return cmd;
        }

        /// <summary>
        /// Fills the Output, InputOutput and ReturnValue parameters from the first row of the first
        /// result: named ones from the column of their name, the rest (ReturnValue first) from the
        /// remaining columns in order.
        /// </summary>
        private static void AsignarSalidas(NpgsqlConnection pg, NpgsqlTransaction tx, IList<OracleParameter> lista, List<ResultadoPg> resultados)
        {
            List<OracleParameter> salidas = lista.Where(p => p.EsSalida).ToList();
            if (salidas.Count == 0)
                return;
            ResultadoPg resultado = resultados.Count > 0 ? resultados[0] : ResultadoPg.Vacio();
            object[] fila = resultado.Filas.Count > 0 ? resultado.Filas[0] : null;
            var libres = Enumerable.Range(0, resultado.Nombres.Length).ToList();
            var asignacion = new Dictionary<OracleParameter, int>();

            foreach (OracleParameter p in salidas)
            {
                if (p.Direction == ParameterDirection.ReturnValue || p.NombrePg.Length == 0)
                    continue;
                int posicion = libres.FindIndex(i => string.Equals(resultado.Nombres[i], p.NombrePg, StringComparison.OrdinalIgnoreCase));
                if (posicion >= 0)
                {
                    asignacion[p] = libres[posicion];
                    libres.RemoveAt(posicion);
                }
            }
            IEnumerable<OracleParameter> pendientes =
                salidas.Where(p => p.Direction == ParameterDirection.ReturnValue)
                       .Concat(salidas.Where(p => p.Direction != ParameterDirection.ReturnValue))
                       .Where(p => !asignacion.ContainsKey(p));
            foreach (OracleParameter p in pendientes)
            {
                if (libres.Count == 0)
                    break;
                asignacion[p] = libres[0];
                libres.RemoveAt(0);
            }

            foreach (OracleParameter p in salidas)
            {
                object valor = DBNull.Value;
                if (fila != null && asignacion.TryGetValue(p, out int columna))
                    valor = fila[columna];
                if (p.EsRefCursor)
                    p.Value = AbrirCursor(pg, tx, valor as string);
                else
                    p.Value = Valores.ComoDbType(valor, p.DbTypeFijado);
            }
        }

        /// <summary>Fetches every row of the named refcursor and closes it on the server.</summary>
        private static OracleRefCursor AbrirCursor(NpgsqlConnection pg, NpgsqlTransaction tx, string nombre)
        {
            if (string.IsNullOrEmpty(nombre))
                return new OracleRefCursor(ResultadoPg.Vacio());
            List<ResultadoPg> filas = Envolver(() =>
            {
                using (var cmd = new NpgsqlCommand("FETCH ALL FROM " + Comillas(nombre), pg, tx))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    return ResultadoPg.LeerTodo(reader, out int _);
            });
            Sql(pg, tx, "CLOSE " + Comillas(nombre));
            return new OracleRefCursor(filas.Count > 0 ? filas[0] : ResultadoPg.Vacio());
        }

        // ---- text commands ---------------------------------------------------------------------

        private NpgsqlCommand ComandoTexto(NpgsqlConnection pg, IList<OracleParameter> lista)
        {
            var cmd = new NpgsqlCommand { Connection = pg };
            List<OracleParameter> enlazados = lista.Where(p => p.Direction != ParameterDirection.ReturnValue).ToList();
            string sql = commandText;
            List<int> marcas = enlazados.Count > 0 ? MarcasPosicionales(sql) : new List<int>();
            if (marcas.Count > 0)
            {
                // "?" markers: the k-th takes the k-th parameter.
                var sb = new StringBuilder(sql);
                for (int m = marcas.Count - 1; m >= 0; m--)
                {
                    sb.Remove(marcas[m], 1);
                    sb.Insert(marcas[m], "@p" + m);
                }
                sql = sb.ToString();
                for (int m = 0; m < marcas.Count && m < enlazados.Count; m++)
                    cmd.Parameters.Add(NpgsqlParametro("p" + m, enlazados[m]));
            }
            else
            {
                foreach (OracleParameter p in enlazados)
                    cmd.Parameters.Add(NpgsqlParametro(p.NombrePg, p));
            }
            cmd.CommandText = sql;
            return cmd;
        }

        private static NpgsqlParameter NpgsqlParametro(string nombre, OracleParameter p)
        {
            Valores.Enlazar(p.Direction == ParameterDirection.Output ? null : p.Value, p.DbTypeFijado, out object valor, out NpgsqlDbType? tipo);
            var parametro = new NpgsqlParameter { ParameterName = nombre, Value = valor };
            if (tipo.HasValue)
                parametro.NpgsqlDbType = tipo.Value;
            else if (valor is DBNull)
                parametro.NpgsqlDbType = NpgsqlDbType.Unknown;
            return parametro;
        }

        /// <summary>Positions of "?" outside literals, quoted names and comments.</summary>
        private static List<int> MarcasPosicionales(string sql)
        {
            var marcas = new List<int>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int fin = sql.IndexOf(c, i + 1);
                    while (fin >= 0 && fin + 1 < sql.Length && sql[fin + 1] == c)
                        fin = sql.IndexOf(c, fin + 2);
                    i = fin < 0 ? sql.Length : fin + 1;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int fin = sql.IndexOf('\n', i);
                    i = fin < 0 ? sql.Length : fin + 1;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int fin = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = fin < 0 ? sql.Length : fin + 2;
                }
                else if (c == '$')
                {
                    // Dollar quoting: $tag$ ... $tag$
                    int cierre = sql.IndexOf('$', i + 1);
                    string etiqueta = cierre > i ? sql.Substring(i, cierre - i + 1) : null;
                    if (etiqueta != null && etiqueta.Skip(1).Take(etiqueta.Length - 2).All(ch => char.IsLetterOrDigit(ch) || ch == '_')
                        && !(etiqueta.Length > 2 && char.IsDigit(etiqueta[1])))
                    {
                        int fin = sql.IndexOf(etiqueta, cierre + 1, StringComparison.Ordinal);
                        i = fin < 0 ? sql.Length : fin + etiqueta.Length;
                    }
                    else
                        i++;
                }
                else
                {
                    if (c == '?')
                        marcas.Add(i);
                    i++;
                }
            }
            return marcas;
        }
    }
}
