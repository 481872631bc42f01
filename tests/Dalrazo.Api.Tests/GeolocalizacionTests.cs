/*
 * Runs Geolocalizacion inside a Dominio that sets query_limit_key, against an HTTP geocoding
 * service whose answers are derived from the address. Success is reported as "ok latitude
 * longitude" and failures as "error message", so each case is checked against a single string.
 */
using System;
using System.Globalization;
using System.Linq;
using Dalrazo.Api.Models;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class GeolocalizacionTests
    {
        /// <summary>
        /// {0} takes the address and {1} takes the country.
        /// </summary>
        private const string Url = "http://127.0.0.1:8090/geocodificacion/v3/xml/forward/?addr={0}&country={1}&key=clave";

        /// <summary>
        /// Geolocalizacion en el dominio de pruebas, con query_limit_key; devuelve lo que llega a cada callback:
        /// "ok latitud longitud" o "error mensaje".
        /// </summary>
        public class Geolocalizador : MarshalByRefObject
        {
            public string Geolocalizar(string p_url, string p_direccion, string p_codPostal, string p_poblacion, string p_pais)
            {
                string v_resultado = null;
                // Both callbacks append to the same string, so a double call would show up as
                // concatenated text, and a call to neither returns null.
                new Geolocalizacion("clave", p_url).Geolocalizar(p_direccion, p_codPostal, p_poblacion, p_pais,
                    (p_latitud, p_longitud) => v_resultado += $"ok {p_latitud} {p_longitud}", p_mensaje => v_resultado += "error " + p_mensaje);
                return v_resultado;
            }
        }

        /// <summary>
        /// Las coordenadas que calcula el sustituto a partir de la dirección enviada.
        /// </summary>
        private static string Coordenadas(string p_datosPostales)
        {
            // The sum of the character codes of the four address parts joined by single spaces.
            var v_suma = p_datosPostales.Sum(p_caracter => (int)p_caracter);
            // For a sum of 9050, latitude is 36 + 1050/1000 = 37.050000 and longitude is -9 +
            // 9050/1000 = 0.050000; the decimal division and the invariant culture keep six
            // decimals and a dot.
            return string.Format(CultureInfo.InvariantCulture, "ok {0:0.000000} {1:0.000000}", 36 + v_suma % 8000 / 1000m, -9 + v_suma % 12000 / 1000m);
        }

        [Fact]
        public void DevuelveLasCoordenadasDelServicioParaCadaDireccion()
        {
            using (var v_dominio = new Dominio(("query_limit_key", "OVER_QUERY_LIMIT")))
            {
                var v_geolocalizador = v_dominio.Crear<Geolocalizador>();
                Assert.Equal(Coordenadas("Calle Mayor 1 28013 Madrid España"), v_geolocalizador.Geolocalizar(Url, "Calle Mayor 1", "28013", "Madrid", "España"));
                // The comma, º and ñ check that the address reaches the service intact.
                Assert.Equal(Coordenadas("Avda. de la Paz 7, 2º 26004 Logroño España"),
                    v_geolocalizador.Geolocalizar(Url, "Avda. de la Paz 7, 2º", "26004", "Logroño", "España"));
            }
        }

        [Fact]
        public void ElLimiteLaFaltaDeResultadosYLosFallosVanAlCallbackDeError()
        {
            using (var v_dominio = new Dominio(("query_limit_key", "OVER_QUERY_LIMIT")))
            {
                var v_geolocalizador = v_dominio.Crear<Geolocalizador>();
                // These address values make the service answer with its limit or with no results;
                // the fixed prefix is joined to the reason without a space.
                Assert.Equal("error No se ha podido gelocalizar la direccion.Se ha superado el limite de peticiones diarias",
                    v_geolocalizador.Geolocalizar(Url, "LIMITE_CONSULTAS", "28013", "Madrid", "España"));
                Assert.Equal("error No se ha podido gelocalizar la direccion.No se ha encontrado el nodo xml de resultados",
                    v_geolocalizador.Geolocalizar(Url, "SIN_RESULTADOS", "28013", "Madrid", "España"));
                // A request to a missing path fails, and the message carries the requested URL
                // with the address form-encoded, spaces as +.
                Assert.StartsWith("error No se ha podido gelocalizar la direccion.http://127.0.0.1:8090/no/existe?Calle+Mayor",
                    v_geolocalizador.Geolocalizar("http://127.0.0.1:8090/no/existe?{0}", "Calle Mayor", "28013", "Madrid", "España"));
            }
        }
    }
}
