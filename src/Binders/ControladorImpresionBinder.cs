/*
 * Builds an IControladorImpresion for an action from the "sid" and "app" request headers. The
 * session from Sesion.Crear must be a SesionOracle. Its connection is open only for one
 * UtilidadesBd.Ejecutar call, in which ControladorImpresion.Obtener loads the controller with the
 * session's user, password and database. Unlike the connection binder, each failure records an
 * error under the model name and returns false. Any exception is traced with its type, message and
 * stack trace and then rethrown, and a closing trace line is written on every exit.
 */
using System;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador de controladores de impresión
	/// </summary>
	public class ControladorImpresionBinder : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new ArgumentNullException(nameof(bindingContext));

			// The outer try wraps the whole body, including the type check, so the finally trace
			// is written even when the type does not match.
			try {
				if ( bindingContext.ModelType != typeof(IControladorImpresion) )
					return false;

				System.Diagnostics.Trace.WriteLine("Enlazando controlador de impresión");
				if ( !actionContext.Request.Headers.TryGetValues("sid", out var v_sid) ) {
					System.Diagnostics.Trace.WriteLine("Error: No hay SID en la cabecera");
					bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
					return false;
				}
				if ( v_sid.FirstOrDefault() is not string v_id_sid ) {
					System.Diagnostics.Trace.WriteLine("Error: No hay valores para el SID");
					bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
					return false;
				}
				if ( !actionContext.Request.Headers.TryGetValues("app", out var v_app) )
					v_app = Enumerable.Empty<string>();

				System.Diagnostics.Trace.WriteLine("Obteniendo controlador");
				var v_cadena = Sesion.ObtenerCadena(v_id_sid);
				// The pattern match rejects other session kinds and also gives access to the
				// Usuario, Password and Bd values used to load the controller.
				if( Sesion.Crear(v_cadena, v_app.ToArray(), false) is not SesionOracle v_sesion ) {
					System.Diagnostics.Trace.WriteLine("Error: El SID no aplica a una conexión Oracle");
					bindingContext.ModelState.AddModelError(bindingContext.ModelName, "No es una conexión Oracle");
					return false;
				}
				// The using statement disposes the connection on every exit from the try,
				// including the early return, so only the controller outlives the binding.
				using ( var v_conexion = v_sesion.ObtenerConexion() )
				try {
					if ( v_conexion == null ) {
						System.Diagnostics.Trace.WriteLine("Error: No hay conexión con la base de datos");
						bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin conexión");
						return false;
					}

					System.Diagnostics.Trace.WriteLine("Cargando controlador");
					var v_controlador = UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
						ControladorImpresion.Obtener(p_transaccion, v_sesion.Usuario, v_sesion.Password, v_sesion.Bd));
					bindingContext.Model = v_controlador;
				} catch {
					v_conexion.Dispose();
					throw;
				}

				System.Diagnostics.Trace.WriteLine("Controlador de impresión enlazado");
				return true;
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(
					"Error al enlazar el controlador de impresión\n" +
					$"[{e.GetType().Name}] {e.Message}\n" +
					e.StackTrace
				);
				throw;
			} finally {
				System.Diagnostics.Trace.WriteLine("Controlador de impresión, fin del enlace");
			}
		}
	}

	/// <summary>
	/// Enlazador nulo de <see cref="IControladorImpresion"/>
	/// </summary>
	public class ControladorImpresionBinder_Nulo : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext == null )
				throw new ArgumentNullException(nameof(actionContext));
			if ( bindingContext == null )
				throw new ArgumentNullException(nameof(bindingContext));

			bindingContext.Model = null;
			return true;
		}
	}
}
