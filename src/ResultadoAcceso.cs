/*
 * Outcome of an access check, where Permitido is zero and Fallido is one.
 */
namespace Dalrazo.Api
{
    public enum ResultadoAcceso
    {
        Permitido = 0,
        Fallido,
    }
}
