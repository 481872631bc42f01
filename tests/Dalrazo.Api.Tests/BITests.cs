/*
 * Runs a test controller in an in-memory HttpServer and checks, one GET per case, what
 * FechasBinder, GACLATIPBinder and GGCLATIPBinder bind from the query string: the action joins the
 * bound values with "|", null ones as empty fields, and the server returns that string
 * JSON-quoted.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.BI.Models;
using Dalrazo.Api.Binders;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class ParametrosBIController : ApiController
    {
        /// <summary>
        /// p_gaclatip and p_ggclatip are read without a null check, so every case also requires
        /// their binders to return a model even when none of its fields are in the query.
        /// </summary>
        public string Get([ModelBinder(typeof(FechasBinder))] Fechas p_fechas, [ModelBinder(typeof(GACLATIPBinder))] GACLATIP9 p_gaclatip,
            [ModelBinder(typeof(GGCLATIPBinder))] GGCLATIP5 p_ggclatip) =>
            string.Join("|", p_fechas?.p_f_desde.ToString("yyyy-MM-dd"), p_fechas?.p_f_hasta.ToString("yyyy-MM-dd"),
                p_gaclatip.p_gaclatip_cod_1, p_gaclatip.p_gaclatip_cod_2, p_gaclatip.p_gaclatip_cod_9, p_ggclatip.p_ggclatip_cod_1, p_ggclatip.p_ggclatip_cod_5);
    }

    public class BITests
    {
        private static Task<string> Get(string p_consulta)
        {
            var v_config = new HttpConfiguration();
            v_config.Routes.MapHttpRoute("DalrazoApi", "api/{controller}/{action}", new { action = RouteParameter.Optional });
            return new HttpClient(new HttpServer(v_config)).GetStringAsync("http://localhost/api/ParametrosBI?" + p_consulta);
        }

        [Fact]
        public async Task LosBindersLlenanSusModelosDeLaConsulta()
        {
            Assert.Equal("\"2024-01-31|2024-02-29|F1|F2|F9|C1|C5\"", await Get("p_f_desde=2024-01-31&p_f_hasta=2024-02-29&p_gaclatip_cod_1=F1&p_gaclatip_cod_2=F2" +
                "&p_gaclatip_cod_9=F9&p_ggclatip_cod_1=C1&p_ggclatip_cod_5=C5"));
            // Sin una de las fechas no hay Fechas; los niveles que faltan quedan nulos.
            Assert.Equal("\"||F1||||\"", await Get("p_f_desde=2024-01-31&p_gaclatip_cod_1=F1"));
        }
    }
}
