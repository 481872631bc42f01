// Stand-in for Swashbuckle.Core 5.x (not served here): the Swashbuckle.Application configuration entry points
// (EnableSwagger / EnableSwaggerUi) that SwaggerConfig.Register uses. Written for this project; not Swashbuckle's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using Swashbuckle.Swagger.XmlComments;

namespace Swashbuckle.Application
{
    public static class HttpConfigurationExtensions
    {
        /// <summary>Serves the Swagger 2.0 document at swagger/docs/{apiVersion} (route "swagger_docs").</summary>
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            var docsConfig = new SwaggerDocsConfig();
            configure?.Invoke(docsConfig);
            var generator = new SwaggerGenerator(httpConfig, docsConfig);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new SwaggerDocsHandler(generator));
            return new SwaggerEnabledConfiguration(httpConfig, generator);
        }
    }

    /// <summary>
    /// Carries only a few of Swashbuckle's document options; its security definitions such as
    /// ApiKey, BasicAuth and OAuth2, and options such as MapType and SchemaFilter, are not offered.
    /// </summary>
    public class SwaggerDocsConfig
    {
        internal Info Info = new Info { version = "v1", title = "API" };
        internal Func<HttpRequestMessage, string> RootUrlResolver = DefaultRootUrl;
        internal bool Indented, FullTypeNames;
        internal readonly XmlCommentsReader XmlComments = new XmlCommentsReader();
        internal Func<IEnumerable<ApiDescription>, ApiDescription> ConflictResolver;
        internal readonly List<Func<IOperationFilter>> OperationFilters = new List<Func<IOperationFilter>>();
        internal readonly List<Func<IDocumentFilter>> DocumentFilters = new List<Func<IDocumentFilter>>();

        public void RootUrl(Func<HttpRequestMessage, string> rootUrlResolver) { RootUrlResolver = rootUrlResolver; }

        public InfoBuilder SingleApiVersion(string version, string title)
        {
            Info = new Info { version = version, title = title };
            return new InfoBuilder(Info);
        }

        public void PrettyPrint() { Indented = true; }

        public void IncludeXmlComments(string filePath) { XmlComments.Add(filePath); }

        public void UseFullTypeNameInSchemaIds() { FullTypeNames = true; }

        public void ResolveConflictingActions(Func<IEnumerable<ApiDescription>, ApiDescription> conflictingActionsResolver) { ConflictResolver = conflictingActionsResolver; }

        public void OperationFilter<TFilter>() where TFilter : IOperationFilter, new() { OperationFilters.Add(() => new TFilter()); }

        public void OperationFilter(Func<IOperationFilter> factory) { OperationFilters.Add(factory); }

        public void DocumentFilter<TFilter>() where TFilter : IDocumentFilter, new() { DocumentFilters.Add(() => new TFilter()); }

        private static string DefaultRootUrl(HttpRequestMessage request) =>
            request.RequestUri.GetLeftPart(UriPartial.Authority) + (request.GetRequestContext()?.VirtualPathRoot ?? "").TrimEnd('/');
    }

    public class InfoBuilder
    {
        private readonly Info info;

        internal InfoBuilder(Info info) { this.info = info; }

        /// <summary>
        /// Only Description is offered; Swashbuckle's InfoBuilder also has TermsOfService, Contact
        /// and License.
        /// </summary>
        public InfoBuilder Description(string description)
        {
            info.description = description;
            return this;
        }
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerGenerator generator;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerGenerator generator)
        {
            this.httpConfig = httpConfig;
            this.generator = generator;
        }

        /// <summary>Serves swagger/ui/index (route "swagger_ui") and the injected stylesheets at swagger/ui/ext/{resourceName} (route "swagger_ui_ext").</summary>
        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
        {
            var uiConfig = new SwaggerUiConfig();
            configure?.Invoke(uiConfig);
            // Only the index page and the injected stylesheets get routes; Swashbuckle's
            // swagger/ui/{*assetPath} route for the bundled UI files and its "swagger" shortcut
            // route to the index page are not registered.
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/index", null, null, new SwaggerUiHandler(generator, uiConfig));
            httpConfig.Routes.MapHttpRoute("swagger_ui_ext", "swagger/ui/ext/{*resourceName}", null, null, new StylesheetHandler(uiConfig));
        }
    }

    public class SwaggerUiConfig
    {
        internal readonly List<KeyValuePair<string, Assembly>> Stylesheets = new List<KeyValuePair<string, Assembly>>();
        internal string ApiKeyName, ApiKeyIn;

        public void InjectStylesheet(Assembly resourceAssembly, string resourceName)
        {
            Stylesheets.Add(new KeyValuePair<string, Assembly>(resourceName, resourceAssembly));
        }

        public void EnableApiKeySupport(string name, string apiKeyIn)
        {
            ApiKeyName = name;
            ApiKeyIn = apiKeyIn;
        }
    }
}
