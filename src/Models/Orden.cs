/*
 * Names a field with its TipoOrdenacion, serialized to JSON as NOMBRE and TIPO; both are set only
 * by the constructor.
 */
using Newtonsoft.Json;

namespace Dalrazo.Api.Models
{
	public class Orden
	{
		[JsonProperty("NOMBRE")]
		public string Nombre { get; }

		[JsonProperty("TIPO")]
		public TipoOrdenacion Tipo { get; }



		public Orden(string p_nombre, TipoOrdenacion p_tipo)
		{
			Nombre = p_nombre;
			Tipo = p_tipo;
		}
	}
}
