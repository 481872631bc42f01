using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Filtro de documentación para el <see cref="LicenciaDalrazoAttribute"/>
	/// </summary>
	public class DocLicenciaFilter : IOperationFilter
	{
		/// <summary>
		/// Aplica el formateo de la respuesta 403 para indicar las licencias necesarias
		/// </summary>
		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			if (operation.parameters != null)
			{
				LicenciaDalrazoAttribute licencias = apiDescription.GetControllerAndActionAttributes<LicenciaDalrazoAttribute>().FirstOrDefault();
				// An existing 403 response is kept. Aggregate needs at least one licence, since an
				// empty list throws. For example, {"A", "B"} gives "A, B".
				if (licencias != null && !operation.responses.ContainsKey("403"))
				{
					operation.responses.Add("403", new Response
					{
						description = string.Format("Forbidden/Prohibido. Se necesita una de las siguientes licencias: {0} ", licencias.Licencias.Aggregate((a, b) => a + ", " + b))
					});
				}
			}
		}
	}
}
