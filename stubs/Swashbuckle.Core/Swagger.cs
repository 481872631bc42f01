// Stand-in for Swashbuckle.Core 5.x (not served here): the Swagger 2.0 document model, the filter
// interfaces, the schema registry and the extension methods that Dalrazo.Api's Documentacion filters use.
// Written for this project from its callers; not Swashbuckle's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Swashbuckle.Swagger
{
    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    public interface IDocumentFilter
    {
        void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer);
    }

    /// <summary>
    /// Json.NET reaches most fields here through JsonProperty because they are internal, so filters
    /// outside this assembly can only read and write paths, unlike Swashbuckle, whose document
    /// model classes and fields are public.
    /// </summary>
    public class SwaggerDocument
    {
        [JsonProperty] internal string swagger = "2.0";
        [JsonProperty] internal Info info;
        [JsonProperty] internal string host;
        [JsonProperty] internal string basePath;
        [JsonProperty] internal IList<string> schemes;
        public IDictionary<string, PathItem> paths;
        [JsonProperty] internal IDictionary<string, Schema> definitions;
    }

    internal class Info
    {
        public string version, title, description;
    }

    public class PathItem
    {
        public Operation get, put, post, delete, options, head, patch;
    }

    public class Operation
    {
        [JsonProperty] internal IList<string> tags;
        [JsonProperty] internal string summary;
        [JsonProperty] internal string description;
        [JsonProperty] internal string operationId;
        public IList<string> consumes = new List<string>();
        [JsonProperty] internal IList<string> produces = new List<string>();
        /// <summary>
        /// Parameters starts as an empty list and the generator here only adds to it, so filters
        /// can append directly; Swashbuckle's generator sets it to null for an operation without
        /// parameters.
        /// </summary>
        public IList<Parameter> parameters = new List<Parameter>();
        public IDictionary<string, Response> responses = new Dictionary<string, Response>();
        [JsonProperty] internal bool? deprecated;
    }

    public class Parameter
    {
        public string name;
        public string @in;
        public string description;
        public bool? required;
        [JsonProperty] internal Schema schema;
        public string type;
        [JsonProperty] internal string format;
        [JsonProperty] internal Schema items;
        [JsonProperty] internal string collectionFormat;
        [JsonProperty("enum")] internal IList<object> @enum;
        [JsonExtensionData] public Dictionary<string, object> vendorExtensions = new Dictionary<string, object>();
    }

    public class Response
    {
        public string description;
        [JsonProperty] internal Schema schema;
    }

    public class Schema
    {
        [JsonProperty("$ref")] internal string @ref;
        public string type;
        [JsonProperty] internal string format;
        [JsonProperty] internal Schema items;
        [JsonProperty] internal IDictionary<string, Schema> properties;
        [JsonProperty] internal Schema additionalProperties;
        [JsonProperty] internal IList<string> required;
        [JsonProperty("enum")] internal IList<object> @enum;
    }

    public class SchemaRegistry
    {
        private readonly bool fullIds;
        private readonly Dictionary<Type, string> ids = new Dictionary<Type, string>();
        internal readonly IDictionary<string, Schema> Definitions = new SortedDictionary<string, Schema>(StringComparer.Ordinal);

        internal SchemaRegistry(bool useFullTypeNameInSchemaIds) { fullIds = useFullTypeNameInSchemaIds; }

        public Schema GetOrRegister(Type type)
        {
            var simple = Simple(type);
            if (simple != null) return simple;
            var dictionary = GenericArg(type, typeof(IDictionary<,>), 1);
            if (dictionary != null) return new Schema { type = "object", additionalProperties = GetOrRegister(dictionary) };
            var element = ElementType(type);
            if (element != null) return new Schema { type = "array", items = GetOrRegister(element) };
            if (type == typeof(object) || (type.Namespace ?? "").StartsWith("System")) return new Schema { type = "object" };

            if (!ids.TryGetValue(type, out var id))
            {
                id = SchemaId(type);
                ids[type] = id;
                var definition = new Schema { type = "object", properties = new Dictionary<string, Schema>() };
                Definitions[id] = definition;
                foreach (var property in SchemaProperties(type))
                {
                    // Property names come only from reflection and the JsonProperty and JsonIgnore
                    // attributes, whereas Swashbuckle takes them from Json.NET's contract
                    // resolver, so global settings such as a camel-case resolver do not show here.
                    var name = property.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName ?? property.Name;
                    definition.properties[name] = GetOrRegister(property.PropertyType);
                    if (property.GetCustomAttributes().Any(a => a.GetType().Name == "RequiredAttribute"))
                        (definition.required ??= new List<string>()).Add(name);
                }
            }
            return new Schema { @ref = "#/definitions/" + id };
        }

        internal static IEnumerable<PropertyInfo> SchemaProperties(Type type) =>
            (type.IsInterface ? new[] { type }.Concat(type.GetInterfaces()) : new[] { type })
            .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<JsonIgnoreAttribute>() == null);

        internal static bool IsComplex(Type type) =>
            type != typeof(object) && Simple(type) == null && ElementType(type) == null && GenericArg(type, typeof(IDictionary<,>), 1) == null;

        internal static Schema Simple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                // Only a JsonConverter attribute on the enum type itself makes it a string enum
                // here; Swashbuckle also honours a StringEnumConverter in the serializer settings
                // and its DescribeAllEnumsAsStrings option.
                var asString = type.GetCustomAttributes<JsonConverterAttribute>(true).Any(a => typeof(StringEnumConverter).IsAssignableFrom(a.ConverterType));
                return asString
                    ? new Schema { type = "string", @enum = Enum.GetNames(type).Cast<object>().ToList() }
                    : new Schema { type = "integer", format = "int32", @enum = Enum.GetValues(type).Cast<object>().Select(v => (object)Convert.ToInt64(v)).ToList() };
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return new Schema { type = "boolean" };
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
                    return new Schema { type = "integer", format = "int32" };
                case TypeCode.Int64: case TypeCode.UInt64: return new Schema { type = "integer", format = "int64" };
                case TypeCode.Single: return new Schema { type = "number", format = "float" };
                case TypeCode.Double: case TypeCode.Decimal: return new Schema { type = "number", format = "double" };
                case TypeCode.DateTime: return new Schema { type = "string", format = "date-time" };
                case TypeCode.String: case TypeCode.Char: return new Schema { type = "string" };
            }
            if (type == typeof(DateTimeOffset)) return new Schema { type = "string", format = "date-time" };
            if (type == typeof(Guid)) return new Schema { type = "string", format = "uuid" };
            if (type == typeof(byte[])) return new Schema { type = "string", format = "byte" };
            if (type == typeof(TimeSpan) || type == typeof(Uri)) return new Schema { type = "string" };
            return null;
        }

        internal static Type ElementType(Type type) =>
            type.IsArray ? type.GetElementType() : type == typeof(string) ? null : GenericArg(type, typeof(IEnumerable<>), 0);

        private static Type GenericArg(Type type, Type generic, int index)
        {
            var match = new[] { type }.Concat(type.GetInterfaces())
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == generic);
            return match?.GetGenericArguments()[index];
        }

        private string SchemaId(Type type)
        {
            var id = type.FriendlyId(fullIds);
            if (!type.IsConstructedGenericType) return id;
            return Regex.Replace(id, "`[0-9]+", "") + "[" + string.Join(",", type.GetGenericArguments().Select(SchemaId)) + "]";
        }
    }

    public static class ApiDescriptionExtensions
    {
        public static IEnumerable<T> GetControllerAndActionAttributes<T>(this ApiDescription apiDescription) where T : class =>
            apiDescription.ActionDescriptor.GetCustomAttributes<T>()
                .Concat(apiDescription.ActionDescriptor.ControllerDescriptor.GetCustomAttributes<T>());
    }

    public static class TypeExtensions
    {
        /// <summary>The type's id as XML documentation spells it for a member owner: Namespace.Outer.Inner, generics as Name`N.</summary>
        public static string FriendlyId(this Type type, bool fullyQualified = false)
        {
            if (type.IsArray) return type.GetElementType().FriendlyId(fullyQualified) + "[]";
            // A constructed generic type is reduced to its definition, so the result keeps the `N
            // suffix and drops the arguments, unlike Swashbuckle's FriendlyId, which appends the
            // argument ids in brackets.
            if (type.IsConstructedGenericType) type = type.GetGenericTypeDefinition();
            if (type.IsNested && !type.IsGenericParameter) return type.DeclaringType.FriendlyId(fullyQualified) + "." + type.Name;
            return fullyQualified && !string.IsNullOrEmpty(type.Namespace) && !type.IsGenericParameter ? type.Namespace + "." + type.Name : type.Name;
        }
    }
}

