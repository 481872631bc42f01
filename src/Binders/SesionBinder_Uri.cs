/*
 * A Web API model binder that builds a TSesion session from the sid value and any app request
 * headers. It handles only parameters typed exactly as TSesion. A missing sid declines binding,
 * while a non-string sid records a model error but still reports success. A session that is
 * IDisposable is registered with the request, so it is disposed along with the request.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Binders
{
    public class SesionBinder_Uri<TSesion> : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            if (actionContext == null)
                throw new ArgumentNullException(nameof(actionContext));
            if (bindingContext == null)
                throw new ArgumentNullException(nameof(bindingContext));
            // This is an exact type match, so a parameter declared as a base class or interface of
            // TSesion is not bound here.
            if (bindingContext.ModelType != typeof(TSesion))
                return false;

            Trace.WriteLine("Enlazando sesión");

            var valueProviderResult = bindingContext.ValueProvider.GetValue("sid");
            if (valueProviderResult is null)
            {
                Trace.WriteLine("Error: No hay SID en la ruta");
                return false;
            }

            if (!(valueProviderResult.RawValue is string cadena))
            {
                Trace.WriteLine("Error: El SID no es del tipo correcto");
                bindingContext.ModelState.AddModelError("sid", "Tipo incorrecto");
                return true;
            }

            // Without an app header the session receives an empty array, never null.
            if (!actionContext.Request.Headers.TryGetValues("app", out var apps))
            {
                apps = Enumerable.Empty<string>();
            }

            var sesion = Sesion.Crear(Sesion.ObtenerCadena(cadena), apps.ToArray());

            if (sesion is IDisposable desechable)
            {
                Trace.WriteLine("Registrando sesión para posterior liberación");
                actionContext.Request.RegisterForDispose(desechable);
            }

            bindingContext.Model = sesion;
            return true;
        }
    }
}
