/*
 * Builds a controller's HTTP response from a result object, typically a Resultado made by the EsOk
 * and EsError helpers. The response is XML when the request's Accept header lists application/xml,
 * and JSON otherwise. For XML, Convierte first turns the object into a tree of ObjetoDiccionario
 * keyed by property name, rooted at ControllerName.ActionName, and that tree is serialized with
 * ObjetoDiccionario's serializer. JSON goes through Web API's JsonResult with default values
 * included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;

namespace Dalrazo.Api
{
    /// <summary>
    /// <see cref="IHttpActionResult"/> para generar el resultado de un <see cref="ApiController"/>.
    /// </summary>
    public class ResultadoActionResult : IHttpActionResult
    {
        /// <summary>
        /// Set once in the constructor. controlador supplies the request and the controller and
        /// action names used in ExecuteAsync.
        /// </summary>
        private readonly ApiController controlador;
        private readonly Encoding codificacion;
        private readonly Object resultado;

        /// <summary>
        /// Crea un JSON predefinido de resultado OK.
        /// </summary>
        /// <param name="p_controlador">Controlador que ha lanzado la petición.</param>
        /// <param name="p_resultado">Objeto del resultado.</param>
        /// <param name="p_mensaje">Mensaje de resultado.</param>
        /// <returns></returns>
        public static IHttpActionResult EsOk(ApiController p_controlador, Object p_resultado, string p_mensaje = null)
        {
            return Crear(p_controlador, Resultado.EsOk(p_resultado, p_mensaje));
        }

        /// <summary>
        /// Crea un JSON predefinido de resultado OK.
        /// </summary>
        /// <param name="p_controlador">Controlador que ha lanzado la petición.</param>
        /// <param name="p_mensaje">Mensaje de resultado.</param>
        /// <returns></returns>
        public static IHttpActionResult EsOk(ApiController p_controlador, string p_mensaje = null)
        {
            return Crear(p_controlador, Resultado.EsOk<Object>(null, p_mensaje));
        }

        /// <summary>
        /// Crea un JSON predefinido de resultado con error.
        /// </summary>
        /// <param name="p_controlador">Controlador que ha lanzado la petición.</param>
        /// <param name="p_mensaje">Mensaje de error.</param>
        /// <returns></returns>
        public static IHttpActionResult EsError(ApiController p_controlador, string p_mensaje)
        {
            return Crear(p_controlador, Resultado.EsError<Object>(p_mensaje, null));
        }

        /// <summary>
        /// Crea un JSON predefinido de resultado con error.
        /// </summary>
        /// <param name="p_controlador">Controlador que ha lanzado la petición.</param>
        /// <param name="p_mensaje">Mensaje de error.</param>
        /// <param name="p_objeto">Objeto con información adicinal.</param>
        /// <returns></returns>
        public static IHttpActionResult EsError(ApiController p_controlador, string p_mensaje, Object p_objeto)
        {
            return Crear(p_controlador, Resultado.EsError<Object>(p_mensaje, p_objeto));
        }

        /// <summary>
        /// Generador genérico.
        /// </summary>
        /// <param name="p_controlador">Controlador.</param>
        /// <param name="p_resultado">Resultado de la operación.</param>
        /// <returns>Resultado.</returns>
        public static IHttpActionResult Crear(ApiController p_controlador, Object p_resultado)
        {
            return new ResultadoActionResult(p_controlador, p_resultado);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="p_controlador">Controlador.</param>
        /// <param name="p_resultado">Resultado de la operación.</param>
        /// <returns>Resultado.</returns>
        public ResultadoActionResult(ApiController p_controlador, Object p_resultado)
        {
            controlador = p_controlador;
            // UTF-8 with no byte order mark; encoding throws on invalid characters instead of
            // replacing them.
            codificacion = new UTF8Encoding(false, true);
            resultado = p_resultado;
        }

        /// <summary>
        /// Built on first use: every type defined in the assembly that holds Int32, except Object.
        /// Convierte copies values of these types (String, DateTime, Decimal and the like) as they
        /// are. Closed generics such as Nullable&lt;DateTime&gt; are not in the set.
        /// </summary>
        private static readonly Lazy<HashSet<Type>> TiposADescartar  = new Lazy<HashSet<Type>>(() => new HashSet<Type>(new Assembly[]
        {
            typeof(Int32).Assembly
        }.SelectMany(p_ensamblado => p_ensamblado.DefinedTypes).Select(p_tipo => p_tipo.AsType()).Where(p_tipo => p_tipo != typeof(Object))));

        /// <summary>
        /// Recursively walks properties whose type is not in the discard set. For each such
        /// property it yields the types found below it plus the declaring object's type, and keeps
        /// only types with a public parameterless constructor. Duplicates are not removed, and a
        /// null property value adds only the parent type.
        /// </summary>
        private static Type[] BuscaTipos(Object p_objeto)
        {
            if (p_objeto == null)
                return Type.EmptyTypes;
            var v_tiposADescartar = TiposADescartar.Value;
            Type v_tipo = p_objeto.GetType();
            return v_tipo.GetProperties().SelectMany(p_propiedad => 
                !v_tiposADescartar.Contains(p_propiedad.PropertyType) ?
                    BuscaTipos(p_propiedad.GetValue(p_objeto)).Concat(new[] { v_tipo }) : 
                    Enumerable.Empty<Type>()
                ).Where(p_tipo => p_tipo.GetConstructor(Type.EmptyTypes) != null).ToArray();
        }

        /// <summary>
        /// Returns null for null input. Otherwise returns an ObjetoDiccionario named p_entidad with
        /// one entry per public non-indexed property whose value is kept.
        /// </summary>
        public static ObjetoDiccionario Convierte(string p_entidad, Object p_objeto)
        {
            if (p_objeto == null)
                return null;

            var v_tiposADescartar = TiposADescartar.Value;
            Type v_tipo = p_objeto.GetType();
            var v_propiedades = v_tipo.GetProperties();
            // Indexers are skipped because GetValue would need index arguments.
            var v_valores = v_tipo.GetProperties().Where(p_propiedad => p_propiedad.GetIndexParameters().Length == 0).Select(p_propiedad => new { p_propiedad.Name, p_propiedad.PropertyType, Valor = p_propiedad.GetValue(p_objeto) });
            var v_diccionario = new ObjetoDiccionario(p_entidad);
            foreach (var p_nv in v_valores)
            {
                // Primitives and types in the discard set are stored as they are. Other value
                // types are unwrapped from Nullable: an enum or primitive keeps its value, and any
                // other struct is converted recursively under the property name. For example, a
                // DateTime? property has type Nullable<DateTime>, which is not in the set, but its
                // underlying DateTime is, so the value is kept.
                if (p_nv.PropertyType.IsPrimitive)
                    v_diccionario.Add(p_nv.Name, p_nv.Valor);
                else if (p_nv.PropertyType.IsValueType && !v_tiposADescartar.Contains(p_nv.PropertyType))
                {
                    var v_subyacente = Nullable.GetUnderlyingType(p_nv.PropertyType) ?? p_nv.PropertyType;
                    v_diccionario.Add(p_nv.Name, v_subyacente.IsEnum || v_subyacente.IsPrimitive || v_tiposADescartar.Contains(v_subyacente) ? p_nv.Valor : Convierte(p_nv.Name, p_nv.Valor));
                }
                else if (v_tiposADescartar.Contains(p_nv.PropertyType))
                    v_diccionario.Add(p_nv.Name, p_nv.Valor);
                else if(p_nv.Valor != null)
                {
                    // Arrays become object[]. Null, primitive, enum and discard-set elements are
                    // copied as they are; other elements are converted recursively, each named
                    // after its runtime type name.
                    if (p_nv.Valor.GetType().IsArray)
                    {
                        var v_lista = ((Array)p_nv.Valor);
                        var v_lista2 = new object[v_lista.Length];
                        for(int i=0; i < v_lista2.Length; i++)
                        {
                            var v_elemento = v_lista.GetValue(i);
                            v_lista2[i] = v_elemento == null || v_elemento.GetType().IsPrimitive || v_elemento.GetType().IsEnum || v_tiposADescartar.Contains(v_elemento.GetType()) ? v_elemento : Convierte(v_elemento.GetType().Name, v_elemento);
                        }
                        v_diccionario.Add(p_nv.Name, v_lista2);
                    }
                    else
                        v_diccionario.Add(p_nv.Name, Convierte(p_nv.Name, p_nv.Valor));
                }
            }
            return v_diccionario;
        }

        public Task<HttpResponseMessage> ExecuteAsync(CancellationToken cancellationToken)
        {
            // A missing Accept header is treated as empty and falls through to JSON.
            if (!controlador.ActionContext.Request.Headers.TryGetValues("Accept", out var p_listaAccept))
                p_listaAccept = Enumerable.Empty<String>();
            // ControllerName excludes the "Controller" suffix, so the root looks like
            // "Productos.Get".
            var v_rootName = controlador.ControllerContext.ControllerDescriptor.ControllerName + "." + controlador.ActionContext.ActionDescriptor.ActionName;
            // Only a value exactly equal to "application/xml" selects XML. A value with
            // parameters, such as "application/xml; q=0.9", does not match.
            if (p_listaAccept.Any(p_accept => p_accept == "application/xml"))
            {
                using (var v_escritor = new System.IO.StringWriter())
                {
                    // Convertir el resultado en diccionario
                    var v_diccionario = Convierte(v_rootName, resultado);
                    var v_serializador = ObjetoDiccionario.ObtenerSerializador(typeof(ObjetoDiccionario), v_rootName);
                    v_serializador.Serialize(v_escritor, v_diccionario);
                    // The response is built synchronously and keeps HttpResponseMessage's default
                    // status, 200.
                    return Task.FromResult(
                       new HttpResponseMessage()
                        {
                           Content = new StringContent(v_escritor.ToString(), codificacion, "application/xml")
                        });
                }
            }
            else
            {
                // DefaultValueHandling.Include keeps properties holding default values, such as 0,
                // false or null, in the JSON.
                var v_jsonResult = new System.Web.Http.Results.JsonResult<Object>(resultado, 
                    new Newtonsoft.Json.JsonSerializerSettings 
                    {
                        DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Include 
                    }, codificacion, controlador);
                return v_jsonResult.ExecuteAsync(cancellationToken);
            }
        }
    }
}
