/*
 * For actions that take a parameter assignable to IDbConnection, documents a required "sid"
 * session header in its place. Swagger parameters whose names begin with the connection
 * parameter's name and a dot are removed, and a 401 response is added unless one is already
 * listed.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using System.Collections.ObjectModel;
using System.Web.Http.Controllers;

namespace Dalrazo.Api.Documentacion
{
	public class DocIDbConnectionFilter : IOperationFilter
	{
		#region IOperationFilter Members

		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			Collection<HttpParameterDescriptor> v_parametros = apiDescription.ActionDescriptor.GetParameters();
			
			// Only the first matching action parameter is handled.
			HttpParameterDescriptor v_parametroIDbConnection = v_parametros.FirstOrDefault(p_parametro =>  typeof(IDbConnection).IsAssignableFrom(p_parametro.ParameterType));

			if (v_parametroIDbConnection != null)
			{
				operation.parameters.Add(new Parameter { name = "sid", type = "string", required = true, @in = "header", description = "Id de sesión obtenido en el método de inicio de sesión"});

				// Collected into an array first so that removing does not alter the list being
				// enumerated; for a parameter named conexion, "Conexion.State" is dropped too.
				Parameter[] v_parametros_a_remover = operation.parameters.Where(p_parametro => p_parametro.name.StartsWith(v_parametroIDbConnection.ParameterName + ".", StringComparison.OrdinalIgnoreCase)).ToArray();

				foreach (Parameter v_parametro_a_remover in v_parametros_a_remover)
				{
					operation.parameters.Remove(v_parametro_a_remover);
				}

				// Checked first because adding an existing key to the responses dictionary would
				// throw.
				if (!operation.responses.ContainsKey("401"))
				{
					operation.responses.Add("401", new Response{description = "Unauthorized/No autorizado."});
				}
			}
		}
		#endregion
	}
}
