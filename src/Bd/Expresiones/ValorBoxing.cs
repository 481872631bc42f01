/*
 * Evaluates an inner expression and boxes it using that expression's Tipo, presenting the result
 * as an object; Expresion.ComoReferencia wraps only value types in it.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorBoxing : IExpresion {

        private IExpresion enlace;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(object);
            }
        }

        // Inicializacion

        public ValorBoxing(IExpresion p_enlace) {
            enlace = p_enlace;
        }

        public void Obtener(ILGenerator p_codigo) {
            enlace.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Box, enlace.Tipo);
        }

    } // class ValorBoxing
}
