/*
 * Starts tracing and access logging in a separate application domain with test settings, then
 * checks the files they leave on disk. Trazador is created inside that domain through Dominio. Its
 * constructor runs the same start-up as the site, and every call crosses the domain boundary. The
 * trace file is read only after the domain is disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dalrazo.Api.App_Start;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class TrazasTests
    {
        /// <summary>
        /// Trazas y registro de accesos en el dominio de pruebas, iniciados como al arrancar el sitio.
        /// </summary>
        public class Trazador : MarshalByRefObject
        {
            /// <summary>
            /// Starting tracing in the constructor ties it to the domain that creates the object.
            /// </summary>
            public Trazador() => IniciaTraza.Start();
            public void Trazar(string p_texto) => Trace.WriteLine(p_texto);
            /// <summary>
            /// A fixed IP, agent and time value make these records easy to recognise in Historico.
            /// </summary>
            public void Registrar(ResultadoAcceso p_resultado, string p_mensaje) => RegistroAccesos.Registrar(p_resultado, DateTime.Now, "10.0.0.1", p_mensaje, "Prueba/1.0", 0.25m);
            /// <summary>
            /// Flattens each record to result, message and IP, so assertions compare plain strings.
            /// </summary>
            public string[] Historico() => RegistroAccesos.HistoricoRegistros().Select(p_registro => $"{p_registro.Resultado} {p_registro.Mensaje} {p_registro.Ip}").ToArray();
        }

        /// <summary>
        /// Folder names use the date as yyyy_MM_dd; negative values give past days.
        /// </summary>
        private static string Dia(int p_dias) => DateTime.Today.AddDays(p_dias).ToString("yyyy_MM_dd");

        [Fact]
        public void LasTrazasVanACarpetasPorDiaFiltradasYSeBorranLasAntiguas()
        {
            var v_carpeta = Dominio.Carpeta();
            // The expected file name uses the process id and user name that the pattern's
            // placeholders are expected to expand to.
            var v_nombre = $"api_{Process.GetCurrentProcess().Id}_{Environment.UserName}.log";
            foreach (var v_dia in new[] { Dia(-11), Dia(-9) })
            {
                Directory.CreateDirectory(Path.Combine(v_carpeta, v_dia));
                // Files are planted 11 and 9 days back to test the max_dias_traza limit of 10.
                File.WriteAllText(Path.Combine(v_carpeta, v_dia, v_nombre), "antigua");
            }
            // filtro keeps only lines matching %importante%, which the uppercase message still
            // matches.
            using (var v_dominio = new Dominio(("trazas", Path.Combine(v_carpeta, "api_$(Pid)_{$usuario}.log")), ("filtro", "%importante%"), ("max_dias_traza", "10")))
            {
                var v_trazador = v_dominio.Crear<Trazador>();
                v_trazador.Trazar("Un mensaje IMPORTANTE");
                v_trazador.Trazar("Un mensaje corriente");
            }

            var v_lineas = File.ReadAllLines(Path.Combine(v_carpeta, Dia(0), v_nombre));
            Assert.Single(v_lineas, p_linea => p_linea.EndsWith(" - Un mensaje IMPORTANTE"));
            Assert.DoesNotContain(v_lineas, p_linea => p_linea.Contains("corriente"));
            // The 11-day folder is removed whole, while the 9-day one is within the limit and
            // kept.
            Assert.False(Directory.Exists(Path.Combine(v_carpeta, Dia(-11))));
            Assert.True(File.Exists(Path.Combine(v_carpeta, Dia(-9), v_nombre)));
        }

        [Fact]
        public void ElHistoricoLeeLosAccesosRegistrados()
        {
            var v_carpeta = Dominio.Carpeta();
            Directory.CreateDirectory(Path.Combine(v_carpeta, Dia(-1)));
            // A record from yesterday written as a JSON line; Resultado 0 reads back as Permitido.
            File.WriteAllText(Path.Combine(v_carpeta, Dia(-1), "accesos.log"), "{\"Resultado\":0,\"Mensaje\":\"ana@erp\",\"Ip\":\"10.0.0.2\"}\n");
            using (var v_dominio = new Dominio(("fichero_accesos", Path.Combine(v_carpeta, "accesos.log"))))
            {
                var v_trazador = v_dominio.Crear<Trazador>();
                v_trazador.Registrar(ResultadoAcceso.Permitido, "dalrazo_pruebas@erp_pruebas");
                v_trazador.Registrar(ResultadoAcceso.Fallido, "Usuario o contraseña incorrectos");

                // Lee todos los días que se conservan (las carpetas, en el orden en que las da el sistema de ficheros).
                Assert.Equal(new[] { "Fallido Usuario o contraseña incorrectos 10.0.0.1", "Permitido ana@erp 10.0.0.2", "Permitido dalrazo_pruebas@erp_pruebas 10.0.0.1" },
                    v_trazador.Historico().OrderBy(p_registro => p_registro));
            }
        }
    }
}
