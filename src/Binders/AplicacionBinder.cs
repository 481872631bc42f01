/*
 * Builds an Aplicacion model for Web API actions from request headers. A "sid" header with a first
 * value is required; if it is absent, a "Sin SID" model error is recorded and binding fails.
 * Values from any "app" header are then wrapped in a new Aplicacion, and the sid itself is not
 * kept.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;


namespace Dalrazo.Api.Binders
{
    public class AplicacionBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            
            // Returning false without adding an error leaves other parameter types to other
            // binders.
            if (bindingContext.ModelType != typeof(Aplicacion))
            {
                return false;
            }

            Trace.WriteLine("Enlazando usuario");
            
            IEnumerable<string> sids;

            if (!actionContext.Request.Headers.TryGetValues("sid", out sids))
            {
                Trace.WriteLine("Error: No hay SID en la cabecera");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
                return false;
            }

            // A "sid" header that exists but whose first value is null fails the same way as a
            // missing header.
            if (sids.FirstOrDefault() == null)
            {
                Trace.WriteLine("Error: No hay valores para el SID");
                bindingContext.ModelState.AddModelError(bindingContext.ModelName, "Sin SID");
                return false;
            }

            Trace.WriteLine("Obteniendo usuario");
            IEnumerable<string> apps;

            if (!actionContext.Request.Headers.TryGetValues("app", out apps))
            {
                // A missing "app" header is not an error; the model simply holds an empty
                // sequence.
                apps = System.Linq.Enumerable.Empty<string>();

            }

            bindingContext.Model = new Aplicacion(apps);

            return true;
        }
    }
}
