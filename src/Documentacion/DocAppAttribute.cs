using System;
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Atributo que permite determinar el agrupamiento de métodos bajo la misma aplicacióm
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class DocAppAttribute : Attribute
	{
		/// <summary>
		/// Obtiene el atributo identificador de la aplicación
		/// </summary>
		public string Id { get; private set; }

		/// <summary>
		/// Obtiene el nombre de la aplicación
		/// </summary>
		public string Nombre { get; private set; }

		/// <summary>
		/// Constructor del atributo con todos los parámetros posibles
		/// </summary>
		/// <param name="p_id">Identificador</param>
		/// <param name="p_nombre">Nombre de la aplicación</param>
		public DocAppAttribute(string p_id, string p_nombre)
		{
			// Both values are stored as given, null included. AttributeUsage allows the attribute
			// only on classes, so it groups every action of a decorated controller at once.
			Id = p_id;
			Nombre = p_nombre;
		}

		/// <summary>
		/// Constructor alternativo del atributo sólo con el nombre; el id queda sin asignar
		/// </summary>
		/// <param name="p_nombre">NOmbre de la aplicación</param>
		public DocAppAttribute(string p_nombre)
		{
			// With this constructor Id is always null, and only Nombre identifies the application.
			Id = null;
			Nombre = p_nombre;
		}
	}

	/// <summary>
	/// Filtro que busca el <see cref="DocAppAttribute"/> de la operación documentada
	/// </summary>
	public class DocAppAttributeFilter : IOperationFilter
	{
		/// <summary>
		/// Obtiene el atributo de aplicación de la operación
		/// </summary>
		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			DocAppAttribute docApp = apiDescription.GetControllerAndActionAttributes<DocAppAttribute>().FirstOrDefault();
		}
	}
}
