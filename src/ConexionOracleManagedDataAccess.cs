/*
 * Opens an Oracle connection through Oracle.ManagedDataAccess, from user, password and database or
 * from a connection-string template. Both public paths end in the private Conectar. That method
 * registers a handler that sets the session date format, opens the connection to test it, closes
 * it, and returns it, or returns null after reporting the error. The ConectarOSalir variants exit
 * the process with code 2 when that null comes back.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace Dalrazo.Api
{
    public static class ConexionOracleManagedDataAccess
    {
        /// <summary>
        /// An empty p_bd fails before connecting. OracleConnectionStringBuilder builds and quotes
        /// the string from user, password and data source.
        /// </summary>
        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");
            if (string.IsNullOrEmpty(p_bd))
            {
                Trace.WriteLine("No se indicó base de datos");
                p_error("No se indicó base de datos");
                return null;
            }

            string v_cadenaConexion =
                new Oracle.ManagedDataAccess.Client.OracleConnectionStringBuilder
                {
                    UserID = p_usuario,
                    Password = p_password,
                    DataSource = p_bd
                }
                .ConnectionString;
            return Conectar(v_cadenaConexion, p_error);
        }

        /// <summary>
        /// Template placeholders are {0} for the escaped user, {1} for the escaped password and {2}
        /// for the database as given. Escaping follows ConexionOleDb.EscaparValor, so a password
        /// a;b is inserted as "a;b". An empty p_bd is not checked.
        /// </summary>
        public static IDbConnection Conectar(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");
            return Conectar(string.Format(p_cadenaConexion, ConexionOleDb.EscaparValor(p_usuario), ConexionOleDb.EscaparValor(p_password), p_bd), p_error);
        }

        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            IDbConnection v_conexion =
#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
                Conectar(p_usuario, p_password, p_bd, p_error);
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close

            if (v_conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                Environment.Exit(2);
                return null;
            }

            return v_conexion;
        }

        public static IDbConnection ConectarOSalir(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            IDbConnection v_conexion =
#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
                Conectar(p_cadenaConexion, p_usuario, p_password, p_bd, p_error);
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close

            if (v_conexion == null)
            {
                Trace.WriteLine("Imposible conectar con la base de datos.");
                Environment.Exit(2);
                return null;
            }

            return v_conexion;
        }

        /// <summary>
        /// Unlike the OLE DB classes, the failure trace here also includes the stack trace.
        /// </summary>
        private static IDbConnection Conectar(string p_cadenaConexion, Action<string> p_error)
        {
            Oracle.ManagedDataAccess.Client.OracleConnection v_conexion = new Oracle.ManagedDataAccess.Client.OracleConnection(p_cadenaConexion);
#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
            try
            {
                // The handler is attached before Open so the session gets DD/MM/YYYY as its date
                // format. It reads the session's globalization settings, changes only DateFormat
                // and writes them back. It stays attached to the returned connection object.
                v_conexion.ConnectionOpen +=
                    (p_argumentos) =>
                    {
                        Oracle.ManagedDataAccess.Client.OracleGlobalization v_globalizacion = p_argumentos.Connection.GetSessionInfo();
                        v_globalizacion.DateFormat = "DD/MM/YYYY";
                        p_argumentos.Connection.SetSessionInfo(v_globalizacion);
                    };
                v_conexion.Open();
            }
            catch (Exception p_ex)
            {
                Trace.WriteLine($"[{p_ex.GetType().Name}] {p_ex.Message}\n\n{p_ex.StackTrace}");

                v_conexion.Dispose();
                p_error(p_ex.Message);
                return null;
            }
            // Returned closed, so callers must open it; ComprobarConfiguracionConexion, present
            // only in LLAMADAS_BD builds, receives this closed connection.
            v_conexion.Close();

            ConexionBd.ComprobarConfiguracionConexion(v_conexion);
            return v_conexion;
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close
        }

    }
}
