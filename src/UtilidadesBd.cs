using System;
using System.Data;

namespace Dalrazo.Api
{
    /// <summary>
    /// Ejecución de llamadas a la base de datos dentro de una transacción.
    /// </summary>
    public static class UtilidadesBd
    {
        /// <summary>
        /// Ejecuta la acción en una transacción de la conexión, que se confirma al terminar y se deshace si hay error.
        /// </summary>
        /// <param name="p_conexion">La conexión; si está cerrada se abre y se vuelve a cerrar al terminar.</param>
        /// <param name="p_accion">La acción que recibe la transacción.</param>
        public static void Ejecutar(IDbConnection p_conexion, Action<IDbTransaction> p_accion)
        {
            Ejecutar<object>(p_conexion, p_transaccion =>
            {
                p_accion(p_transaccion);
                return null;
            });
        }

        /// <summary>
        /// Ejecuta la consulta en una transacción de la conexión, que se confirma al terminar y se deshace si hay error.
        /// </summary>
        /// <param name="p_conexion">La conexión; si está cerrada se abre y se vuelve a cerrar al terminar.</param>
        /// <param name="p_consulta">La consulta que recibe la transacción.</param>
        /// <returns>El resultado de la consulta.</returns>
        public static T Ejecutar<T>(IDbConnection p_conexion, Func<IDbTransaction, T> p_consulta)
        {
            var v_abrir = p_conexion.State != ConnectionState.Open;
            if (v_abrir)
                p_conexion.Open();
            try
            {
                using (var v_transaccion = p_conexion.BeginTransaction())
                {
                    try
                    {
                        var v_resultado = p_consulta(v_transaccion);
                        v_transaccion.Commit();
                        return v_resultado;
                    }
                    catch
                    {
                        v_transaccion.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                if (v_abrir)
                    p_conexion.Close();
            }
        }
    }
}
