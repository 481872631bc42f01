/*
 * Runs Ficheros through Almacen objects created inside a Dominio, so each test reads its own
 * appSettings. With method local, paths are rewritten from one root to another and the disk is
 * used. With method api, the same calls go to an HTTP file service. With no method, an empty path
 * gives null and any other path throws.
 */
using System;
using System.IO;
using Xunit;

namespace Dalrazo.Api.Tests
{
    public class FicherosTests
    {
        /// <summary>
        /// Un PNG de 1x1.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==";

        /// <summary>
        /// Ficheros en el dominio de pruebas.
        /// </summary>
        public class Almacen : MarshalByRefObject
        {
            /// <summary>
            /// Almacen derives from MarshalByRefObject, so these calls run in the test's
            /// application domain, where Ficheros sees that domain's settings.
            /// </summary>
            public string Obtener(string p_formato, string p_ruta) => Ficheros.Obtener(p_formato, p_ruta);
            public void GuardaImagen(string p_ruta, string p_base64) => Ficheros.GuardaImagen(p_ruta, p_base64);
            public void Eliminar(string p_ruta) => Ficheros.Eliminar(p_ruta);
            public bool Existe(string p_ruta) => Ficheros.ObtenerDatosImagen(p_ruta).Existe;
        }

        [Fact]
        public void EnLocalLeeConLasRaicesEscribeYBorra()
        {
            var v_carpeta = Dominio.Carpeta() + Path.DirectorySeparatorChar;
            // Roots are paired by number, and raiz_dalrazo_N is replaced by raiz_api_N. Pair 1
            // cannot match the paths used here, and pair 2 maps the network root to the new temp
            // folder.
            using (var v_dominio = new Dominio(("obtener_imagenes_metodo", "local"), ("raiz_dalrazo_1", @"X:\otra\"), ("raiz_api_1", "/no/existe/"),
                ("raiz_dalrazo_2", @"\\servidor\dalrazo\"), ("raiz_api_2", v_carpeta)))
            {
                var v_almacen = v_dominio.Crear<Almacen>();
                // The data URL prefix is not written; the file holds only the decoded bytes of
                // Png.
                v_almacen.GuardaImagen(v_carpeta + "logo.png", "data:image/png;base64," + Png);
                Assert.Equal(Png, Convert.ToBase64String(File.ReadAllBytes(v_carpeta + "logo.png")));

                // La raíz se cambia sin distinguir mayúsculas, recorriendo raiz_dalrazo_1, 2...
                var v_imagen = v_almacen.Obtener("imagen", @"\\SERVIDOR\Dalrazo\logo.png");
                Assert.StartsWith("data:image/png;base64,iVBORw0KGgo", v_imagen);
                Assert.Equal(Png, v_almacen.Obtener("base64", @"\\servidor\dalrazo\logo.png"));
                Assert.Equal("logo.png", v_almacen.Obtener("nombre", @"\\servidor\dalrazo\logo.png"));
                // url returns the path after root mapping, not the path that was asked for.
                Assert.Equal(v_carpeta + "logo.png", v_almacen.Obtener("url", @"\\servidor\dalrazo\logo.png"));

                v_almacen.Eliminar(v_carpeta + "logo.png");
                Assert.False(File.Exists(v_carpeta + "logo.png"));
                // Once the file is gone, imagen and base64 give null instead of throwing.
                Assert.Null(v_almacen.Obtener("imagen", @"\\servidor\dalrazo\logo.png"));
                Assert.Null(v_almacen.Obtener("base64", @"\\servidor\dalrazo\logo.png"));
                Assert.Throws<ArgumentException>(() => v_almacen.Obtener("otro", @"\\servidor\dalrazo\logo.png"));
            }
        }

        [Fact]
        public void EnApiLeeEscribeYBorraEnLaApiDeFicheros()
        {
            using (var v_dominio = new Dominio(("obtener_imagenes_metodo", "api"), ("url_api_ficheros", "http://127.0.0.1:8090/ficheros/api/")))
            {
                var v_almacen = v_dominio.Crear<Almacen>();
                // A new folder name on each run keeps files from earlier runs out of the way.
                var v_ruta = $@"C:\pruebas\{Guid.NewGuid():N}\logo.png";
                v_almacen.GuardaImagen(v_ruta, "data:image/png;base64," + Png);

                Assert.Equal("data:image/png;base64," + Png, v_almacen.Obtener("imagen", v_ruta));
                Assert.Equal(Png, v_almacen.Obtener("base64", v_ruta));
                Assert.Equal("logo.png", v_almacen.Obtener("nombre", v_ruta));
                Assert.Equal(v_ruta, v_almacen.Obtener("url", v_ruta));
                // La ruta va codificada en la consulta.
                var v_otra = v_ruta.Replace("logo", "logo 2&b#");
                // Space, & and # would split or cut a query string if they were not encoded.
                v_almacen.GuardaImagen(v_otra, "data:image/png;base64," + Png);
                Assert.Equal(Png, v_almacen.Obtener("base64", v_otra));
                Assert.True(v_almacen.Existe(v_otra));

                v_almacen.Eliminar(v_ruta);
                Assert.False(v_almacen.Existe(v_ruta));
                // Una respuesta con Ok falso vuelve como texto de error.
                Assert.StartsWith("error: ", v_almacen.Obtener("base64", @"C:\..\fuera.png"));
                // An unknown format throws ArgumentException in api mode as well.
                Assert.Throws<ArgumentException>(() => v_almacen.Obtener("otro", v_ruta));
            }
        }

        [Fact]
        public void SinMetodoNoSeObtieneNada()
        {
            using (var v_dominio = new Dominio())
            {
                var v_almacen = v_dominio.Crear<Almacen>();
                // An empty path gives null even with no method set, while a non-empty one throws.
                Assert.Null(v_almacen.Obtener("imagen", ""));
                Assert.Throws<ArgumentException>(() => v_almacen.Obtener("imagen", "logo.png"));
            }
        }
    }
}
