/*
 * Emits IL that builds a one-dimensional T[] from a list of element expressions and leaves the
 * array reference on the evaluation stack for whatever consumes it next.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class Array<T> : IExpresion {

        private IExpresion[] valores;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(T[]);
            }
        }

        // Inicializacion

        public Array(params IExpresion[] p_valores) {
            valores = p_valores;
        }

        public void Obtener(ILGenerator p_codigo) {
            p_codigo.Emit(OpCodes.Ldc_I4, valores.Length);
            p_codigo.Emit(OpCodes.Newarr, typeof(T));
            // A local holds the array so it can be reloaded before each element store. Each
            // Obtener call declares another local. With two values the stores go to index 0 and
            // then index 1.
            LocalBuilder array = p_codigo.DeclareLocal(typeof(T[]));
            p_codigo.Emit(OpCodes.Stloc, array);
            int contador = 0;
            foreach (IExpresion valor in valores) {
                p_codigo.Emit(OpCodes.Ldloc, array);
                p_codigo.Emit(OpCodes.Ldc_I4, contador++);
                valor.Obtener(p_codigo);
                p_codigo.Emit(OpCodes.Stelem, typeof(T));
            }
            p_codigo.Emit(OpCodes.Ldloc, array);
        }

    } // class Array<T>
}
