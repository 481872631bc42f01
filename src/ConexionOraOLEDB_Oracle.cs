/*
 * Same structure as the MSDAORA.1 class, but for the OraOLEDB.Oracle provider, whose connection
 * string also sets PLSQLRSet. Both public paths end in the private Conectar, which opens the
 * connection to test it, closes it, and returns it, or returns null after reporting the error. The
 * ConectarOSalir variants exit with code 2 on null. Template values are escaped with
 * ConexionOleDb.EscaparValor.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace Dalrazo.Api
{
    public static class ConexionOraOLEDB_Oracle
    {
        /// <summary>
        /// p_error has no default value, but a null callback is still replaced by
        /// Console.WriteLine. An empty p_bd fails before connecting.
        /// </summary>
        public static IDbConnection Conectar(string p_usuario, string p_password, string p_bd, Action<string> p_error)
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
                new OleDbConnectionStringBuilder
                {
                    Provider = "OraOLEDB.Oracle",
                    ["user id"] = p_usuario,
                    ["password"] = p_password,
                    DataSource = p_bd,
                    ["PLSQLRSet"] = "true" // Propiedad necesaria para recuperar datos mediante cursor
                }
                .ConnectionString;
            return Conectar(v_cadenaConexion, p_error);
        }

        /// <summary>
        /// The template gets the escaped user as {0}, the escaped password as {1} and the database
        /// unescaped as {2}; an empty p_bd is not checked here.
        /// </summary>
        public static IDbConnection Conectar(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");
            return Conectar(string.Format(p_cadenaConexion, ConexionOleDb.EscaparValor(p_usuario), ConexionOleDb.EscaparValor(p_password), p_bd), p_error);
        }

        public static IDbConnection ConectarOSalir(string p_usuario, string p_password, string p_bd, Action<string> p_error)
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

        /// <summary>
        /// There is no null check on p_error here; the Conectar overload it calls makes the same
        /// replacement, and the exit path does not use the callback.
        /// </summary>
        public static IDbConnection ConectarOSalir(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error)
        {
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
        /// On an Open failure the connection is disposed, the message goes to p_error and null is
        /// returned. On success it is closed before return, so callers must reopen it.
        /// </summary>
        private static IDbConnection Conectar(string p_cadenaConexion, Action<string> p_error)
        {
            OleDbConnection v_conexion = new OleDbConnection(p_cadenaConexion);
#pragma warning disable CA2000 // Quitar llamadas redundantes a Dispose o a Close
            try
            {
                v_conexion.Open();
            }
            catch (Exception p_ex)
            {
                Trace.WriteLine($"[{p_ex.GetType().Name}] {p_ex.Message}");

                v_conexion.Dispose();
                p_error(p_ex.Message);
                return null;
            }
            v_conexion.Close();

            // Only compiled in when LLAMADAS_BD is defined.
            ConexionBd.ComprobarConfiguracionConexion(v_conexion);
            return v_conexion;
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close
        }
    }
}
