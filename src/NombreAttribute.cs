/*
 * Attribute that attaches a single name string to a delegate type, allowed once per delegate and
 * not inherited.
 */
using System;

namespace Dalrazo.Api
{
    [AttributeUsage(AttributeTargets.Delegate, Inherited = false, AllowMultiple = false)]
    public sealed class NombreAttribute : Attribute
    {
        public string Nombre { get; private set; }

        public NombreAttribute(string p_nombre)
        {
            this.Nombre = p_nombre;
        }
    }
}
