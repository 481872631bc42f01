/*
 * Emits an equality test of two expressions with ceq, leaving Int32 1 when they are equal and 0
 * otherwise; references are compared by identity.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorIgual : IExpresion {

        private IExpresion primero;
        private IExpresion segundo;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(int);
            }
        }

        // Inicializacion

        public ValorIgual(IExpresion p_primero, IExpresion p_segundo) {
            primero = p_primero;
            segundo = p_segundo;
        }

        public void Obtener(ILGenerator p_codigo) {
            // Both operands are pushed, first then second, before ceq consumes them.
            this.primero.Obtener(p_codigo);
            this.segundo.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Ceq);
        }

    } // class ValorIgual
}
