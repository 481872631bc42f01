/*
 * Maps option names to Opcion values, matching names ordinal case-insensitively.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Models
{
	public class DiccionarioOpciones : Dictionary<string, Opcion>
	{
		public DiccionarioOpciones() : base(StringComparer.OrdinalIgnoreCase)
		{ }
	}
}
