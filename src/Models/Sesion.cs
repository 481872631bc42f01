using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text.RegularExpressions;
using Dalrazo.Api.Seguridad;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Creación de sesiones a partir de su cadena de conexión, y paso entre la cadena y el identificador de sesión (sid).
    /// </summary>
    public static class Sesion
    {
        /// <summary>
        /// Crea la sesión que describe la cadena "[TIPO;]usuario/password@bd", o "suplantado/password@usuario@bd" (la de un sid) para una sesión suplantada.
        /// </summary>
        /// <param name="p_cadena">La cadena de conexión; sin tipo se toma como una cadena SPYORA.</param>
        /// <param name="p_app">Las aplicaciones de la petición.</param>
        /// <param name="p_suplantacionUsuarios">Indica que la validación del usuario se difiere al primer uso de la conexión.</param>
        /// <returns>La sesión.</returns>
        public static ISesion Crear(string p_cadena, string[] p_app = null, bool p_suplantacionUsuarios = false)
        {
            int v_indice = p_cadena.IndexOf(';');
            string v_tipo = v_indice < 0 ? "" : p_cadena.Substring(0, v_indice);
            string v_conexion = p_cadena.Substring(v_indice + 1);

            // Una sesión suplantada ("suplantado/password@usuario@bd") entra por la base de datos cuyo
            // suplantador_<base de datos> de la configuración es ese usuario en esa bd.
            string[] v_partes = v_conexion.Split('@');
            if (v_partes.Length == 3)
            {
                string v_clave = ConfigurationManager.AppSettings.AllKeys.FirstOrDefault(p_clave => p_clave.StartsWith("suplantador_")
                    && Regex.IsMatch(ObtenerCadena(ConfigurationManager.AppSettings[p_clave]),
                        "^" + Regex.Escape(v_partes[1]) + "/.*@" + Regex.Escape(v_partes[2]) + "$", RegexOptions.IgnoreCase));
                if (v_clave != null)
                    v_conexion = v_partes[0] + "@" + v_clave.Substring("suplantador_".Length);
            }

            return SesionOracle.Crear(new Dictionary<string, object> { { v_tipo, v_conexion } }, p_app, p_suplantacionUsuarios);
        }

        /// <summary>
        /// Obtiene el sid de una cadena de conexión, cifrándola con la llave_sid de la configuración.
        /// </summary>
        public static string ObtenerSid(string p_cadena)
        {
            return Criptografia.Encriptar(ConfigurationManager.AppSettings["llave_sid"], p_cadena, Algoritmo.SHA256);
        }

        /// <summary>
        /// Obtiene la cadena de conexión de un sid; es la inversa de <see cref="ObtenerSid"/>.
        /// </summary>
        public static string ObtenerCadena(string p_sid)
        {
            return Criptografia.Desencriptar(ConfigurationManager.AppSettings["llave_sid"], p_sid, Algoritmo.SHA256);
        }
    }
}
