// Stand-in for Swashbuckle.Core 5.x (not served here): builds the Swagger 2.0 document from the Web API
// ApiExplorer and serves it, a plain operations page and the injected stylesheets. Written for this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Web.Http.Routing;
using Newtonsoft.Json;
using Swashbuckle.Swagger;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

namespace Swashbuckle.Application
{
    internal class SwaggerGenerator
    {
        private readonly HttpConfiguration httpConfig;
        internal readonly SwaggerDocsConfig Config;

        internal SwaggerGenerator(HttpConfiguration httpConfig, SwaggerDocsConfig config)
        {
            this.httpConfig = httpConfig;
            Config = config;
        }

        internal string ToJson(SwaggerDocument document) =>
            JsonConvert.SerializeObject(document, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Config.Indented ? Formatting.Indented : Formatting.None,
            });

        internal SwaggerDocument Build(HttpRequestMessage request)
        {
            var root = new Uri(Config.RootUrlResolver(request));
            var explorer = httpConfig.Services.GetApiExplorer();
            var registry = new SchemaRegistry(Config.FullTypeNames);
            var operationFilters = Config.OperationFilters.Select(f => f()).ToList();
            var paths = new Dictionary<string, PathItem>();

            var groups = explorer.ApiDescriptions
                .GroupBy(d => new { path = "/" + d.RelativePath.Split('?')[0], method = d.HttpMethod.Method.ToLowerInvariant() })
                .OrderBy(g => g.Key.path, StringComparer.Ordinal);
            foreach (var group in groups)
            {
                // When several actions share a path and method and no conflict resolver is set,
                // this stub quietly keeps the first description, unlike Swashbuckle, which throws
                // NotSupportedException for such conflicts.
                var description = group.Count() > 1 && Config.ConflictResolver != null ? Config.ConflictResolver(group) : group.First();
                var operation = CreateOperation(description, registry);
                if (!paths.TryGetValue(group.Key.path, out var item)) paths[group.Key.path] = item = new PathItem();
                switch (group.Key.method)
                {
                    case "get": item.get = operation; break;
                    case "put": item.put = operation; break;
                    case "post": item.post = operation; break;
                    case "delete": item.delete = operation; break;
                    case "options": item.options = operation; break;
                    case "head": item.head = operation; break;
                    case "patch": item.patch = operation; break;
                    default: continue;
                }
                foreach (var filter in operationFilters) filter.Apply(operation, registry, description);
            }

            var document = new SwaggerDocument
            {
                info = Config.Info,
                host = root.Authority,
                basePath = root.AbsolutePath.TrimEnd('/') is var basePath && basePath.Length > 0 ? basePath : "/",
                schemes = new List<string> { root.Scheme },
                paths = paths,
            };
            foreach (var filter in Config.DocumentFilters.Select(f => f())) filter.Apply(document, registry, explorer);
            document.definitions = registry.Definitions.Count > 0 ? registry.Definitions : null;
            return document;
        }

