/*
 * Reads or writes a property by emitting a call to its getter or setter. The target object is
 * first loaded from the enlace expression; when enlace is null, no instance is pushed, which suits
 * a static property.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    class ValorPropiedad : IExpresion, IAsignable
    {
        IExpresion enlace;
        System.Reflection.PropertyInfo propiedad;
        public Type Tipo { get { return propiedad.PropertyType; } }

        public ValorPropiedad(IExpresion p_enlace, System.Reflection.PropertyInfo p_propiedad)
        {
            enlace = p_enlace;
            propiedad = p_propiedad;
        }

        public void Obtener(System.Reflection.Emit.ILGenerator p_codigo)
        {
            if (enlace != null)
            {
                enlace.Obtener(p_codigo);
            }
            // GetGetMethod returns only a public getter; without one it returns null and the
            // IsVirtual check throws.
            var v_getter = propiedad.GetGetMethod();
            // Virtual getters are called with callvirt so overrides dispatch; others use a direct
            // call.
            if (v_getter.IsVirtual)
            {
                p_codigo.Emit(System.Reflection.Emit.OpCodes.Callvirt, v_getter);
            }
            else
            {
                p_codigo.Emit(System.Reflection.Emit.OpCodes.Call, v_getter);
            }
        }

        public void Establecer(IExpresion p_valor, System.Reflection.Emit.ILGenerator p_codigo)
        {
            if (enlace != null)
            {
                enlace.Obtener(p_codigo);
            }
            // Stack order is instance, then value, matching the setter's signature; the setter
            // must be public for GetSetMethod to find it.
            p_valor.Obtener(p_codigo);
            var v_setter = propiedad.GetSetMethod();
            if (v_setter.IsVirtual)
            {
                p_codigo.Emit(System.Reflection.Emit.OpCodes.Callvirt, v_setter);
            }
            else
            {
                p_codigo.Emit(System.Reflection.Emit.OpCodes.Call, v_setter);
            }
        }
    }
}
