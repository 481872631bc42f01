/*
 * Creates an object through a constructor that is itself being emitted: each argument is pushed in
 * order, then newobj is issued on the constructor's builder.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorInstanciaConstructor : IExpresion {

        private IExpresion[] parametros;
        private Constructor constructor;

        // IExpresion

        public Type Tipo {
            get {
                // The result type comes from the Constructor's Resultado rather than from the
                // builder.
                return constructor.Resultado;
            }
        }

        // Inicializacion

        public ValorInstanciaConstructor(IExpresion[] p_parametros, Constructor p_constructor) {
            parametros = p_parametros;
            constructor = p_constructor;
        }

        public void Obtener(ILGenerator p_codigo) {
            foreach (IExpresion x in parametros) {
                x.Obtener(p_codigo);
            }
            p_codigo.Emit(OpCodes.Newobj, constructor.builder);
        }

    } // class ValorInstanciaConstructor
}
