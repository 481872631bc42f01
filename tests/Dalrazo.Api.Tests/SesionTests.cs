/*
 * Runs the session, cache, user restriction and license filters through the in-memory server
 * against the test database. The small controllers declared here carry the attributes under test.
 * Each test first resets the tables it depends on with Filas, then sends requests with the test
 * user's sid header and checks status codes and bodies. The cache test counts calls through a
 * static field, so its expected numbers assume nothing else calls that controller meanwhile.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Models;
using Xunit;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Echoes one value from each model-bound parameter, so a single response shows whether every
    /// binder resolved from the sid.
    /// </summary>
    public class SesionadaController : ApiController
    {
        public IHttpActionResult Get([ModelBinder] ISesion p_sesion, [ModelBinder] SesionOracle p_oracle, [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] IdiomaPeticion p_idioma, [ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones)
            => ResultadoActionResult.EsOk(this, $"{p_sesion.Uid} {p_oracle.Bd} {p_usuario.USRNOM_COD} {p_idioma.CultureInfo.Name} {p_conexion.State} {p_opciones.Pagina}");
    }

    public class CacheadaController : ApiController
    {
        /// <summary>
        /// Counts executions of Leer. A cached response leaves it unchanged, which is how the cache
        /// test tells a hit from a miss.
        /// </summary>
        public static int Llamadas;
        [Cacheado, HttpGet] public string Leer() => (++Llamadas).ToString();
        [InvalidaCache(new[] { "CACHEADA/*" }), HttpPost] public string Cambiar() => "";
    }

    /// <summary>
    /// The restrictions test expects Leer allowed and Borrar refused with 403 for the test user.
    /// </summary>
    [Restringido]
    public class RestringidaController : ApiController
    {
        [HttpGet] public string Leer() => "leido";
        [HttpGet] public string Borrar() => "borrado";
    }

    /// <summary>
    /// Expected to answer 403 for the test user, showing that an action no rule covers is refused
    /// for a user who has rules.
    /// </summary>
    [Restringido]
    public class SinReglaController : ApiController
    {
        public string Get() => "visto";
    }

    /// <summary>
    /// Three license shapes: one code with no key in param, two codes with keys, and a
    /// parenthesised combination. The license test expects 403 from each.
    /// </summary>
    public class LicenciadaController : ApiController
    {
        [LicenciaDalrazo("LIC0"), HttpGet] public string SinClave([ModelBinder] IDbConnection p_conexion) => "ok";
        [LicenciaDalrazo("LIC1", "LIC2"), HttpGet] public string ClavesMalas([ModelBinder] IDbConnection p_conexion) => "ok";
        [LicenciaDalrazo("(LIC1+LIC2)"), HttpGet] public string Compuesta([ModelBinder] IDbConnection p_conexion) => "ok";
    }

    public class SesionTests
    {
        /// <summary>
        /// A static readonly field is evaluated once, so the test user's sid is obtained a single
        /// time for every test in the class.
        /// </summary>
        private static readonly (string, string) CabeceraSid = ("sid", Servidor.Sid);

        private static void Filas(string p_sql)
        {
            // Runs the SQL inside Ejecutar's transaction callback and disposes the connection
            // afterwards.
            using (var v_conexion = Bd.Conectar())
                UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Bd.Sql(p_transaccion, p_sql));
        }

        [Fact]
        public async Task LosBindersLlenanLosParametrosDesdeElSid()
        {
            // The user row links the test user to language CAS, which the idiomas row maps to
            // es-ES in the expected output.
            Filas("DELETE FROM usrnom; DELETE FROM idiomas; INSERT INTO idiomas VALUES ('CAS', 'es-ES'); INSERT INTO usrnom VALUES ('DALRAZO_PRUEBAS', 'x', 'CAS')");
            var v_cliente = Servidor.Cliente();
            var (_, v_cuerpo) = await v_cliente.Enviar(HttpMethod.Get, "api/Sesionada?pagina=3", CabeceraSid);
            // The connection is bound but not opened, hence Closed, and pagina=3 reaches the
            // options binder.
            Assert.Equal("{\"Ok\":true,\"Mensaje\":\"dalrazo_pruebas@erp_pruebas erp_pruebas DALRAZO_PRUEBAS es-ES Closed 3\",\"Objeto\":null}", v_cuerpo);
        }

        [Fact]
        public void ElSidVuelveALaMismaSesionTambienSuplantada()
        {
            Filas("DELETE FROM usrnom; INSERT INTO usrnom VALUES ('ANA', 'clave', NULL)");
            var v_sesion = Sesion.Crear($"{Bd.Usuario}/{Bd.Password}@{Bd.Nombre}");
            // A session rebuilt from the connection string behind its sid has the same Uid.
            Assert.Equal(v_sesion.Uid, Sesion.Crear(Sesion.ObtenerCadena(v_sesion.Sid)).Uid);

            var v_suplantada = (SesionOracle)Sesion.Crear("ana/clave@erp_suplantada");
            // Logging in as a usrnom user against the suplantada database gives a Uid that puts
            // that user in front of the test user's own uid.
            Assert.Equal("ana@dalrazo_pruebas@erp_pruebas", v_suplantada.Uid);
            var v_vuelta = (SesionOracle)Sesion.Crear(Sesion.ObtenerCadena(v_suplantada.Sid));
            Assert.Equal(v_suplantada.Uid, v_vuelta.Uid);
            // The impersonated password survives the sid round trip.
            Assert.Equal("clave", v_vuelta.PasswordSuplantado);
            var v_error = Assert.Throws<UnauthorizedAccessException>(() => Sesion.Crear("ana/mala@erp_suplantada"));
            Assert.StartsWith("Usuario o contraseña incorrectos", v_error.Message);
        }

        [Fact]
        public void LaCadenaDeConexionYLaListaDeBasesPermitidas()
        {
            // Con validación diferida no se conecta: solo se comprueba la cadena.
            Assert.Equal("u@erp_pruebas", Sesion.Crear("u/p@erp_pruebas", null, true).Uid);
            // Spaces are trimmed, and no password is needed for a plain connection under deferred
            // validation.
            Assert.Equal("u@erp_pruebas", Sesion.Crear(" u @ erp_pruebas ", null, true).Uid);
            Assert.Equal("Conexión incorrecta", Assert.Throws<UnauthorizedAccessException>(() => Sesion.Crear("u/p", null, true)).Message);
            // The impersonation database requires a password, so the same shape without one is
            // refused.
            Assert.Equal("Conexión incorrecta", Assert.Throws<UnauthorizedAccessException>(() => Sesion.Crear("suplantado@erp_suplantada", null, true)).Message);
            // A database outside the allowed list is refused, with the uid in the message.
            Assert.Equal("No permitido; conexión denegada (u@otra)", Assert.Throws<UnauthorizedAccessException>(() => Sesion.Crear("u/p@otra", null, true)).Message);
        }

        [Fact]
        public async Task LaCacheGuardaPorPeticionYAtiendeACacheControl()
        {
            var v_cliente = Servidor.Cliente();
            async Task<string> Leer(string p_url, params (string, string)[] p_cabeceras) => (await v_cliente.Enviar(HttpMethod.Get, p_url, p_cabeceras)).Cuerpo;
            // The counter is static, so it is reset here, and the POST empties the cache before
            // counting starts.
            CacheadaController.Llamadas = 0;
            await v_cliente.Enviar(HttpMethod.Post, "api/Cacheada/Cambiar");
            Assert.Equal("\"1\"", await Leer("api/Cacheada/Leer"));
            Assert.Equal("\"1\"", await Leer("api/Cacheada/Leer"));
            // A new query string, an app header or a sid each miss the stored entry and call the
            // action again.
            Assert.Equal("\"2\"", await Leer("api/Cacheada/Leer?otra=1"));
            Assert.Equal("\"3\"", await Leer("api/Cacheada/Leer", ("app", "x")));
            Assert.Equal("\"4\"", await Leer("api/Cacheada/Leer", CabeceraSid));
            // no-cache bypasses the stored entry but stores the new response, so the plain read
            // after it returns 5.
            Assert.Equal("\"5\"", await Leer("api/Cacheada/Leer", ("Cache-Control", "no-cache")));
            Assert.Equal("\"5\"", await Leer("api/Cacheada/Leer"));
            // no-store runs the action without storing, so the next read of that URL misses again
            // and gives 7.
            Assert.Equal("\"6\"", await Leer("api/Cacheada/Leer?nueva=1", ("Cache-Control", "no-store")));
            Assert.Equal("\"7\"", await Leer("api/Cacheada/Leer?nueva=1"));
            // only-if-cached on a URL never stored answers 504 instead of calling the action.
            Assert.Equal(504, (await v_cliente.Enviar(HttpMethod.Get, "api/Cacheada/Leer?falta=1", ("Cache-Control", "only-if-cached"))).Estado);
            // A POST with a sid clears only that session's entries. The anonymous read stays 5
            // while the sid read recomputes to 8, and the anonymous POST then clears the plain
            // entry, giving 9.
            await v_cliente.Enviar(HttpMethod.Post, "api/Cacheada/Cambiar", CabeceraSid);
            Assert.Equal("\"5\"", await Leer("api/Cacheada/Leer"));
            Assert.Equal("\"8\"", await Leer("api/Cacheada/Leer", CabeceraSid));
            await v_cliente.Enviar(HttpMethod.Post, "api/Cacheada/Cambiar");
            Assert.Equal("\"9\"", await Leer("api/Cacheada/Leer"));
        }

        [Fact]
        public async Task LasRestriccionesDeUsuarioPermitenORechazan()
        {
            // Resets usrnom so the impersonated login below can find its user.
            Filas("DELETE FROM usrnom; INSERT INTO usrnom VALUES ('ANA', 'clave', NULL)");
            var v_cliente = Servidor.Cliente();
            Assert.Equal((200, "\"leido\""), await v_cliente.Enviar(HttpMethod.Get, "api/Restringida/Leer", CabeceraSid));
            Assert.Equal(403, (await v_cliente.Enviar(HttpMethod.Get, "api/Restringida/Borrar", CabeceraSid)).Estado);
            Assert.Equal(403, (await v_cliente.Enviar(HttpMethod.Get, "api/SinRegla", CabeceraSid)).Estado);
            // Un usuario sin reglas no tiene restricciones.
            var v_otro = ("sid", Sesion.Crear("ana/clave@erp_suplantada").Sid);
            // The impersonated user has no rules, so the action refused above is allowed.
            Assert.Equal((200, "\"borrado\""), await v_cliente.Enviar(HttpMethod.Get, "api/Restringida/Borrar", v_otro));
        }

        [Fact]
        public async Task LaLicenciaSeRechazaSinClaveOConClaveIncorrecta()
        {
            // param holds keys for LIC1 and LIC2 but none for LIC0, and usrnomlic links all three
            // codes to the test user, so every 403 comes from the key check.
            Filas("DELETE FROM param; DELETE FROM usrnomlic; INSERT INTO param VALUES ('EMP_USUARIO', 'Dalrazo SL'), ('LIC1', 'ABCD.EFGH'), ('LIC2', '12345');" +
                "INSERT INTO usrnomlic VALUES ('LIC0', 'DALRAZO_PRUEBAS'), ('LIC1', 'DALRAZO_PRUEBAS'), ('LIC2', 'DALRAZO_PRUEBAS')");
            var v_cliente = Servidor.Cliente();
            foreach (var v_accion in new[] { "SinClave", "ClavesMalas", "Compuesta" })
                Assert.Equal(403, (await v_cliente.Enviar(HttpMethod.Get, "api/Licenciada/" + v_accion, CabeceraSid)).Estado);
        }
    }
}
