/*
 * Turns a database value into a string in IL. Both DBNull.Value and the empty string map to null;
 * any other string passes through unchanged.
 */
using System;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorBdAString : IExpresion {

        private IExpresion valor;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(string);
            }
        }

        // Inicializacion

        public ValorBdAString(IExpresion p_valor) {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo) {
            Label etiquetaNull = p_codigo.DefineLabel();
            Label etiquetaContinuacion = p_codigo.DefineLabel();

            // The inner expression is loaded up to three times: once for each test and once for
            // the result. For example, "abc" yields "abc", while "" and DBNull.Value both yield
            // null.
            valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Ldsfld, typeof(DBNull).GetField("Value"));
            p_codigo.Emit(OpCodes.Ceq);
            p_codigo.Emit(OpCodes.Brtrue, etiquetaNull);
            valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Call, typeof(string).GetMethod("IsNullOrEmpty", new [] { typeof(string) }));
            p_codigo.Emit(OpCodes.Brtrue, etiquetaNull);
            valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Br, etiquetaContinuacion);
            p_codigo.MarkLabel(etiquetaNull);
            p_codigo.Emit(OpCodes.Ldnull);
            p_codigo.MarkLabel(etiquetaContinuacion);
        }

    } // class ValorBdAString
}
