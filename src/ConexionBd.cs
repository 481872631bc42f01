/*
 * Chooses an Oracle client driver from the "controlador" app setting, opens a connection through
 * it, and can check and adjust the session's NLS settings. Conectar looks the setting up in a
 * case-insensitive table of driver factories. It falls back to the "MSDAORA.1" entry when the
 * setting is empty, and reports failures through a caller-supplied callback that defaults to the
 * console. ConectarOSalir wraps Conectar and ends the process when no connection comes back. The
 * driver classes call ComprobarConfiguracionConexion after a successful open; it reads NLS
 * parameters and issues ALTER SESSION for each one also named as an app setting, but it and its
 * helper are compiled away unless LLAMADAS_BD is defined.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Dalrazo.Api
{
    public static class ConexionBd
    {
        #region Miembros privados de solo lectura

        /// <summary>
        /// Maps a driver name to the factory that connects with it. Keys compare
        /// case-insensitively, so "oramanagedda" selects the managed driver, and both "MSDAORA.1"
        /// and "MSDAORA" pick the same OLE DB factory. Each factory takes user, password, database
        /// and error callback, and returns null on failure.
        /// </summary>
        private static Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>> controladores =
            new Dictionary<string, Func<string, string, string, Action<string>, IDbConnection>>(StringComparer.OrdinalIgnoreCase)
            {
                { "MSDAORA.1",   ConexionOleDb.Conectar },
                { "MSDAORA",     ConexionOleDb.Conectar },
                { "ORAOLEDB",    ConexionOraOLEDB_Oracle.Conectar },
                { "OraManagedDA",ConexionOracleManagedDataAccess.Conectar }
            };

        #endregion

        #region Métodos públicos estáticos

        /// <summary>
        /// Returns whatever the chosen factory returns, or null when the configured driver name is
        /// unknown, so callers must check for null.
        /// </summary>
        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            // A null callback becomes Console.WriteLine so every error path below can call it
            // without a null check.
            if (p_error == null)
                p_error = Console.WriteLine;

            // A missing or empty setting selects the default driver; any other value must match a
            // key of controladores.
            string v_controlador = System.Configuration.ConfigurationManager.AppSettings["controlador"];
            Func<string, string, string, Action<string>, IDbConnection> v_funcion;

            if (string.IsNullOrEmpty(v_controlador))
            {
                // Without a setting the "MSDAORA.1" entry is used; if it were absent or null, the
                // caller would get the message and null rather than an exception.
                if (!controladores.TryGetValue("MSDAORA.1", out v_funcion) || v_funcion == null)
                {
                    Trace.WriteLine("Ningún controlador disponible");
                    p_error("Ningún controlador disponible");
                    return null;
                }
            }
            else if (!controladores.TryGetValue(v_controlador, out v_funcion))
            {
                // An unknown name, such as one not among the four keys, is reported to both the
                // trace and the callback, with the name in quotes.
                Trace.WriteLine($@"""{v_controlador}"" no disponible. Comprueba que esté instalado en tu proyecto.");
                p_error($@"""{v_controlador}"" no disponible. Comprueba que esté instalado en tu proyecto.");
                return null;
            }

#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
            IDbConnection v_conexion = v_funcion(p_usuario, p_password, p_bd, p_error);
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close

            // Success is traced only for a non-null connection; the factory has already reported
            // any failure through p_error.
            Trace.WriteLineIf(v_conexion != null, $"Conectado a {p_usuario}@{p_bd}");
            return v_conexion;
        }

        /// <summary>
        /// Same as Conectar, but a failure terminates the process with exit code 2, so a caller
        /// either gets a connection or never resumes.
        /// </summary>
        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            IDbConnection v_conexion =
#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
                ConexionBd.Conectar(p_usuario, p_password, p_bd, p_error);
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close

            if (v_conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                // Environment.Exit does not return; the return null only satisfies the compiler.
                Environment.Exit(2);
                return null;
            }

            return v_conexion;
        }

        /// <summary>
        /// Calls to this method are removed at compile time unless LLAMADAS_BD is defined where the
        /// call is compiled, so in other builds none of these queries or ALTER SESSION statements
        /// run.
        /// </summary>
        [Conditional("LLAMADAS_BD")]
        public static void ComprobarConfiguracionConexion(IDbConnection p_conexion)
        {
            // Builds a reusable query over one NLS view. For view nls_session_parameters and names
            // ["NLS_COMP", "NLS_SORT"], the text is "SELECT PARAMETER, VALUE FROM
            // nls_session_parameters WHERE PARAMETER IN ('NLS_COMP', 'NLS_SORT') ORDER BY
            // PARAMETER". Aggregate has no seed, so an empty name list throws; each call below
            // passes a non-empty list.
            Funcion._Func<IDbTransaction, string, IEnumerable<string>, IEnumerable<INlsXXXParameter>> v_selectParametros =
            Funcion.CrearSql<IEnumerable<INlsXXXParameter>, string, IEnumerable<string>>
                (
                    p_conexion: p_conexion,
                    p_crearConsulta: (p_tabla, p_parametros) =>
                        string.Format
                        (
                            "SELECT PARAMETER, VALUE FROM {0} WHERE PARAMETER IN ({1}) ORDER BY PARAMETER",
                            p_tabla,
                            p_parametros.Select(p_parametro => "'" + p_parametro + "'").Aggregate((a, b) => a + ", " + b)
                        )
                );

            // The fixed set of 17 NLS parameter names that are read, traced and may be overridden
            // from app settings.
            string[] v_parametros = new string[]
            {
                "NLS_CALENDAR",
                "NLS_COMP",
                "NLS_CURRENCY",
                "NLS_DATE_FORMAT",
                "NLS_DATE_LANGUAGE",
                "NLS_DUAL_CURRENCY",
                "NLS_ISO_CURRENCY",
                "NLS_LANGUAGE",
                "NLS_LENGTH_SEMANTICS",
                "NLS_NCHAR_CONV_EXCP",
                "NLS_NUMERIC_CHARACTERS",
                "NLS_SORT",
                "NLS_TERRITORY",
                "NLS_TIMESTAMP_FORMAT",
                "NLS_TIMESTAMP_TZ_FORMAT",
                "NLS_TIME_FORMAT",
                "NLS_TIME_TZ_FORMAT"
            };

            // App setting keys that are also NLS names select the parameters to change. Intersect
            // uses the default case-sensitive comparison, so a key "nls_sort" is not matched. The
            // sequence is lazy and is re-evaluated at each use below.
            IEnumerable<string> v_parametrosAModificar = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Intersect(v_parametros);

            // With no matching key, no session value is read or changed.
            if (v_parametrosAModificar.Any())
            {
                Trace.WriteLine("Valores predeterminados de \"nls_session_parameters\"");
                // Reads the current session values of only the selected parameters before changing
                // them; ToArray runs the query inside the transaction callback.
                UtilidadesBd.Ejecutar
                    (
                        p_conexion,
                        p_consulta: p_transaccion =>
                                        v_selectParametros
                                        (
                                            p_transaccion,
                                            "nls_session_parameters",
                                            v_parametrosAModificar
                                        )
                                        .ToArray()
                    );

                Trace.WriteLine("Modificando parámetros \"nls_session_parameters\"");
                UtilidadesBd.Ejecutar
                    (
                        p_conexion,
                        p_accion: p_transaccion =>
                                    {
                                        // Each selected parameter gets its own ALTER SESSION,
                                        // except that a key present with an empty value is
                                        // skipped.
                                        foreach (string v_parametro in v_parametrosAModificar)
                                        {
                                            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings[v_parametro]))
                                            {
                                                try
                                                {
                                                    // Example: an app setting NLS_SORT with value BINARY
                                                    // issues ALTER SESSION SET NLS_SORT='BINARY'.
                                                    DBMS_SESSION__SET_NLS(p_transaccion, v_parametro, System.Configuration.ConfigurationManager.AppSettings[v_parametro]);
                                                }
                                                catch
                                                {
                                                    // A failing parameter is traced and swallowed so the
                                                    // rest are still applied; the helper has already
                                                    // traced the error before rethrowing it.
                                                    Trace.WriteLine($"No se pudo cambiar el valor de \"{v_parametro}\"");
                                                }
                                            }
                                        }
                                    }
                    );
            }

            // The "traza_nls_*_parameters" setting turns on the full dump; only "si", in any
            // letter case, enables it.
            string v_traza = System.Configuration.ConfigurationManager.AppSettings["traza_nls_*_parameters"];
            if (!string.IsNullOrEmpty(v_traza) && string.Equals(v_traza, "si", StringComparison.OrdinalIgnoreCase))
            {
                Trace.WriteLine("Valores de \"nls_session_parameters\"");
                // Reads all 17 session parameters and keeps the NLS_SORT row, or null if the view
                // returned none.
                INlsXXXParameter v_sort_param =
                    UtilidadesBd.Ejecutar
                    (
                        p_conexion,
                        p_consulta: p_transaccion =>
                                        v_selectParametros
                                        (
                                            p_transaccion,
                                            "nls_session_parameters",
                                            v_parametros
                                        )
                                        .ToArray()
                    )
                    .FirstOrDefault(p_parametro => p_parametro.PARAMETER == "NLS_SORT");
                // A missing NLS_SORT row gives a null VALUE, which also fails the comparison, so
                // the warning appears both for a different sort and for no row; "BINARY" passes.
                if (!string.Equals(v_sort_param?.VALUE, "binary", StringComparison.OrdinalIgnoreCase))
                {
                    Trace.WriteLine("El cliente no está bien configurado. El valor del parámetro \"NLS_SORT\" no es \"binary\".");
                }

                // The instance and database views are then read for the same 17 names; their
                // results are not used further here.
                Trace.WriteLine("Valores de \"nls_instance_parameters\"");
                UtilidadesBd.Ejecutar
                    (
                        p_conexion,
                        p_consulta: p_transaccion =>
                                        v_selectParametros
                                        (
                                            p_transaccion,
                                            "nls_instance_parameters",
                                            v_parametros
                                        )
                                        .ToArray()
                    );

                Trace.WriteLine("Valores de \"nls_database_parameters\"");
                UtilidadesBd.Ejecutar
                    (
                        p_conexion,
                        p_consulta: p_transaccion =>
                                        v_selectParametros
                                        (
                                            p_transaccion,
                                            "nls_database_parameters",
                                            v_parametros
                                        )
                                        .ToArray()
                    );
            }
        }

        #endregion

        #region Métodos privados estáticos

        /// <summary>
        /// Also removed from builds without LLAMADAS_BD, and DebuggerStepThrough makes the debugger
        /// step over it. Issues one ALTER SESSION inside the given transaction.
        /// </summary>
        [Conditional("LLAMADAS_BD")]
        [DebuggerStepThrough]
        private static void DBMS_SESSION__SET_NLS(IDbTransaction p_transaccion, string p_param, string p_value)
        {
            // The transaction supplies both the connection and the transaction for the command, so
            // null is rejected up front.
            if (p_transaccion == null)
                throw new ArgumentNullException(nameof(p_transaccion), "La transacción no puede ser nula");

            // The command is created from the transaction's connection, enlisted in the
            // transaction, and disposed when the block ends.
            using (IDbCommand v_comando = p_transaccion.Connection.CreateCommand())
            {
                v_comando.Connection = p_transaccion.Connection;
                v_comando.Transaction = p_transaccion;
                v_comando.CommandType = CommandType.Text;
                v_comando.CommandText = 
                    string.Format
                    ( "ALTER SESSION SET {0}='{1}'",
                      p_param,
                      p_value
                    );

                // The ">>>" and "<<<" lines bracket the statement in the trace; the closing one
                // carries the elapsed time and appears only on success.
                Trace.WriteLine($">>> ALTER SESSION SET {p_param}='{p_value}'");

                var v_cronometro = Stopwatch.StartNew();
                try
                {
                    v_comando.ExecuteNonQuery();
                }
                catch (Exception p_ex)
                {
                    Trace.WriteLine
                        (
                            $@"Se ha producido el siguiente error: {Environment.NewLine}{p_ex.Message}{p_ex.StackTrace}"
                        );
                    // The bare throw keeps the original stack trace;
                    // ComprobarConfiguracionConexion catches it per parameter.
                    throw;
                }
                v_cronometro.Stop();
                Trace.WriteLine($"<<< ALTER SESSION SET {p_param}='{p_value}'   // Tiempo transcurrido: {v_cronometro.Elapsed.ToString()}");
            }
        }

        #endregion
    }
}
