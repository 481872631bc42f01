/*
 * Documents a filter parameter from the action's filter configuration. The controller's public
 * static method named after the action plus "Config" is invoked, and the field descriptors of the
 * TablaFiltros it returns are listed in the parameter's description and as "x-filtro-" vendor
 * extensions. When that method is missing, returns something else or yields no fields, the
 * parameter is removed from the operation instead.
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
	internal class DocFiltroAttribute : DocDecoradorAttribute
	{
		#region constructors
		public DocFiltroAttribute()
		{
		}
		#endregion

		#region IDocDecorador Members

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

			DocCampoFiltro[] v_campos = v_filtros.ObtenerDescriptores();

			if (v_campos == null || !v_campos.Any())
			{
				p_operation.parameters.Remove(p_parametro); // Remover si no hay campos en filtrado
				return;
			}

			// For description "Filtro" and fields nombre and fecha this yields " Filtro: (nombre,
			// fecha)".
			p_parametro.description = " " + p_parametro.description + ": ("+ v_campos.Select(p_descriptor => p_descriptor.Nombre).Aggregate((a,b)=> a + ", " + b) + ")";

			foreach (DocCampoFiltro v_campo in v_campos)
			{

				// A repeated field name keeps its first description; a null description is shown
				// as "*".
				if (!p_parametro.vendorExtensions.ContainsKey("x-filtro-" + v_campo.Nombre))
				{
					p_parametro.vendorExtensions.Add("x-filtro-" + v_campo.Nombre, v_campo.Descripcion ?? "*");
				}
			}
		}

		#endregion
	}
}
