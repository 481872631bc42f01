/*
 * Action filter that reads per-user access rules from the restricciones_usuarios app setting once,
 * on first use of the type. It answers 403 Forbidden when the current user's rules do not allow
 * the requested controller and action. The user id comes from an Oracle session, taken from the
 * action's p_sesion argument or rebuilt from the sid and app headers. Users with no entry in the
 * setting are not restricted.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    /// <summary>
    /// Usando este atributo en una acción de un controlador, se le
    /// indica que sólo puede ser ejecutada por el perfil de
    /// usuario indicado.
    /// </summary>
    /// <remarks>
    /// La implementación aún es imperfecta porque no toma en cuenta
    /// cosas como controladores, aplicaciones, etc; pero basta para
    /// algunos usos simples.
    /// </remarks>
    public class RestringidoAttribute : ActionFilterAttribute
    {
        private static readonly Dictionary<string, IAcceso[]> restricciones = CargaRestricciones();

        /// <summary>
        /// The setting has the form "user: rule, rule; user: rule", and Acceso.Crea parses each
        /// rule. Every entry needs a colon, and a repeated user makes ToDictionary throw, which
        /// fails the static initializer.
        /// </summary>
        private static Dictionary<string, IAcceso[]> CargaRestricciones()
        {
            var t_restricciones = ConfigurationManager.AppSettings["restricciones_usuarios"];
            if (String.IsNullOrEmpty(t_restricciones))
            {
                return new Dictionary<string, IAcceso[]>();
            }
            return (
                from t_restriccion in t_restricciones.Split(';')
                let t_partes = t_restriccion.Trim().Split(':').Select(p_partes => p_partes.Trim()).ToArray()
                let t_usuario = t_partes[0]
                let t_accesos = t_partes[1].Split(',').Select(p_acceso => Acceso.Crea(p_acceso)).ToArray()
                select new KeyValuePair<string, IAcceso[]>(t_usuario, t_accesos)
            ).ToDictionary(
                p => p.Key,
                p => p.Value
            );
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            base.OnActionExecuting(actionContext);

            // The user is resolved before the lookup, so a request with neither a session argument
            // nor a sid header throws even when no rules are configured.
            var t_usuario = ObtenerUsuario(actionContext);
            IAcceso[] t_restricciones;
            if (restricciones.TryGetValue(t_usuario, out t_restricciones))
            {
                var t_request = actionContext.Request;
                var t_controlador = actionContext.ControllerContext.ControllerDescriptor.ControllerName;
                var t_accion = actionContext.ActionDescriptor.ActionName;
                // Only rules whose Aplica is true are checked, and all of them must permit. If
                // none applies, the default "-*" is a Restriccion over AccesoTotal whose Permitido
                // is false, so anything no rule matches is denied. A user whose only rule is
                // "-Pedidos/Borrar" is therefore denied Pedidos.Borrar where that rule applies,
                // and denied other actions too.
                if (!t_restricciones
                    .Where(p_restriccion => p_restriccion.Aplica(t_controlador, t_accion))
                    .DefaultIfEmpty(Acceso.Crea("-*"))
                    .All(p_restriccion => p_restriccion.Permitido(t_controlador, t_accion))
                )
                {
                    // Setting Response here short-circuits the pipeline, so the action does not
                    // run.
                    actionContext.Response = new HttpResponseMessage(HttpStatusCode.Forbidden)
                    {
                        ReasonPhrase = t_usuario + " no autorizado."
                    };
                }
            }
        }

        private static string ObtenerUsuario(HttpActionContext p_actionContext)
        {
            object p_sesion;
            Models.SesionOracle t_sesion;
            // An action argument named p_sesion that is a SesionOracle is preferred; otherwise a
            // session is built from the request headers.
            if (!p_actionContext.ActionArguments.TryGetValue("p_sesion", out p_sesion) || (t_sesion = p_sesion as Models.SesionOracle) == null)
            {
                IEnumerable<String> t_headerSid;
                if (!p_actionContext.Request.Headers.TryGetValues("sid", out t_headerSid))
                {
                    throw new Exception("No se pueden comprobar restricciones de usuario sin SID.");
                }
                // Only the first sid value is used, and a missing app header becomes an empty
                // application list.
                var t_sid = t_headerSid.FirstOrDefault();
                if (t_sid == null)
                {
                    throw new Exception("No se pueden comprobar restricciones de usuario sin valor para el SID.");
                }

                IEnumerable<String> t_headerApp;
                if (!p_actionContext.Request.Headers.TryGetValues("app", out t_headerApp))
                {
                    t_headerApp = Enumerable.Empty<String>();
                }

                t_sesion = Models.Sesion.Crear(
                    Models.Sesion.ObtenerCadena(t_sid),
                    t_headerApp.ToArray(),
                    true
                ) as Models.SesionOracle;

                if (t_sesion == null)
                {
                    throw new Exception("No es una sesión Oracle.");
                }
            }

            return t_sesion.Uid;
        }
    }
}
