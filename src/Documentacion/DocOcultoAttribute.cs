using System;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Decorador que oculta el elemento marcado en la documentación generada para OpenApi
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false)]
	internal class DocOcultoAttribute : DocDecoradorAttribute
	{
		/// <summary>
		/// Elimina el parámetro de la lista
		/// </summary>
		public override void Decorar(Operation p_operation, Parameter p_parametro, HttpActionDescriptor p_descriptorAccion)
		{
			// Remove returns false without error if the parameter is not in the list. The list
			// itself must not be null.
			p_operation.parameters.Remove(p_parametro);
		}
	}
}
