using System;
using System.Data;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// La base de datos sustituta de las pruebas, creada por stubs/db/crear.sh erp_pruebas dalrazo_pruebas dalrazo_pruebas.
    /// </summary>
    internal static class Bd
    {
        public const string Usuario = "dalrazo_pruebas", Password = "dalrazo_pruebas", Nombre = "erp_pruebas";

        public static IDbConnection Conectar() => ConexionBd.Conectar(Usuario, Password, Nombre, p_error => throw new Exception(p_error));

        /// <summary>
        /// Ejecuta sql directamente en la transacción, como dueño de las tablas.
        /// </summary>
        public static void Sql(IDbTransaction p_transaccion, string p_sql)
        {
            using (var v_comando = p_transaccion.Connection.CreateCommand())
            {
                v_comando.Transaction = p_transaccion;
                v_comando.CommandText = p_sql;
                v_comando.ExecuteNonQuery();
            }
        }
    }
}
