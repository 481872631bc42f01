/*
 * Base for attributes whose Decorar adjusts one Swagger parameter; DocModeloComplejoFilter
 * collects them from properties, action parameters and parameter types.
 */
using System;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger;
using System.Web.Http.Controllers;


namespace Dalrazo.Api.Documentacion
{
	internal abstract class DocDecoradorAttribute : Attribute
	{
		#region abstract methods
		public abstract void Decorar(Operation p_operation, Parameter p_parametro, HttpActionDescriptor p_descriptorAccion);
		#endregion
	}
}
