namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Indica que alguna condición de un valor puede ser verdadera
	/// </summary>
	public class NodoFiltroO : INodoFiltro
	{
		/// <summary>
		/// Crea un nodo que indica que alguna condición de un valor puede ser verdadera
		/// </summary>
		/// <param name="p_primero"> La primera condición a evaluar </param>
		/// <param name="p_segundo"> La segunda condición a evaluar </param>
		public NodoFiltroO(INodoFiltro p_primero, INodoFiltro p_segundo)
		{
			Primero = p_primero;
			Segundo = p_segundo;
		}

		/// <summary>
		/// La primera condición a evaluar
		/// </summary>
		public INodoFiltro Primero { get; private set; }

		/// <summary>
		/// La segunda condición a evaluar
		/// </summary>
		public INodoFiltro Segundo { get; private set; }

		/// <summary>
		/// The compiler nests these leftwards: "a,b,c" gives O(O(a,b),c). Evaluation
		/// short-circuits, so Segundo is skipped when Primero holds.
		/// </summary>
		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
