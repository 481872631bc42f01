using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using Dalrazo.Api.Converters;
using Dalrazo.Api.Impresion;
using Swashbuckle.Swagger;
using System.Web.Http;

namespace Dalrazo.Api.Documentacion
{
	/// <summary>
	/// Este decorador indica que el parámetro recibido en el <see cref="AttachementParameter"/> tendrá el contenido indicado (p.e. application/json)
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public class DocContentTypeAttribute : Attribute
	{
		/// <summary>
		/// Obtiene el tipo de contenido generado.
		/// </summary>
		public string ContentType { get; private set; }

		/// <summary>
		/// Constructor del atributo aceptando el tipo conteindo
		/// </summary>
		/// <param name="p_contentType">Tipo de contenido indicado</param>
		public DocContentTypeAttribute(string p_contentType)
		{
			// The value is stored as given, with no check that it is a valid media type such as
			// application/json.
			this.ContentType = p_contentType;
		}
	}
}
