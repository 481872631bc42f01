using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    /// <summary>
    /// Field access through an address-providing parent, so fields of value-type parents are read
    /// and written in place instead of on a copy.
    /// </summary>
    internal class ValorCampo : IExpresion, IAsignable, IDireccionable {

        private IDireccionable enlace;
        private Campo campo;

        // IExpresion

        public Type Tipo { get; private set; }

        // Inicializacion

        public ValorCampo(IDireccionable p_enlace, Campo p_campo, Type p_tipo) {
            enlace = p_enlace;
            campo = p_campo;
            Tipo = p_tipo;
        }

        public void Obtener(ILGenerator p_codigo) {
            enlace.ObtenerDireccion(p_codigo);
            p_codigo.Emit(OpCodes.Ldfld, campo.builder);
        }

        public void Establecer(IExpresion p_valor, ILGenerator p_codigo) {
            // Order matters: the target address must be on the stack before the value for Stfld.
            enlace.ObtenerDireccion(p_codigo);
            p_valor.Obtener(p_codigo);
            p_codigo.Emit(OpCodes.Stfld, campo.builder);
        }

        /// <summary>
        /// Loads the parent's address and then takes the field address; this chains address access
        /// through nested value-type fields.
        /// </summary>
        public void ObtenerDireccion(ILGenerator p_codigo) {
            enlace.ObtenerDireccion(p_codigo);
            p_codigo.Emit(OpCodes.Ldflda, campo.builder);
        }

    } // class ValorCampo
}
