/*
 * Blocks a Web API action with 403 Forbidden unless the calling user holds at least one of the
 * licences named in the attribute. The session and connection come from the action's p_sesion and
 * p_conexion arguments when present. Otherwise the session is rebuilt from the sid and app request
 * headers, and the connection is opened from that session. Inside one UtilidadesBd.Ejecutar call,
 * the user and demo cut-off date are read from parameters, and a licence counts only if it passes
 * both ControladorLicencias.EsValida and Usrnomlic_pkg.LICENCIA_VALIDA. The connection is closed
 * afterwards, including one taken from the action's arguments.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Licencias;
using Dalrazo.Api.Models;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    /// <summary>
    /// Atributo con filtro para verificación de licencias.
    /// </summary>
    public class LicenciaDalrazoAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Empty when the attribute is given no names. Any is then false, so every request is
        /// refused.
        /// </summary>
        private readonly String[] licencias;

        /// <summary>
        /// Licencias.
        /// </summary>
#pragma warning disable 1591
        public String[] Licencias => licencias;
#pragma warning restore 1591

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="p_licencias">Licencias que admiten.</param>
        public LicenciaDalrazoAttribute(params String[] p_licencias)
        {
            licencias = p_licencias;
        }

        /// <summary>
        /// Se ejecuta antes de llamar al método web API.
        /// </summary>
        /// <param name="actionContext">Contexto.</param>
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            base.OnActionExecuting(actionContext);

            var (v_sesion, v_conexion) = ObtenerConexion(actionContext);
            try
            {
                if (!UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    var v_usuario = Param_pkg.DAME_PARAM(p_transaccion, "EMP_USUARIO");
                    // A parameter that does not parse as a date gives a controller with no cut-off
                    // date. The controller also receives a lookup so it can read further
                    // parameters through the same transaction.
                    var v_controlador = DateTime.TryParse(Param_pkg.DAME_PARAM(p_transaccion, "DALRAZO_FECHA_TOPE_LICENCIA_DEMO"), out var p_fechaTope) ?
                        new ControladorLicencias(v_usuario, p_fechaTope, p => Param_pkg.DAME_PARAM(p_transaccion, p)) :
                        new ControladorLicencias(v_usuario, null, p => Param_pkg.DAME_PARAM(p_transaccion, p));
                    // When impersonation is on, the impersonated user is checked instead of the
                    // logged-in one. The name is upper-cased before the database check.
                    var v_usrnom_cod = v_sesion.SuplantacionUsuarios ? v_sesion.UsuarioSuplantado.ToUpper() : v_sesion.Usuario.ToUpper();
                    // Any stops at the first licence that passes both checks. The database
                    // function must return exactly "OK".
                    return licencias.Any(p_licencia => v_controlador.EsValida(p_licencia) && Usrnomlic_pkg.LICENCIA_VALIDA(p_transaccion, p_licencia, v_usrnom_cod) == "OK");
                }))
                {
                    // Setting Response prevents the action from running.
                    actionContext.Response = new HttpResponseMessage(HttpStatusCode.Forbidden)
                    {
                        ReasonPhrase = "La licencia no es válida"
                    };
                }
            }
            finally
            {
                // Runs even when Ejecutar throws. It does not run when ObtenerConexion throws,
                // because that call happens before the try.
                v_conexion.Close();
            }
        }

        private static (SesionOracle Sesion, IDbConnection Conexion) ObtenerConexion(HttpActionContext p_actionContext)
        {
            SesionOracle v_sesion;
            IDbConnection v_conexion;
            Object p_oConexion;
            Object p_oSesion = null;
            // Because of the short-circuit &&, the p_sesion lookup runs only when p_conexion is
            // absent. So when the action has p_conexion, p_oSesion stays null and the session is
            // rebuilt from the headers even if p_sesion is also present.
            if (!p_actionContext.ActionArguments.TryGetValue("p_conexion", out p_oConexion) &&
                !p_actionContext.ActionArguments.TryGetValue("p_sesion", out p_oSesion)) 
            {
                throw new Exception("No se puede comprobar la licencia sin uno de los parámetros \"p_conexion\" ni \"p_sesion\".");
            }
            // A p_sesion argument of any type other than SesionOracle also falls back to the
            // header path.
            v_sesion = p_oSesion as SesionOracle;
            if(v_sesion == null)
            {
                if(!p_actionContext.Request.Headers.TryGetValues("sid", out var p_listaSid))
                    throw new Exception("No se puede comprobar la licencia sin SID.");
                // Only the first sid header value is used.
                var v_sid = p_listaSid.FirstOrDefault();
                if (v_sid == null)
                    throw new Exception("No se puede comprobar la licencia sin valor para el SID.");
                if (!p_actionContext.Request.Headers.TryGetValues("app", out var p_listaApp))
                    p_listaApp = Enumerable.Empty<String>();
                if (v_sesion == null)
                {
                    // The session is built from Sesion.ObtenerCadena(sid) and the app header
                    // values, with user impersonation allowed. A session that is not a
                    // SesionOracle is rejected.
                    v_sesion = Sesion.Crear(Sesion.ObtenerCadena(v_sid), p_listaApp.ToArray(), p_suplantacionUsuarios: true) as SesionOracle;
                    if (v_sesion == null)
                        throw new Exception("No es una sesión Oracle.");
                }
            }
            // A p_conexion argument that is not an IDbConnection is replaced by a connection
            // obtained from the session.
            v_conexion = p_oConexion as IDbConnection;
            if (v_conexion == null)
            {
                v_conexion = v_sesion.ObtenerConexion();
                if (v_conexion == null)
                    throw new Exception("No se puede comprobar la licencia sin una conexión.");
            }
            return (v_sesion, v_conexion);
        }
    }
}
