/*
 * Times each Web API action: a Stopwatch is started before the action runs, kept in the request's
 * property bag under this type's full name, and read back afterwards to trace the path and elapsed
 * seconds.
 */
using System.Diagnostics;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    public class CronometroActionFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            actionContext.Request.Properties[typeof(CronometroActionFilterAttribute).FullName] = Stopwatch.StartNew();
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            base.OnActionExecuted(actionExecutedContext);

            var crono = (Stopwatch)actionExecutedContext.Request.Properties[typeof(CronometroActionFilterAttribute).FullName];
            crono.Stop();

            // Casting to decimal before dividing keeps the fraction, so 1234 ms is traced as 1.234
            // seconds rather than 1.
            Trace.WriteLine($"{actionExecutedContext.Request.RequestUri.PathAndQuery} ejecutado en {(decimal) crono.ElapsedMilliseconds / 1000} segundos");
        }
    }
}
