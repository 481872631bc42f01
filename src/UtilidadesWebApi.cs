using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;

namespace Dalrazo.Api
{
    public static class UtilidadesWebApi
    {
        /// <summary>
        /// Only these two types can be looked up; passing any other TipoContenido where a lookup
        /// happens throws KeyNotFoundException.
        /// </summary>
        private static IDictionary<TipoContenido, string> TiposContenido = new Dictionary<TipoContenido, string>() {
            { TipoContenido.application__json, "application/json" },
            { TipoContenido.application__x_www_form_urlencoded, "application/x-www-form-urlencoded" },
        };

        /// <summary>
        /// Ejecuta la llamada a un servicio web
        /// </summary>
        /// <typeparam name="T">Tipo del objeto serializable</typeparam>
        /// <param name="p_metodo">Método de la llamada,(GET, POST, PUT, DELETE, HEAD, OPTIONS, PATCH, TRACE, CONNECT o LINK).</param>
        /// <param name="p_uri">Ruta del servicio web.</param>
        /// <param name="p_cabeceras">Cabeceras opcionales de la llamada.</param>
        /// <param name="p_datos">Datos opcionales de la llamada.</param>
        /// <param name="p_tipoDatos">Tipo de contenido de los datos opcionales. Si es Ninguno, los datos son un texto plano.</param>
        /// <param name="p_tipoRespuesta">Tipo de contenido esperado en la respuesta</param>
        /// <param name="p_certificado">Certificado opcional a usar en la conexión https.</param>
        /// <param name="p_conversorRespuesta">Función para convertir la respuesta de texto plano a la tipología indicada. Por defecto si el tipo es JSON, hace JsonConvert.Deserializa.</param>
        /// <returns>Respuesta del servicio web como objeto serializable</returns>
        public static T Invoca<T>(string p_metodo, string p_uri, IDictionary<string, string> p_cabeceras = null, string p_datos = null, TipoContenido p_tipoDatos = TipoContenido.Ninguno, TipoContenido p_tipoRespuesta = TipoContenido.Ninguno, X509Certificate2 p_certificado = null, Func<string, T> p_conversorRespuesta = null)
        {
            // Comprobación del certificado del servidor
            ServicePointManager.ServerCertificateValidationCallback = delegate (object p_sender, X509Certificate p_certificate, X509Chain p_chain, SslPolicyErrors p_sslPolicyErrors) { return p_sslPolicyErrors == SslPolicyErrors.None; };
            // These are process-wide ServicePointManager settings, so every call overwrites them
            // for all outgoing connections in the app domain.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;

            var solicitud = (HttpWebRequest)WebRequest.Create(p_uri);

            if (p_certificado != null)
                solicitud.ClientCertificates.Add(p_certificado);

            solicitud.Method = p_metodo;
            // Any method other than GET falls back to form encoding when no type is given.
            if (!p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase))
                solicitud.ContentType = TiposContenido[p_tipoDatos == TipoContenido.Ninguno ? TipoContenido.application__x_www_form_urlencoded : p_tipoDatos];
            else if (!string.IsNullOrEmpty(p_datos))
                solicitud.ContentType = TiposContenido[p_tipoDatos];

            if (p_cabeceras != null)
            {
                foreach (var cabecera in p_cabeceras)
                    solicitud.Headers.Add(cabecera.Key, cabecera.Value);
            }

            // ContentLength is the UTF-8 byte count, so it matches what the writer sends. "ñ" is
            // one character but two bytes.
            if (!string.IsNullOrEmpty(p_datos))
            {
                var contenido = Encoding.UTF8.GetBytes(p_datos);
                solicitud.ContentLength = contenido.Length;

                using (var sw = new StreamWriter(solicitud.GetRequestStream()))
                {
                    sw.Write(p_datos);
                    sw.Flush();
                    sw.Close();
                }
            }

            // When p_tipoRespuesta is not JSON and no converter is given, p_conversorRespuesta
            // stays null and the call fails inside the try, surfacing as
            // ConversionRespuestaException.
            if (p_conversorRespuesta == null && p_tipoRespuesta == TipoContenido.application__json)
                p_conversorRespuesta = JsonConvert.DeserializeObject<T>;

            // Non-success HTTP statuses make GetResponse throw WebException, so the converter only
            // sees 2xx bodies.
            using (var resp = solicitud.GetResponse())
                using (var sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                {
                    var respuesta = sr.ReadToEnd();
                    try
                    {
                        return p_conversorRespuesta(respuesta);
                    }
                    catch (Exception ex)
                    {
                        // The raw body travels with the exception so callers can inspect what
                        // failed to convert.
                        throw new ConversionRespuestaException("Error en el tratamiento de la respuesta", respuesta, ex);
                    }
                }
        }

