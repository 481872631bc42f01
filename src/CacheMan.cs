using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Web.Http.Controllers;
using Dalrazo.Api.Models;

namespace Dalrazo.Api
{
    /// <summary>
    /// Métodos auxiliares para manipular la cache
    /// </summary>
    public static class CacheMan
    {
        /// <summary>
        /// Gestor de cache
        /// </summary>
        private static readonly ObjectCache cache = MemoryCache.Default;

        /// <summary>
        /// Gestor de cache
        /// </summary>
        public static ObjectCache Cache => cache;

        /// <summary>
        /// Separador de claves de la cache
        /// </summary>
        private const string separador = "~";

        /// <summary>
        /// Representa una entrada en la cache
        /// </summary>
        public class Entrada
        {
            public int NumeroUsos { get; set; }
            public object Valor { get; private set; }

            public Entrada(object p_valor)
            {
                // Creation counts as the first use, so a fresh entry reports 1.
                NumeroUsos = 1;
                Valor = p_valor;
            }
        }

        /// <summary>
        /// Resumen de entrada de la cache
        /// </summary>
        public class ResumenEntrada
        {
            public string Clave { get; private set; }
            public string Uid { get; private set; }
            public string Accion { get; private set; }
            public string Query { get; private set; }
            public string App { get; private set; }
            public int NumeroUsos { get; private set; }

            public ResumenEntrada(string p_clave, int p_numeroUsos)
            {
                Clave = p_clave;

                // Needs a key built by ObtenerClave; the Accept part is decomposed but not kept.
                CacheMan.DescomponerClave(p_clave, out var v_uid, out var v_accion, out var v_query, out var v_cabeceras, out var v_app);
                Uid = v_uid;
                Accion = v_accion;
                Query = v_query;
                App = v_app;

                NumeroUsos = p_numeroUsos;
            }
        }

        /// <summary>
        /// ¿Se encuentra el elemento en la cache?
        /// </summary>
        /// <param name="p_clave">Clave</param>
        /// <returns>Resultado de la comprobación</returns>
        public static bool Contiene(string p_clave)
        {
            return cache.Contains(p_clave);
        }

        /// <summary>
        /// Purga la cache entera
        /// </summary>
        public static void Purga()
        {
            Purga((p_uidCache, p_accionCache, p_queryCache, p_cabecerasCache, p_appCache) => true);
        }

        /// <summary>
        /// Purga los elementos que cumplen con el predicado indicado
        /// </summary>
        /// <param name="p_predicado">Predicado</param>
        public static void Purga(Func<string, string, string, string, string, bool> p_predicado)
        {
            Trace.WriteLine("Purgando cache");

            // Keys are collected into an array before any removal, so removal never runs during
            // the enumeration of the cache. Every key must have the five-part form or
            // DescomponerClave throws.
            string[] v_elementos = cache
                .Select(p_entrada => p_entrada.Key)
                .Where(p_clave =>
                {
                    DescomponerClave(p_clave, out var v_uid, out var v_accion, out var v_query, out var v_cabeceras, out var v_app);
                    return p_predicado(v_uid, v_accion, v_query, v_cabeceras, v_app);
                })
                .ToArray();

            foreach (string v_clave in v_elementos)
            {
                cache.Remove(v_clave);

                Trace.WriteLine($"Eliminando {v_clave}");
            }

            Trace.WriteLine($"{v_elementos.Length} entradas de la cache purgadas");
        }

        /// <summary>
        /// Inserta un elemento en la cache
        /// </summary>
        /// <param name="p_clave">Clave</param>
        /// <param name="p_valor">Elemento</param>
        /// <param name="p_duracion">Tiempo en segundos que durará</param>
        public static void Insertar(string p_clave, object p_valor, int p_duracion)
        {
            // Both branches store a new Entrada, so the usage count restarts at 1. Expiry is
            // absolute, p_duracion seconds from now, not sliding.
            if (cache.Contains(p_clave))
            {
                cache.Set(p_clave, new Entrada(p_valor), DateTime.Now.AddSeconds(p_duracion));
            }
            else
            {
                cache.Add(p_clave, new Entrada(p_valor), DateTime.Now.AddSeconds(p_duracion));
            }
        }

        /// <summary>
        /// Lee un elemento de la cache
        /// </summary>
        /// <param name="p_clave">Clave</param>
        /// <returns>Elemento</returns>
        public static object Leer(string p_clave)
        {
            // Counts a use shown by Entradas; Ojear reads without counting.
            var v_entrada = cache.Get(p_clave) as Entrada;