namespace Swashbuckle.Swagger.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        internal readonly System.Net.HttpStatusCode StatusCode;

        /// <summary>
        /// Only the status code can be passed here, unlike Swashbuckle's attribute, which also
        /// takes an optional description and type in its constructor and accepts an int status
        /// code.
        /// </summary>
        public SwaggerResponseAttribute(System.Net.HttpStatusCode statusCode) { StatusCode = statusCode; }

        public Type Type { get; set; }
    }
}

namespace Swashbuckle.Swagger.XmlComments
{
    using System.Xml.Linq;

    /// <summary>Reads member summaries from the compiler's XML documentation files (best effort).</summary>
    internal class XmlCommentsReader
    {
        private readonly List<string> files = new List<string>();
        private List<XElement> members;

        internal void Add(string filePath) { files.Add(filePath); members = null; }

        internal XElement Method(MethodInfo method)
        {
            if (method == null || files.Count == 0) return null;
            members ??= files.SelectMany(Load).ToList();
            var owner = "M:" + method.DeclaringType.FriendlyId(true) + "." + method.Name
                + (method.IsGenericMethod ? "``" + method.GetGenericArguments().Length : "");
            var parameters = method.GetParameters();
            var id = owner + (parameters.Length == 0 ? "" : "(" + string.Join(",", parameters.Select(p => ParameterId(p.ParameterType))) + ")");
            return members.FirstOrDefault(m => (string)m.Attribute("name") == id)
                ?? members.FirstOrDefault(m => (string)m.Attribute("name") is string n && (n == owner || n.StartsWith(owner + "(")));
        }

        internal static string Text(XElement element) =>
            element == null ? null : Regex.Replace(element.Value, @"\s+", " ").Trim();

        private static IEnumerable<XElement> Load(string path)
        {
            try { return XDocument.Load(path).Root?.Element("members")?.Elements("member") ?? Enumerable.Empty<XElement>(); }
            catch (Exception) { return Enumerable.Empty<XElement>(); }
        }

        private static string ParameterId(Type type)
        {
            if (type.IsByRef) return ParameterId(type.GetElementType()) + "@";
            if (type.IsArray) return ParameterId(type.GetElementType()) + "[]";
            if (type.IsGenericParameter) return (type.DeclaringMethod != null ? "``" : "`") + type.GenericParameterPosition;
            if (!type.IsConstructedGenericType) return type.FriendlyId(true);
            return Regex.Replace(type.FriendlyId(true), "`[0-9]+", "") + "{" + string.Join(",", type.GetGenericArguments().Select(ParameterId)) + "}";
        }
    }
}
