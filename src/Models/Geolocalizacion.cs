/*
 * Geocodes a postal address through a configured web service. It fills the URL template with the
 * encoded address and country, and downloads the XML reply, optionally through a proxy taken from
 * configuration. It compares the reply's access status with a configured limit value and takes the
 * first result's latitude and longitude. Results go out through callbacks: the error callback
 * receives an accumulated message, and the success callback runs only when both coordinates are
 * non-empty.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Linq;
using Dalrazo.Api.BI.Models;

namespace Dalrazo.Api.Models
{
    public class Geolocalizacion
    {
        public string ApiKey { get; }
        public string Url { get; }
        public Geolocalizacion(string apiKey, string url)
        {
            ApiKey = apiKey;
            Url = url;
        }

        private Boolean LimitExceded(XDocument p_documento)
        {
            // SingleOrDefault throws if more than one STATUS element exists anywhere in the
            // document. That exception, like the two thrown below, reaches Geolocalizar's catch
            // and becomes part of the error message.
            XElement p_nodoStatus = p_documento.Descendants().Where(x => x.Name == "STATUS").SingleOrDefault();

            if (p_nodoStatus != null)
            {
                XElement p_nodoAccess = p_nodoStatus.Descendants().Where(x => x.Name == "access").SingleOrDefault();

                if (p_nodoAccess != null)
                {
                    // The limit counts as exceeded only when the access text equals the
                    // query_limit_key setting; if that setting is missing, the comparison is
                    // always false.
                    return p_nodoAccess.Value.Equals(System.Configuration.ConfigurationManager.AppSettings["query_limit_key"]);
                }
                else
                {
                    throw new Exception("Nodo acceso no encontrado");
                }
            }
            else
            {
                throw new Exception("Nodo status no encontrado");
            }
        }

        /// <summary>
        /// Returns an empty dictionary together with p_error -1 when RESULTS has no result, and -2
        /// when there is no RESULTS element. On success it returns latitud and longitud with
        /// p_error 0.
        /// </summary>
        private Dictionary<string, string> GetCoordenadas(XDocument p_documento, ref Int32 p_error)
        {
            Dictionary<string, string> p_coordenadas = new Dictionary<string, string>();

            XElement p_nodoResults = p_documento.Descendants().Where(x => x.Name == "RESULTS").SingleOrDefault();

            if (p_nodoResults != null)
            {
                // Descendants searches all depths, so the first result element under RESULTS in
                // document order is used.
                XElement p_nodoResult = p_nodoResults.Descendants().Where(x => x.Name == "result").FirstOrDefault();

                if (p_nodoResult != null)
                {
                    // The COORDINATES, latitude and longitude lookups are not checked for null, so
                    // a missing node ends in an exception handled by the caller's catch.
                    XElement p_nodoCoordenates = p_nodoResult.Descendants().Where(x => x.Name == "COORDINATES").FirstOrDefault();

                    XElement p_nodoLatitude = p_nodoCoordenates.Descendants().Where(x => x.Name == "latitude").FirstOrDefault();
                    XElement p_nodoLongitude = p_nodoCoordenates.Descendants().Where(x => x.Name == "longitude").FirstOrDefault();

                    p_coordenadas.Add("latitud", p_nodoLatitude.Value);
                    p_coordenadas.Add("longitud", p_nodoLongitude.Value);

                    p_error = 0;
                }
                else
                {
                    p_error = -1;
                }
                
            }
            else
            {
                p_error = -2;
            }
            return p_coordenadas;
        }


        public void Geolocalizar(string direccion, string codPostal, string poblacion, string pais, 
            Action<string, string> fnOkCallback, Action<string> fnErrorCallback)
        {

            string p_mensajeError = "No se ha podido gelocalizar la direccion.";
            // The four parts are joined with spaces and encoded as one value. For example, "Calle
            // Mayor 1", "28013", "Madrid" and "España" give
            // "Calle+Mayor+1+28013+Madrid+Espa%c3%b1a".
            string p_datosPostales = HttpUtility.UrlEncode(direccion + " " + codPostal 
                + " " + poblacion + " " + pais);
            // Url is a format string: {0} receives the encoded full address and {1} the encoded
            // country.
            string p_url = string.Format(Url, 
                p_datosPostales, HttpUtility.UrlEncode(pais));
            string p_latitud = string.Empty;
            string p_longitud = string.Empty;

            try
            {
                using (WebClient w = new WebClient())
                {   
                    // Convert.ToBoolean returns false for a missing setting, so no proxy is used.
                    // A value that is not true or false throws FormatException, which is reported
                    // through the error callback.
                    if (Convert.ToBoolean(ConfigurationManager.AppSettings["Proxy_Enabled"]))
                    {
                        var proxyObject = new WebProxy(ConfigurationManager.AppSettings["Proxy_Server"]
                            + ":" + ConfigurationManager.AppSettings["Proxy_Port"]);

                        var p_usuarioProxy = ConfigurationManager.AppSettings["Proxy_User"];
                        var p_claveProxy = ConfigurationManager.AppSettings["Proxy_Password"];
                        // Credentials are attached only when both user and password are non-empty;
                        // otherwise the proxy is used without them.
                        if (!string.IsNullOrEmpty(p_usuarioProxy) && !string.IsNullOrEmpty(p_claveProxy))
                        {
                            proxyObject.Credentials = new NetworkCredential(p_usuarioProxy, p_claveProxy);
                        }

                        //Assign the proxy to your webclient
                        w.Proxy = proxyObject;
                    }
                    
                    XDocument xml = XDocument.Parse(w.DownloadString(p_url));

                    if (!LimitExceded(xml))
                    {
                        Int32 p_numError = 0;
                        var p_coordenadas = GetCoordenadas(xml, ref p_numError);

                        switch (p_numError)
                        {
                            case 0:
                                p_latitud = p_coordenadas["latitud"];
                                p_longitud = p_coordenadas["longitud"];
                                // Clearing the message keeps the error callback from running. If
                                // the XML gives an empty latitude or longitude, neither callback
                                // runs.
                                p_mensajeError = string.Empty;
                                break;
                            case -1:
                                // Details are appended to the base message without a separator.
                                p_mensajeError =  p_mensajeError + "No se ha encontrado el nodo xml de coordenadas";
                                Trace.WriteLine("GEOCODEFARM. No se ha encontrado el nodo xml de coordenadas");
                                break;
                            case -2:
                                p_mensajeError = p_mensajeError + "No se ha encontrado el nodo xml de resultados";
                                Trace.WriteLine("GEOCODEFARM. No se ha encontrado el nodo xml de resultados");
                                break;
                            default:
                                p_mensajeError = p_mensajeError + "Excepcion no implementada";
                                break;
                        }
                    }
                    else
                    {
                        Trace.WriteLine("GEOCODEFARM. Se ha superado el limite de peticiones diarias");
                        p_mensajeError = p_mensajeError + "Se ha superado el limite de peticiones diarias";
                    }
                }

            }
            catch (Exception p_err)
            {
                // Any failure, from download, parsing or a missing node, appends the URL and the
                // exception message on a new line.
                p_mensajeError = p_mensajeError + p_url + "\r\n" + p_err.Message;
            }

            // The two callbacks are checked independently.
            if (!string.IsNullOrEmpty(p_mensajeError))
            {
                fnErrorCallback(p_mensajeError);
            }
                
            if (!string.IsNullOrEmpty(p_latitud) && ! string.IsNullOrEmpty(p_longitud))
            {
                fnOkCallback(p_latitud, p_longitud);
            };

        }
    }
}
