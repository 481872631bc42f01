using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Non-generic result with no payload. EsOk and EsError live here but build Resultado&lt;T&gt;,
    /// so callers write Resultado.EsOk(x).
    /// </summary>
    public class Resultado
    {
        /// <summary>
        /// Crea un <see cref="Resultado"/> exitoso con un mensaje opcional y un objeto de resultado.
        /// </summary>
        /// <typeparam name="T">Tipo del objeto de resultado.</typeparam>
        /// <param name="p_objeto">Objeto que contiene el resultado de la operación.</param>
        /// <param name="p_mensaje">Mensaje opcional adjunto al resultado.</param>
        /// <returns>Una instancia de <see cref="Resultado{T}"/> indicando éxito.</returns>
        public static Resultado<T> EsOk<T>(T p_objeto, string p_mensaje = null)
        {
            return new Resultado<T>(true, p_mensaje, p_objeto);
        }

        /// <summary>
        /// Crea un <see cref="Resultado"/> de error con un mensaje y un objeto opcional.
        /// </summary>
        /// <typeparam name="T">Tipo del objeto de resultado.</typeparam>
        /// <param name="p_mensaje">Mensaje que describe el error.</param>
        /// <param name="p_objeto">Objeto de resultado adicional opcional.</param>
        /// <returns>Una instancia de <see cref="Resultado{T}"/> indicando no éxito.</returns>
        /// <exception cref="ArgumentException">Ocurre cuando <paramref name="p_mensaje"/> es nulo o vacío.</exception>
        public static Resultado<T> EsError<T>(string p_mensaje, T p_objeto = default)
        {
            // An error must say why; the success path accepts a null message.
            if (string.IsNullOrEmpty(p_mensaje))
            {
                throw new ArgumentException("p_mensaje no puede ser nulo o vacío.", nameof(p_mensaje));
            }

            return new Resultado<T>(false, p_mensaje, p_objeto);
        }

        /// <summary>
        /// Obtiene o establece un valor que indica si la operación fue exitosa.
        /// </summary>
        /// <value>
        /// `true` si la operación fue exitosa; de lo contrario, `false`.
        /// </value>
        public bool Ok { get; set; }

        /// <summary>
        /// Obtiene o establece el mensaje de resultado, que proporciona detalles adicionales sobre el resultado de la operación.
        /// </summary>
        /// <value>
        /// El mensaje descriptivo del resultado.
        /// </value>
        public string Mensaje { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Resultado"/>.
        /// </summary>
        /// <remarks>
        /// Este constructor se utiliza cuando se crea un resultado sin especificar directamente el estado de éxito o el mensaje. Por defecto, la propiedad <see cref="Ok"/> se establece en `false`, y <see cref="Mensaje"/> será `null`.
        /// </remarks>
        public Resultado() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Resultado"/>.
        /// </summary>
        /// <param name="p_ok">Indica si la operación fue exitosa.</param>
        /// <param name="p_mensaje">Mensaje descriptivo del resultado.</param>
        public Resultado(bool p_ok, string p_mensaje)
        {
            Ok = p_ok;
            Mensaje = p_mensaje;
        }
    }

    /// <summary>
    /// Setters are public so serializers can fill the object through the parameterless constructor;
    /// nothing enforces that Ok and Mensaje agree.
    /// </summary>
    public class Resultado<T>
    {
        /// <summary>
        /// Indica si la operación fue exitosa.
        /// </summary>
        public bool Ok { get; set; }
        /// <summary>
        /// Mensaje descriptivo del resultado.
        /// </summary>
        public string Mensaje { get; set; }
        /// <summary>
        /// Objeto de resultado de la operación.
        /// </summary>
        public T Objeto { get; set; }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Resultado{T}"/>.
        /// </summary>
        public Resultado() { }

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Resultado{T}"/>.
        /// </summary>
        /// <param name="p_ok">Indica si la operación fue exitosa.</param>
        /// <param name="p_mensaje">Mensaje descriptivo del resultado.</param>
        /// <param name="p_objeto">Objeto de resultado de la operación.</param>
        public Resultado(bool p_ok, string p_mensaje, T p_objeto)
        {
            Ok = p_ok;
            Mensaje = p_mensaje;
            Objeto = p_objeto;
        }
    }
}
