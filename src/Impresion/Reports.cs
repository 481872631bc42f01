/*
 * Runs a caller's print delegate against a destination object and wraps the outcome in a
 * Resultado. The first two overloads only prepare arguments and both end in the three-argument
 * overload. That overload builds the destination, calls the delegate, and turns any exception the
 * delegate throws into an error result carrying the exception message. For PDF types, the
 * delegate's return value is the document as a string, which is encoded with Encoding.Default and
 * then either returned as base64 or written to a file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using System.Text;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Métodos para la impresión de informes.
    /// </summary>
    /// <!-- published public -->
    public static class Reports
    {
        /// <summary>
        /// Imprime mediante un delegado sin indicar impresora.
        /// </summary>
        /// <param name="p_accion"></param>
        /// <returns></returns>
        /// <!-- published public -->
        public static Resultado<object> Imprimir(Func<IDestinoImpresion, object> p_accion)
        {
            if (p_accion == null) throw new ArgumentNullException("p_accion");
            // An empty printer name passes the null check in the next overload and is handed as is
            // to DestinoImpresora.
            return Imprimir(TipoDestino.Impresora, "", p_accion);
        }

        /// <summary>
        /// Imprime o guarda un informe en función del tipo de destino.
        /// </summary>
        /// <param name="p_destino">Impresora o, precedido de "pdf!", PDF en memoria.</param>
        /// <param name="p_accion"></param>
        /// <returns></returns>
        /// <!-- published public -->
        public static Resultado<object> Imprimir(string p_destino, Func<IDestinoImpresion, object> p_accion)
        {
            if (p_destino == null) throw new ArgumentNullException("p_destino");
            if (p_accion == null) throw new ArgumentNullException("p_accion");

            TipoDestino tipo;
            // The prefix test ignores case, so "PDF!" and "pdf!" both select the in-memory PDF
            // type.
            if (p_destino.StartsWith("pdf!", StringComparison.OrdinalIgnoreCase))
            {
                tipo = TipoDestino.Pdf;
                // Removes exactly the four prefix characters, so "pdf!abc" becomes "abc". The
                // in-memory PDF branch never reads this remainder.
                p_destino = p_destino.Substring(4);
            }
            else
            {
                tipo = TipoDestino.Impresora;
            }

            return Imprimir(tipo, p_destino, p_accion);
        }

        /// <summary>
        /// Imprime o guarda un informe en función del tipo de destino.
        /// </summary>
        /// <param name="p_tipoDestino"></param>
        /// <param name="p_destino"></param>
        /// <param name="p_accion"></param>
        /// <returns></returns>
        /// <!-- published public -->
        public static Resultado<object> Imprimir(TipoDestino p_tipoDestino, string p_destino, Func<IDestinoImpresion, object> p_accion)
        {
            if (p_destino == null) throw new ArgumentNullException("p_destino");
            if (p_accion == null) throw new ArgumentNullException("p_accion");
            IDestinoImpresion destino;
            if (p_tipoDestino == TipoDestino.Impresora)
            {
                destino = new DestinoImpresora(p_destino);
                try
                {
                    // The delegate's return value is discarded here. Success is reported only by
                    // the absence of an exception.
                    p_accion(destino);
                }
                catch (Exception e)
                {
                    return Resultado.EsError<object>(e.Message, null);
                }

                return Resultado.EsOk<object>(null, string.Format("Impreso por {0}", p_destino));
            }

            if (p_tipoDestino == TipoDestino.Pdf)
            {
                destino = new DestinoPdfMemoria();
                object aux;
                try
                {
                    aux = p_accion(destino);
                }
                catch (Exception e)
                {
                    return Resultado.EsError<object>(e.Message, null);
                }

                // The delegate must return a string. The cast and the encoding run outside the
                // try, so a non-string or null return throws to the caller instead of becoming an
                // error result.
                var pdf = Encoding.Default.GetBytes((string)aux);
                var base64 = Convert.ToBase64String(pdf);
                Trace.WriteLine(string.Format("Número de bytes: {0}", pdf.Length));
                // The full base64 payload is written to the trace output, not just its length.
                Trace.WriteLine(base64);

                return Resultado.EsOk<object>(base64, null);
            }

            if (p_tipoDestino == TipoDestino.PdfFichero)
            {
                destino = new DestinoPdfMemoria();
                object aux;
                try
                {
                    aux = p_accion(destino);
                }
                catch (Exception e)
                {
                    return Resultado.EsError<object>(e.Message, null);
                }

                var pdf = Encoding.Default.GetBytes((string)aux);
                // The file name is the local time formatted as two-digit year, month and day, then
                // an underscore, then hours, minutes and seconds, placed in the p_destino
                // directory with a .pdf extension. Two saves within the same second produce the
                // same name, and WriteAllBytes overwrites the earlier file.
                System.IO.File.WriteAllBytes(System.IO.Path.ChangeExtension(System.IO.Path.Combine(p_destino, DateTime.Now.ToString("yyMMdd_HHmmss")), ".pdf"), pdf);

                return Resultado.EsOk<object>(null, string.Format("Guardado en {0}", p_destino));
            }

            // Reached by any TipoDestino value other than Impresora, Pdf or PdfFichero.
            throw new InvalidOperationException("Debe indicar un tipo de destino de impresión válido.");
        }
    }
}
