/*
 * Removes parameters whose names repeat, ignoring case and keeping the first. It then puts sid,
 * n_pagina, n_elementos, filtro, orden and opc first in that sequence, with the rest after them in
 * their original order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	public class DocLimpiaParametrosFilter : IOperationFilter
	{
		#region IOperationFilter Members
		private static Dictionary<string, int> especiales = 
			new Dictionary<string, int>
			{
				{ "sid", -6 },
				{ "n_pagina", -5 },
				{ "n_elementos", -4 },
				{ "filtro", -3 },
				{ "orden", -2 },
				{ "opc", -1 }
			}
		;

		public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
		{
			operation.parameters = operation.parameters?
				.Distinct(new ComparadorParametrosPorNombre())
				.OrderBy(p_parametro => ObtenerPeso(p_parametro, operation.parameters))
				.ToList()
				;
		}

		/// <summary>
		/// Special names weigh -6 to -1 and others their index, never negative; [id, filtro, sid]
		/// weighs 0, -3, -6, giving sid, filtro, id. Special names match case-sensitively.
		/// </summary>
		private static int ObtenerPeso(Parameter p_parametro, IList<Parameter> p_parametros)
		{
			int v_peso;

			if (!especiales.TryGetValue(p_parametro.name, out v_peso))
			{
				v_peso = p_parametros.IndexOf(p_parametro);
			}

			return v_peso;
		}

		private class ComparadorParametrosPorNombre : IEqualityComparer<Parameter>
		{
			public bool Equals(Parameter x, Parameter y)
			{
				return string.Equals(x.name, y.name, StringComparison.OrdinalIgnoreCase);
			}

			public int GetHashCode(Parameter obj)
			{
				// Upper-casing gives names differing only in case the same hash, as Equals
				// requires.
				return obj.name.ToUpper().GetHashCode();
			}
		}
		#endregion
	}
}
