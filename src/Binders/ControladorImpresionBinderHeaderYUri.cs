/*
 * Two Web API model binders produce an IControladorImpresion for an action parameter from a SID.
 * One reads the SID from the "sid" request header and the other from the value provider. After
 * that both take the same path: the SID goes to Sesion.ObtenerCadena, the resulting string goes to
 * Sesion.Crear, and the session must come back as a SesionOracle. Its connection is then used
 * inside UtilidadesBd.Ejecutar to call ControladorImpresion.Obtener with the session's user,
 * password and database, and the result becomes the bound model. Every failure returns false, and
 * most of them also write a Trace line and add a model-state error under the parameter's name.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders
{
    /// <summary>
    /// Takes the SID from the "sid" header; a missing header and a header without values both fail
    /// with "Sin SID".
    /// </summary>
    public class ControladorImpresionBinder_Header : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            // Any other parameter type is declined with false, before any tracing and without a
            // model-state error.
            if (bindingContext.ModelType != typeof(Dalrazo.Api.Impresion.IControladorImpresion))
                return false;

            Trace.WriteLine("Enlazando controlador de impresión");
            if (!actionContext.Request.Headers.TryGetValues("sid", out IEnumerable<string> v_cabecera))
            {
                Trace.WriteLine("Error: No hay SID en la cabecera");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
                return false;
            }
            string v_sid;
            // A header that is present but yields no first value is caught here; when the header
            // holds several values, only the first is used.
            if ((v_sid = v_cabecera.FirstOrDefault()) == null)
            {
                Trace.WriteLine("Error: No hay valores para el SID");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
                return false;
            }
            Trace.WriteLine("Obteniendo controlador");
            string v_cadena = Sesion.ObtenerCadena(v_sid);
            // The pattern match rejects every result that is not a SesionOracle, null included, so
            // other kinds of session never reach the connection step.
            if (!(Sesion.Crear(v_cadena) is SesionOracle v_sesion))
            {
                Trace.WriteLine("Error: El SID no aplica a una conexión Oracle");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "No es una conexión Oracle");
                return false;
            }
            using (IDbConnection v_conexion = v_sesion.ObtenerConexion())
                try
                {
                    if (v_conexion == null)
                    {
                        Trace.WriteLine("Error: No hay conexión con la base de datos");
                        bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin conexión");
                        return false;
                    }
                    // The controller is obtained inside UtilidadesBd.Ejecutar over this session's
                    // connection, using the session's own user, password and database rather than
                    // anything taken from the request.
                    Dalrazo.Api.Impresion.IControladorImpresion v_controlador =
                        UtilidadesBd.Ejecutar<Dalrazo.Api.Impresion.IControladorImpresion>(
                            v_conexion,
                            (p_transaccion) => Dalrazo.Api.Impresion.ControladorImpresion.Obtener(
                                p_transaccion,
                                v_sesion.Usuario,
                                v_sesion.Password,
                                v_sesion.Bd
                            )
                        );
                    bindingContext.Model = v_controlador;
                }
                catch
                {
                    v_conexion.Dispose();
                    throw;
                }
            return true;
        }
    }

    /// <summary>
    /// Follows the same session, connection and controller steps as the header binder, but looks
    /// the SID up in the value provider under the key "sid".
    /// </summary>
    public class ControladorImpresionBinder_Uri : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            if (bindingContext.ModelType != typeof(Dalrazo.Api.Impresion.IControladorImpresion))
                return false;

            Trace.WriteLine("Enlazando controlador de impresión");
            var v_modelo = bindingContext.ValueProvider.GetValue("sid");
            // A missing "sid" returns false without a model-state error, unlike the header binder,
            // which records "Sin SID".
            if (v_modelo == null)
                return false;
            // RawValue must already be a string; a raw value of any other type fails with "Tipo
            // incorrecto".
            if (!(v_modelo.RawValue is string v_sid))
            {
                Trace.WriteLine("Error: El SID no es del tipo correcto");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Tipo incorrecto");
                return false;
            }
            Trace.WriteLine("Obteniendo controlador");
            string v_cadena = Sesion.ObtenerCadena(v_sid);
            if (!(Sesion.Crear(v_cadena) is SesionOracle v_sesion))
            {
                Trace.WriteLine("Error: El SID no aplica a una conexión Oracle");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "No es una conexión Oracle");
                return false;
            }
            using (IDbConnection v_conexion = v_sesion.ObtenerConexion())
                try
                {
                    if (v_conexion == null)
                    {
                        Trace.WriteLine("Error: No hay conexión con la base de datos");
                        bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin conexión");
                        return false;
                    }
                    Dalrazo.Api.Impresion.IControladorImpresion v_controlador =
                        UtilidadesBd.Ejecutar<Dalrazo.Api.Impresion.IControladorImpresion>(
                            v_conexion,
                            (p_transaccion) => Dalrazo.Api.Impresion.ControladorImpresion.Obtener(
                                p_transaccion,
                                v_sesion.Usuario,
                                v_sesion.Password,
                                v_sesion.Bd
                            )
                        );
                    bindingContext.Model = v_controlador;
                }
                catch
                {
                    v_conexion.Dispose();
                    throw;
                }
            return true;
        }
    }
}
