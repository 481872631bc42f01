/*
 * Supplies controller actions with an open IDbConnection built from the caller's session id. The
 * id comes from the "sid" request header or from a value provider entry named "sid". Both real
 * binders follow the same path: read the id, read the optional "app" header values, build a
 * session with Sesion.Crear over Sesion.ObtenerCadena, ask it for a connection, and hand that
 * connection to the request to dispose. Failures go into ModelState rather than exceptions, so the
 * action still runs and must check ModelState. The null binder binds a parameter of this type to
 * null without any lookup.
 */
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador de conexiones al usuario
	/// </summary>
	/// <remarks>
	/// Los argumentos de tipo <see cref="IDbConnection"/> deberán ser de
	/// la forma:
	/// <code>
	/// [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection
	/// </code>
	/// </remarks>
	public class ConnectionBinder_Header : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new System.ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new System.ArgumentNullException(nameof(bindingContext));

			// Returning false leaves parameters of any other type to other binders; nothing is
			// read from the request for them.
			if ( bindingContext.ModelType != typeof(IDbConnection) )
				return false;

			System.Diagnostics.Trace.WriteLine("Enlazando conexión");
			// A missing header still returns true. The binding counts as handled, with Model left
			// unset and the error recorded under the "sid" key.
			if ( !actionContext.Request.Headers.TryGetValues("sid", out var v_sid) ) {
				System.Diagnostics.Trace.WriteLine("Error: No hay SID en la cabecera");
				bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			if ( v_sid.FirstOrDefault() is not string v_id_sid ) {
				System.Diagnostics.Trace.WriteLine("Error: No hay valores para el SID");
				bindingContext.ModelState.AddModelError("sid", "Sin SID");
				return true;
			}
			// The "app" header is optional; an absent header becomes an empty array for
			// Sesion.Crear.
			if ( !actionContext.Request.Headers.TryGetValues("app", out var v_app) )
				v_app = Enumerable.Empty<string>();
			var v_sesion = Sesion.Crear(Sesion.ObtenerCadena(v_id_sid), v_app.ToArray(), false);
			var v_conexion = v_sesion.ObtenerConexion();
			try {
				if ( v_conexion == null ) {
					System.Diagnostics.Trace.WriteLine("Error: No hay conexión con la base de datos");
					bindingContext.ModelState.AddModelError("sid", "Sin conexión");
					return true;
				}
				System.Diagnostics.Trace.WriteLine("Registrando conexión para posterior liberación");
				// Registering ties the connection's lifetime to the request, so the action must
				// not dispose it; it is disposed together with the request.
				actionContext.Request.RegisterForDispose(v_conexion);
				bindingContext.Model = v_conexion;
			} catch {
				v_conexion.Dispose();
				throw;
			}
			System.Diagnostics.Trace.WriteLine("Enlazado");
			return true;
		}
	}

	/// <summary>
	/// Enlazador de conexiones al usuario para los URI
	/// </summary>
	public class ConnectionBinder_Uri : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new System.ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new System.ArgumentNullException(nameof(bindingContext));

			if(bindingContext.ModelType != typeof(IDbConnection))
				return false;

			System.Diagnostics.Trace.WriteLine("Enlazando conexión");
			// Unlike the header binder, an absent "sid" value returns false, so the parameter
			// counts as not bound by this binder rather than as an error.
			if ( bindingContext.ValueProvider.GetValue("sid") is not { } v_sid )
				return false;
			if ( v_sid.RawValue is not string v_id_sid ) {
				System.Diagnostics.Trace.WriteLine("Error: El SID no es del tipo correcto");
				bindingContext.ModelState.AddModelError("sid", "Tipo incorrecto");
				return true;
			}
			// The session id comes from the URI, but the "app" values are still read from the
			// headers.
			if ( !actionContext.Request.Headers.TryGetValues("app", out var v_app) )
				v_app = Enumerable.Empty<string>();
			var v_sesion = Sesion.Crear(Sesion.ObtenerCadena(v_id_sid), v_app.ToArray(), false);
			var v_conexion = v_sesion.ObtenerConexion();
			try {
				if ( v_conexion == null ) {
					System.Diagnostics.Trace.WriteLine("Error: No hay conexión con la base de datos");
					bindingContext.ModelState.AddModelError("sid", "Sin conexión");
					return true;
				}
				System.Diagnostics.Trace.WriteLine("Registrando conexión para posterior liberación");
				actionContext.Request.RegisterForDispose(v_conexion);
				bindingContext.Model = v_conexion;
			} catch {
				v_conexion.Dispose();
				throw;
			}
			System.Diagnostics.Trace.WriteLine("Enlazado");
			return true;
		}
	}

	/// <summary>
	/// Enlazador nulo de <see cref="IDbConnection"/>
	/// </summary>
	public class ConnectionBinder_Nulo : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new System.ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new System.ArgumentNullException(nameof(bindingContext));

			// Sets the model to null for any model type and always reports success.
			bindingContext.Model = null;
			return true;
		}
	}
}