        private Operation CreateOperation(ApiDescription description, SchemaRegistry registry)
        {
            var action = description.ActionDescriptor;
            var method = (action as ReflectedHttpActionDescriptor)?.MethodInfo
                ?? action.ControllerDescriptor.ControllerType.GetMethod(action.ActionName);
            var member = Config.XmlComments.Method(method);
            var operation = new Operation
            {
                tags = new List<string> { action.ControllerDescriptor.ControllerName },
                operationId = action.ControllerDescriptor.ControllerName + "_" + action.ActionName,
                summary = XmlCommentsReader.Text(member?.Element("summary")) ?? description.Documentation,
                description = XmlCommentsReader.Text(member?.Element("remarks")),
                deprecated = method?.GetCustomAttributes(typeof(ObsoleteAttribute), true).Any() == true ? true : (bool?)null,
            };

            foreach (var apiParameter in description.ParameterDescriptions)
            {
                var documentation = XmlCommentsReader.Text(member?.Elements("param").FirstOrDefault(p => (string)p.Attribute("name") == apiParameter.Name))
                    ?? apiParameter.Documentation;
                AddParameter(operation, apiParameter, description.RelativePath.Split('?')[0], documentation, registry);
            }

            var body = description.ParameterDescriptions.FirstOrDefault(p => p.Source == ApiParameterSource.FromBody)?.ParameterDescriptor?.ParameterType;
            if (body != null)
                foreach (var mediaType in httpConfig.Formatters.Where(f => f.CanReadType(body)).SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct())
                    operation.consumes.Add(mediaType);

            var responseType = description.ResponseDescription?.ResponseType ?? description.ResponseDescription?.DeclaredType;
            if (responseType == typeof(void) || typeof(IHttpActionResult).IsAssignableFrom(responseType) || typeof(HttpResponseMessage).IsAssignableFrom(responseType))
                responseType = null;
            foreach (var mediaType in httpConfig.Formatters.Where(f => f.CanWriteType(responseType ?? typeof(object))).SelectMany(f => f.SupportedMediaTypes).Select(m => m.MediaType).Distinct())
                operation.produces.Add(mediaType);
            // Every operation gets a "200" response described "OK", with no schema when the action
            // returns void; Swashbuckle instead lists a void action's default response as "204" No
            // Content.
            operation.responses["200"] = new Response { description = "OK", schema = responseType == null ? null : registry.GetOrRegister(responseType) };
            foreach (var attribute in description.GetControllerAndActionAttributes<SwaggerResponseAttribute>())
                operation.responses[((int)attribute.StatusCode).ToString()] = new Response
                {
                    description = new HttpResponseMessage(attribute.StatusCode).ReasonPhrase,
                    schema = attribute.Type == null ? null : registry.GetOrRegister(attribute.Type),
                };
            return operation;
        }

        private static void AddParameter(Operation operation, ApiParameterDescription apiParameter, string path, string documentation, SchemaRegistry registry)
        {
            var descriptor = apiParameter.ParameterDescriptor;
            var type = descriptor?.ParameterType ?? typeof(string);
            var optional = descriptor?.IsOptional ?? false;
            if (apiParameter.Source == ApiParameterSource.FromBody)
            {
                operation.parameters.Add(new Parameter { name = apiParameter.Name, @in = "body", description = documentation, required = !optional, schema = registry.GetOrRegister(type) });
                return;
            }
            var inPath = path.IndexOf("{" + apiParameter.Name + "}", StringComparison.OrdinalIgnoreCase) >= 0
                || path.IndexOf("{*" + apiParameter.Name + "}", StringComparison.OrdinalIgnoreCase) >= 0;
            if (!inPath && SchemaRegistry.IsComplex(type))
            {
                // A complex type bound from the URI is listed as one query parameter per property, under its JSON name: "name.JsonName".
                foreach (var property in SchemaRegistry.SchemaProperties(type))
                    operation.parameters.Add(Typed(new Parameter { name = apiParameter.Name + "." + (property.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName ?? property.Name), @in = "query", required = false }, property.PropertyType, registry));
                return;
            }
            operation.parameters.Add(Typed(new Parameter { name = apiParameter.Name, @in = inPath ? "path" : "query", description = documentation, required = inPath || !optional }, type, registry));
        }

