using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;

namespace Dalrazo.Api
{
    /// <summary>
    /// Regresa una respuesta en formato JSON cuando se respondió exitosamente a una peticion hecha por HTTP
    /// </summary>
    /// <seealso cref="System.Web.Http.IHttpActionResult" />
    public class ResultadoActionResult<T> : IHttpActionResult
    {
        /// <summary>
        /// The controller supplies the request and its context; the response is built against it,
        /// so it must be the one handling the current request.
        /// </summary>
        private ApiController controlador;
        private Encoding codificacion;
        private T resultado;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="ResultadoActionResult"/>
        /// </summary>
        /// <param name="p_controlador">Contiene la información de la petición recibida y del contexto de dicha petición.</param>
        /// <param name="p_resultado">Objeto que contiene el resultado de la solicitud.</param>
        public ResultadoActionResult(ApiController p_controlador, T p_resultado)
        {
            controlador = p_controlador;
            // UTF-8 without a byte order mark, and the second argument makes the encoder throw on
            // invalid characters such as lone surrogates instead of replacing them silently.
            codificacion = new UTF8Encoding(false, true);
            resultado = p_resultado;
        }

        /// <summary>
        /// Crea un <see cref="HttpResponseMessage"/> es asíncrona
        /// </summary>
        /// <param name="cancellationToken">Token que se usa para cancelar la ejecución del método asíncrono</param>
        /// <returns>
        /// Tarea que regresa una respuesta de HTTP.
        /// </returns>
        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // DefaultValueHandling.Include writes members holding default values (null, 0, false)
            // instead of omitting them.
            var jsonResult = new JsonResult<T>(resultado, new JsonSerializerSettings()
            {
                DefaultValueHandling = DefaultValueHandling.Include
            }, codificacion, controlador);

            // The token passes through unchanged, so cancelling it stops the JSON response.
            return jsonResult.ExecuteAsync(cancellationToken);
        }
    }
}
