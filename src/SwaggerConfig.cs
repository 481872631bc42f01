/*
 * Registers Swagger generation and its UI on the global Web API configuration, unless the
 * habilitar_doc setting is missing, empty or "no". Every XML file in the raiz_doc folder feeds the
 * descriptions, and the same list is handed to DocModeloComplejoFilter. A fixed series of
 * operation filters and one document filter then adjust the generated description. The title and
 * description come from titulo_doc and descripcion_doc.
 */
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.UtilStd.Utilidades;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web.Hosting;

namespace Dalrazo.Api
{
    /// <summary>
    /// Configurador para Swagger.
    /// </summary>
    public static class SwaggerConfig
    {
        /// <summary>
        /// Configura Swagger.
        /// </summary>
        public static void Register()
        {
            var v_habilitarDoc = ConfigurationManager.AppSettings["habilitar_doc"];
            if (String.IsNullOrEmpty(v_habilitarDoc))
                v_habilitarDoc = "no";
            // Any value other than "no" (compared case-insensitively), such as "false", enables
            // the documentation.
            if (String.Equals(v_habilitarDoc, "no", StringComparison.OrdinalIgnoreCase))
                return;
            var v_raiz = ConfigurationManager.AppSettings["raiz_doc"];
            try
            {
                // MapPath resolves a virtual path such as "~/App_Data". It throws
                // ArgumentException for a physical path, which is then used unchanged.
                v_raiz = HostingEnvironment.MapPath(v_raiz);
            }
            catch (ArgumentException)
            {
                // ignorado
            }
            // The file list is read once, at registration.
            var v_ficheros = Directory.GetFiles(v_raiz, "*.xml");
            var v_tituloDoc = ConfigurationManager.AppSettings["titulo_doc"];
            if (String.IsNullOrEmpty(v_tituloDoc))
                v_tituloDoc = "DalrazoApi";
            var v_descripcionDoc = ConfigurationManager.AppSettings["descripcion_doc"];
            System.Web.Http.GlobalConfiguration.Configuration
                .EnableSwagger(c =>
                    {
                        c.RootUrl(UtilidadesSwagger.DameHost);
                        c.SingleApiVersion("v1", v_tituloDoc)
                            .Description(v_descripcionDoc);
                        c.PrettyPrint();
                        foreach (var v_fichero in v_ficheros)
                        {
                            Trace.WriteLine($"DOC: Incluyendo {v_fichero}");
                            c.IncludeXmlComments(v_fichero);
                        }
                        // Full type names keep schema ids distinct for models that share a short
                        // name in different namespaces.
                        c.UseFullTypeNameInSchemaIds();
                        // When several actions map to the same path and method, only the first
                        // description is kept.
                        c.ResolveConflictingActions(apiDescriptions => apiDescriptions.First());
                        c.OperationFilter<DocIDbConnectionFilter>();
                        c.OperationFilter<DocLicenciaFilter>();
                        c.OperationFilter<DocCacheadoFilter>();
                        c.OperationFilter<DocOpcFilter>();
                        c.OperationFilter(() => (IOperationFilter)new DocModeloComplejoFilter(v_ficheros));
                        c.OperationFilter<DocContentTypeFilter>();
                        c.OperationFilter<DocLimpiaParametrosFilter>();
                        c.DocumentFilter<DocFiltroPaths>();
                    })
                .EnableSwaggerUi(c =>
                    {
                        c.InjectStylesheet(typeof(SwaggerConfig).Assembly, "Dalrazo.Api.DocsUI.Dalrazo.css");
                        // The UI lets a sid value be entered and sent as a request header, the
                        // same header the licence filter reads.
                        c.EnableApiKeySupport("sid", "header");
                    });
        }
    }
}
