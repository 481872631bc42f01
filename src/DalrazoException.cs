using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Error al crear o ejecutar una rutina de la base de datos.
    /// </summary>
    public class DalrazoException : Exception
    {
        /// <param name="p_mensaje">El mensaje del error.</param>
        /// <param name="p_nombreFuncion">La rutina (PAQUETE.RUTINA) que lo produjo.</param>
        public DalrazoException(string p_mensaje, string p_nombreFuncion)
            : this(p_mensaje, p_nombreFuncion, null)
        {
        }

        /// <param name="p_mensaje">El mensaje del error.</param>
        /// <param name="p_nombreFuncion">La rutina (PAQUETE.RUTINA) que lo produjo.</param>
        /// <param name="p_interna">La excepción original.</param>
        public DalrazoException(string p_mensaje, string p_nombreFuncion, Exception p_interna)
            : base(p_mensaje, p_interna)
        {
            NombreFuncion = p_nombreFuncion;
        }

        /// <summary>
        /// La rutina (PAQUETE.RUTINA) que produjo el error.
        /// </summary>
        public string NombreFuncion { get; }
    }
}
