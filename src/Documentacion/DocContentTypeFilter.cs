/*
 * Makes an operation's documented request media type follow a DocContentTypeAttribute on an action
 * parameter. Each Swagger parameter is paired with the action parameter of the same name, ignoring
 * case, and that attribute's ContentType replaces the operation's consumes list.
 */
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using System.Web.Http.Controllers;
using System.Collections.ObjectModel;
using System;

namespace Dalrazo.Api.Documentacion
{
	public class DocContentTypeFilter : IOperationFilter
	{
		#region IOperationFilter Members

		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			if (operation.parameters == null)
				return;

			Collection<HttpParameterDescriptor> v_parametros = apiDescription.ActionDescriptor.GetParameters();

			foreach(Parameter v_parametroOperacion in operation.parameters)
			{
				HttpParameterDescriptor v_parametro = v_parametros.FirstOrDefault(p => string.Equals(p.ParameterName, v_parametroOperacion.name, StringComparison.OrdinalIgnoreCase));

				if (v_parametro != null)
				{
					DocContentTypeAttribute v_contentType = v_parametro.GetCustomAttributes<DocContentTypeAttribute>().FirstOrDefault();

					if (v_contentType != null)
					{
						// Clearing first leaves exactly one media type; if several parameters
						// carry the attribute, the last one visited wins.
						operation.consumes.Clear();
						operation.consumes.Add(v_contentType.ContentType);
					}
				}
			}
		}

		#endregion
	}
}
