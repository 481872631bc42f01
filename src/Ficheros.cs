/*
 * Reads, writes and deletes files either on local disk or through a remote files API, depending on
 * the obtener_imagenes_metodo setting ("local" or "api"). Obtener returns a file in one of four
 * forms: a data-URI image, raw base64, the path, or the file name. GuardaImagen and Eliminar
 * follow the same setting for writing and deleting, while ObtenerDatosImagen always goes to the
 * remote API. In local mode, paths are first rewritten from numbered raiz_dalrazo_N prefixes to
 * raiz_api_N prefixes. Hacer is a separate helper that turns any exception into a default value.
 */
using Dalrazo.Api.Bd;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace Dalrazo.Api
{
    /// <summary>
    /// Utilidades para obtener/guardar archivos.
    /// </summary>
    public static class Ficheros
    {
        /// <summary>
        /// Capturador de excepciones.
        /// </summary>
        /// <typeparam name="T">Tipo de resultado.</typeparam>
        /// <param name="p_func">Llamada a función.</param>
        /// <param name="p_predeterminado">Valor predeterminado.</param>
        /// <returns>Resultado.</returns>
        public static T Hacer<T>(Func<T> p_func, T p_predeterminado)
        {
            // Every exception thrown by p_func is caught without being logged, and
            // p_predeterminado is returned in its place.
            try
            {
                return p_func();
            }
            catch
            {
                return p_predeterminado;
            }
        }

        /// <summary>
        /// Obtiene un archivo.
        /// </summary>
        /// <param name="p_formato">Formato: "imagen" (imagen en base64), "base64" (texto), "url" o "nombre".</param>
        /// <param name="p_ruta">Ruta.</param>
        /// <returns>Objeto obtenido.</returns>
        public static String Obtener(String p_formato, String p_ruta)
        {
            // A null or empty path returns null before the setting or the format is looked at, so
            // even an unknown format gives null here.
            if (String.IsNullOrEmpty(p_ruta))
                return null;
            // Any value other than "local" or "api", including a missing setting, ends in
            // ArgumentException("p_formato") even when the format itself is valid.
            var v_metodo = ConfigurationManager.AppSettings["obtener_imagenes_metodo"];
            if (v_metodo == "local")
            {
                // Pairs raiz_dalrazo_N / raiz_api_N are scanned from N = 1 until the first missing
                // or empty raiz_dalrazo_N. Each matching prefix is replaced, case-insensitively:
                // with raiz_dalrazo_1 = "\\srv\docs" and raiz_api_1 = "E:\store", the path
                // "\\srv\docs\a.png" becomes "E:\store\a.png". The scan continues after a match,
                // so a later pair can rewrite the path again.
                var v_n = 1;
                while (true)
                {
                    var v_raizDalrazo = ConfigurationManager.AppSettings[$"raiz_dalrazo_{v_n}"];
                    if (String.IsNullOrEmpty(v_raizDalrazo))
                        break;
                    if (p_ruta.StartsWith(v_raizDalrazo, StringComparison.OrdinalIgnoreCase))
                    {
                        p_ruta = p_ruta.Remove(0, v_raizDalrazo.Length);
                        p_ruta = p_ruta.Insert(0, ConfigurationManager.AppSettings[$"raiz_api_{v_n}"]);
                    }
                    v_n++;
                }

                if (p_formato == "imagen")
                {
                    try
                    {
                        // Image.FromFile keeps the file locked until the image is disposed. The
                        // outer catch turns any failure to load or encode the image into null.
                        using (var v_imagen = Image.FromFile(p_ruta))
                        using (var v_stream = new MemoryStream())
                        {
                            // Intenta guardar en su formato original, si falla con error de genérico externo lo intenta como PNG
                            try
                            {
                                v_imagen.Save(v_stream, v_imagen.RawFormat);
                            }
                            catch (ExternalException)
                            {
                                // GDI+ raises ExternalException when it cannot write an image in
                                // its raw format. As a fallback, the image is written to a
                                // temporary PNG file, reloaded, and copied into the stream. Any
                                // failure in this fallback returns null.
                                try
                                {
                                    var v_nombreFicheroTemporal = Path.GetTempFileName();
                                    v_imagen.Save(v_nombreFicheroTemporal, ImageFormat.Png);
                                    using (var v_imagenTemporal = Image.FromFile(v_nombreFicheroTemporal))
                                        v_imagenTemporal.Save(v_stream, ImageFormat.Png);
                                }
                                catch
                                {
                                    return null;
                                }
                            }

                            // Whatever encoding went into the stream, the returned data URI is
                            // labelled image/png.
                            var v_base64 = Convert.ToBase64String(v_stream.ToArray());
                            return $"data:image/png;base64,{v_base64}";
                        }
                    }
                    catch
                    {
                        return null;
                    }
                }
                else if (p_formato == "base64")
                {
                    try
                    {
                        // Reads the whole file into memory. A failure is traced and returns null
                        // rather than throwing.
                        return Convert.ToBase64String(File.ReadAllBytes(p_ruta));
                    }
                    catch (Exception ex)
                    {
                        Trace.Write("Error en imagenes en base64");
                        Trace.Write(ex.ToString());
                        return null;
                    }
                }
                else
                {
                    // In local mode, "url" returns the rewritten path string itself.
                    if(p_formato == "url")
                           return p_ruta;
                    else if (p_formato == "nombre")
                    {
                        try
                        {
                            // Path.GetFileName can throw on a path with invalid characters; that
                            // case returns null.
                            return Path.GetFileName(p_ruta);
                        }
                        catch
                        {
                            return null;
                        }
                    }
                    else
                        throw new ArgumentException("p_formato");
                }
            }
            else if (v_metodo == "api")
            {
                // The three content formats share one GET to the Documentos endpoint, with the
                // path URL-escaped. The endpoint name is appended directly, so url_api_ficheros
                // must end with the separator.
                if (p_formato == "imagen" || p_formato == "base64" || p_formato == "nombre")
                {
                    var v_url = $"{ConfigurationManager.AppSettings["url_api_ficheros"]}Documentos?path={Uri.EscapeDataString(p_ruta)}";
                    try
                    {
                        var v_ficheroResultado = UtilidadesWebApi.Invoca<Resultado<ApiFicherosResult>>("GET", v_url, null, null, TipoContenido.application__json, TipoContenido.Ninguno, null, Newtonsoft.Json.JsonConvert.DeserializeObject<Resultado<ApiFicherosResult>>);
                        // A reply with Ok false does not throw. It is returned as a string
                        // starting with "error: ", which callers must check to tell it apart from
                        // file content.
                        if (v_ficheroResultado.Ok)
                        {
                            if (p_formato == "imagen")
                                return $"data:image/png;base64,{v_ficheroResultado.Objeto.Contenido}";
                            else if (p_formato == "nombre")
                                return v_ficheroResultado.Objeto.Nombre;
                            else
                                return v_ficheroResultado.Objeto.Contenido;
                        }
                        else
                            return "error: " + v_ficheroResultado.Mensaje;
                    }
                    catch (Exception ex)
                    {
                        // Transport or deserialization errors are traced and rethrown, unlike the
                        // local branch, which returns null.
                        Trace.WriteLine("Ficheros::Obtener. " + ex.Message);
                        throw;
                    }
                }
                else
                {
                    // In api mode, "url" returns the path unchanged, with no prefix rewriting.
                    if (p_formato == "url")
                        return p_ruta;
                    else
                        throw new ArgumentException("p_formato");
                }

            }
            else
                throw new ArgumentException("p_formato");
        }

        /// <summary>
        /// Guarda una imagen.
        /// </summary>
        /// <param name="p_rutaImagen">Ruta de la imagen.</param>
        /// <param name="p_base64">Contenido en Base64.</param>
        public static void GuardaImagen(String p_rutaImagen, String p_base64)
        {
            // Only a PNG data-URI prefix is stripped, compared case-insensitively. A prefix such
            // as data:image/jpeg stays in the string, and in local mode Convert.FromBase64String
            // then throws on its ':' and ';' characters.
            if (p_base64.StartsWith("data:image/png;base64,", StringComparison.InvariantCultureIgnoreCase))
                p_base64 = p_base64.Remove(0, "data:image/png;base64,".Length);

            // With any setting other than "local" or "api", the method returns without writing
            // anything.
            var v_metodo = ConfigurationManager.AppSettings["obtener_imagenes_metodo"];
            if (v_metodo == "local")
            {
                var v_bytes = Convert.FromBase64String(p_base64);
                // Overwrites an existing file at that path.
                File.WriteAllBytes(p_rutaImagen, v_bytes);
            }
            else if (v_metodo == "api")
            {
                var v_url = $"{ConfigurationManager.AppSettings["url_api_ficheros"]}Documentos";
                // p_rutaImagen is sent as the name and the content stays base64, flagged by base64
                // = true. The reply string is not inspected.
                var v_parametros = new { contenido = p_base64, nombre = p_rutaImagen, base64 = true };
                var v_respuesta = UtilidadesWebApi.Invoca<String>("PUT", v_url, null, v_parametros, TipoContenido.application__json, TipoContenido.Ninguno, null, p_respuesta => p_respuesta);
            }
        }

        /// <summary>
        /// Obtiene datos de una imagen.
        /// </summary>
        /// <param name="p_ruta">Ruta.</param>
        /// <returns>Datos de imagen.</returns>
        public static ApiFicherosResult ObtenerDatosImagen(String p_ruta)
        {
            // Always uses the remote API, whatever obtener_imagenes_metodo says. A reply with Ok
            // false becomes an exception carrying the API message, which the catch then traces and
            // rethrows.
            var v_url = $"{ConfigurationManager.AppSettings["url_api_ficheros"]}Documentos?path={Uri.EscapeDataString(p_ruta)}";
            try
            {
                var v_ficheroResultado = UtilidadesWebApi.Invoca<Resultado<ApiFicherosResult>>("GET", v_url, null, null, TipoContenido.application__json, TipoContenido.Ninguno, null, Newtonsoft.Json.JsonConvert.DeserializeObject<Resultado<ApiFicherosResult>>);
                if (v_ficheroResultado.Ok)
                    return v_ficheroResultado.Objeto;
                else
                    throw new Exception(v_ficheroResultado.Mensaje);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Ficheros::Obtener. " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Elimina un fichero.
        /// </summary>
        /// <param name="p_ruta">Ruta del fichero.</param>
        public static void Eliminar(String p_ruta)
        {
            // Local mode deletes directly; File.Delete does not throw when the file is already
            // absent. Api mode sends the path in a DELETE body. Any other setting does nothing.
            var v_metodo = ConfigurationManager.AppSettings["obtener_imagenes_metodo"];
            if (v_metodo == "local")
            {
                File.Delete(p_ruta);
            }
            else if (v_metodo == "api")
            {
                var v_url = $"{ConfigurationManager.AppSettings["url_api_ficheros"]}Documentos";
                var v_parametros = new { path = p_ruta };
                var v_respuesta = UtilidadesWebApi.Invoca<String>("DELETE", v_url, null, v_parametros, TipoContenido.application__json, TipoContenido.Ninguno, null, p_respuesta => p_respuesta);
            }
        }
    }
}
