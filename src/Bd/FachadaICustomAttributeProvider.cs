/*
 * Adapts an ICustomAttributeProvider to IDecorable and looks up a single non-inherited attribute
 * of the requested type.
 */
namespace Dalrazo.Api.Bd
{
	using System.Linq;
	using System.Reflection;

	internal class FachadaICustomAttributeProvider : IDecorable
	{
		private ICustomAttributeProvider atributos;

		public FachadaICustomAttributeProvider(ICustomAttributeProvider p_atributos)
		{
			this.atributos = p_atributos;
		}

		public T ObtenerAtributo<T>()
		{
			// Throws when more than one match exists, and yields default(T) when there is none.
			return
				(T)
				atributos
				.GetCustomAttributes(typeof(T), false)
				.SingleOrDefault()
			;
		}
	}
}
