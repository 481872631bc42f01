/*
 * Assembles an Opciones object for paging, ordering, filtering and extra options from individual
 * query values. Each part is read from the value provider and parsed by a static Opciones helper.
 * On a parse exception the part is traced, recorded in ModelState under its key, and set to a
 * default. A missing or invalid value therefore never stops binding: once the type matches, the
 * model is always created and true is returned.
 */
using System;
using System.Diagnostics;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador de opciones del usuario
	/// </summary>
	public class OpcionesBinder_Uri : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new ArgumentNullException(nameof(bindingContext));

			if ( bindingContext.ModelType != typeof(Opciones) )
				return false;

			int v_pagina;
			// The page number is read from "pagina" and falls back to "n_pagina" only when the
			// first key has no value; with neither, the page is 0.
			if ( (bindingContext.ValueProvider.GetValue("pagina") ?? bindingContext.ValueProvider.GetValue("n_pagina")) is { } v_valor_pagina ) {
				// A raw value that is not a string reaches ObtenerPagina as null.
				var v_dato_pagina = v_valor_pagina.RawValue as string;
				try {
					v_pagina = Opciones.ObtenerPagina(v_dato_pagina);
				} catch ( Exception e ) {
					Trace.WriteLine(
						$"Error en {nameof(OpcionesBinder_Uri)}: " +
						$"[{e.GetType().Name}] {e.Message}"
					);
					// The error is keyed as "pagina" even when the value came from "n_pagina".
					bindingContext.ModelState.AddModelError("pagina", e);
					v_pagina = 0;
				}
			} else
				v_pagina = 0;
			int? v_numero_de_elementos;
			// Follows the same pattern as the page: "numeroelementos" wins over "n_elementos", and
			// a missing or unparsable value leaves the count null instead of 0.
			if ( (bindingContext.ValueProvider.GetValue("numeroelementos") ?? bindingContext.ValueProvider.GetValue("n_elementos")) is { } v_valor_numeroelementos ) {
				var v_dato_numeroelementos = v_valor_numeroelementos.RawValue as string;
				try {
					v_numero_de_elementos = Opciones.ObtenerNumeroElementos(v_dato_numeroelementos);
				} catch ( Exception e ) {
					Trace.WriteLine(
						$"Error en {nameof(OpcionesBinder_Uri)}: " +
						$"[{e.GetType().Name}] {e.Message}"
					);
					bindingContext.ModelState.AddModelError("numeroelementos", e);
					v_numero_de_elementos = null;
				}
			} else
				v_numero_de_elementos = null;
			Api.Models.Orden[] v_ordenaciones;
			if ( bindingContext.ValueProvider.GetValue("orden") is { } v_valor_orden ) {
				var v_dato_ordenacion = v_valor_orden.RawValue as string;
				try {
					v_ordenaciones = Opciones.ObtenerOrdenaciones(v_dato_ordenacion);
				} catch ( Exception e ) {
					Trace.WriteLine(
						$"Error en {nameof(OpcionesBinder_Uri)}: " +
						$"[{e.GetType().Name}] {e.Message}"
					);
					bindingContext.ModelState.AddModelError("orden", e);
					v_ordenaciones = null;
				}
			} else
				v_ordenaciones = null;
			DiccionarioFiltros[] v_filtros;
			if ( bindingContext.ValueProvider.GetValue("filtro") is { } v_valor_filtro ) {
				var v_dato_filtro = v_valor_filtro.RawValue as string;
				try {
					v_filtros = Opciones.ObtenerFiltros(v_dato_filtro);
				} catch ( Exception e ) {
					Trace.WriteLine(
						$"Error en {nameof(OpcionesBinder_Uri)}: " +
						$"[{e.GetType().Name}] {e.Message}"
					);
					bindingContext.ModelState.AddModelError("filtro", e);
					v_filtros = null;
				}
			} else
				v_filtros = null;
			DiccionarioOpciones v_opciones_ag;
			DiccionarioOpciones v_opciones_bd;
			if ( bindingContext.ValueProvider.GetValue("opc") is { } v_valor_opc ) {
				var v_dato_opc = v_valor_opc.RawValue as string;
				try {
					// One "opc" value fills two dictionaries at once. If parsing throws, both are
					// reset to null so neither keeps a partial result.
					Opciones.ObtenerOpciones(out v_opciones_ag, out v_opciones_bd, v_dato_opc);
				} catch ( Exception e ) {
					Trace.WriteLine(
						$"Error en {nameof(OpcionesBinder_Uri)}: " +
						$"[{e.GetType().Name}] {e.Message}"
					);
					bindingContext.ModelState.AddModelError("opc", e);
					v_opciones_bd = null;
					v_opciones_ag = null;
				}
			} else {
				v_opciones_bd = null;
				v_opciones_ag = null;
			}

			// The model is built even when ModelState holds errors, so the action gets defaults
			// for the failed parts and must check ModelState to tell them apart from absent
			// values.
			bindingContext.Model = new Opciones(v_pagina, v_numero_de_elementos, v_ordenaciones, v_filtros, v_opciones_ag, v_opciones_bd);
			return true;
		}
	}
}
