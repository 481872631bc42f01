/*
 * Exposes the in-memory response cache over Web API. The GET action takes the current
 * CacheMan.Entradas, applies the caller's filters, ordering and paging from Opciones, and maps
 * each entry to EntradaCache. The POST action has an empty body and relies on InvalidaCache to
 * purge after it runs. GetConfig defines which fields clients may filter and sort on.
 */
using System.Data;
using System.Linq;
using System.Web.Http;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.Models.Opciones;

namespace Dalrazo.Api
{
    public class CacheController : ApiController
    {
        /// <summary>
        /// Response shape for one cache entry; unlike ResumenEntrada it leaves out the full key and
        /// the Accept-header part.
        /// </summary>
        public class EntradaCache
        {
            public string Uid { get; private set; }
            public string Accion { get; private set; }
            public string Query { get; private set; }
            public string App { get; private set; }
            public int NumeroUsos { get; private set; }

            public EntradaCache(string p_uid, string p_accion, string p_query, string p_app, int p_numeroUsos)
            {
                Uid = p_uid;
                Accion = p_accion;
                Query = p_query;
                App = p_app;
                NumeroUsos = p_numeroUsos;
            }
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(EntradaCache))]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones)
        {
            var v_configFiltros = GetConfig();
            var v_filtro = v_configFiltros.Aplicar(p_opciones?.Filtros);
            var v_orden = v_configFiltros.Aplicar(p_opciones?.Orden);

            return ResultadoActionResult.EsOk(this, p_opciones.Paginar(
                v_orden(CacheMan.Entradas.Where(v_filtro)),
                p_registro => new EntradaCache(p_registro.Uid, p_registro.Accion, p_registro.Query, p_registro.App, p_registro.NumeroUsos)));
        }

        /// <summary>
        /// Only Uid, Accion, App and NumeroUsos are registered, so Query cannot be filtered on;
        /// NumeroUsos is registered as int, the others without an explicit type.
        /// </summary>
        public static TablaFiltros<CacheMan.ResumenEntrada> GetConfig()
        {
            return Para<CacheMan.ResumenEntrada>()
                .Filtrar(nameof(CacheMan.ResumenEntrada.Uid), p_entrada => p_entrada.Uid)
                .Filtrar(nameof(CacheMan.ResumenEntrada.Accion), p_entrada => p_entrada.Accion)
                .Filtrar(nameof(CacheMan.ResumenEntrada.App), p_entrada => p_entrada.App)
                .Filtrar<int>(nameof(CacheMan.ResumenEntrada.NumeroUsos), p_entrada => p_entrada.NumeroUsos);
        }

        /// <summary>
        /// The purge happens in InvalidaCache after this returns: the pattern "*" matches every
        /// action, so all entries for the caller's uid are removed, or entries of every uid when no
        /// session resolves.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<string>))]
        [InvalidaCache(new[] { "*" })]
        public IHttpActionResult Purga()
        {
            return ResultadoActionResult.EsOk(this, "Cache purgada");
        }
    }
}
