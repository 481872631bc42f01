/*
 * Folds the per-verb paths of a Swagger document back onto a shared route. A path is merged when
 * its key ends in a verb suffix (/get, /put, /post, /delete, /options, /head, /patch, matched
 * without regard to case) and its PathItem has that verb's operation; it is then stored under the
 * key without the suffix. Other paths are kept as they are. The first path that reaches a stripped
 * key lends its whole PathItem, and later ones only copy their own verb's operation into it.
 */
using System;
using System.Collections.Generic;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Filtro de los paths que refactoriza el documento para unificar las rutas por acción y preria las dependientes de sobrecargas por tipos de datos
	/// </summary>
	public class DocFiltroPaths : IDocumentFilter
	{
		/// <summary>
		/// Aplica el filtro de refactorización de todas las paths que cuelgan del base controller
		/// </summary>
		/// <param name="swaggerDoc">Doc. Swagger a refactorizar.</param>
		/// <param name="schemaRegistry">Registros de esquema.</param>
		/// <param name="apiExplorer">Explorador de APIs.</param>
		public void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer)
		{
			// Rebuilt map: a key is inserted the first time it is produced, and later paths with
			// the same stripped key merge into that entry.
			Dictionary<string, PathItem> paths = new Dictionary<string, PathItem>();
			foreach (var path in swaggerDoc.paths)
			{
				string key = path.Key;
				// Only the first matching branch runs. A key such as /clientes/get is stripped
				// only if its get operation is set; otherwise it falls through to the checks below
				// and, if none matches, is kept unchanged.
				if (path.Value.get != null && key.EndsWith("/get", StringComparison.OrdinalIgnoreCase))
				{
					key = key.Substring(0, key.Length - "/get".Length);
					if (paths.ContainsKey(key))
					{
						// Example: /clientes/get and then /clientes/post both map to /clientes,
						// and the second only sets post on the PathItem that was added for the
						// first.
						paths[key].get = path.Value.get;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if (path.Value.put != null && key.EndsWith("/put", StringComparison.OrdinalIgnoreCase))
				{
					key = key.Substring(0, key.Length - "/put".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].put = path.Value.put;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if ((path.Value.post != null && key.EndsWith("/post", StringComparison.OrdinalIgnoreCase)))
				{
					key = key.Substring(0, key.Length - "/post".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].post = path.Value.post;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if ((path.Value.delete != null && key.EndsWith("/delete", StringComparison.OrdinalIgnoreCase)))
				{
					key = key.Substring(0, key.Length - "/delete".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].delete = path.Value.delete;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if ((path.Value.options != null && key.EndsWith("/options", StringComparison.OrdinalIgnoreCase)))
				{
					key = key.Substring(0, key.Length - "/options".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].options = path.Value.options;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if ((path.Value.head != null && key.EndsWith("/head", StringComparison.OrdinalIgnoreCase)))
				{
					key = key.Substring(0, key.Length - "/head".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].head = path.Value.head;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else if ((path.Value.patch != null && key.EndsWith("/patch", StringComparison.OrdinalIgnoreCase)))
				{
					key = key.Substring(0, key.Length - "/patch".Length);
					if (paths.ContainsKey(key))
					{
						paths[key].patch = path.Value.patch;
					}
					else
					{
						paths.Add(key, path.Value);
					}
				}
				else
				{
					paths.Add(key, path.Value);
				}
			}
			// The original paths are discarded; only the merged map remains.
			swaggerDoc.paths = paths;
		}
	}
}
