/*
 * Produces a UsuarioPeticion holding the upper-cased name of the requesting user, taken from the
 * session given by the "sid" and "app" request headers. No database connection is opened; the name
 * comes straight from the SesionOracle properties. Errors are recorded under the model name and
 * return false.
 */
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador del usuario desde la cabecera de la petición
	/// </summary>
	public class UsuarioPeticionBinder : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new System.ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new System.ArgumentNullException(nameof(bindingContext));

			if ( bindingContext.ModelType != typeof(UsuarioPeticion) )
				return false;

			System.Diagnostics.Trace.WriteLine("Enlazando usuario");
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

			System.Diagnostics.Trace.WriteLine("Obteniendo usuario");
			if ( !actionContext.Request.Headers.TryGetValues("app", out var v_app) )
				v_app = Enumerable.Empty<string>();
			// This call passes true as the last argument to Sesion.Crear, where the other binders
			// pass false. A session that is not a SesionOracle is rejected.
			if ( Sesion.Crear(Sesion.ObtenerCadena(v_id_sid), v_app.ToArray(), true) is not SesionOracle v_sesion ) {
				System.Diagnostics.Trace.WriteLine("Error: El SID no aplica a una conexión Oracle");
				bindingContext.ModelState.AddModelError(bindingContext.ModelName, "No es una conexión Oracle");
				return false;
			}

			// With impersonation active the impersonated user is reported; for example, a session
			// of "admin" acting as "user01" binds "USER01".
			var v_usuario =
				v_sesion.SuplantacionUsuarios
					? v_sesion.UsuarioSuplantado.ToUpper()
					: v_sesion.Usuario.ToUpper();
			bindingContext.Model = new UsuarioPeticion(v_usuario);

			System.Diagnostics.Trace.WriteLine("Usuario obtenido");
			return true;
		}
	}

	/// <summary>
	/// Enlazador nulo de <see cref="UsuarioPeticion"/>
	/// </summary>
	public class UsuarioPeticionBinderBinder_Nulo : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			bindingContext.Model = null;
			return true;
		}
	}
}
