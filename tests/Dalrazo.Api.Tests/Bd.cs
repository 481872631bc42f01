using System;
using System.Data;

// Las pruebas comparten las filas de la base de datos de pruebas y la configuración global.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
        /// Cuántos accesos hay registrados por CS_B2B_PKG.REGISTRAR_ACCESO.
        /// </summary>
        public static long Cs_b2b(IDbTransaction p_transaccion, string p_condicion = "true")
        {
            using (var v_comando = p_transaccion.Connection.CreateCommand())
            {
                v_comando.Transaction = p_transaccion;
                v_comando.CommandText = "SELECT count(*) FROM b2b_accesos WHERE " + p_condicion;
                return Convert.ToInt64(v_comando.ExecuteScalar());
            }
        }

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
