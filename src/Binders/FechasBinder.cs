/*
 * Binds a Fechas model from the p_f_desde and p_f_hasta values, converting each with
 * Convert.ToDateTime and passing them to the constructor in that order.
 */
using System;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Binders
{
    public class FechasBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext actionContext, ModelBindingContext bindingContext)
        {
            if (bindingContext.ModelType != typeof(Dalrazo.Api.BI.Models.Fechas))
                return false;

            var v_fDesde = bindingContext.ValueProvider.GetValue("p_f_desde");
            if (v_fDesde == null)
                return false;
            // This conversion runs before p_f_hasta is looked up, so an unconvertible start date
            // throws even when the end date is missing.
            DateTime v_desde = Convert.ToDateTime(v_fDesde.RawValue);

            var v_fHasta = bindingContext.ValueProvider.GetValue("p_f_hasta");
            if (v_fHasta == null)
                return false;
            DateTime v_hasta = Convert.ToDateTime(v_fHasta.RawValue);

            bindingContext.Model = new Dalrazo.Api.BI.Models.Fechas(v_desde, v_hasta);
            return true;
        }
    }
}
