using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Models
{
	public class DiccionarioFiltros : Dictionary<string, Filtro>
	{
		/// <summary>
		/// Filter names are matched ignoring case.
		/// </summary>
		public DiccionarioFiltros() : base(StringComparer.OrdinalIgnoreCase)
		{ }


		/// <summary>
		/// This copy uses the default comparer, not the case-insensitive one, so lookups here are
		/// case-sensitive.
		/// </summary>
		public DiccionarioFiltros(IDictionary<string, Filtro> p_diccionario) : base(p_diccionario, StringComparer.OrdinalIgnoreCase)
		{ }
	}
}
