/*
 * Purges cached GET responses after a non-GET action completes. It derives the caller's uid from
 * the sid and app headers through Sesion. It then removes every CacheMan entry whose uid part
 * matches that uid and whose action part matches any configured pattern, using the
 * case-insensitive Like wildcard match.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Filters;
using Dalrazo.Api.Models;

namespace Dalrazo.Api
{
    /// <summary>
    /// Filtro para invalidar las entradas de las peticiones GET cacheadas tras ejecutar una acción
    /// </summary>
    public class InvalidaCacheAttribute : ActionFilterAttribute
    {
        private readonly string[] acciones;

        public InvalidaCacheAttribute(string[] p_acciones)
        {
            this.acciones = p_acciones;
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            if (actionExecutedContext is null)
                throw new ArgumentNullException(nameof(actionExecutedContext));

            string v_uid;

            string v_cabeceraSid = ObtenerCabecera(actionExecutedContext.ActionContext.Request.Headers, "sid");

            // A missing sid header yields null here, not "*" as in CacheMan. The uid "*" then
            // matches every stored uid, so a call without a session purges entries of all users.
            if (string.IsNullOrEmpty(v_cabeceraSid))
            {
                v_uid = "*";
            }
            else
            {
                string v_cadenaSesion = Sesion.ObtenerCadena(v_cabeceraSid);

                var sesiones = actionExecutedContext.Request.Headers.TryGetValues("app", out var segmentos) ? segmentos : new string[0];

                var v_sesion = Sesion.Crear(v_cadenaSesion, sesiones.ToArray());
                if (v_sesion == null)
                {
                    v_uid = "*";
                }
                else
                {
                    v_uid = v_sesion.Uid.ToUpper();
                }
            }

            if (actionExecutedContext.Request.Method != HttpMethod.Get)
            {
                CacheMan.Purga((p_uidCache, p_accionCache, p_queryCache, p_cabecerasCache, p_appCache) => p_uidCache.Like(v_uid) && acciones.Any(p_accion => p_accionCache.Like(p_accion)));
            }
        }

        private static string ObtenerCabecera(System.Net.Http.Headers.HttpRequestHeaders p_cabeceras, string v_cabecera)
        {
            return p_cabeceras.TryGetValues(v_cabecera, out var v_cabeceraSid)
                    ? v_cabeceraSid.Aggregate((a, b) => a + ";" + b)
                    : null;
        }
    }
}
