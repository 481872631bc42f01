using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Componente para obtener un controlador de impresión.
    /// </summary>
    /// <!-- published public -->
    public static class ControladorImpresion
    {
        /// <summary>
        /// Static, so a single default is shared by every request in the process.
        /// </summary>
        private static Func<IDbTransaction, IControladorImpresion> predeterminado;

        /// <summary>
        /// Devuelve o establece el controlador de impresión predeterminado.
        /// </summary>
        public static Func<IDbTransaction, IControladorImpresion> Predeterminado
        {
            get { return predeterminado; }
            set { predeterminado = value; }
        }

        /// <summary>
        /// Obtiene un controlador de impresión.
        /// </summary>
        /// <param name="p_usuario">Usuario con el que hay que conectar a la bd.</param>
        /// <param name="p_password">Password que hay que conectar a la bd.</param>
        /// <param name="p_bd">Identificador de la bd a la que conectar.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static Func<IDbTransaction, IControladorImpresion> Obtener(string p_usuario, string p_password, string p_bd)
        {
            // Configuration is read when the returned function runs, once for each transaction,
            // not when Obtener is called.
            return (p_transaccion => Obtener(p_transaccion, p_usuario, p_password, p_bd));
        }

        /// <summary>
        /// Obtiene un controlador de impresión.
        /// </summary>
        /// <param name="p_usuario">Usuario con el que hay que conectar a la bd.</param>
        /// <param name="p_password">Password que hay que conectar a la bd.</param>
        /// <param name="p_bd">Identificador de la bd a la que conectar.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static IControladorImpresion Obtener(IDbTransaction p_transaccion, string p_usuario, string p_password, string p_bd)
        {
            // Obtiene los parámetros del fichero de configuración.
            string servidorDalrazo = ConfigurationManager.AppSettings["impresion_servidor_dalrazo"];
            // Each setting is taken from the application configuration first. The database
            // parameter is only queried when the configuration value is empty.
            if (string.IsNullOrEmpty(servidorDalrazo))
                servidorDalrazo = Param_pkg.DAME_PARAM(p_transaccion, "PDA_IMPR_SERVIDOR_DALRAZO", null);

            string puertoDalrazo = ConfigurationManager.AppSettings["impresion_puerto"];
            if (string.IsNullOrEmpty(puertoDalrazo))
                puertoDalrazo = Param_pkg.DAME_PARAM(p_transaccion, "PDA_IMPR_PUERTO", null);

            string servidorReports = ConfigurationManager.AppSettings["impresion_servidor_reports"];
            if (string.IsNullOrEmpty(servidorReports))
                servidorReports = Param_pkg.DAME_PARAM(p_transaccion, "PDA_IMPR_SERVIDOR_REPORTS", null);

            IControladorImpresion controlador;
            // If any of the three values is missing, the 7i controller is used. Its timeout must
            // parse as an integer, or this method throws.
            if (string.IsNullOrEmpty(servidorDalrazo) || string.IsNullOrEmpty(puertoDalrazo) || string.IsNullOrEmpty(servidorReports))
            {
                int timeout;
                if (!int.TryParse(ConfigurationManager.AppSettings["impresion7i_tiempo_espera"], out timeout))
                {
                    throw new Exception("No es un tiempo de espera válido");
                }
                controlador = new ControladorImpresion7i(p_usuario, p_password, p_bd, timeout);
            }
            else
            {
                int puertoDalrazoInt;
                if (int.TryParse(puertoDalrazo, out puertoDalrazoInt))
                {
                    // "DIRECTA" is matched case-insensitively. Any other value, or a missing one,
                    // selects the standard 11g controller.
                    if (String.Equals(ConfigurationManager.AppSettings["impresion11g"], "DIRECTA", StringComparison.OrdinalIgnoreCase))
                    {
                        controlador = new ControladorImpresion11gDirecta(servidorDalrazo, puertoDalrazoInt, servidorReports, p_usuario, p_password, p_bd);
                    }
                    else
                        controlador = new ControladorImpresion11g(servidorDalrazo, puertoDalrazoInt, servidorReports, p_usuario, p_password, p_bd);
                }
                else
                {
                    // Realmente no se utiliza pero para indicar de que no se ha indicado un puerto correcto.
                    Trace.WriteLine(string.Format("Advertencia: {0} no es un puerto válido. Revise el parámetro PDA_IMPR_PUERTO. No se imprimirá!", puertoDalrazo));
                    // A port that is not an integer does not throw. A null controller is returned
                    // and only a trace warning is written.
                    controlador = new ControladorImpresionNula();
                }
            }

            return controlador;
        }
    }
}
