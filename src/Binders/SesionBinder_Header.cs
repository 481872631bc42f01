/*
 * Binds session objects built from "sid" request headers. The non-generic binder dispatches on the
 * parameter type through a static map: ISesion gets the session of the single "sid" header, and
 * IDictionary<string, ISesion> gets one session per header whose name starts with "sid". The
 * generic binder handles exactly TSesion the same way as the single case. Each session comes from
 * Sesion.Crear over Sesion.ObtenerCadena with the "app" header values, and disposable sessions are
 * registered with the request. Missing ids are recorded in ModelState but still reported as
 * handled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador del usuario
	/// </summary>
	/// <remarks>
	/// Los argumentos de tipo <see cref="ISesion"/> deberán ser de
	/// la forma:
	/// <code>
	/// [ModelBinder(typeof(SesionBinder_Header))] ISesion
	/// </code>
	/// </remarks>
	public class SesionBinder_Header : IModelBinder {
		/// <summary>
		/// Maps each supported model type to its handler; a type absent from the map makes
		/// BindModel return false so other binders can try it. Lookup uses the exact type, so a
		/// parameter declared as Dictionary&lt;string, ISesion&gt; or as a subtype is not handled.
		/// </summary>
		private static readonly Dictionary<Type, Func<HttpActionContext, ModelBindingContext, bool>> enlazadores =
			new Dictionary<Type, Func<HttpActionContext, ModelBindingContext, bool>> {
				[typeof(ISesion)] = EnlazarSesion,
				[typeof(IDictionary<string, ISesion>)] = EnlazarDiccionarioSesiones
			};

		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		){
			if( actionContext is null )
				throw new ArgumentNullException(nameof(actionContext));
			if( bindingContext is null )
				throw new ArgumentNullException(nameof(bindingContext));

			if( !enlazadores.TryGetValue(bindingContext.ModelType, out var v_enlazador))
				return false;

			return v_enlazador(actionContext, bindingContext);
		}

		private static bool EnlazarSesion(
			HttpActionContext p_actionContext,
			ModelBindingContext p_bindingContext
		) {
			Trace.WriteLine($"Enlazando sesión");
			if ( !p_actionContext.Request.Headers.TryGetValues("sid", out var v_sid) ) {
				Trace.WriteLine("Error: No hay SID en la cabecera");
				p_bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			// Only the first value of the header is used; any further values are ignored.
			if ( !(v_sid.FirstOrDefault() is { } v_id_sid) ) {
				Trace.WriteLine("Error: No hay valores para el SID");
				p_bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			if ( !p_actionContext.Request.Headers.TryGetValues("app", out var v_app) )
				v_app = Enumerable.Empty<string>();
			var v_sesion = ObtenerSesion(p_actionContext, v_id_sid, v_app.ToArray());
			p_bindingContext.Model = v_sesion;
			return true;
		}

		private static bool EnlazarDiccionarioSesiones(
			HttpActionContext p_actionContext,
			ModelBindingContext p_bindingContext
		) {
			IEnumerable<string> v_app;
			Trace.WriteLine($"Enlazando sesiones");
			// The app values are materialized once here, and ToArray is still called again for
			// each session, so each session receives its own array.
			if( !p_actionContext.Request.Headers.TryGetValues("app", out v_app) )
				v_app = Enumerable.Empty<string>();
			else
				v_app = v_app.ToArray();

			// Keys are the header names as received, and lookups ignore case; each value is the
			// session for the header's first value. For headers "sid" and "sid_b", the dictionary
			// holds two sessions reachable as "SID" and "SID_B". With no matching header the
			// dictionary is empty, not null.
			var v_sesiones =
				p_actionContext.Request.Headers
					.Where(p_header => p_header.Key.StartsWith("sid", StringComparison.OrdinalIgnoreCase))
					.ToDictionary(
						p_header => p_header.Key,
						p_header => ObtenerSesion(p_actionContext, p_header.Value.First(), v_app.ToArray()),
						StringComparer.OrdinalIgnoreCase
					);
			p_bindingContext.Model = v_sesiones;

			return true;
		}

		private static Dalrazo.Api.Models.ISesion ObtenerSesion(
			HttpActionContext p_actionContext,
			string p_sid,
			string[] p_app
		) {
			var v_sesion = Dalrazo.Api.Models.Sesion.Crear(Dalrazo.Api.Models.Sesion.ObtenerCadena(p_sid), p_app, false);
			// Only sessions that implement IDisposable are registered. The request disposes them
			// when it is itself disposed, so callers must not dispose them.
			if( v_sesion is IDisposable v_desechable ) {
				Trace.WriteLine("Registrando sesión para posterior liberación");
				p_actionContext.Request.RegisterForDispose(v_desechable);
			}
			return v_sesion;
		}
	}

	/// <summary>
	/// Enlazador del usuario
	/// </summary>
	/// <remarks>
	/// Los argumentos de tipo <typeparamref name="TSesion"/> deberán ser de
	/// la forma:
	/// <code>
	/// [ModelBinder(typeof(SesionBinder_Header&lt;TSesion&gt;))] TSesion
	/// </code>
	/// </remarks>
	public class SesionBinder_Header<TSesion> : IModelBinder {
		/// <summary>
		/// Because this is a static field of a generic class, the map exists once per TSesion and
		/// holds only that one type.
		/// </summary>
		private static readonly Dictionary<Type, Func<HttpActionContext, ModelBindingContext, bool>> enlazadores =
			new Dictionary<Type, Func<HttpActionContext, ModelBindingContext, bool>> {
				[typeof(TSesion)] = EnlazarSesion
			};

		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		){
			if ( actionContext is null )
				throw new ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new ArgumentNullException(nameof(bindingContext));

			if( !enlazadores.TryGetValue(bindingContext.ModelType, out var v_enlazador) )
				return false;

			return v_enlazador(actionContext, bindingContext);
		}

		private static bool EnlazarSesion(
			HttpActionContext p_actionContext,
			ModelBindingContext p_bindingContext
		) {
			Trace.WriteLine("Enlazando sesión");
			if ( !p_actionContext.Request.Headers.TryGetValues("sid", out var v_sid) ) {
				Trace.WriteLine("Error: No hay SID en la cabecera");
				p_bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			if ( !(v_sid.FirstOrDefault() is { } v_id_sid) ) {
				Trace.WriteLine("Error: No hay valores para el SID");
				p_bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			if ( !p_actionContext.Request.Headers.TryGetValues("app", out var v_app) )
				v_app = Enumerable.Empty<string>();
			var v_sesion = Dalrazo.Api.Models.Sesion.Crear(Dalrazo.Api.Models.Sesion.ObtenerCadena(v_id_sid), v_app.ToArray(), false);
			if( v_sesion is IDisposable v_desechable ) {
				Trace.WriteLine("Registrando sesión para posterior liberación");
				p_actionContext.Request.RegisterForDispose(v_desechable);
			}
			p_bindingContext.Model = v_sesion;
			return true;
		}
	}
}
