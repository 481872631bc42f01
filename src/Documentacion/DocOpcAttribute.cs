/*
 * Documents an options parameter from the TablaFiltros returned by the controller's public static
 * "<action>Config" method. Activatable option names are listed after "+" and deactivatable ones
 * after "-" in the description, and each gets an "x-act-" or "x-des-" vendor extension whose text
 * is "Descripción de " plus its name. The parameter is removed when that method is missing,
 * returns something else, or both option lists are null or empty.
 */
using System;
using System.Linq;
using System.Reflection;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger;
using System.Web.Http.Controllers;


namespace Dalrazo.Api.Documentacion
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	internal class DocOpcAttribute : DocDecoradorAttribute
	{
		public override void Decorar(Operation p_operation, Parameter p_parametro, HttpActionDescriptor p_descriptorAccion)
		{
			string v_metodoConfig = p_descriptorAccion.ActionName + "Config";
			MethodInfo v_config = p_descriptorAccion.ControllerDescriptor.ControllerType.GetMethod(v_metodoConfig, BindingFlags.Public | BindingFlags.Static);

			if (v_config == null)
			{
				p_operation.parameters.Remove(p_parametro); // Remover si la configuracion no existe
				return;
			}

			// Invoked with no target and no arguments, so the Config method must be static and
			// parameterless.
			TablaFiltros v_filtros = v_config.Invoke(null, null) as TablaFiltros;

			if (v_filtros == null)
			{
				p_operation.parameters.Remove(p_parametro); // Remover si la configuracion no existe
				return;
			}

			DocOpcion[] v_activables = v_filtros.ObtenerActivables();
			DocOpcion[] v_desactivables = v_filtros.ObtenerDesactivables();

			// The parameter stays when either list has entries.
			if (
				(v_activables == null || !v_activables.Any()) 
				&& 
				(v_desactivables == null || !v_desactivables.Any())
			)
			{
				p_operation.parameters.Remove(p_parametro); // Remover si no hay opciones
				return;
			}
			
			if (v_activables.Any())
			{
				// Each group prepends a space and appends its list, so description "Opciones" with
				// activatable a, b and deactivatable c ends as "  Opciones +(a, b) -(c)".
				p_parametro.description = " " + p_parametro.description + " +("+ v_activables.Select(p_descriptor => p_descriptor.Nombre).Aggregate((a,b)=> a + ", " + b) + ")";

				foreach(DocOpcion v_opcion in v_activables)
				{
					// A repeated option name gets a single extension.
					if (!p_parametro.vendorExtensions.ContainsKey("x-act-" + v_opcion.Nombre))
					{
						p_parametro.vendorExtensions.Add("x-act-" + v_opcion.Nombre, "Descripción de "+ v_opcion.Nombre);
					}
				}
			}

			if (v_desactivables.Any())
			{
				p_parametro.description = " " + p_parametro.description + " -("+ v_desactivables.Select(p_descriptor => p_descriptor.Nombre).Aggregate((a,b)=> a + ", " + b) + ")";

				foreach(DocOpcion v_opcion in v_desactivables)
				{
					if (!p_parametro.vendorExtensions.ContainsKey("x-des-" + v_opcion.Nombre))
					{
						p_parametro.vendorExtensions.Add("x-des-" + v_opcion.Nombre, "Descripción de " + v_opcion.Nombre);
					}
				}
			}
		}
	}
}
