/*
 * Runs a caller-supplied print action against a destination chosen by a type string and wraps the
 * outcome in a Resultado. "impresora" prints to the named printer and discards the action's return
 * value. "pdf" and "fichero" both render into an in-memory PDF destination and expect the action
 * to return a string, which is then returned Base64-encoded or written to a file in the given
 * folder. Exceptions from the action become error results, and an unrecognised type throws.
 */
using System;
using System.IO;
using System.Text;
using Dalrazo.Api.Impresion;

namespace Dalrazo.Api
{
    [Obsolete]
    public class Re
    {
        [Obsolete]
        public static Resultado<object> Imprimir(string p_tipoDestino, string p_destino, Func<IDestinoImpresion, object> p_accion)
        {
            if (p_tipoDestino == "impresora")
            {
                var v_destino = new DestinoImpresora(p_destino);
                try
                {
                    p_accion(v_destino);
                }
                catch (Exception exception)
                {
                    return Resultado.EsError<object>(exception.Message);
                }

                return Resultado.EsOk<object>(null, p_mensaje: $"Impreso por {p_destino}");
            }
            else if (p_tipoDestino == "pdf")
            {
                var v_destino = new DestinoPdfMemoria();
                object v_resultado;
                try
                {
                    v_resultado = p_accion(v_destino);
                }
                catch (Exception exception)
                {
                    return Resultado.EsError<object>(exception.Message);
                }

                // The string is turned into bytes with Encoding.Default before Base64, so the
                // bytes depend on the platform's default encoding.
                return Resultado.EsOk<object>(Convert.ToBase64String(Encoding.Default.GetBytes((string) v_resultado)));
            }
            else if (p_tipoDestino == "fichero")
            {
                var v_destino = new DestinoPdfMemoria();
                object v_resultado;
                try
                {
                    v_resultado = p_accion(v_destino);
                }
                catch (Exception exception)
                {
                    return Resultado.EsError<object>(exception.Message);
                }

                byte[] contenido = Encoding.Default.GetBytes((string) v_resultado);

                // The file has no extension and is named only by local time to the second
                // (yyMMdd_HHmmss) inside p_destino.
                File.WriteAllBytes(Path.Combine(p_destino, DateTime.Now.ToString("yyMMdd_HHmmss")), contenido);

                return Resultado.EsOk<object>(null, p_mensaje: $"Guardado en {p_destino}");
            }

            throw new InvalidOperationException("Debe indicar un tipo de destino de impresión válido.");
        }
    }
}
