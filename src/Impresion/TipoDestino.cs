/*
 * Kinds of print destination, numbered implicitly from zero in declaration order.
 */
namespace Dalrazo.Api.Impresion
{
    public enum TipoDestino
    {
        Fichero,
        Impresora,
        Pdf,
        PdfFichero
    }
}
