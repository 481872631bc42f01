namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Compara que un valor se ajuste a un patrón sólo
	/// soportando los caracteres '%' y '_' para todo/cualquier caracter
	/// siguiendo la comparación de like de Oracle
	/// </summary>
	public class NodoFiltroPatron : INodoFiltro
	{
		/// <summary>
		/// There is no escape syntax, so '%' and '_' in Texto are always wildcards.
		/// </summary>
		public NodoFiltroPatron(string p_texto)
		{
			Texto = p_texto;
		}

		public string Texto { get; private set; }

		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
