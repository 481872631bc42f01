/*
 * Wraps the default action selector and, for routes with no action value, falls back to the action
 * named after the HTTP method.
 */
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace Dalrazo.Api
{
    public class SelectorAccionDalrazo : IHttpActionSelector
    {
        public IHttpActionSelector selectorPredeterminado;

        public SelectorAccionDalrazo(IHttpActionSelector p_selectorPredeterminado)
        {
            this.selectorPredeterminado = p_selectorPredeterminado;
        }

        public ILookup<string, HttpActionDescriptor> GetActionMapping(HttpControllerDescriptor controllerDescriptor)
        {
            return selectorPredeterminado.GetActionMapping(controllerDescriptor);
        }

        public HttpActionDescriptor SelectAction(HttpControllerContext controllerContext)
        {
            var t_routeData = controllerContext.RouteData;

            if (!t_routeData.Values.ContainsKey("action"))
            {
                // If the default selector throws, the route's action is set to the method name,
                // such as "GET", and selection is retried. That value stays in the route data, and
                // an error from the retry propagates.
                try
                {
                    return selectorPredeterminado.SelectAction(controllerContext);
                }
                catch
                {
                    var t_accion = controllerContext.Request.Method.Method;
                    t_routeData.Values["action"] = t_accion;
                    return selectorPredeterminado.SelectAction(controllerContext);
                }
            }
            else
            {
                return selectorPredeterminado.SelectAction(controllerContext);
            }
        }
    }
}
