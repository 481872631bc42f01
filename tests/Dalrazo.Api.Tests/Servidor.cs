/*
 * Builds an in-memory Web API host for controller tests, using the same route as the site and the
 * shared non-public configuration. Enviar, an extension on the resulting HttpClient, sends one
 * request with optional raw headers and returns the status code and body. Sid gives the session id
 * of the test user, built from the Bd connection settings.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Http;
using Dalrazo.Api.App_Start;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Web API en memoria con la ruta de Global.asax y la configuración común de ComunesApiConfig.
    /// </summary>
    internal static class Servidor
    {
        public static HttpClient Cliente()
        {
            var v_config = new HttpConfiguration();
            v_config.Routes.MapHttpRoute("DalrazoApi", "api/{controller}/{action}", new { action = RouteParameter.Optional });
            // Register is not public, so it is reached by reflection; this gives the test host the
            // same shared configuration as the site.
            typeof(ComunesApiConfig).GetMethod("Register", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { v_config });
            // HttpServer serves as the client's handler, so requests never leave the process; the
            // base address only completes relative URLs.
            return new HttpClient(new HttpServer(v_config)) { BaseAddress = new Uri("http://localhost/") };
        }

        public static async Task<(int Estado, string Cuerpo)> Enviar(this HttpClient p_cliente, HttpMethod p_metodo, string p_url, params (string, string)[] p_cabeceras)
        {
            var v_peticion = new HttpRequestMessage(p_metodo, p_url);
            foreach (var (v_nombre, v_valor) in p_cabeceras)
                v_peticion.Headers.TryAddWithoutValidation(v_nombre, v_valor);
            var v_respuesta = await p_cliente.SendAsync(v_peticion);
            // The body is null when the response has no content.
            return ((int)v_respuesta.StatusCode, v_respuesta.Content == null ? null : await v_respuesta.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// El sid del usuario de pruebas.
        /// </summary>
        public static string Sid => Models.Sesion.ObtenerSid($"SPYORA;{Bd.Usuario}/{Bd.Password}@{Bd.Nombre}");
    }
}
