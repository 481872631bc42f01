/*
 * Expression that evaluates an inner string expression and replaces a null result with an empty
 * string, so the value sent on is never null.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    class ValorStringABd : IExpresion
    {
        IExpresion valor;
        public Type Tipo { get { return typeof(string); } }

        public ValorStringABd(IExpresion p_valor)
        {
            valor = p_valor;
        }

        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            var v_notNull = p_codigo.DefineLabel();
            valor.Obtener(p_codigo);
            // Dup keeps a copy because brtrue consumes the value it tests. A non-null string jumps
            // to the label with its copy left on the stack; null pops the copy and pushes "".
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Dup);
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Brtrue, v_notNull);
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Pop);
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldstr, "");
            p_codigo.MarkLabel(v_notNull);
        }
    }
}
