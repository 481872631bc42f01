/*
 * Binds a Dictionary<string, object> parameter by reading a JSON string stored under the
 * parameter's model name in the value provider and deserializing it with Json.NET.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

using Newtonsoft.Json;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador de diccionarios desde el cuerpo
	/// </summary>
	/// <remarks>
	/// Tomado de https://stackoverflow.com/questions/45065243/complex-parameter-resolves-as-null-in-web-api-2
	/// </remarks>
	[ModelBinder(typeof(DiccionarioBinder))]
	public class DiccionarioBinder : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext) {
			if ( actionContext == null )
				throw new ArgumentNullException(nameof(actionContext));
			if ( bindingContext == null )
				throw new ArgumentNullException(nameof(bindingContext));

			if ( bindingContext.ModelType != typeof(Dictionary<string, object>) )
				return false;

			var v_nombre = bindingContext.ModelName;
			Trace.WriteLine("DiccionarioBinder.BindModel -> v_nombre = " + v_nombre);
			var v_proveedor = bindingContext.ValueProvider.GetValue(v_nombre);
			Trace.WriteLine($"{nameof(DiccionarioBinder)}.BindModel -> v_proveedor = {v_proveedor}");
			// The result is copied into a case-insensitive dictionary, so for a value of
			// {"Nombre": 1} both Model["nombre"] and Model["NOMBRE"] return 1. A missing or
			// non-string value binds null while still reporting success.
			bindingContext.Model =
				v_proveedor?.RawValue is string v_valor
					? new Dictionary<string, object>(
						JsonConvert.DeserializeObject<Dictionary<string, object>>(v_valor),
						StringComparer.OrdinalIgnoreCase
					)
					: null;

			return true;
		}
	}
}
