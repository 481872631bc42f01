namespace Dalrazo.Api.Trazas
{
    /// <summary>
    /// Gestora de trazas
    /// </summary>
    internal static class Traza
    {
        /// <summary>
        /// Inicia las trazas
        /// </summary>
        /// <param name="p_fichero">Fichero de destino de las trazas</param>
        /// <param name="p_filtro">Filtro (opcional)</param>
        public static void Iniciar(string p_fichero, string p_filtro)
        {
            // An empty object means only the {$usuario} and {$maquina} placeholders are
            // substituted.
            Iniciar(p_fichero, new object(), p_filtro);
        }

        /// <summary>
        /// Inicia las trazas con el filtro de la configuración
        /// </summary>
        /// <param name="p_fichero">Fichero de destino de las trazas</param>
        /// <param name="p_valores">Valores para rellenar comodines</param>
        public static void Iniciar(string p_fichero, object p_valores)
        {
            Iniciar(p_fichero, p_valores, null);
        }

        /// <summary>
        /// Inicia las trazas
        /// </summary>
        /// <param name="p_fichero">Fichero de destino de las trazas</param>
        /// <param name="p_valores">Valores para rellenar comodines</param>
        /// <param name="p_filtro">Filtro (opcional)</param>
        public static void Iniciar(string p_fichero, object p_valores, string p_filtro)
        {
            TrazaFichero.Iniciar(p_fichero, p_valores, p_filtro);
        }
    }
}
