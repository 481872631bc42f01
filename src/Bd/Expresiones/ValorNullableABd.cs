/*
 * Turns a Nullable<T> into a boxed object for a database parameter. An empty nullable becomes
 * DBNull.Value, and a present value becomes a boxed T; for example, 5 as int? yields a boxed 5.
 */
using System;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorNullableABd<T> : IExpresion where T : struct {

        private IDireccionable valor;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(object);
            }
        }

        // Inicializacion

        public ValorNullableABd(IDireccionable p_valor) {
            valor = p_valor;
        }

        public void Obtener(ILGenerator p_codigo) {
            // The source must be addressable because HasValue and Value are called on the struct's
            // address. Dup keeps a second copy of that address, either for the Value call or to be
            // popped on the empty path.
            valor.ObtenerDireccion(p_codigo);
            Label etiquetaValor = p_codigo.DefineLabel();
            Label etiquetaFinal = p_codigo.DefineLabel();
            p_codigo.Emit(OpCodes.Dup);
            p_codigo.Emit(OpCodes.Call, typeof(Nullable<T>).GetProperty("HasValue").GetGetMethod());
            p_codigo.Emit(OpCodes.Brtrue_S, etiquetaValor);
            p_codigo.Emit(OpCodes.Pop);
            p_codigo.Emit(OpCodes.Ldsfld, typeof(DBNull).GetField("Value"));
            p_codigo.Emit(OpCodes.Br_S, etiquetaFinal);
            p_codigo.MarkLabel(etiquetaValor);
            p_codigo.Emit(OpCodes.Call, typeof(Nullable<T>).GetProperty("Value").GetGetMethod());
            p_codigo.Emit(OpCodes.Box, typeof(T));
            p_codigo.MarkLabel(etiquetaFinal);
        }

    } // class ValorNullableABd<T>
}