            v_entrada.NumeroUsos++;

            return v_entrada.Valor;
        }

        /// <summary>
        /// Obtiene un elemento de la cache sin sumar un uso
        /// </summary>
        /// <param name="p_clave">Clave</param>
        /// <returns>Valor elemento</returns>
        public static object Ojear(string p_clave)
        {
            var v_entrada = cache.Get(p_clave) as Entrada;

            return v_entrada.Valor;
        }

        /// <summary>
        /// Obtiene la clave para la cache a partir de la información de la acción ejecutada
        /// </summary>
        /// <param name="actionContext"></param>
        /// <returns>Clave para la cache</returns>
        public static string ObtenerClave(HttpActionContext actionContext)
        {
            string v_uid;

            string v_cabeceraSid = ObtenerCabecera(actionContext.Request.Headers, "sid");

            // ObtenerCabecera da "*" cuando falta la cabecera.
            if (string.IsNullOrEmpty(v_cabeceraSid) || v_cabeceraSid == "*")
            {
                v_uid = "*";
            }
            else
            {
                string v_cadenaSesion = Sesion.ObtenerCadena(v_cabeceraSid);

                // With no app header an empty array is passed to Sesion.Crear.
                var sesiones = actionContext.Request.Headers.TryGetValues("app", out var segmentos) ? segmentos : new string[0];

                var v_sesion = Sesion.Crear(v_cadenaSesion, sesiones.ToArray());
                if (v_sesion == null)
                {
                    // An unresolvable session shares the '*' uid with anonymous requests.
                    v_uid = "*";
                }
                else
                {
                    // Upper-casing makes the uid part of the key case-insensitive.
                    v_uid = v_sesion.Uid.ToUpper();
                }
            }

            // Controller and action are upper-cased, but the query keeps its case and leading '?',
            // so '?id=1' and '?ID=1' are different entries.
            string v_accion = $"{actionContext.ControllerContext.ControllerDescriptor.ControllerName.ToUpper()}/{actionContext.ActionDescriptor.ActionName.ToUpper()}";
            string v_query = actionContext.Request.RequestUri.Query;
            // Only the first Accept value takes part, so different negotiated media types get
            // separate entries. With no Accept header this part is null, and Join writes it as
            // empty.
            string v_cabeceras = actionContext.Request.Headers.Accept?.FirstOrDefault()?.ToString();
            string v_app = ObtenerCabecera(actionContext.Request.Headers, "app");

            return ObtenerClave(v_uid, v_accion, v_query, v_cabeceras, v_app);
        }

        private static string ObtenerClave(string p_uid, string p_accion, string p_query, string p_cabeceras, string p_app)
        {
            // Example: uid '*', action 'CLIENTES/GET', query '?id=3', Accept 'application/json'
            // and no app header give '*~CLIENTES/GET~?id=3~application/json~*'.
            return string.Join(separador, p_uid, p_accion, p_query, p_cabeceras, p_app);
        }

        private static string ObtenerCabecera(HttpRequestHeaders p_cabeceras, string v_cabecera)
        {
            // Repeated headers are joined with ';', so two app values 'a' and 'b' give 'a;b'. A
            // missing header gives '*'.
            return p_cabeceras.TryGetValues(v_cabecera, out var v_cabeceraSid)
                ? v_cabeceraSid.Aggregate((a, b) => a + ";" + b)
                : "*";
        }

        public static void DescomponerClave(string p_clave, out string p_uid, out string p_accion, out string p_query, out string p_cabeceras, out string p_app)
        {
            // Relies on '~' appearing only between the five parts. StringSplitOptions.None keeps
            // empty parts, so an empty Accept part still lands at index 3.
            var v_piezas = p_clave.Split(new string[] { separador }, StringSplitOptions.None);
            p_uid = v_piezas[0];
            p_accion = v_piezas[1];
            p_query = v_piezas[2];
            p_cabeceras = v_piezas[3];
            p_app = v_piezas[4];
        }

        /// <summary>
        /// Evaluated lazily against the live cache on each enumeration. Every value must be an
        /// Entrada or the cast throws.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ResumenEntrada> Entradas => cache.Select(p_item => new ResumenEntrada(p_item.Key, ((Entrada) p_item.Value).NumeroUsos));
    }
}
