using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    /// <summary>
    /// Filtro para cachear los resultados de las consultas GET
    /// </summary>
    public class CacheadoAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Un elemento de la cache
        /// </summary>
        private class RespuestaPeticion
        {
            /// <summary>
            /// The body is kept as text and replayed with its original content type.
            /// </summary>
            public string Contenido { get; }
            public MediaTypeHeaderValue TipoContenido { get; }

            public RespuestaPeticion(string p_contenido, MediaTypeHeaderValue p_tipoContenido)
            {
                Contenido = p_contenido;
                TipoContenido = p_tipoContenido;
            }
        }

        /// <summary>
        /// Configuración de cacheado de una acción de la Api
        /// </summary>
        private class ConfiguracionAccion
        {
            public bool Cacheable { get; }
            public int Duracion { get; }

            /// <summary>
            /// Configuración que indica que no es cacheable
            /// </summary>
            public ConfiguracionAccion()
            {
                Cacheable = false;
                Duracion = 0;
            }

            /// <summary>
            /// Configuración que indica que puede estar en la cache la cantidad de segundos indicada en <paramref name="p_duracion"/> 
            /// </summary>
            /// <param name="p_duracion">Tiempo en segundos</param>
            public ConfiguracionAccion(int p_duracion)
            {
                Cacheable = true;
                Duracion = p_duracion;
            }

            /// <summary>
            /// Configuración de cacheado que indica que puede estar en cache la cantidad de segundos indicada en <paramref name="p_duracion"/> 
            /// si <paramref name="p_cacheable"/> es <c>verdadero</c>
            /// </summary>
            /// <param name="p_cacheable">Si se puede cachear</param>
            /// <param name="p_duracion">Tiempo en segundos</param>
            public ConfiguracionAccion(bool p_cacheable, int p_duracion)
            {
                Cacheable = p_cacheable;
                Duracion = p_duracion;
            }
        }

        /// <summary>
        /// Configuraciones de las acciones
        /// </summary>
        private Func<string, ConfiguracionAccion> configuraciones = p_peticion => new ConfiguracionAccion();

        /// <summary>
        /// Configuration is read per attribute instance. With cache_acciones unset or empty, the
        /// default leaves every action non-cacheable.
        /// </summary>
        public CacheadoAttribute()
        {
            Configurar();
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            if (actionContext is null)
                throw new ArgumentNullException(nameof(actionContext));

            HttpRequestMessage request = actionContext.Request;

            // Si se ha indicado que no de la cache, no lo usamos
            if (request.Headers.CacheControl != null && request.Headers.CacheControl.NoCache)
            {
                // no-cache only skips reading. OnActionExecuted still stores the fresh response
                // unless no-store is sent, so such a request refreshes the entry.
                return;
            }

            // Sólo cacheamos las llamadas GET porque son sólo consultas
            if (request.Method != HttpMethod.Get)
            {
                return;
            }

            var v_configuracion = ObtenerConfiguracion(actionContext);
            if (v_configuracion.Cacheable)
            {
                // Built from the same context as in OnActionExecuted, so reads and writes for one
                // request use the same key.
                string v_clave = CacheMan.ObtenerClave(actionContext);
                if (CacheMan.Contiene(v_clave))
                {
                    // If the stored value is not a RespuestaPeticion, the action runs normally.
                    if (CacheMan.Leer(v_clave) is RespuestaPeticion v_respuesta)
                    {
                        var v_respuestaHttp = request.CreateResponse();
                        // StringContent brings a text/plain default, so the stored content type is
                        // copied over it.
                        v_respuestaHttp.Content = new StringContent(v_respuesta.Contenido);
                        v_respuestaHttp.Content.Headers.ContentType = v_respuesta.TipoContenido;

                        // Setting Response short-circuits the action.
                        actionContext.Response = v_respuestaHttp;
                    }
                }
                else
                {
                    if (request.Headers.CacheControl != null && request.Headers.CacheControl.OnlyIfCached)
                    {
                        // A miss under only-if-cached answers 504 without running the action.
                        var v_respuestaHttp = request.CreateResponse(HttpStatusCode.GatewayTimeout);
                        actionContext.Response = v_respuestaHttp;
                    }
                }
            }
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            if (actionExecutedContext is null)
                throw new ArgumentNullException(nameof(actionExecutedContext));

            HttpRequestMessage request = actionExecutedContext.Request;

            // Si se ha indicado que no guarde en la cache, no lo usamos
            if (request.Headers.CacheControl != null && request.Headers.CacheControl.NoStore)
            {
                return;
            }

            // Sólo cacheamos las llamadas GET porque son sólo consultas
            if (request.Method != HttpMethod.Get || actionExecutedContext.Response?.Content == null || !actionExecutedContext.Response.IsSuccessStatusCode)
            {
                return;
            }

            var v_configuracion = ObtenerConfiguracion(actionExecutedContext.ActionContext);
            if (v_configuracion.Cacheable)
            {
                string v_clave = CacheMan.ObtenerClave(actionExecutedContext.ActionContext);
                string v_contenido = actionExecutedContext.Response.Content.ReadAsStringAsync().Result;
                MediaTypeHeaderValue v_tipoContenido = actionExecutedContext.Response.Content.Headers.ContentType;

                var v_respuesta = new RespuestaPeticion(v_contenido, v_tipoContenido);

                // Storing again resets the entry's usage count and expiry.
                CacheMan.Insertar(v_clave, v_respuesta, v_configuracion.Duracion);
            }
        }

        /// <summary>
        /// Carga la configuración desde el archivo de configuración
        /// </summary>
        private void Configurar()
        {
            string v_acciones = ConfigurationManager.AppSettings["cache_acciones"];

            if (string.IsNullOrEmpty(v_acciones))
            {
                return;
            }

            // Obtenemos la duración por defecto de las entradas de la cache
            if (!int.TryParse(ConfigurationManager.AppSettings["cache_duracion"], out var v_duracion))
            {
                // A missing or non-numeric cache_duracion falls back to 600 seconds.
                v_duracion = 600;
            }

            // El formato es de una lista de un nombre de acción seguido de dos puntos con la duración en segundos, separadas por comas
            // Podemos indicar un asterisco (*) para indicar que todas las peticiones son cacheables
            // Para indicar excepciones, podemos usar el guión (-) seguido del patrón de las acciones que no queremos cachear. P. ej. -Cache* => Todas las acciones que no sean de Cache
            // La duración es opcional. Si no la indicamos (o si se produce un error) en la configuración, se usará el valor de "cache_duracion"
            configuraciones = v_acciones.Split(',').Select(p_accion => p_accion.Trim().Split(':').Select(p_partes => p_partes.Trim()).ToArray())
                .Select(p_accion => new
                {
                    Nombre = p_accion[0],
                    Duracion = (p_accion.Length < 2) || !int.TryParse(p_accion[1], out var v_duracionAccion) ? v_duracion : v_duracionAccion
                })
                .Select(p_accion => p_accion.Nombre == "*"
                    ? FiltroTodos(p_accion.Duracion)
                    : p_accion.Nombre.StartsWith("-")
                        ? FiltroExcepto(p_accion.Nombre.Remove(0, 1).Trim(), p_accion.Duracion)
                        : FiltroAccion(p_accion.Nombre, p_accion.Duracion)
                )
                .Aggregate((a, b) => FiltroO(a, b));
        }

        /// <summary>
        /// Crea un filtro que indica que todas las acciones son cacheables
        /// </summary>
        /// <param name="p_duracion">Tiempo de vida de la cache</param>
        /// <returns>Función</returns>
        private static Func<string, ConfiguracionAccion> FiltroTodos(int p_duracion)
        {
            return p_peticion =>
           {
               // Logs on every evaluation, which happens for each GET before and after the action.
               Trace.WriteLine($"{p_peticion} => *: Cacheable ({p_duracion} segundos)");
               return new ConfiguracionAccion(p_duracion);
           };
        }

        /// <summary>
        /// Crea un filtro que indica que la acción será cacheable excepto las acciones indicadas por <paramref name="p_patron"/>
        /// </summary>
        /// <param name="p_patron">Patrón similar a LIKE que indica cuales son las acciones no cacheables</param>
        /// <param name="p_duracion">Tiempo de vida de la cache</param>
        /// <returns>Función</returns>
        private static Func<string, ConfiguracionAccion> FiltroExcepto(string p_patron, int p_duracion)
        {
            return p_peticion =>
            {
                ConfiguracionAccion configuracionAccion;
                // A match means excluded; anything else is cacheable for p_duracion.
                if (p_peticion.Like(p_patron))
                {
                    configuracionAccion = new ConfiguracionAccion();
                }
                else
                {
                    configuracionAccion = new ConfiguracionAccion(p_duracion);
                }

                Trace.WriteLine($"{p_peticion} => {p_patron}: {(configuracionAccion.Cacheable ? "Cacheable" : "No cacheable")} ({configuracionAccion.Duracion} segundos)");

                return configuracionAccion;
            };
        }

        /// <summary>
        /// Crea un filtro que indica que la acción será cacheable cuando su nombre corresponda con patrón <paramref name="p_patron"/>
        /// </summary>
        /// <param name="p_patron">Patrón similar a LIKE que indica cuales son las acciones cacheables</param>
        /// <param name="p_duracion">Tiempo de vida de la cache</param>
        /// <returns>Función</returns>
        private static Func<string, ConfiguracionAccion> FiltroAccion(string p_patron, int p_duracion)
        {
            return p_peticion =>
            {
                ConfiguracionAccion configuracionAccion;
                if (p_peticion.Like(p_patron))
                {
                    configuracionAccion = new ConfiguracionAccion(p_duracion);
                }
                else
                {
                    configuracionAccion = new ConfiguracionAccion();
                }

                Trace.WriteLine($"{p_peticion} => {p_patron}: {(configuracionAccion.Cacheable ? "Cacheable" : "No cacheable")} ({configuracionAccion.Duracion} segundos)");

                return configuracionAccion;
            };
        }

        /// <summary>
        /// Crea un filtro que es resultado de la operación lógica OR de los dos filtros <paramref name="a"/> y <paramref name="b"/>. Si los dos son cacheables, obtendrá el menor tiempo de vida
        /// </summary>
        /// <param name="a">Función</param>
        /// <param name="b">Función</param>
        /// <returns>Función</returns>
        private static Func<string, ConfiguracionAccion> FiltroO(Func<string, ConfiguracionAccion> a, Func<string, ConfiguracionAccion> b)
        {
            return p_peticion =>
            {
                // Both sides are always evaluated, so every entry logs and the shortest matching
                // duration wins.
                var v_resultadoA = a(p_peticion);
                var v_resultadoB = b(p_peticion);

                // A non-cacheable side contributes int.MaxValue so it never lowers the minimum.
                // When neither side is cacheable the result carries int.MaxValue but stays
                // non-cacheable.
                var v_duracionA = v_resultadoA.Cacheable ? v_resultadoA.Duracion : int.MaxValue;
                var v_duracionB = v_resultadoB.Cacheable ? v_resultadoB.Duracion : int.MaxValue;

                var resultado = new ConfiguracionAccion(v_resultadoA.Cacheable || v_resultadoB.Cacheable, Math.Min(v_duracionA, v_duracionB));

                Trace.WriteLine($"{p_peticion} => {(v_resultadoA.Cacheable ? "Cacheable" : "No cacheable")} || {(v_resultadoB.Cacheable ? "Cacheable" : "No cacheable")} = {(resultado.Cacheable ? "Cacheable" : "No cacheable")} ({resultado.Duracion} segundos)");

                return resultado;
            };
        }

        private ConfiguracionAccion ObtenerConfiguracion(HttpActionContext actionContext)
        {
            // Unlike the cache key this name is not upper-cased; Like ignores case, so patterns
            // match either way.
            string v_accion = $"{actionContext.ControllerContext.ControllerDescriptor.ControllerName}/{actionContext.ActionDescriptor.ActionName}";
            
            var config = configuraciones(v_accion);
            return config;
        }
    }
}
