/*
 * Lets a caller look up an attribute of a requested type.
 */
namespace Dalrazo.Api.Bd
{
    interface IDecorable
    {
        T ObtenerAtributo<T>();
    }
}
