/*
 * A Web API model binder that always leaves the bound value null and succeeds once both contexts
 * are non-null.
 */
using System;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Binders
{
    public class SesionBinder_Nulo : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            if (actionContext == null)
                throw new ArgumentNullException(nameof(actionContext));
            if (bindingContext == null)
                throw new ArgumentNullException(nameof(bindingContext));
            // Returning true reports binding as done, so the parameter receives null without a
            // binding error.
            bindingContext.Model = null;
            return true;
        }
    }
}
