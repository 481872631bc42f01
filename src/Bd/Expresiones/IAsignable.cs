/*
 * Emits IL that stores a given expression's value into this target.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones
{
    interface IAsignable
    {
        void Establecer(IExpresion p_valor, ILGenerator p_codigo);
    }
}
