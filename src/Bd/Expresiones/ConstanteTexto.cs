/*
 * Expression that, when emitted, pushes a fixed string literal onto the IL evaluation stack; its
 * type is always string.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    class ConstanteTexto : IExpresion
    {
        string valor;
        public Type Tipo { get { return typeof(string); } }

        public ConstanteTexto(string p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldstr, valor);
        }
    }
}
