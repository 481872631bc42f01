using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using System.Collections.ObjectModel;
using System.Web.Http.Controllers;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Expands complex query or body models into one parameter per property, taking descriptions
	/// from XML documentation files and applying the DocDecorador attributes.
	/// </summary>
	public class DocModeloComplejoFilter : IOperationFilter
	{
		#region constructors
		public DocModeloComplejoFilter(string[] p_rutas)
		{
			rutas = p_rutas;
			// Every XML file is loaded once at construction; a missing or malformed path fails
			// there, not per operation.
			documentos = p_rutas.Select(p_ruta => XDocument.Load(p_ruta)).ToArray();
		}
		#endregion

		#region IOperationFilter Members

		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			// Splits at the last dot, because the greedy first group takes as much as it can:
			// "m.a.b" gives modelo "m.a" and propiedad "b"; a name with no dot gives only
			// propiedad.
			Regex v_patron = new Regex(@"((?<modelo>.+)(\.(?<propiedad>.+)))|(?<propiedad>.+)");

			// Si la operación no tiene parámetros, terminar
			if (operation.parameters == null)
				return;

			// Obtener parámetros de la operación lógica de la API
			Collection<HttpParameterDescriptor> v_parametros = apiDescription.ActionDescriptor.GetParameters();

			// Obtener parámetros de la operacion en el documento Swagger
			foreach (Parameter v_parametroOperacion in operation.parameters.ToArray())
			{
				// The loop runs over a copy (ToArray) because parameters are removed from and
				// added to the list while it runs.
				Match v_emparejado = v_patron.Match(v_parametroOperacion.name);

				// This group is empty when the name has no dot.
				string v_nombreModelo = v_emparejado.Groups["modelo"].Value;
				string v_nombrePropiedad = v_emparejado.Groups["propiedad"].Value;

				// Only GET separates "modelo.propiedad" names; for other methods the name is
				// checked only against the prefix "parameter.".
				if (string.Equals(apiDescription.HttpMethod.Method, "get", StringComparison.OrdinalIgnoreCase))
				{
					#region GET
					// GET
					if (string.IsNullOrEmpty(v_nombreModelo))
					{
						#region PROPIEDAD
						// Buscar si el parámetro es una propiedad de un tipo complejo
						HttpParameterDescriptor v_parametro = v_parametros.FirstOrDefault(p => v_parametroOperacion.name.StartsWith(p.ParameterName + ".", StringComparison.OrdinalIgnoreCase));

						// Si el parámetro es una propiedad de un tipo complejo
						if (v_parametro != null && !tiposPrimitivos.Contains(v_parametro.ParameterType))
						{
							// Obtener tipo de parámetro
							Type v_tipoParametroAccion = v_parametro.ParameterType;

							// Obtener propiedades del tipo de parámetro
							PropertyInfo[] v_propiedadesTipoParametroAccion = v_tipoParametroAccion.GetProperties();

							// Remover la operación de parámetro actual
							operation.parameters.Remove(v_parametroOperacion);

							// Por cada propiedad del tipo complejo
							foreach (PropertyInfo v_propiedadModelo in v_propiedadesTipoParametroAccion)
							{
								// A DocParametro attribute can rename the property.
								string v_nombreParam = ObtenerNombre(v_propiedadModelo);
								// A DocParametro attribute can also override the property's type;
								// only the schema type name is kept, so complex types come out
								// without a reference.
								string v_refParam = schemaRegistry.GetOrRegister(ObtenerTipo(v_propiedadModelo)).type;
								// The parameter is required only when the property carries a
								// DataAnnotations Required attribute.
								bool v_esRequerida = v_propiedadModelo.GetCustomAttributes<System.ComponentModel.DataAnnotations.RequiredAttribute>().Any();

								// The first XML file that documents the property, or one of the
								// model's base types, supplies the trimmed summary text; otherwise
								// the description is null.
								string v_descripcionParam =
									documentos
									.Select(p_documento => BuscarMiembro(p_documento, v_tipoParametroAccion, v_propiedadModelo))
									.Where(p_miembro => p_miembro != null)
									.Select(p_miembro =>  p_miembro.XPathSelectElement("summary")?.Value?.Trim(' ', '\n', '\t'))
									.FirstOrDefault()
									;
								
								// Crear parámetro del tipo de operación original
								Parameter v_nuevoParametroOperacion = new Parameter { name = v_nombreParam.ToLower(), type = v_refParam, required = v_esRequerida, description = v_descripcionParam, @in = v_parametroOperacion.@in };

								// Agregar parámetro a la operación original
								operation.parameters.Add(v_nuevoParametroOperacion);

								// Aplicar decoradores en el parámetro de propiedad mediante reflexión en el tipo complejo
								IEnumerable<DocDecoradorAttribute> v_decoradoresPropiedad = Enumerable.Concat(v_propiedadModelo.GetCustomAttributes<DocDecoradorAttribute>(), v_parametro.GetCustomAttributes<DocDecoradorAttribute>());
								// The decorators are applied in order: the property's own, then
								// the action parameter's, then the model type's. Each one can add
								// to the description or remove the new parameter.
								IEnumerable<DocDecoradorAttribute> v_decoradoresTipo = v_parametro.ParameterType.GetCustomAttributes<DocDecoradorAttribute>();
								IEnumerable<DocDecoradorAttribute> v_decoradores = Enumerable.Concat(v_decoradoresPropiedad, v_decoradoresTipo);

								foreach(DocDecoradorAttribute v_decorador in v_decoradores)
								{
									v_decorador.Decorar(operation, v_nuevoParametroOperacion, apiDescription.ActionDescriptor);
								}
							}
						}
						else if(v_parametroOperacion.@in != "header")// Si el parámetro no es complejo, es un parámetro común que ya se encuentra en el documento de Swagger
						{
							// Removes any prefix so that only the lower-cased last segment is
							// kept, for example "X.Y" becomes "y". Header parameters keep their
							// names.
							v_parametroOperacion.name = v_nombrePropiedad.ToLower();
						}
						#endregion
					}
					else
					{
						#region MODELO.PROPIEDAD
						// Buscar el parametro y modelo informados
						HttpParameterDescriptor v_parametro = v_parametros.FirstOrDefault(p => string.Equals(p.ParameterName, v_nombreModelo, StringComparison.OrdinalIgnoreCase));
						// When no action parameter matches the model name, no property is found. A property
						// is matched by its documented name, ignoring case.
						PropertyInfo v_propiedad = v_parametro?.ParameterType.GetProperties().FirstOrDefault(p => string.Equals(ObtenerNombre(p), v_nombrePropiedad, StringComparison.OrdinalIgnoreCase));

						// When no property matches, the parameter is left unchanged.
						if (v_propiedad != null)
						{
							// Modificar el nombre y tipo del parametro de la operacion
							string v_nombreParam = ObtenerNombre(v_propiedad);
							// Here the existing parameter is changed in place; its description and
							// location are kept.
							string v_refParam = schemaRegistry.GetOrRegister(ObtenerTipo(v_propiedad)).type;
							bool v_esRequerida = v_propiedad.GetCustomAttributes<System.ComponentModel.DataAnnotations.RequiredAttribute>().Any();

							v_parametroOperacion.name = v_nombreParam.ToLower();
							v_parametroOperacion.type = v_refParam;
							v_parametroOperacion.required = v_esRequerida;

							// Aplicar decoradores en el parámetro de propiedad mediante reflexión en el tipo complejo
							IEnumerable<DocDecoradorAttribute> v_decoradoresPropiedad = Enumerable.Concat(v_propiedad.GetCustomAttributes<DocDecoradorAttribute>(), v_parametro.GetCustomAttributes<DocDecoradorAttribute>());
							IEnumerable<DocDecoradorAttribute> v_decoradoresTipo = v_parametro.ParameterType.GetCustomAttributes<DocDecoradorAttribute>();
							IEnumerable<DocDecoradorAttribute> v_decoradores = Enumerable.Concat(v_decoradoresPropiedad, v_decoradoresTipo);

							foreach(DocDecoradorAttribute v_decorador in v_decoradores)
							{
								v_decorador.Decorar(operation, v_parametroOperacion, apiDescription.ActionDescriptor);
							}
						}
						#endregion
					}
					#endregion
				}
				else
				{
					#region POST
					// POST
					// Buscar si el parámetro es una propiedad de un tipo complejo
					HttpParameterDescriptor v_parametro = v_parametros.FirstOrDefault(p => v_parametroOperacion.name.StartsWith(p.ParameterName + ".", StringComparison.OrdinalIgnoreCase));

					// Parameters of the primitive types listed are not expanded.
					if (v_parametro != null && !tiposPrimitivos.Contains(v_parametro.ParameterType))
					{
						// Obtener tipo de parámetro
						Type v_tipoParametroAccion = v_parametro.ParameterType;

						// Obtener propiedades del tipo de parámetro
						PropertyInfo[] v_propiedadesTipoParametroAccion = v_tipoParametroAccion.GetProperties();

						// Remover la operación de parámetro actual
						operation.parameters.Remove(v_parametroOperacion);

						// Por cada propiedad del tipo complejo
						foreach (PropertyInfo v_propiedadModelo in v_propiedadesTipoParametroAccion)
						{
							string v_nombreParam = ObtenerNombre(v_propiedadModelo);
							string v_refParam = schemaRegistry.GetOrRegister(ObtenerTipo(v_propiedadModelo)).type;
							bool v_esRequerida = v_propiedadModelo.GetCustomAttributes<System.ComponentModel.DataAnnotations.RequiredAttribute>().Any();

							string v_descripcionParam =
								documentos
								.Select(p_documento => BuscarMiembro(p_documento, v_tipoParametroAccion, v_propiedadModelo))
								.Where(p_miembro => p_miembro != null)
								.Select(p_miembro =>  p_miembro.XPathSelectElement("summary")?.Value?.Trim(' ', '\n', '\t'))
								.FirstOrDefault()
								;

							// Crear parámetro del tipo de operación original
							Parameter v_nuevoParametroOperacion = new Parameter { name = v_nombreParam.ToLower(), type = v_refParam, required = v_esRequerida, description = v_descripcionParam, @in = v_parametroOperacion.@in};

							// Agregar parámetro a la operación original
							operation.parameters.Add(v_nuevoParametroOperacion);

							// Aplicar decoradores en el parámetro de propiedad mediante reflexión en el tipo complejo
							IEnumerable<DocDecoradorAttribute> v_decoradoresPropiedad = Enumerable.Concat(v_propiedadModelo.GetCustomAttributes<DocDecoradorAttribute>(), v_parametro.GetCustomAttributes<DocDecoradorAttribute>());
							IEnumerable<DocDecoradorAttribute> v_decoradoresTipo = v_parametro.ParameterType.GetCustomAttributes<DocDecoradorAttribute>();
							IEnumerable<DocDecoradorAttribute> v_decoradores = Enumerable.Concat(v_decoradoresPropiedad, v_decoradoresTipo);

							foreach(DocDecoradorAttribute v_decorador in v_decoradores)
							{
								v_decorador.Decorar(operation, v_nuevoParametroOperacion, apiDescription.ActionDescriptor);
							}
						}
					}
					else if(v_parametroOperacion.@in != "header")// Si el parámetro no es complejo, es un parámetro común que ya se encuentra en el documento de Swagger
					{
						// Same lower-casing of the last segment as in the GET branch.
						v_parametroOperacion.name = v_nombrePropiedad.ToLower();
					}
					#endregion
				}
			}
		}

		private static string ObtenerNombre(PropertyInfo p_propiedad)
		{
			// Inherited attributes count, so an override of the property can use a DocParametro
			// attribute declared on the base property.
			DocParametroAttribute v_nombreTruncado = p_propiedad.GetCustomAttribute<DocParametroAttribute>(true);

			return v_nombreTruncado?.Nombre ?? p_propiedad.Name;
		}

		private static Type ObtenerTipo(PropertyInfo p_propiedad)
		{
			DocParametroAttribute v_nombreTruncado = p_propiedad.GetCustomAttribute<DocParametroAttribute>(true);

			return v_nombreTruncado?.Tipo ?? p_propiedad.PropertyType;
		}

		private static XElement BuscarMiembro(XDocument p_documento, Type p_tipo, PropertyInfo p_propiedad)
		{
			// The member id follows the XML doc format "P:Namespace.Type.Property"; FriendlyId has
			// to produce the same type spelling, or the lookup finds nothing.
			XElement v_miembro = p_documento.Root?.XPathSelectElement(
				"/doc/members/member[@name=\"P:" + p_tipo.FriendlyId(true) + "." + p_propiedad.Name + "\"]"
				);
			
			// Recurses up the base types until the property's declaring class is found or the
			// hierarchy ends.
			if (v_miembro == null && p_tipo.BaseType != null)
			{
				v_miembro = BuscarMiembro(p_documento, p_tipo.BaseType, p_propiedad);
			}

			return v_miembro;
		}
		#endregion
		
		#region private fields
		string[] rutas;
		XDocument[] documentos;

		/// <summary>
		/// Parameters of these types are never treated as models to expand.
		/// </summary>
		static Type[] tiposPrimitivos = new Type[]
		{
			typeof(bool), typeof(DateTime), typeof(short), typeof(int), typeof(long), typeof(ushort), typeof(uint), typeof(ulong),  typeof(float), typeof(double), typeof(string)
		};
		#endregion
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DocParametroAttribute : Attribute
	{
		#region ctor
		/// <summary>
		/// p_tipo null means the property's own type is used.
		/// </summary>
		public DocParametroAttribute(string p_nombre, Type p_tipo = null)
		{
			Nombre = p_nombre;
			Tipo = p_tipo;
		}
		#endregion

		#region props
		public string Nombre { get; private set;}
		public Type Tipo { get; private set;}
		#endregion
	}
}
