using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Este filtro documenta el comportamiento del atributo <see cref="CacheadoAttribute"/>
	/// </summary>
	public class DocCacheadoFilter : IOperationFilter
	{
		/// <summary>
		/// Aplica el formato de documentación del Cache-Control
		/// </summary>
		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			// Operations whose parameter list is null are left untouched, so the header is only
			// documented where the list already exists.
			if (operation.parameters != null)
			{
				CacheadoAttribute cacheable = apiDescription.GetControllerAndActionAttributes<CacheadoAttribute>().FirstOrDefault();
				if (cacheable != null)
				{
					operation.parameters.Add(new Parameter { name = "Cache-Control", @in = "header", type = "string", description = "Opciones de cache: no-cache, no-store, only-if-cached" });
					// An existing 504 response keeps its description. Dictionary.Add would throw
					// on a duplicate key.
					if (!operation.responses.ContainsKey("504"))
					{
						operation.responses.Add("504", new Response { description = "Gateway Timeout. No hay resultados en caché." });
					}
				}
			}
		}
	}
}
