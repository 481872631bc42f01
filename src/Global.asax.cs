/*
 * Starts tracing, then registers the Web API route, the shared API configuration and Swagger when
 * the application starts.
 */
using System.Web;
using System.Web.Http;
using Dalrazo.Api.App_Start;

namespace Dalrazo.Api
{
    /// <summary>
    /// La aplicación web: configura Web API al arrancar.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            IniciaTraza.Start();
            GlobalConfiguration.Configure(p_config =>
            {
                // For example, "api/sesion/crear" selects controller sesion and action crear,
                // while "api/sesion" leaves the action unset.
                p_config.Routes.MapHttpRoute("DalrazoApi", "api/{controller}/{action}", new { action = RouteParameter.Optional });
                ComunesApiConfig.Start();
                SwaggerConfig.Register();
            });
        }
    }
}
