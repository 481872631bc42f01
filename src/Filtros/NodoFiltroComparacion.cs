/*
 * Filter node that pairs an ordering operator with a text bound. Visitors decide how that text is
 * converted and compared.
 */
namespace Dalrazo.Api.Filtros
{
	public class NodoFiltroComparacion : INodoFiltro
	{
		public NodoFiltroComparacion(NodoFiltroOperador p_operador, string p_texto)
		{
			Operador = p_operador;
			Texto = p_texto;
		}

		public NodoFiltroOperador Operador { get; private set; }

		public string Texto { get; private set; }

		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
