namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Compara que ambas condiciones de un valor sean verdadero
	/// </summary>
	public class NodoFiltroY : INodoFiltro
	{
		/// <summary>
		/// Crea un nodo de comparación AND
		/// </summary>
		/// <param name="p_primero"> La primera condición a evaluar </param>
		/// <param name="p_segundo"> La segunda condición a evaluar </param>
		public NodoFiltroY(INodoFiltro p_primero, INodoFiltro p_segundo)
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
		/// The compiler uses Y both to chain negated items and to join the plain group with the
		/// negated group. Evaluation stops once Primero is false.
		/// </summary>
		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
