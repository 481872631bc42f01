/*
 * Defines test-only controllers and xUnit facts that send GET requests through the client from
 * Servidor.Cliente() and compare the response bodies. The first fact checks that
 * ResultadoActionResult.EsOk wraps an object with Ok and Mensaje, as JSON by default and as XML
 * when Accept asks for it. The second uses same-named controllers with app prefixes and CUS or STD
 * suffixes to pin down which controller a route resolves to, given an app header or query value.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using Xunit;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Returns an anonymous object through EsOk, so the test sees both the envelope and the payload
    /// serialized.
    /// </summary>
    public class EnvolturaController : ApiController
    {
        public IHttpActionResult Get() => ResultadoActionResult.EsOk(this, new { Nombre = "uno", Cantidad = 2 }, "hecho");
    }

    public class EtiquetasController : ApiController
    {
        /// <summary>
        /// The array and the nullable int let the XML test cover collection items and a nullable
        /// value that is set.
        /// </summary>
        public IHttpActionResult Get() => ResultadoActionResult.EsOk(this, new { Etiquetas = new[] { "a", "b" }, Copias = (int?)2 }, "hecho");
    }

    /// <summary>
    /// Each variant returns its own class name, so a test can read from the body which controller
    /// the selector picked.
    /// </summary>
    public class VarianteController : ApiController { public string Get() => "Variante"; }
    public class VarianteSTDController : ApiController { public string Get() => "VarianteSTD"; }
    public class VarianteCUSController : ApiController { public string Get() => "VarianteCUS"; }
    public class x_VarianteSTDController : ApiController { public string Get() => "x_VarianteSTD"; }
    public class y_VarianteController : ApiController { public string Get() => "y_Variante"; }
    public class x_OtroController : ApiController { public string Get() => "x_Otro"; }
    public class y_OtroController : ApiController { public string Get() => "y_Otro"; }
    public class SoloSTDController : ApiController { public string Get() => "SoloSTD"; }

    public class WebApiTests
    {
        /// <summary>
        /// The header is added without validation and only when a name is given, so the app header
        /// can carry a comma-separated list; the body is read whatever the status code.
        /// </summary>
        private static async Task<string> Get(string p_url, string p_cabecera = null, string p_valor = null)
        {
            var v_peticion = new HttpRequestMessage(HttpMethod.Get, p_url);
            if (p_cabecera != null)
                v_peticion.Headers.TryAddWithoutValidation(p_cabecera, p_valor);
            var v_respuesta = await Servidor.Cliente().SendAsync(v_peticion);
            return await v_respuesta.Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task ElResultadoVaEnJsonOEnXmlSegunAccept()
        {
            Assert.Equal("{\"Ok\":true,\"Mensaje\":\"hecho\",\"Objeto\":{\"Nombre\":\"uno\",\"Cantidad\":2}}", await Get("api/Envoltura"));
            var v_xml = await Get("api/Envoltura", "Accept", "application/xml");
            Assert.Contains("<Envoltura.Get>", v_xml);
            Assert.Contains("<Ok>true</Ok>", v_xml);
            Assert.Contains("<Nombre>uno</Nombre>", v_xml);
            v_xml = await Get("api/Etiquetas", "Accept", "application/xml");
            Assert.Contains(">b</string>", v_xml);
            Assert.Contains("<Copias>2</Copias>", v_xml);
        }

        [Fact]
        public async Task ElSelectorPrefiereLaAplicacionYLuegoCusYStd()
        {
            // With no app, the CUS variant wins over both the plain and the STD ones.
            Assert.Equal("\"VarianteCUS\"", await Get("api/Variante"));
            Assert.Equal("\"x_VarianteSTD\"", await Get("api/Variante", "app", "x"));
            Assert.Equal("\"y_Variante\"", await Get("api/Variante?app=y"));
            // El orden de las plantillas manda sobre el de las aplicaciones.
            Assert.Equal("\"x_VarianteSTD\"", await Get("api/Variante", "app", "x, y"));
            // Entre aplicaciones, la última tiene prioridad.
            Assert.Equal("\"y_Otro\"", await Get("api/Otro", "app", "x, y"));
            Assert.Equal("\"x_Otro\"", await Get("api/Otro?app=y,x"));
            // Pedir XSTD prefiere X sobre XSTD.
            Assert.Equal("\"Variante\"", await Get("api/VarianteSTD", "app", "z"));
            // Only an STD class exists for Solo, yet the route without the suffix still finds it.
            Assert.Equal("\"SoloSTD\"", await Get("api/Solo"));
        }
    }
}
