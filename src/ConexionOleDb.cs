/*
 * Opens an Oracle connection through the MSDAORA.1 OLE DB provider, either from user, password and
 * database or from a caller's connection-string template. Both public paths end in a private
 * Conectar that opens the connection to test it, closes it again and returns it. On failure that
 * method returns null after reporting the error, and the ConectarOSalir variants turn that null
 * into process exit code 2. EscaparValor is also used by the other driver classes to fill
 * templates.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

namespace Dalrazo.Api
{
    public static class ConexionOleDb
    {
        /// <summary>
        /// An empty or null p_bd fails before any connection is attempted. The string builder
        /// quotes user and password itself, so no escaping is needed on this path.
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
                new OleDbConnectionStringBuilder
                {
                    Provider = "MSDAORA.1",
                    ["user id"] = p_usuario,
                    ["password"] = p_password,
                    DataSource = p_bd
                }
                .ConnectionString;
            return Conectar(v_cadenaConexion, p_error);
        }

        /// <summary>
        /// p_cadenaConexion is a composite format string: {0} gets the escaped user, {1} the
        /// escaped password and {2} the database unchanged, as in "User ID={0};Password={1};Data
        /// Source={2}". Unlike the other overload, an empty p_bd is not rejected here.
        /// </summary>
        public static IDbConnection Conectar(string p_cadenaConexion, string p_usuario, string p_password, string p_bd, Action<string> p_error = null)
        {
            if (p_error == null)
                p_error = Console.WriteLine;

            Trace.WriteLine("Conectando a la base de datos");
            return Conectar(string.Format(p_cadenaConexion, EscaparValor(p_usuario), EscaparValor(p_password), p_bd), p_error);
        }

        /// <summary>
        /// Leaves a value as is when it is null or empty, or has none of ; = ' " and no outer
        /// spaces. Otherwise it wraps the value in double quotes and doubles the inner ones: a;b
        /// becomes "a;b" and x"y becomes "x""y".
        /// </summary>
        internal static string EscaparValor(string p_valor)
        {
            if (string.IsNullOrEmpty(p_valor) || (p_valor.IndexOfAny(new[] { ';', '=', '\'', '"' }) < 0 && p_valor.Trim() == p_valor))
                return p_valor;
            return "\"" + p_valor.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Exits the process with code 2 when Conectar returns null; otherwise returns that closed
        /// connection.
        /// </summary>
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
        /// Open validates the connection string and credentials; on failure the connection is
        /// disposed, its message goes to p_error and null is returned.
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
            // The connection is returned closed, so callers open it before use.
            v_conexion.Close();

            // Only compiled in when LLAMADAS_BD is defined, and it receives the closed connection.
            ConexionBd.ComprobarConfiguracionConexion(v_conexion);
            return v_conexion;
#pragma warning restore CA2000 // Quitar llamadas redundantes a Dispose o a Close
        }
    }
}
