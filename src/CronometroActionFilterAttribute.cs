using System.Diagnostics;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    public class CronometroActionFilterAttribute : ActionFilterAttribute
    {
        private Stopwatch crono;

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            crono = Stopwatch.StartNew();
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            base.OnActionExecuted(actionExecutedContext);

            crono.Stop();

            Trace.WriteLine($"{actionExecutedContext.Request.RequestUri.PathAndQuery} ejecutado en {(decimal) crono.ElapsedMilliseconds / 1000} segundos");
        }
    }
}
