/*
 * Login endpoint that turns a uid into a session id. It works out the client address and, if the
 * same address, browser and path failed recently, first waits a configured time. It then creates
 * the session. On an UnauthorizedAccessException, it logs the failure, marks the failure in the
 * cache and returns an error result. On success, in b2b mode it also records the access in the
 * database. It then logs the success with user@database and the elapsed seconds.
 */
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Models;
using Dalrazo.Api.Trazas;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Http;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Codigos;

namespace Dalrazo.Api.Controllers
{
    public class LoginController : ApiController
    {
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<string>))]
        [SwaggerResponse(HttpStatusCode.Unauthorized)]
        [HttpPost]
        public IHttpActionResult Post([FromBody, DocContentType("application/x-www-form-urlencoded")]string uid)
        {
            string v_ip;
            var v_cronometro = new Stopwatch();
            v_cronometro.Start();

            var accesos = ConfigurationManager.AppSettings["accesos"];

            // A proxy-forwarded address takes precedence over the connection's own address.
            var v_ipProxy = HttpContext.Current.Request.ServerVariables["X_FORWARDED_FOR"];

            if (string.IsNullOrEmpty(v_ipProxy))
            {
                if (HttpContext.Current.Request.UserHostAddress != HttpContext.Current.Request.UserHostName)
                {
                    v_ip = HttpContext.Current.Request.UserHostAddress + " (" + HttpContext.Current.Request.UserHostName + ")";
                }
                else
                {
                    v_ip = HttpContext.Current.Request.UserHostAddress;
                }
            }
            else
            {
                v_ip = v_ipProxy;
            }

            var v_fecha = DateTime.Now;

            // This only delays the request; it never rejects it.
            ComprobarAccesoFallidoPrevio(v_ip);

            // A missing app header becomes an empty array, so Sesion.Crear never receives null
            // here.
            var v_valoresApp = HttpContext.Current.Request.Headers.GetValues("app") ?? 
                new string[0];
            ISesion v_res;
            try
            {
                v_res = Sesion.Crear(uid, v_valoresApp, false);
            }
            catch (UnauthorizedAccessException p_ex)
            {
                v_cronometro.Stop();
                RegistroAccesos.Registrar(ResultadoAcceso.Fallido, DateTime.Now, v_ip, p_ex.Message, HttpContext.Current.Request.UserAgent,
                    (decimal)v_cronometro.ElapsedMilliseconds / 1000);
                RegistrarAccesoFallido(v_ip);
                return ResultadoActionResult.EsError(this, p_ex.Message);
            }
            var v_sesionOracle = (SesionOracle)v_res;

            if (string.Equals(accesos, "b2b", StringComparison.OrdinalIgnoreCase) && v_res is SesionOracle)
            {
                 // The access record is written through UtilidadesBd.Ejecutar with the session's
                 // connection and a transaction.
                 UtilidadesBd.Ejecutar(v_res.ObtenerConexion(), p_transaccion =>
                    Bd.Cs_b2b_pkg.REGISTRAR_ACCESO(p_transaccion, v_sesionOracle.Usuario, "?????", v_fecha, v_ip, "S", "?????"));

            }
            
            v_cronometro.Stop();
            RegistroAccesos.Registrar(ResultadoAcceso.Permitido, DateTime.Now, v_ip, v_sesionOracle.Usuario + "@" + v_sesionOracle.Bd, HttpContext.Current.Request.UserAgent, 
                (decimal)v_cronometro.ElapsedMilliseconds / 1000); 
            return ResultadoActionResult.EsOk(this, v_res.Sid);
        }

        private string ObtenerClave(string p_ip)
        {
            // The key joins address, user agent and request path, so the same address with a
            // different browser is tracked separately.
            var p_usuarioNavegador = Request.Headers.UserAgent?.ToString();
            var p_uri = Request.RequestUri.AbsolutePath;

            return p_ip + p_usuarioNavegador + p_uri;
        }

        private void ComprobarAccesoFallidoPrevio(string p_ip)
        {
            var clave = ObtenerClave(p_ip);
            if (HttpRuntime.Cache[clave] == null)
            {
                return;
            }

            var tiempoEspera = ObtenerTiempoEspera();

            if (tiempoEspera > 0)
            {
                Trace.WriteLine("Retrasando login por acceso fallido previo.");
                // Blocks the request thread for the configured number of milliseconds.
                Thread.Sleep(tiempoEspera);
            }
            
            return;
        }

        private void RegistrarAccesoFallido(string p_ip)
        {           
            var tiempoEspera = ObtenerTiempoEspera();

            // A wait of zero or less disables tracking, so nothing is cached and later logins are
            // never delayed.
            if (tiempoEspera <= 0)
            {
                return;
            }

            var clave = this.ObtenerClave(p_ip);

            // An existing entry is left alone, so repeated failures do not extend its expiry.
            if (HttpRuntime.Cache[clave] == null)
            {
                // The entry expires at an absolute time tiempoEspera milliseconds from now, e.g.
                // 500 ms with the default.
                HttpRuntime.Cache.Add(clave, true, null, DateTime.Now.AddMilliseconds(tiempoEspera), 
                    System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.Normal, 
                    null);
            }
        }

        private static int ObtenerTiempoEspera()
        {
            // A missing or non-numeric setting falls back to 500 ms, while "0" turns the delay
            // off.
            if (!Int32.TryParse(ConfigurationManager.AppSettings["acceso_fallido_tiempo_espera"], out var tiempoEspera))
            {
                tiempoEspera = 500;
            }

            return tiempoEspera;
        }
    }
}
