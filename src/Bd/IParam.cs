/*
 * A public named parameter with a settable value and a direction flag.
 */
namespace Dalrazo.Api.Bd
{
    public interface IParam
    {
        string Nombre { get; }
        object Valor { get; set;}

        DireccionParam Direccion { get; }
    }
}
