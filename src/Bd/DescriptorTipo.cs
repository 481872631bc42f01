/*
 * Lets any type descriptor accept reflection attribute metadata by wrapping it in the IDecorable
 * facade before calling the descriptor's own overload.
 */
namespace Dalrazo.Api.Bd
{
	using System.Reflection;

	using Dalrazo.Api.Bd.Expresiones;
	using Dalrazo.Api.Bd.Sentencias;

	internal static class DescriptorTipo
	{
		public static ISentencia InicializacionParametroBd(this IDescriptorTipo p_descriptor, Variable p_parametroBd, ICustomAttributeProvider p_atributos)
		{
			var v_decorable = new FachadaICustomAttributeProvider(p_atributos);
			return p_descriptor.InicializacionParametroBd(p_parametroBd, v_decorable);
		}
	}
}
