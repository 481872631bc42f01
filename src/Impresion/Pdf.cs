#region Usings

using System;
using System.ComponentModel;
using System.Diagnostics;

#endregion

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Contiene métodos útiles para el tratamiento de ficheros PDF.
    /// </summary>
    /// <!-- published public -->
    public static class Pdf
    {

        /// <summary>
        /// Imprime un fichero PDF de manera silenciosa en la impresora indicada.
        /// </summary>
        /// <param name="p_impresora">Impresora en la que se desea imprimir.</param>
        /// <param name="p_rutaPdf">Ruta del fichero PDF a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        /// <exception cref="Win32Exception">SumatraPDF no existe o no se ha podido iniciar</exception>
        public static Resultado<object> Imprimir(string p_impresora, string p_rutaPdf)
        {
            // The SumatraPDF path comes only from the "ruta_sumatra_pdf" app setting. If it is
            // missing, an error result is returned instead of an exception.
            string sumatraPdfApp = System.Configuration.ConfigurationManager.AppSettings["ruta_sumatra_pdf"];
            if (string.IsNullOrEmpty(sumatraPdfApp))
            {
                Trace.WriteLine("No se ha definido la ruta de SumatraPDF por lo que no se imprimirá ningún documento PDF.");
                return Resultado.EsError<object>("No se ha definido la ruta de SumatraPDF por lo que no se imprimirá ningún documento PDF.", null);
            }

            Trace.WriteLine(string.Format("Imprimiendo PDF con '{0} \"{2}\" -print-to \"{1}\" -silent -exit-when-done'", sumatraPdfApp, p_impresora, p_rutaPdf));
            try
            {
                using (var p = new Process())
                {
                    p.StartInfo.FileName = sumatraPdfApp;
                    // Double quotes are removed from the path and printer name so they cannot end
                    // the quoted arguments early. A null value becomes an empty string.
                    p.StartInfo.Arguments = string.Format("\"{0}\" -print-to \"{1}\" -silent -exit-when-done", Pdf.SinComillas(p_rutaPdf), Pdf.SinComillas(p_impresora));
                    p.StartInfo.UseShellExecute = false;
                    // Standard output is fully read before WaitForExit. Waiting first could hang
                    // if the child filled the output buffer.
                    p.StartInfo.RedirectStandardOutput = true;
                    p.Start();

                    Trace.WriteLine(p.StandardOutput.ReadToEnd());

                    // The exit code is not checked. Once the process ends, the result is Ok.
                    p.WaitForExit();

                }
            }
            catch (Win32Exception ex)
            {
                Trace.WriteLine("Se ha producido un error al imprimir el PDF: " + Pdf.TrazaExcepcion(ex));
                // The rethrow keeps the original stack trace. Only Win32Exception is traced here,
                // and any other exception escapes without tracing.
                throw;
            }

            Trace.WriteLine("Ok");
            return Resultado.EsOk<object>(null, null);
        }

        private static string SinComillas(string p_texto)
        {
            return (p_texto ?? string.Empty).Replace("\"", string.Empty);
        }

        private static string TrazaExcepcion(Exception p_excepcion)
        {
            var texto = "[" + p_excepcion.GetType().Name + "]" + p_excepcion.Message;
            if (p_excepcion.InnerException != null)
            {
                // Recurses through the whole InnerException chain, one line per exception.
                return texto + "\n" + Pdf.TrazaExcepcion(p_excepcion.InnerException);
            }
            return texto;
        }
    }
}
