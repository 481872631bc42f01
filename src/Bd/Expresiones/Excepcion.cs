/*
 * Holds a value of a given type that is first popped from the evaluation stack into a local and
 * later reloaded on demand; Inicializar must run once, before any Obtener.
 */
using System;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class Excepcion : IExpresion {

        private LocalBuilder builder;

        // IExpresion

        public Type Tipo { get; private set; }

        // Inicializacion

        public Excepcion(Type p_tipo) {
            Tipo = p_tipo;
        }

        public void Obtener(ILGenerator p_codigo) {
            if (builder == null) {
                throw new InvalidOperationException();
            };
            p_codigo.Emit(OpCodes.Ldloc, builder);
        }

        /// <summary>
        /// Pops whatever is on the stack into a new local of type Tipo and wraps that local as a
        /// Variable. A second call throws.
        /// </summary>
        public Variable Inicializar(ILGenerator p_codigo) {
            if (builder != null) {
                throw new InvalidOperationException();
            };
            builder = p_codigo.DeclareLocal(Tipo);
            p_codigo.Emit(OpCodes.Stloc, builder);
            return new Variable(builder);
        }

    } // class Excepcion
}
