/*
 * Drives the five Imprimir actions through the api/Impresion endpoints and through
 * ControladorImpresion directly, and checks the PDF text that comes back. Each test reseeds the
 * IMP templates in ggautdoc and collects Trace output in a StringWriter to check the logged
 * request URL or command line. A test may override appSettings through AjustesDePrueba until
 * Dispose restores the previous configuration system. The settings impresion11g and
 * impresion_puerto decide which controller prints, and the executables in stubs/bin are found
 * through a PATH set once in the static constructor.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Internal;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Dalrazo.Api.Impresion;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// La impresión con el sustituto del servidor de Oracle Reports (stubs/servidor, en 127.0.0.1:8090) y los de
    /// rwrun60.exe y SumatraPDF (stubs/bin). App.config elige el controlador 11g directo; cada prueba puede cambiar los ajustes.
    /// </summary>
    public class ImpresionTests : IDisposable
    {
        /// <summary>
        /// Climbs five levels from the output folder to stubs/bin, so it depends on how deep the
        /// build output lies.
        /// </summary>
        private static readonly string Sustitutos = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
        private readonly StringWriter traza = new StringWriter();
        /// <summary>
        /// Kept so that Dispose removes exactly this listener; Trace.Listeners is process-wide, so
        /// a leftover listener would keep collecting other tests' output.
        /// </summary>
        private readonly TraceListener escucha;
        /// <summary>
        /// Stays null until a test calls Ajustes, and null means the configuration system was never
        /// swapped.
        /// </summary>
        private AjustesDePrueba ajustes;

        /// <summary>
        /// Runs once, before the class is first used; the PATH and encoder changes affect the whole
        /// process.
        /// </summary>
        static ImpresionTests()
        {
            // ControladorImpresion7i lanza "rwrun60.exe" sin ruta: se busca en el PATH.
            Environment.SetEnvironmentVariable("PATH", Sustitutos + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // Sin un HttpEncoder, la primera codificación de HttpUtility lee la configuración de System.Web: Mono cambia entonces
            // el sistema de configuración del proceso por el de System.Web, que en el anfitrión de pruebas no lee App.config.
            System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
        }

        /// <summary>
        /// xUnit creates a new instance for every test, so this reseeding runs before each one and
        /// deletes only IMP rows. The MAL row names its template without an extension, which the
        /// error test relies on.
        /// </summary>
        public ImpresionTests()
        {
            using (var v_conexion = Bd.Conectar())
                UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Bd.Sql(p_transaccion, "DELETE FROM ggautdoc WHERE empgrupo_cod = 'IMP';" +
                    "INSERT INTO ggautdoc VALUES ('IMP', 'E1', 'OFERTAS', 'OF1', 'STD', NULL, 'OFERTA.rdf'), ('IMP', 'E1', 'PEDIDOS', 'PE1', 'STD', NULL, 'PEDIDO.rdf')," +
                    "('IMP', 'E1', 'ALBARANES', 'AL1', 'STD', NULL, 'ALBARAN.rdf'), ('IMP', 'E1', 'FACTURAS', 'FA1', 'STD', 'V', 'FACTURA.rep')," +
                    "('IMP', 'E1', 'VARIOS', 'ETQ', 'STD', NULL, 'ETIQUETA.rdf'), ('IMP', 'E1', 'VARIOS', 'MAL', 'STD', NULL, 'ETIQUETA')"));
            Trace.Listeners.Add(escucha = new TextWriterTraceListener(traza));
        }

        /// <summary>
        /// Removes the listener and restores the configuration; ajustes is null when the test
        /// changed nothing.
        /// </summary>
        public void Dispose()
        {
            Trace.Listeners.Remove(escucha);
            ajustes?.Dispose();
        }

        /// <summary>
        /// Cambia ajustes de la aplicación (null lo quita) hasta el final de la prueba.
        /// </summary>
        private void Ajustes(params (string Clave, string Valor)[] p_ajustes)
        {
            // Created on the first call only, so later calls in the same test add to the same
            // overrides and Dispose restores the original once.
            ajustes = ajustes ?? new AjustesDePrueba();
            foreach (var (v_clave, v_valor) in p_ajustes)
                ajustes.Cambiados[v_clave] = v_valor;
        }

        /// <summary>
        /// Sistema de configuración que pone los ajustes cambiados sobre los del sistema que había (Mono).
        /// </summary>
        private sealed class AjustesDePrueba : IInternalConfigSystem, IDisposable
        {
            /// <summary>
            /// Reflects the non-public ConfigurationManager.ChangeConfigurationSystem, whose return
            /// value is kept as the system being replaced.
            /// </summary>
            private static readonly MethodInfo Cambiar = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
            private readonly IInternalConfigSystem original;
            /// <summary>
            /// Keys to override; a null value removes the key from appSettings.
            /// </summary>
            public readonly NameValueCollection Cambiados = new NameValueCollection();

            /// <summary>
            /// Installs this object as the process configuration system and keeps the one it
            /// replaced.
            /// </summary>
            public AjustesDePrueba() => original = (IInternalConfigSystem)Cambiar.Invoke(null, new object[] { this });

            /// <summary>
            /// Sections other than appSettings pass straight through. appSettings is copied before
            /// the overrides are applied, so the original collection is left unmodified and each
            /// read sees the current overrides.
            /// </summary>
            public object GetSection(string p_seccion)
            {
                var v_seccion = original.GetSection(p_seccion);
                if (p_seccion != "appSettings")
                    return v_seccion;
                var v_ajustes = new NameValueCollection((NameValueCollection)v_seccion);
                foreach (string v_clave in Cambiados)
                    if (Cambiados[v_clave] == null) v_ajustes.Remove(v_clave); else v_ajustes[v_clave] = Cambiados[v_clave];
                return v_ajustes;
            }

            public void RefreshConfig(string p_seccion) => original.RefreshConfig(p_seccion);

            public bool SupportsUserConfig => original.SupportsUserConfig;

            public void Dispose() => Cambiar.Invoke(null, new object[] { original });
        }

        /// <summary>
        /// Sends a PUT with a JSON body and the sid header from Servidor. The body is parsed
        /// whatever the status code, because failures are checked as JSON with Ok false.
        /// </summary>
        private static async Task<JToken> Imprimir(string p_accion, string p_cuerpo)
        {
            var v_peticion = new HttpRequestMessage(HttpMethod.Put, "api/Impresion/" + p_accion) { Content = new StringContent(p_cuerpo, Encoding.UTF8, "application/json") };
            v_peticion.Headers.Add("sid", Servidor.Sid);
            var v_respuesta = await Servidor.Cliente().SendAsync(v_peticion);
            return JToken.Parse(await v_respuesta.Content.ReadAsStringAsync());
        }

        private static string Pdf(JToken p_resultado)
        {
            // When Ok is false, the service's message becomes the assertion message.
            Assert.True((bool)p_resultado["Ok"], (string)p_resultado["Mensaje"]);
            return Pdf((string)p_resultado["Objeto"]);
        }

        private static string Pdf(string p_base64)
        {
            // ASCII decoding is enough because the expected text uses octal escapes such as \361
            // for non-ASCII characters.
            var v_pdf = Encoding.ASCII.GetString(Convert.FromBase64String(p_base64));
            Assert.StartsWith("%PDF-", v_pdf);
            return v_pdf;
        }

        private static T EnTransaccion<T>(Func<System.Data.IDbTransaction, T> p_accion)
        {
            // Opens a new connection on each call, so each call has its own transaction.
            using (var v_conexion = Bd.Conectar())
                return UtilidadesBd.Ejecutar(v_conexion, p_accion);
        }

        private static IControladorImpresion Controlador(System.Data.IDbTransaction p_transaccion) =>
            ControladorImpresion.Obtener(p_transaccion, Bd.Usuario, Bd.Password, Bd.Nombre);

        /// <summary>
        /// Prints order PE1 number 8 of IMP/E1 with option STD; its signature fits the callback
        /// taken by Reports.Imprimir.
        /// </summary>
        private static object ImprimirPedido(IDestinoImpresion p_destino) =>
            EnTransaccion(p_transaccion => Controlador(p_transaccion).ImprimirPedido(p_transaccion, "STD", "IMP", "E1", "PE1", 8, p_destino));

        /// <summary>
        /// Each row gives the action, its JSON body, the template file expected from the seeded
        /// rows, and the |-separated "name = value" lines the PDF must contain.
        /// </summary>
        [Theory]
        [InlineData("ImprimirOferta", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','TIP_VC':'C','GGOFETIP_COD':'OF1','N_OFE':7,'OPCION':'STD'}",
            "OFERTA.rdf", "p_grupo = IMP|p_emp = E1|p_tip_vc = C|p_oferta_des = OF1|p_ofe_has = 7|p_HISTORICO = S|p_plantilla = STD")]
        [InlineData("ImprimirPedido", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','GGPEDTIP_COD':'PE1','N_PEDIDO':8,'OPCION':'STD'}",
            "PEDIDO.rdf", "p_empgrupo_cod = IMP|p_ggpedtip_cod_des = PE1|p_n_pedido_has = 8|paramform = NO")]
        [InlineData("ImprimirAlbaran", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','TIP_VC':'V','GGALBTIP_COD':'AL1','N_ALBARAN':9,'OPCION':'STD'}",
            "ALBARAN.rdf", "p_emp_cod = E1|p_ggalbtip_cod_has = AL1|p_n_albaran_des = 9|p_impreso_sn = N")]
        [InlineData("ImprimirFactura", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','TIP_VC':'V','FACTUTIPO_COD':'FA1','N_FACTURA':10,'OPCION':'STD'}",
            "FACTURA.rep", "p_tip_vc = V|p_factutipo_cod_des = FA1|p_n_factura_has = 10")]
        [InlineData("ImprimirReport", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','MODULO':'VARIOS','DOCTIP':'ETQ','OPCION':'STD','Parametros':{'P_A':'1','P_B':2}}",
            "ETIQUETA.rdf", "P_A = 1|P_B = 2")]
        public async Task CadaTrabajoDevuelveElPdfDeSuPlantillaConSusParametros(string p_accion, string p_cuerpo, string p_plantilla, string p_lineas)
        {
            var v_pdf = Pdf(await Imprimir(p_accion, p_cuerpo));
            // Every PDF also names the template, the user without a password, the server and
            // destype. Each line is looked for inside parentheses, the form in which the PDF holds
            // its text.
            foreach (var v_linea in new[] { "Oracle Reports: " + p_plantilla, "userid = dalrazo_pruebas@erp_pruebas", "server = rep_pruebas", "destype = localfile" }.Concat(p_lineas.Split('|')))
                Assert.Contains("(" + v_linea + ")", v_pdf);
        }

        [Fact]
        public async Task LosCamposObligatoriosYElInterruptorDestino()
        {
            // The body lacks TIP_VC, so the response has Ok false and a message that starts with
            // the exception type in brackets and the field name.
            var v_resultado = await Imprimir("ImprimirFactura", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','FACTUTIPO_COD':'FA1','N_FACTURA':10,'OPCION':'STD'}");
            Assert.False((bool)v_resultado["Ok"]);
            Assert.StartsWith("[ArgumentException] TIP_VC", (string)v_resultado["Mensaje"]);
            Assert.StartsWith("[ArgumentException] DOCTIP", (string)(await Imprimir("ImprimirReport", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','OPCION':'STD','Parametros':{}}"))["Mensaje"]);

            const string v_pedido = "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','GGPEDTIP_COD':'PE1','N_PEDIDO':8,'OPCION':'STD','Opc':'";
            // -destino answers with JSON null and prints nothing, as the empty trace confirms;
            // +destino(pdf) prints, and +destino(xml) is refused.
            Assert.Equal(JTokenType.Null, (await Imprimir("ImprimirPedido", v_pedido + "-destino'}")).Type);
            Assert.DoesNotContain("Imprimiendo:", traza.ToString());
            Pdf(await Imprimir("ImprimirPedido", v_pedido + "+destino(pdf)'}"));
            v_resultado = await Imprimir("ImprimirPedido", v_pedido + "+destino(xml)'}");
            Assert.False((bool)v_resultado["Ok"]);
            Assert.Contains("Debe indicar un destino de impresión válido.", (string)v_resultado["Mensaje"]);
            // Un informe sin parámetros también se imprime.
            Pdf(await Imprimir("ImprimirReport", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','MODULO':'VARIOS','DOCTIP':'ETQ','OPCION':'STD','Parametros':{}}"));
        }

        [Fact]
        public async Task LosErroresDeLaPlantillaYDelServidorDeReportsVuelvenComoError()
        {
            var v_resultado = await Imprimir("ImprimirAlbaran", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','GGALBTIP_COD':'NADA','N_ALBARAN':9,'OPCION':'STD'}");
            Assert.False((bool)v_resultado["Ok"]);
            // The routine's error comes back after a line naming what was being printed, separated
            // by \n.
            Assert.Contains("Error al obtener la plantilla para imprimir albarán:\nNo existe plantilla para IMP/E1/ALBARANES/NADA/STD", (string)v_resultado["Mensaje"]);
            // The MAL row's template name has no extension, and the Reports server's rejection
            // comes back as the message.
            v_resultado = await Imprimir("ImprimirReport", "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','MODULO':'VARIOS','DOCTIP':'MAL','OPCION':'STD','Parametros':{'P_A':'1'}}");
            Assert.False((bool)v_resultado["Ok"]);
            Assert.StartsWith("[Exception] REP-0503: No ha especificado un nombre de informe valido: ETIQUETA", (string)v_resultado["Mensaje"]);
        }

        /// <summary>
        /// DIRECTA with a numeric port gives the 11g direct controller and an empty value gives the
        /// 11g one. No port gives the command-line controller. A non-numeric port gives a null
        /// controller that logs a warning and returns null.
        /// </summary>
        [Theory]
        [InlineData("DIRECTA", "8090", typeof(ControladorImpresion11gDirecta))]
        [InlineData("", "8090", typeof(ControladorImpresion11g))]
        [InlineData("DIRECTA", null, typeof(ControladorImpresion7i))]
        [InlineData("DIRECTA", "x", typeof(ControladorImpresionNula))]
        public void LosAjustesEligenElControladorQueImprime(string p_impresion11g, string p_puerto, Type p_tipo)
        {
            // A null port removes the setting rather than setting it to an empty value.
            Ajustes(("impresion11g", p_impresion11g), ("impresion_puerto", p_puerto));
            // The controller and its result are taken in the same transaction, so both can be
            // checked after it ends.
            var (v_controlador, v_resultado) = EnTransaccion(p_transaccion =>
            {
                var v_elegido = Controlador(p_transaccion);
                return (v_elegido, v_elegido.ImprimirPedido(p_transaccion, "STD", "IMP", "E1", "PE1", 8, new DestinoPdfMemoria()));
            });
            Assert.IsType(p_tipo, v_controlador);
            if (p_tipo == typeof(ControladorImpresionNula))
            {
                Assert.Null(v_resultado);
                Assert.Contains("Advertencia: x no es un puerto válido", traza.ToString());
                Assert.Contains("Impresión nula: PEDIDO.rdf p_empgrupo_cod='IMP'", traza.ToString());
                return;
            }
            var v_pdf = (string)v_resultado;
            Assert.StartsWith("%PDF-", v_pdf);
            Assert.Contains("(Oracle Reports: PEDIDO.rdf)", v_pdf);
            Assert.Contains("(p_n_pedido_des = 8)", v_pdf);
            // rwrun60.exe recibe batch=yes; el servlet, el servidor de Reports.
            Assert.Contains(p_tipo == typeof(ControladorImpresion7i) ? "(batch = yes)" : "(server = rep_pruebas)", v_pdf);
        }

        [Fact]
        public async Task LaUrlYLaLineaDeOrdenesLlevanPlantillaParametrosYDestinoSinLaContrasena()
        {
            // The value holds ñ, & and apostrophes to check encoding twice. In the URL, ñ becomes
            // %f1, & becomes %26, ' becomes %27 and spaces become +. On the command line the value
            // is wrapped in single quotes with inner apostrophes doubled.
            const string v_cuerpo = "{'EMPGRUPO_COD':'IMP','EMP_COD':'E1','MODULO':'VARIOS','DOCTIP':'ETQ','OPCION':'STD','Parametros':{'P_TEXTO':\"Caña & 'x'\"}}";
            var v_pdf = Pdf(await Imprimir("ImprimirReport", v_cuerpo));
            // The password shows as **** in the logged URL.
            Assert.Contains("Imprimiendo: /reports/rwservlet?report=ETIQUETA.rdf&userid=dalrazo_pruebas/****@erp_pruebas&server=rep_pruebas&" +
                "P_TEXTO=Ca%f1a+%26+%27x%27&destype=localfile&desformat=pdf&copies=1", traza.ToString());
            Assert.Contains(@"(P_TEXTO = Ca\361a & 'x')", v_pdf);

            // Removing the port switches printing to the command-line controller.
            Ajustes(("impresion_puerto", null));
            Pdf(await Imprimir("ImprimirReport", v_cuerpo));
            Assert.Matches(@"Imprimiendo: rwrun60\.exe ETIQUETA\.rdf dalrazo_pruebas/\*\*\*\*@erp_pruebas P_TEXTO='Caña & ''x''' " +
                @"destype=file desname=\S+\.pdf desformat=pdf copies=1 batch=yes", traza.ToString());
            // Neither log line may contain the user followed by the password.
            Assert.DoesNotContain("dalrazo_pruebas/dalrazo_pruebas", traza.ToString());
        }

        [Fact]
        public void CadaControladorAdmiteSusDestinos()
        {
            // DestinoPdfTemporal is refused by the controller that App.config picks, and the
            // message gets the "Error al imprimir pedido:" line in front.
            Assert.Equal("Error al imprimir pedido:\nDestino no soportado", Assert.Throws<Exception>(() => ImprimirPedido(new DestinoPdfTemporal())).Message);
            Assert.Contains("(desname = /srv/pedido 8.pdf)", (string)ImprimirPedido(new DestinoPdf("/srv/pedido 8.pdf")));
            // The destination path is URL-encoded in the logged request, with / as %2f and the
            // space as +.
            Assert.Contains("&destype=file&desname=%2fsrv%2fpedido+8.pdf&desformat=pdf&copies=1", traza.ToString());

            Ajustes(("impresion_puerto", null));
            Assert.Equal("Error al imprimir pedido:\nDestino no soportado", Assert.Throws<Exception>(() => ImprimirPedido(new DestinoPdfTemporal())).Message);
            // Printing to a printer returns null; the trace shows the command line with
            // destype=printer and the printer's name.
            Assert.Null(ImprimirPedido(new DestinoImpresora("HP")));
            Assert.Contains("p_plantilla='STD' destype=printer desname=HP copies=1 batch=yes", traza.ToString());
        }

        [Fact]
        public void ReportsImprimeEnImpresoraEnMemoriaYEnCarpetaYPdfImprimeConSumatra()
        {
            // Reports.Imprimir takes a destination text and the printing callback: a printer name
            // prints and reports it, and "pdf!" returns the PDF in Objeto.
            Assert.Equal("Impreso por HP", Reports.Imprimir("HP", ImprimirPedido).Mensaje);
            Assert.Contains("(Oracle Reports: PEDIDO.rdf)", Pdf((string)Reports.Imprimir("pdf!", ImprimirPedido).Objeto));
            var v_carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Assert.True(Reports.Imprimir(TipoDestino.PdfFichero, v_carpeta, ImprimirPedido).Ok);
            // Single also checks that exactly one PDF was written to the folder.
            var v_fichero = Assert.Single(Directory.GetFiles(v_carpeta, "*.pdf"));
            Assert.StartsWith("%PDF-", File.ReadAllText(v_fichero));

            // With no ruta_sumatra_pdf setting, Pdf.Imprimir answers with a message instead of
            // printing.
            Assert.Equal("No se ha definido la ruta de SumatraPDF por lo que no se imprimirá ningún documento PDF.", Api.Impresion.Pdf.Imprimir("HP", v_fichero).Mensaje);
            Ajustes(("ruta_sumatra_pdf", Path.Combine(Sustitutos, "SumatraPDF.exe")));
            Assert.True(Api.Impresion.Pdf.Imprimir("HP", v_fichero).Ok);
            // The executable named by ruta_sumatra_pdf appends "file -> printer" to a log in the
            // temp folder, and the last line belongs to this call.
            Assert.EndsWith(v_fichero + " -> HP", File.ReadAllLines(Path.Combine(Path.GetTempPath(), "sumatrapdf.log")).Last());
            Directory.Delete(v_carpeta, true);
        }
    }
}
