/*
 * Controller selector that resolves the requested controller name through a list of candidates
 * with application prefixes and STD or CUS suffixes. SelectController reads the applications from
 * the app header or query string and picks the first search entry whose pattern matches the name.
 * It then tries that entry's templates in order until the default selector finds a controller and
 * the action selector finds an action in it. Each try temporarily rewrites the route's controller
 * value, which stays set to the winning candidate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.Http.Controllers;
using System.Web.Http.Dispatcher;
using System.Web.Http.Routing;

namespace Dalrazo.Api
{
    public class SelectorControladorDalrazo : IHttpControllerSelector
    {
        /// <summary>
        /// Entries are tried in this order, and the plain {controlador} pattern comes last because
        /// it matches any non-empty name. A name ending in STD or CUS, in any case, is caught first
        /// by its own entry, with the suffix stripped.
        /// </summary>
        private static readonly Busqueda[] TablaBusqueda = (
            from p_recorrido in new[]
            {
                new {
                    patron = "{controlador}STD",
                    recorrido = new[]
                    {
                        "{app}_{controlador}",
                        "{app}_{controlador}STD",
                        "{controlador}",
                        "{controlador}STD",
                    },
                },
                new {
                    patron = "{controlador}CUS",
                    recorrido = new[]
                    {
                        "{app}_{controlador}CUS",
                        "{app}_{controlador}",
                        "{controlador}CUS",
                        "{controlador}",
                    },
                },
                new {
                    patron = "{controlador}",
                    recorrido = new[]
                    {
                        "{app}_{controlador}CUS",
                        "{app}_{controlador}STD",
                        "{app}_{controlador}",
                        "{controlador}CUS",
                        "{controlador}STD",
                        "{controlador}",
                    },
                },
            }
            select Busqueda.Crear(p_recorrido.patron, p_recorrido.recorrido)
        ).ToArray();

        private class Busqueda
        {
            public Regex Regex { get; private set; }
            public string[] Plantillas { get; private set; }

            /// <summary>
            /// For example, "{controlador}STD" becomes ^(?&lt;controlador&gt;.+)STD$ with
            /// IgnoreCase, so "PedidosSTD" yields the group "Pedidos".
            /// </summary>
            public static Busqueda Crear(string p_patron, string[] p_recorrido)
            {
                return new Busqueda(
                    new Regex(@"^" + p_patron.Replace("{controlador}", @"(?<controlador>.+)") + "$", RegexOptions.IgnoreCase),
                    p_recorrido
                );
            }

            public Busqueda(Regex p_regex, string[] p_recorrido)
            {
                this.Regex = p_regex;
                this.Plantillas = p_recorrido;
            }
        }

        private readonly IHttpControllerSelector selectorPredeterminado;
        private readonly IHttpActionSelector actionSelector;

        public SelectorControladorDalrazo(IHttpControllerSelector p_predeterminado, IHttpActionSelector p_actionSelector)
        {
            selectorPredeterminado = p_predeterminado;
            actionSelector = p_actionSelector;
        }

        public IDictionary<string, HttpControllerDescriptor> GetControllerMapping()
        {
            return selectorPredeterminado.GetControllerMapping();
        }

        public HttpControllerDescriptor SelectController(HttpRequestMessage request)
        {
            Trace.WriteLine(string.Format("Petición: {0} {1}", request.Method, request.RequestUri));
            var t_routeData = request.GetRouteData();
            var t_controladorPeticion = (string)t_routeData.Values["controller"];
            var t_aplicaciones = ObtenerApps(request);

            return BuscarControladorStdOCus(request, t_routeData, t_aplicaciones, t_controladorPeticion);
        }

        private static string[] ObtenerApps(HttpRequestMessage p_peticion)
        {
            IEnumerable<string> t_headerApp;
            if (!p_peticion.Headers.TryGetValues("app", out t_headerApp))
            {
                // Without an app header the app query value is used, and SingleOrDefault throws if
                // that key appears more than once.
                var t_apps = p_peticion.GetQueryNameValuePairs().Where(
                    p_par => string.Equals(p_par.Key, "app", StringComparison.OrdinalIgnoreCase)
                ).Select(p_par => p_par.Value).SingleOrDefault();
                if (t_apps == null)
                {
                    return new string[0];
                }
                t_headerApp = t_apps.Split(',');
            }
            // Values are split on commas, trimmed, and empty ones dropped, so header values "a, b"
            // and "c" give a, b, c.
            return t_headerApp.Where(p_linea => !String.IsNullOrEmpty(p_linea))
                .SelectMany(p_linea => p_linea.Split(','))
                .Select(p_app => p_app.Trim())
                .Where(p_app => !String.IsNullOrEmpty(p_app))
                .ToArray()
            ;
        }

        private HttpControllerDescriptor BuscarControladorStdOCus(HttpRequestMessage p_peticion, IHttpRouteData p_routeData, string[] p_apps, string p_controladorPeticion)
        {
            // First throws InvalidOperationException when the name is null or empty, since no
            // pattern matches an empty string.
            var t_mapeo = (
                from t_resultado in from p_busqueda in TablaBusqueda select new {
                        busqueda = p_busqueda,
                        coincidencia = p_busqueda.Regex.Match(p_controladorPeticion ?? ""),
                    }
                where t_resultado.coincidencia.Success
                select t_resultado
            ).First();
            string v_controladorPeticion = t_mapeo.coincidencia.Groups["controlador"].Value;

            // The query is lazy and stops at the first candidate that resolves, so later
            // candidates are never tried or written into the route. Apps are reversed so the last
            // one listed is tried first. For "PedidosCUS" with apps x and y, the order is
            // y_PedidosCUS, x_PedidosCUS, y_Pedidos, x_Pedidos, PedidosCUS, Pedidos. Null is
            // returned if none resolves.
            return (
                from p_plantilla in t_mapeo.busqueda.Plantillas
                where p_apps.Any() || !p_plantilla.Contains("{app}")
                let v_plantilla = p_plantilla.Replace("{controlador}", v_controladorPeticion)
                from p_candidato in ResolverPlantillasApp(v_plantilla, p_apps.Reverse().ToArray())
                select BuscarControlador(p_peticion, p_routeData, p_candidato)
            ).FirstOrDefault(p_controlador => p_controlador != null);
        }

        private IEnumerable<string> ResolverPlantillasApp(string p_plantilla, string[] p_apps)
        {
            if (!p_plantilla.Contains("{app}"))
            {
                // Yields the template once when it has no application placeholder.
                return Enumerable.Empty<string>().DefaultIfEmpty(p_plantilla);
            }
            // With no apps, templates containing {app} produce no candidates.
            return p_apps.Select(p_app => p_plantilla.Replace("{app}", p_app));
        }

        private HttpControllerDescriptor BuscarControlador(HttpRequestMessage p_peticion, IHttpRouteData p_routeData, string p_controlador)
        {
            var t_controladorAntes = (string)p_routeData.Values["controller"];
            // The default selector reads the controller name from the route data, so the candidate
            // is written there before it is asked.
            p_routeData.Values["controller"] = p_controlador;

            try
            {
                var t_controladorDescriptor = selectorPredeterminado.SelectController(p_peticion);
                // A controller instance and context are built only so the action selector can
                // confirm that a matching action exists.
                var t_controlador = t_controladorDescriptor.CreateController(p_peticion);
                var t_contextoControlador = new HttpControllerContext(p_peticion.GetRequestContext(), p_peticion, t_controladorDescriptor, t_controlador);
                var t_accion = this.actionSelector.SelectAction(t_contextoControlador);

                Trace.WriteLine(string.Concat("\"", t_contextoControlador.ControllerDescriptor.ControllerName, ".", t_accion.ActionName, "\" seleccionado."));
                return t_controladorDescriptor;
            }
            catch
            {
                p_routeData.Values["controller"] = t_controladorAntes;
                return null;
            }
        }
    }
}
