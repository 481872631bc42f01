/*
 * An expression that can also emit IL loading its address, not just its value.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones
{
    interface IDireccionable : IExpresion
    {
        void ObtenerDireccion(ILGenerator p_codigo);
    }
}
