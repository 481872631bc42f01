/*
 * Resolves the language of the requesting user into an IdiomaPeticion, starting from the "sid" and
 * "app" request headers. The session must be a SesionOracle. Its connection is open for one
 * UtilidadesBd.Ejecutar call that passes the user code to Usrnom_pkg.IDIOMAS_COD and wraps the
 * answer. Errors are recorded under the model name and return false, and the connection is
 * disposed when the using block ends. The null binder sets null without checking its arguments or
 * the model type.
 */
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders {
	/// <summary>
	/// Enlazador del idioma desde la cabecera de la petición
	/// </summary>
	public class IdiomaPeticionBinder : IModelBinder {
		/// <inheritdoc/>
		public bool BindModel(
			HttpActionContext actionContext,
			ModelBindingContext bindingContext
		) {
			if ( actionContext is null )
				throw new System.ArgumentNullException(nameof(actionContext));
			if ( bindingContext is null )
				throw new System.ArgumentNullException(nameof(bindingContext));

			if ( bindingContext.ModelType != typeof(IdiomaPeticion) )
				return false;

			System.Diagnostics.Trace.WriteLine("Enlazando idioma");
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

			System.Diagnostics.Trace.WriteLine("Obteniendo idioma del usuario");
			if ( Sesion.Crear(Sesion.ObtenerCadena(v_id_sid), v_app.ToArray(), false) is not SesionOracle v_sesion ) {
				System.Diagnostics.Trace.WriteLine("Error: El SID no aplica a una conexión Oracle");
				bindingContext.ModelState.AddModelError(bindingContext.ModelName, "No es una conexión Oracle");
				return false;
			}

			using ( var v_conexion = v_sesion.ObtenerConexion() ) {
				// When the session impersonates another user, the language is that of the
				// impersonated user rather than the signed-in one.
				var v_usrnom_cod =
					v_sesion.SuplantacionUsuarios
						? v_sesion.UsuarioSuplantado
						: v_sesion.Usuario;
				var v_idioma = UtilidadesBd.Ejecutar(v_conexion, v_transaccion =>
					new IdiomaPeticion(
						Usrnom_pkg.IDIOMAS_COD(v_transaccion, v_usrnom_cod.ToUpper(), "CUIN", null)
					)
				);
				bindingContext.Model = v_idioma;
			}

			return true;
		}
	}

	/// <summary>
	/// Enlazador nulo de <see cref="IdiomaPeticion"/>
	/// </summary>
	public class IdiomaPeticionBinderBinder_Nulo : IModelBinder {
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
