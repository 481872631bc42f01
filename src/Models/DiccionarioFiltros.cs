/*
 * Maps names to filters with ordinal case-insensitive keys, so "Precio" and "PRECIO" are one
 * entry.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Models
{
	public class DiccionarioFiltros : Dictionary<string, Filtro>
	{
		public DiccionarioFiltros() : base(StringComparer.OrdinalIgnoreCase)
		{ }


		public DiccionarioFiltros(IDictionary<string, Filtro> p_diccionario) : base(p_diccionario, StringComparer.OrdinalIgnoreCase)
		{ }
	}
}
