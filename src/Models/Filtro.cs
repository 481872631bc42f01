/*
 * Describes one search: the text, the match kind and case sensitivity, serialized as BUSQUEDA,
 * COINCIDENCIA (written as the enum name) and SEN_MAYUS.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Dalrazo.Api.Models
{
	public class Filtro
	{
		[JsonProperty("BUSQUEDA")]
		public string Busqueda { get; set; }


		[JsonProperty("COINCIDENCIA")]
		[JsonConverter(typeof(StringEnumConverter))]
		public TipoCoincidencia Coincidencia { get; set; }


		[JsonProperty("SEN_MAYUS")]
		public bool SensibleMayusculas { get; set; }


		/// <summary>
		/// A plain string converts to an exact, case-sensitive filter.
		/// </summary>
		public static implicit operator Filtro(string p_busqueda)
		{
			return new Filtro(p_busqueda, TipoCoincidencia.Exacta, true);
		}


		/// <summary>
		/// Every argument is optional; omitting all of them gives a null search, Exacta and
		/// case-sensitive.
		/// </summary>
		public Filtro(string p_busqueda = default(string), TipoCoincidencia p_coincidencia = TipoCoincidencia.Exacta, bool p_sensibleMayusculas = true)
		{
			Busqueda = p_busqueda;
			Coincidencia = p_coincidencia;
			SensibleMayusculas = p_sensibleMayusculas;
		}


		/// <summary>
		/// Exacta, Patron and Condicion only fix the match kind; case sensitivity stays on unless
		/// false is passed.
		/// </summary>
		public static Filtro Exacta(string p_busqueda, bool p_sensibleMayusculas = true)
		{
			return new Filtro(p_busqueda, TipoCoincidencia.Exacta, p_sensibleMayusculas);
		}


		public static Filtro Patron(string p_busqueda, bool p_sensibleMayusculas = true)
		{
			return new Filtro(p_busqueda, TipoCoincidencia.Patron, p_sensibleMayusculas);
		}


		public static Filtro Condicion(string p_busqueda, bool p_sensibleMayusculas = true)
		{
			return new Filtro(p_busqueda, TipoCoincidencia.Condicion, p_sensibleMayusculas);
		}
	}
}
