/*
 * Expression for an IL local variable.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    class Variable : IExpresion, IAsignable
    {
        System.Reflection.Emit.LocalBuilder builder;
        public Type Tipo { get; private set; }

        public Variable(Type p_tipo) { this.Tipo = p_tipo; }
        /// <summary>
        /// A variable built from a type alone is declared lazily on its first Establecer, in that
        /// ILGenerator. Reading it before any assignment throws InvalidOperationException.
        /// </summary>
        public Variable(System.Reflection.Emit.LocalBuilder p_builder) { builder = p_builder; this.Tipo = p_builder.LocalType; }

        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            if (builder == null)
            {
                throw new InvalidOperationException();
            }
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldloc, builder);
        }

        public void Establecer(IExpresion p_valor, System.Reflection.Emit.ILGenerator p_codigo)
        {
            if (builder == null)
            {
                // The local is declared before the value is evaluated and stored, and later
                // Obtener calls reuse the same slot.
                builder = p_codigo.DeclareLocal(this.Tipo);
            }
            p_valor.Obtener(p_codigo);
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Stloc, builder);
        }

    }
}
