/*
 * Expression for the current instance. Both its value and its address are emitted as ldarg.0,
 * which in an instance method loads the this reference; the caller supplies Tipo.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    class This : IExpresion, IDireccionable
    {
        public Type Tipo { get; private set; }
        public This(Type p_tipo) { this.Tipo = p_tipo; }
        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        }

        public void ObtenerDireccion(System.Reflection.Emit.ILGenerator p_codigo)
        {
            p_codigo.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        }
    }
}
