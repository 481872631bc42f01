namespace Dalrazo.Api.Filtros
{
	/// <summary>
	/// Compara que un valor esté contenido en un rango
	/// </summary>
	public class NodoFiltroRango : INodoFiltro
	{
		/// <summary>
		/// Crea un nodo de comparación de rango
		/// La comparación se hace incluyendo los límites
		/// </summary>
		/// <param name="p_desde"> Límite del intervalo izquierdo </param>
		/// <param name="p_hasta"> Límite del intervalo derecho </param>
		public NodoFiltroRango(string p_desde, string p_hasta)
		{
			Desde = p_desde;
			Hasta = p_hasta;
		}

		/// <summary>
		/// Límite del intervalo izquierdo
		/// </summary>
		public string Desde { get; private set; }

		/// <summary>
		/// Límite del intervalo derecho
		/// </summary>
		public string Hasta { get; private set; }

		/// <summary>
		/// Bounds stay as text and are converted at each evaluation. A range only ever comes from
		/// an unnegated or negated "a..b" item.
		/// </summary>
		public void Aceptar(IVisitanteNodoFiltro p_visitante)
		{
			p_visitante.Visitar(this);
		}
	}
}
