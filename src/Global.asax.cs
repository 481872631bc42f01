using System.Web;
using System.Web.Http;

namespace Dalrazo.Api
{
    /// <summary>
    /// La aplicación web: configura Web API al arrancar.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(p_config =>
            {
                p_config.Routes.MapHttpRoute("DalrazoApi", "api/{controller}/{action}", new { action = RouteParameter.Optional });
            });
        }
    }
}
