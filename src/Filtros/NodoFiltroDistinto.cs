namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Indica que un nodo intermedio busca un valor no igual a otro
	/// </summary>
	public class NodoFiltroDistinto : INodoFiltro
	{
		/// <summary>
		/// Crea un nodo que indica distinto valor a uno a buscar
		/// </summary>
		/// <param name="p_valor"> El valor a buscar </param>
		public NodoFiltroDistinto(INodoFiltro p_valor)
		{
			Valor = p_valor;
		}

		/// <summary>
		/// El valor a buscar
		/// </summary>
		public INodoFiltro Valor { get; private set; }

		/// <summary>
		/// The evaluator inverts Valor's result. The compiler only wraps a single item this way,
		/// never an O or Y.
		/// </summary>
		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
