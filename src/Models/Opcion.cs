/*
 * Holds an option name with its raw parameters, which Opciones reads by position.
 */
namespace Dalrazo.Api.Models
{
	public class Opcion
	{
		public string Nombre { get; }

		public object[] Parametros { get; }



		public Opcion(string p_nombre, object[] p_parametros)
		{
			Nombre = p_nombre;
			Parametros = p_parametros;
		}
	}
}
