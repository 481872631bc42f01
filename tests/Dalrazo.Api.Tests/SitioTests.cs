/*
 * Exercises a running site over HTTP rather than the in-memory host, so the site and its database
 * must be up. The tests log in through api/Login to get a sid and use it against the cache
 * endpoints. They also check that a failed login slows the next attempt from the same user agent,
 * and that the Swagger document and UI describe the project's actions.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Pruebas contra el sitio arrancado por run.sh (Global.asax, Web.config), en SITIO o http://127.0.0.1:8080/.
    /// </summary>
    public class SitioTests
    {
        /// <summary>
        /// SITIO overrides the default local address; all tests in the class share one client.
        /// </summary>
        private static readonly HttpClient Cliente = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITIO") ?? "http://127.0.0.1:8080/") };

        private static async Task<JObject> Json(HttpResponseMessage p_respuesta) => JObject.Parse(await p_respuesta.Content.ReadAsStringAsync());

        private static async Task<JObject> Login(string p_uid, string p_agente)
        {
            // A form body of "=value" has an empty key, the shape Web API binds to a single simple
            // body parameter.
            var v_peticion = new HttpRequestMessage(HttpMethod.Post, "api/Login") { Content = new StringContent("=" + p_uid, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded") };
            // The user agent is set per call, so each test sends its own.
            v_peticion.Headers.UserAgent.ParseAdd(p_agente);
            return await Json(await Cliente.SendAsync(v_peticion));
        }

        [Fact]
        public async Task ElLoginDaUnSidQueSirveParaLaCache()
        {
            var v_agente = "pruebas-" + Guid.NewGuid().ToString("N");
            var v_login = await Login($"{Bd.Usuario}/{Bd.Password}@{Bd.Nombre}", v_agente);
            Assert.True((bool)v_login["Ok"]);
            // On success the sid comes back in Mensaje.
            var v_sid = (string)v_login["Mensaje"];

            // orden and numeroelementos are options read by the cache listing, and its Objeto must
            // be an array.
            var v_peticion = new HttpRequestMessage(HttpMethod.Get, "api/Cache/Get?orden=uid:asc&numeroelementos=5");
            v_peticion.Headers.Add("sid", v_sid);
            var v_cache = await Json(await Cliente.SendAsync(v_peticion));
            Assert.True((bool)v_cache["Ok"]);
            Assert.IsType<JArray>(v_cache["Objeto"]);
            // Without the sid header the endpoint answers with a message instead of data, while
            // Purga is called with no sid at all.
            Assert.Equal("Sin SID", (string)(await Json(await Cliente.GetAsync("api/Cache/Get")))["Mensaje"]);
            Assert.Equal("Cache purgada", (string)(await Json(await Cliente.PostAsync("api/Cache/Purga", null)))["Mensaje"]);

            // Con accesos = b2b la entrada queda registrada en la base de datos.
            using (var v_conexion = Bd.Conectar())
                Assert.True(UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Bd.Cs_b2b(p_transaccion)) > 0);
        }

        [Fact]
        public async Task UnLoginFallidoDaLaRazonYRetrasaElSiguiente()
        {
            // A fresh agent string per run, so the delay measured below follows this test's own
            // failure.
            var v_agente = "pruebas-" + Guid.NewGuid().ToString("N");
            var v_fallo = await Login($"{Bd.Usuario}/mala@{Bd.Nombre}", v_agente);
            Assert.False((bool)v_fallo["Ok"]);
            Assert.Contains("password authentication failed", (string)v_fallo["Mensaje"]);
            var v_crono = Stopwatch.StartNew();
            // The second login reuses the failing agent. It is expected to take at least 500 ms
            // and to be refused because the database name is not allowed, with the user in the
            // message.
            var v_denegado = await Login($"{Bd.Usuario}/{Bd.Password}@otra", v_agente);
            Assert.True(v_crono.ElapsedMilliseconds >= 500);
            Assert.Equal($"No permitido; conexión denegada ({Bd.Usuario}@otra)", (string)v_denegado["Mensaje"]);
        }

        [Fact]
        public async Task LaDocumentacionDescribeLasAccionesConLosFiltrosDelProyecto()
        {
            var v_doc = await Json(await Cliente.GetAsync("swagger/docs/v1"));
            Assert.Equal("DalrazoApi", (string)v_doc["info"]["title"]);
            var v_cache = v_doc["paths"]["/api/Cache"]["get"];
            // The sid header must appear exactly once and be required, and 401 must be documented
            // for this action.
            Assert.Equal(1, v_cache["parameters"].Count(p => (string)p["name"] == "sid" && (string)p["in"] == "header" && (bool)p["required"]));
            Assert.NotNull(v_cache["responses"]["401"]);
            Assert.Contains("orden", v_cache["parameters"].Select(p => (string)p["name"]));
            // Login's body is documented as form-urlencoded.
            Assert.Equal("application/x-www-form-urlencoded", (string)v_doc["paths"]["/api/Login"]["post"]["consumes"].Single());
            var v_ui = await Cliente.GetStringAsync("swagger/ui/index");
            // The UI page must reference the project's stylesheet resource.
            Assert.Contains("Dalrazo.Api.DocsUI.Dalrazo.css", v_ui);
        }
    }
}
