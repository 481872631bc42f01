/*
 * An expression with a known type that emits IL pushing its value.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones
{
    interface IExpresion
    {
        Type Tipo { get; }

        void Obtener(ILGenerator p_codigo);
    }
}
