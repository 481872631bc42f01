/*
 * Documents the query parameter opc for actions that take an Opciones argument. The option lists
 * come from a public static method on the controller named after the action plus Config, which is
 * called by reflection. If that method is missing, does not yield a TablaFiltros, or both lists
 * are empty, the parameter added for documentation is removed again. Otherwise each option name is
 * listed in the description and each option's text is stored as a vendor extension.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Documentacion
{
	internal class DocOpcion
	{
		public string Nombre { get; private set; }
		public string Descripcion { get; private set; }

		public DocOpcion(string p_nombre, string p_descripcion)
		{
			this.Nombre = p_nombre;
			this.Descripcion = p_descripcion;
		}
	}

	internal class DocCampoFiltro
	{
		public string Nombre { get; private set; }
		public string Descripcion { get; private set; }

		public DocCampoFiltro(string p_nombre, string p_descripcion)
		{
			this.Nombre = p_nombre;
			this.Descripcion = p_descripcion;
		}
	}

	/// <summary>
	/// Este filtro busca el parámetro <see cref="Opciones"/> y documenta las opciones de la aplicación
	/// </summary>
	public class DocOpcFilter : IOperationFilter
	{
		/// <summary>
		/// Aplica la documentación a las opciones.
		/// </summary>
		/// <param name="operation"></param>
		/// <param name="schemaRegistry"></param>
		/// <param name="apiDescription"></param>
		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			if (operation.parameters == null)
				return;

			// Only actions with a parameter whose type is Opciones, or derives from it, are
			// documented.
			if (apiDescription.ActionDescriptor.GetParameters().FirstOrDefault(p_parametro => typeof (Dalrazo.Api.Models.Opciones).IsAssignableFrom(p_parametro.ParameterType)) == null)
				return;

			var parOpc = new Parameter
			{
				name = "opc",
				type = "string",
				@in = "query",
				description = "Opciones: "
			};
			operation.parameters.Add(parOpc);

			// Example: action Listar looks for a public static ListarConfig, which is invoked with
			// no arguments and no instance.
			string nombreMetodoConfiguracion = apiDescription.ActionDescriptor.ActionName + "Config";
			MethodInfo metodoConfiguracion = apiDescription.ActionDescriptor.ControllerDescriptor.ControllerType.GetMethod(nombreMetodoConfiguracion, BindingFlags.Public | BindingFlags.Static);
			if (metodoConfiguracion == null)
			{
				operation.parameters.Remove(parOpc);
				return;
			}
			TablaFiltros configuracion = metodoConfiguracion.Invoke(null, null) as TablaFiltros;
			if (configuracion == null)
			{
				operation.parameters.Remove(parOpc);
				return;
			}

			var opcionesActivables = configuracion.ObtenerActivables();
			var opcionesDesActivables = configuracion.ObtenerDesactivables();

			if ((opcionesActivables == null || !opcionesActivables.Any()) && (opcionesDesActivables == null || !opcionesDesActivables.Any()))
			{
				operation.parameters.Remove(parOpc);
				return;
			}

			if (opcionesActivables.Any())
			{
				// With options a and b this gives " Opciones:  +(a, b)"; the deactivable block
				// below prepends one more space and appends " -(...)".
				parOpc.description = " " + parOpc.description + " +(" + opcionesActivables.Select(p_descriptor => p_descriptor.Nombre).Aggregate((a, b) => a + ", " + b) + ")";
				foreach (var opcAct in opcionesActivables)
				{
					// Extension keys are x-act- or x-des- plus the option name; a repeated name
					// keeps the first description.
					if (!parOpc.vendorExtensions.ContainsKey("x-act-" + opcAct.Nombre))
					{ parOpc.vendorExtensions.Add("x-act-" + opcAct.Nombre, opcAct.Descripcion); }
				}
			}
			if (opcionesDesActivables.Any())
			{
				parOpc.description = " " + parOpc.description + " -(" + opcionesDesActivables.Select(p_descriptor => p_descriptor.Nombre).Aggregate((a, b) => a + ", " + b) + ")";
				foreach (var opcDes in opcionesDesActivables)
				{
					if (!parOpc.vendorExtensions.ContainsKey("x-des-" + opcDes.Nombre))
					{ parOpc.vendorExtensions.Add("x-des-" + opcDes.Nombre, opcDes.Descripcion); }
				}
			}
		}
	}
}
