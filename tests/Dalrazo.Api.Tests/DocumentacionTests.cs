/*
 * Builds an in-process Web API host with Swagger and the project's operation and document filters,
 * then fetches the generated document as JSON. The tests check the parameter lists of the two
 * actions of DocumentadaController. Descriptions come from the XML documentation files next to the
 * test assembly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Models;
using Newtonsoft.Json.Linq;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class ModeloDocumentado
    {
        /// <summary>El nombre del cliente.</summary>
        public string Nombre { get; set; }

        /// <summary>
        /// The test expects this property to be listed as n_cantidad, the attribute's name in lower
        /// case, with type integer.
        /// </summary>
        [DocParametro("N_CANTIDAD")]
        public int Cantidad { get; set; }
    }

    public class DocumentadaController : ApiController
    {
        /// <summary>
        /// Only sid, n_pagina, n_elementos and otro are expected here. The connection and user
        /// parameters are dropped, n_pagina and n_elementos appear in place of the options
        /// parameter, and sid comes first.
        /// </summary>
        [HttpGet] public string Consultar([ModelBinder] IDbConnection p_conexion, [FromUri] string otro, [ModelBinder] Opciones p_opciones, [FromUri] string sid, [ModelBinder] UsuarioPeticion p_usuario) => "";
        [HttpPost] public string Guardar([FromUri] ModeloDocumentado p_modelo) => "";
    }

    public class DocumentacionTests
    {
        /// <summary>
        /// El documento de Swagger con los filtros de SwaggerConfig, para los controladores de las pruebas.
        /// </summary>
        private static async Task<JObject> Documento()
        {
            var v_config = new HttpConfiguration();
            v_config.Routes.MapHttpRoute("DalrazoApi", "api/{controller}/{action}", new { action = RouteParameter.Optional });
            var v_ficheros = new[] { "Dalrazo.Api.Tests.xml", "Dalrazo.Api.xml" }.Select(p => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p)).ToArray();
            v_config.EnableSwagger(c =>
            {
                c.SingleApiVersion("v1", "Pruebas");
                c.OperationFilter<DocIDbConnectionFilter>();
                c.OperationFilter<DocOpcFilter>();
                // Registered through a factory because this filter needs the documentation file
                // list.
                c.OperationFilter(() => (IOperationFilter)new DocModeloComplejoFilter(v_ficheros));
                c.OperationFilter<DocLimpiaParametrosFilter>();
                c.DocumentFilter<DocFiltroPaths>();
            });
            // Without a host, the configuration must be initialized before it can serve requests.
            v_config.EnsureInitialized();
            // Using HttpServer as the client's handler answers requests in memory, with no network
            // socket.
            var v_cliente = new HttpClient(new HttpServer(v_config));
            return JObject.Parse(await v_cliente.GetStringAsync("http://localhost/swagger/docs/v1"));
        }

        [Fact]
        public async Task LosFiltrosOrdenanYLimpianLosParametros()
        {
            var v_doc = await Documento();
            var v_parametros = v_doc["paths"]["/api/Documentada/Consultar"]["get"]["parameters"].Select(p => (string)p["name"]).ToArray();
            // Un solo sid, los especiales primero, sin los de la conexión ni los del usuario (DocOculto), y filtro y orden
            // solo si la acción tiene su ConsultarConfig.
            Assert.Equal(new[] { "sid", "n_pagina", "n_elementos", "otro" }, v_parametros);
        }

        [Fact]
        public async Task LosModelosComplejosSeDescribenConSusNombresYTextos()
        {
            var v_doc = await Documento();
            var v_parametros = v_doc["paths"]["/api/Documentada/Guardar"]["post"]["parameters"];
            // Property names come out in lower case, and the summary text becomes the description.
            Assert.Equal("El nombre del cliente.", (string)v_parametros.Single(p => (string)p["name"] == "nombre")["description"]);
            Assert.Equal("integer", (string)v_parametros.Single(p => (string)p["name"] == "n_cantidad")["type"]);
        }
    }
}