        /// <summary>
        /// Ejecuta la llamada a un servicio web con un objeto serializable con datos
        /// </summary>
        /// <typeparam name="T">Tipo del objeto serializable</typeparam>
        /// <param name="p_metodo">Método de la llamada,(GET, POST, PUT, DELETE, HEAD, OPTIONS, PATCH, TRACE, CONNECT o LINK).</param>
        /// <param name="p_uri">Ruta del servicio web.</param>
        /// <param name="p_cabeceras">Cabeceras opcionales de la llamada.</param>
        /// <param name="p_datos">Datos opcionales de la llamada serializables.</param>
        /// <param name="p_tipoDatos">Tipo de contenido de los datos opcionales. Si es Ninguno, los datos son un texto plano.</param>
        /// <param name="p_tipoRespuesta">Tipo de contenido esperado en la respuesta</param>
        /// <param name="p_certificado">Certificado opcional a usar en la conexión https.</param>
        /// <param name="p_conversorRespuesta">Función para convertir la respuesta de texto plano a la tipología indicada. Por defecto si el tipo es JSON, hace JsonConvert.Deserializa.</param>
        /// <returns>Respuesta del servicio web como objeto serializable</returns>
        public static T Invoca<T>(string p_metodo, string p_uri, IDictionary<string, string> p_cabeceras = null, object p_datos = null, TipoContenido p_tipoDatos = TipoContenido.Ninguno, TipoContenido p_tipoRespuesta = TipoContenido.Ninguno, X509Certificate2 p_certificado = null, Func<string, T> p_conversorRespuesta = null)
        {
            string uri;
            string datos;

            // For non-GET methods, data is serialized according to p_tipoDatos; any other type
            // drops the data entirely.
            if (!p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase))
            {
                uri = p_uri;
                if (p_datos != null)
                    switch (p_tipoDatos)
                    {
                        case TipoContenido.application__json:
                            datos = JsonConvert.SerializeObject(p_datos);
                            break;

                        case TipoContenido.application__x_www_form_urlencoded:
                            // Only public properties are used, joined in reflection order, and
                            // each value is URL-encoded. An object with no properties yields "".
                            datos = p_datos.GetType().GetProperties().Select(p_propiedad => string.Format("{0}={1}", p_propiedad.Name, HttpUtility.UrlEncode(Convert.ToString(p_propiedad.GetValue(p_datos, null))))).DefaultIfEmpty("").Aggregate((a, b) => { return a + "&" + b; });
                            break;

                        default:
                            datos = null;
                            break;
                    }
                else
                    datos = null;
            }
            else
            {
                // For GET, the object becomes a query string appended with "?", so p_uri must not
                // already hold one. p_tipoDatos is ignored here.
                if (p_datos != null)
                    uri = string.Format("{0}?{1}", p_uri, p_datos.GetType().GetProperties().Select(p_propiedad => string.Format("{0}={1}", p_propiedad.Name, HttpUtility.UrlEncode(Convert.ToString(p_propiedad.GetValue(p_datos, null))))).DefaultIfEmpty("").Aggregate((a, b) => { return a + "&" + b; }));
                else
                    uri = p_uri;

                // Empty data means the string overload writes no body and sets no content type for
                // GET.
                datos = "";
            }

            return Invoca(p_metodo, uri, p_cabeceras, datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
        }

        /// <summary>
        /// Ejecuta la llamada a un servicio web con un objeto serializable con datos
        /// </summary>
        /// <typeparam name="T">Tipo del objeto serializable</typeparam>
        /// <param name="p_metodo">Método de la llamada,(GET, POST, PUT, DELETE, HEAD, OPTIONS, PATCH, TRACE, CONNECT o LINK).</param>
        /// <param name="p_uri">Ruta del servicio web.</param>
        /// <param name="p_cabeceras">Cabeceras opcionales serializables de la llamada.</param>
        /// <param name="p_datos">Datos opcionales de la llamada serializables.</param>
        /// <param name="p_tipoDatos">Tipo de contenido de los datos opcionales. Si es Ninguno, los datos son un texto plano.</param>
        /// <param name="p_tipoRespuesta">Tipo de contenido esperado en la respuesta</param>
        /// <param name="p_certificado">Certificado opcional a usar en la conexión https.</param>
        /// <param name="p_conversorRespuesta">Función para convertir la respuesta de texto plano a la tipología indicada. Por defecto si el tipo es JSON, hace JsonConvert.Deserializa.</param>
        /// <returns>Respuesta del servicio web como objeto serializable</returns>
        public static T Invoca<T>(string p_metodo, string p_uri, object p_cabeceras = null, object p_datos = null, TipoContenido p_tipoDatos = TipoContenido.Ninguno, TipoContenido p_tipoRespuesta = TipoContenido.Ninguno, X509Certificate2 p_certificado = null, Func<string, T> p_conversorRespuesta = null)
        {
            // Header values use Convert.ToString, so a null property becomes an empty header
            // value.
            var cabeceras = p_cabeceras == null ? null : p_cabeceras.GetType().GetProperties().ToDictionary(p_propiedad => p_propiedad.Name, p_propiedad => Convert.ToString(p_propiedad.GetValue(p_cabeceras, null)));

            // Because cabeceras is typed as IDictionary, this resolves to the dictionary overload,
            // not back to itself.
            return Invoca(p_metodo, p_uri, cabeceras, p_datos, p_tipoDatos, p_tipoRespuesta, p_certificado, p_conversorRespuesta);
        }

        /// <summary>
        /// Excepción al realizar una conexión http
        /// </summary>
        [Serializable]
        public class ConversionRespuestaException : Exception
        {
            /// <summary>
            /// Respuesta original
            /// </summary>
            public string Respuesta { get; private set; }

            public ConversionRespuestaException() : base() { }
            public ConversionRespuestaException(string message, string p_respuesta) : base(message) { Respuesta = p_respuesta; }
            public ConversionRespuestaException(string message, string p_respuesta, Exception inner) : base(message, inner) { Respuesta = p_respuesta; }
            /// <summary>
            /// Respuesta is not written to or read from SerializationInfo, so it comes back null
            /// after deserialization.
            /// </summary>
            protected ConversionRespuestaException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        }
    }
}
