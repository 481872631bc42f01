/*
 * Filter node holding one literal, which visitors treat as an equality match.
 */
namespace Dalrazo.Api.Filtros
{
	public class NodoFiltroLiteral : INodoFiltro
	{
		public NodoFiltroLiteral(string p_texto)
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
