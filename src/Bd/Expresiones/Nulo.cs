using System;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    /// <summary>
    /// The null reference typed as object.
    /// </summary>
    internal class Nulo : IExpresion {

        // IExpresion

        public Type Tipo {
            get {
                return typeof(object);
            }
        }

        // Inicializacion

        public void Obtener(ILGenerator p_codigo) {
            p_codigo.Emit(OpCodes.Ldnull);
        }

    } // class Nulo
}
