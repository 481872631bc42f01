/*
 * Emits a method call. An optional receiver expression is pushed first, then each argument in
 * order, and the call instruction depends on whether the method is virtual.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorLlamada : IExpresion {

        private IExpresion enlace;
        private IExpresion[] parametros;
        private MethodInfo metodo;

        // IExpresion

        public Type Tipo {
            get {
                return metodo.ReturnType;
            }
        }

        // Inicializacion

        public ValorLlamada(IExpresion p_enlace, IExpresion[] p_parametros, MethodInfo p_metodo) {
            if (p_parametros == null) throw new ArgumentNullException("p_parametros");
            if (p_metodo == null) throw new ArgumentNullException("p_metodo");
            enlace = p_enlace;
            parametros = p_parametros;
            metodo = p_metodo;
        }

        public void Obtener(ILGenerator p_codigo) {
            if (p_codigo == null) throw new ArgumentNullException("p_codigo");
            // A null enlace means nothing is pushed for a receiver, which fits a static method.
            if (enlace != null) {
                enlace.Obtener(p_codigo);
            }
            foreach (IExpresion x in parametros) {
                x.Obtener(p_codigo);
            }
            // Virtual methods use callvirt so dispatch follows the runtime type; non-virtual
            // methods use call. Tipo reports the method's return type.
            if (metodo.IsVirtual) {
                p_codigo.Emit(OpCodes.Callvirt, metodo);
            } else {
                p_codigo.Emit(OpCodes.Call, metodo);
            }
        }

    } // class ValorLlamada
}
