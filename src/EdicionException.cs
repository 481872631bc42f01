using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Excepción de edición.
    /// </summary>
    [Serializable]
    public class EdicionException : Exception
    {
        /// <summary>
        /// Información adicional.
        /// </summary>
        public Object Info { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="p_mensaje">Mensaje de error.</param>
        /// <param name="p_info">Información adicinal.</param>
        public EdicionException(String p_mensaje, Object p_info)
            :base(p_mensaje)
        {
            // Info has no setter, so it keeps whatever was passed here, null included, for
            // handlers to return alongside the message.
            Info = p_info;
        }
    }
}
