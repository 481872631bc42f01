/*
 * Runs before each Web API action and, when binding or validation has left errors in the model
 * state, stops the action by setting an error response in its place. The errors are grouped by
 * parameter name using RecomponerClave. Their messages are then joined into one text, written to
 * the trace, and returned through Resultado.EsError together with the grouped errors.
 */
using Dalrazo.Api.Bd;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    /// <summary>
    /// Filtro para gestionar errores de validación de solicitudes en la WebApi.
    /// </summary>
    public class EstadoModeloActionFilter : ActionFilterAttribute
    {
        /// <summary>
        /// Se ejecuta antes de llamar al método web API.
        /// </summary>
        /// <param name="actionContext">Contexto.</param>
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            base.OnActionExecuting(actionContext);

            if(!actionContext.ModelState.IsValid)
            {
                // An error that carries an exception reports the exception's message instead of
                // ErrorMessage. Keys that reduce to the same parameter share one array: keys
                // "p.Nombre" and "p.Edad" both end up under "p".
                var v_errores = actionContext.ModelState.SelectMany(p => p.Value.Errors.Select(p_error => new { Clave = RecomponerClave(p.Key), Mensaje = p_error.Exception?.Message ?? p_error.ErrorMessage }))
                    .ToLookup(p_error => p_error.Clave, p_error => p_error.Mensaje)
                    .ToDictionary(p_error => p_error.Key, p_error => p_error.ToArray());
                var v_mensajes = v_errores.Values.SelectMany(p_mensaje => p_mensaje);
                String v_mensaje;
                // A single message is returned as it is. Several messages go under a fixed
                // heading, one per line.
                if (v_mensajes.Count() == 1)
                    v_mensaje = v_mensajes.Single();
                else
                    v_mensaje = $"Solicitud incorrecta.\n{v_mensajes.Aggregate((a, b) => a + "\n" + b)}";
                System.Diagnostics.Trace.WriteLine(v_mensaje);
                var v_respuesta = Resultado.EsError<Object>(v_mensaje, v_errores);
                // Setting Response here means the action method itself never runs.
                actionContext.Response = actionContext.Request.CreateResponse(v_respuesta);
            }
        }

        private static String RecomponerClave(String p_clave)
        {
            if (String.IsNullOrEmpty(p_clave))
                return "";
            // Greedy matching splits at the last dot, so "a.b.c" yields "a.b". A key with no dot
            // matches the second branch and is returned whole.
            var v_regexp = new Regex(@"((?<parametro>.+)(\.(?<tipo>.+)))|(?<parametro>.+)");
            var v_parametro = v_regexp.Match(p_clave).Groups["parametro"].Value;
            return v_parametro;
        }
    }
}
