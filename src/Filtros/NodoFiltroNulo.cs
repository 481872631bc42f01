namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Nodo vacío que siempre se cumple
	/// </summary>
	public class NodoFiltroNulo : INodoFiltro
	{
		/// <summary>
		/// Shared instance, returned by compilation for a null or empty condition.
		/// </summary>
		public static readonly NodoFiltroNulo Predeterminado =
			new NodoFiltroNulo();

		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