        private static Parameter Typed(Parameter parameter, Type type, SchemaRegistry registry)
        {
            var schema = registry.GetOrRegister(type);
            parameter.type = schema.type;
            parameter.format = schema.format;
            parameter.@enum = schema.@enum;
            parameter.items = schema.items;
            if (schema.type == "array") parameter.collectionFormat = "multi";
            return parameter;
        }
    }

    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly SwaggerGenerator generator;

        internal SwaggerDocsHandler(SwaggerGenerator generator) { this.generator = generator; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var version = request.GetRouteData()?.Values["apiVersion"] as string;
            if (!string.Equals(version, generator.Config.Info.version, StringComparison.OrdinalIgnoreCase))
                return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            var json = generator.ToJson(generator.Build(request));
            return Task.FromResult(new HttpResponseMessage { RequestMessage = request, Content = new StringContent(json, Encoding.UTF8, "application/json") });
        }
    }

    /// <summary>
    /// Serves a plain HTML page listing the built document's operations, with a form that can only
    /// send GET requests, unlike Swashbuckle, which serves the embedded swagger-ui application that
    /// loads the JSON document.
    /// </summary>
    internal class SwaggerUiHandler : HttpMessageHandler
    {
        private readonly SwaggerGenerator generator;
        private readonly SwaggerUiConfig ui;

        internal SwaggerUiHandler(SwaggerGenerator generator, SwaggerUiConfig ui)
        {
            this.generator = generator;
            this.ui = ui;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var document = generator.Build(request);
            var info = generator.Config.Info;
            string H(string s) => WebUtility.HtmlEncode(s ?? "");
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>").Append(H(info.title)).Append("</title>\n");
            foreach (var stylesheet in ui.Stylesheets)
                html.Append("<link rel=\"stylesheet\" type=\"text/css\" href=\"ext/").Append(H(Uri.EscapeDataString(stylesheet.Key))).Append("\">\n");
            html.Append("</head><body>\n<div id=\"header\"><h1>").Append(H(info.title)).Append(" <small>").Append(H(info.version)).Append("</small></h1>\n");
            if (!string.IsNullOrEmpty(info.description)) html.Append("<p>").Append(H(info.description)).Append("</p>\n");
            html.Append("<p><a href=\"../docs/").Append(H(Uri.EscapeDataString(info.version))).Append("\">swagger/docs/").Append(H(info.version)).Append("</a></p></div>\n");
            html.Append("<form id=\"try\" onsubmit=\"return send()\">");
            if (ui.ApiKeyName != null) html.Append("<label>").Append(H(ui.ApiKeyName)).Append(" <input id=\"apikey\" size=\"40\"></label> ");
            html.Append("<input id=\"url\" size=\"80\"> <button type=\"submit\">GET</button></form>\n<pre id=\"out\"></pre>\n");
            html.Append("<table class=\"operations\">\n<tr><th>Method</th><th>Path</th><th>Summary</th></tr>\n");
            var basePath = document.basePath == "/" ? "" : document.basePath;
            foreach (var path in document.paths ?? new Dictionary<string, PathItem>())
            {
                var item = path.Value;
                var operations = new[] { ("GET", item.get), ("PUT", item.put), ("POST", item.post), ("DELETE", item.delete), ("OPTIONS", item.options), ("HEAD", item.head), ("PATCH", item.patch) };
                foreach (var (verb, operation) in operations.Where(o => o.Item2 != null))
                {
                    var url = H(basePath + path.Key);
                    html.Append("<tr class=\"operation ").Append(verb.ToLowerInvariant()).Append("\"><td class=\"method\">").Append(verb).Append("</td><td class=\"path\">")
                        .Append(verb == "GET" ? "<a href=\"#\" data-url=\"" + url + "\" onclick=\"return pick(this)\">" + url + "</a>" : url)
                        .Append("</td><td class=\"summary\">").Append(H(operation.summary)).Append("</td></tr>\n");
                }
            }
            html.Append("</table>\n<script>\nvar keyName = ").Append(JsonConvert.SerializeObject(ui.ApiKeyName)).Append(", keyIn = ").Append(JsonConvert.SerializeObject(ui.ApiKeyIn)).Append(";\n");
            html.Append(@"function pick(a) { document.getElementById('url').value = a.getAttribute('data-url'); return false; }
function send() {
  var url = document.getElementById('url').value, box = document.getElementById('apikey'), key = box ? box.value : '';
  if (key && keyIn === 'query') url += (url.indexOf('?') < 0 ? '?' : '&') + encodeURIComponent(keyName) + '=' + encodeURIComponent(key);
  var x = new XMLHttpRequest();
  x.open('GET', url);
  if (key && keyIn !== 'query') x.setRequestHeader(keyName, key);
  x.onload = function () { document.getElementById('out').textContent = x.status + ' ' + x.statusText + '\n' + x.responseText; };
  x.send();
  return false;
}
</script>
</body></html>
");
            return Task.FromResult(new HttpResponseMessage { RequestMessage = request, Content = new StringContent(html.ToString(), Encoding.UTF8, "text/html") });
        }
    }

    internal class StylesheetHandler : HttpMessageHandler
    {
        private readonly SwaggerUiConfig ui;

        internal StylesheetHandler(SwaggerUiConfig ui) { this.ui = ui; }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var name = request.GetRouteData()?.Values["resourceName"] as string;
            var stylesheet = ui.Stylesheets.FirstOrDefault(s => s.Key == name);
            var stream = stylesheet.Value?.GetManifestResourceStream(stylesheet.Key);
            if (stream == null) return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            var content = new StreamContent(stream);
            content.Headers.ContentType = new MediaTypeHeaderValue("text/css");
            return Task.FromResult(new HttpResponseMessage { RequestMessage = request, Content = content });
        }
    }
}
