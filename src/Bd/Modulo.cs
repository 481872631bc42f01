using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Clase encapsulante de módulo
    /// </summary>
    internal class Modulo
    {
        /// <summary>
        /// Constructor del módulo
        /// </summary>
        /// <param name="p_ensamblado">Ensamblado del módulo</param>
        /// <param name="p_nombreFichero">Nombre del fichero</param>
        /// <param name="p_nombre">Nombre del módulo</param>
        public Modulo(Ensamblado p_ensamblado, string p_nombreFichero, string p_nombre)
        {
            // With no file name the module stays in memory only; with one, the module is tied to
            // that file and keeps symbol information.
            if(string.IsNullOrEmpty(p_nombreFichero))
            {
                builder = p_ensamblado.builder.DefineDynamicModule(p_nombre);
            }
            else
            {
                builder = p_ensamblado.builder.DefineDynamicModule(p_nombre, p_nombreFichero, true);
            }

            this.ensamblado = p_ensamblado;
            this.nombre = p_nombre;
            this.tipos = new List<Tipo>();
        }

        /// <summary>
        /// Método de definición de tipo
        /// </summary>
        /// <param name="p_nombre">Nombre del tipo</param>
        /// <param name="p_atributos">Atributos del tipo</param>
        /// <param name="p_padre">Tipo padre</param>
        /// <param name="p_interfaces">Interfaces implementadas</param>
        /// <returns>Tipo encapsulado</returns>
        public Tipo DefinirTipo(string p_nombre, TypeAttributes p_atributos, Type p_padre, Type[] p_interfaces, Action<Type> p_callback)
        {
            // The type is defined on the module builder at once, so a second definition with the
            // same name fails here and not at generation time.
            var tipo = new Tipo(this, p_nombre, p_atributos, p_padre, p_interfaces, p_callback);
            tipos.Add(tipo);

            return tipo;
        }

        public void Generar()
        {
            // The count is read on every pass, so types added while an earlier one is being
            // generated, for example from its callback, are generated too.
            for (int i = 0; i < tipos.Count(); i++)
            {
                tipos[i].Generar();
            }
        }

        public ModuleBuilder builder;
        Ensamblado ensamblado;
        string nombre;

        List<Tipo> tipos;
    }
}
