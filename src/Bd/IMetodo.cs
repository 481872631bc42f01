/*
 * A method with a result type and parameters that can emit itself into a TypeBuilder.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd
{
    interface IMetodo
    {
        Type Resultado { get; }
        DefinicionParametroMetodo[] Parametros { get; }

        MethodBuilder Generar(TypeBuilder p_tipo);
    }
}
