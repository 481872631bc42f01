/*
 * Collects the members of one runtime-emitted type and emits them in a single pass. The
 * constructor defines the TypeBuilder in the module right away. DefinirCampo and the Insertar
 * overloads only queue fields, constructors, properties and methods. Generar, called from
 * Modulo.Generar, then emits the queued members and bakes the type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Clase encapsulante de tipo
    /// </summary>
    internal class Tipo
    {
        /// <summary>
        /// Constructor del tipo
        /// </summary>
        /// <param name="p_modulo">Módulo al que pertenece</param>
        /// <param name="p_nombre">Nombre del tipo</param>
        /// <param name="p_atributos">Atributos del tipo</param>
        /// <param name="p_padre">Tipo padre</param>
        /// <param name="p_interfaces">Interfaces implementadas</param>
        /// <param name="p_callback">Función de notificación al crear el tipo</param>
        public Tipo(Modulo p_modulo, string p_nombre, TypeAttributes p_atributos, Type p_padre, Type[] p_interfaces, Action<Type> p_callback)
        {
            // The TypeBuilder is created here, so the public builder field is usable before any
            // member is queued or generated.
            builder = p_modulo.builder.DefineType(p_nombre, p_atributos, p_padre, p_interfaces);

            modulo = p_modulo;
            nombre = p_nombre;
            atributos = p_atributos;
            padre = p_padre;
            interfaces = p_interfaces;
            campos = new List<Campo>();
            constructores = new List<Constructor>();
            propiedades = new List<Propiedad>();
            metodos = new List<IMetodo>();
            callback = p_callback;
        }

        /// <summary>
        /// Método de definición de campo
        /// </summary>
        /// <param name="p_nombre">Nombre del campo</param>
        /// <param name="p_tipoCampo">Tipo del campo</param>
        /// <param name="p_atributos">Atributos del campo</param>
        /// <returns>Campo encapsulado</returns>
        public Campo DefinirCampo(string p_nombre, Type p_tipoCampo, FieldAttributes p_atributos)
        {
            // The new Campo receives this Tipo, and it is kept in campos; Generar does not walk
            // that list.
            var campo = new Campo(this, p_nombre, p_tipoCampo, p_atributos);
            campos.Add(campo);

            return campo;
        }

        /// <summary>
        /// Emits constructors, then properties, then methods, each in insertion order. Each
        /// Propiedad emits its own get method through its IMetodo.
        /// </summary>
        public void Generar()
        {
            foreach (var constructor in constructores)
            {
                constructor.Generar(builder);
            }

            foreach (var propiedad in propiedades)
            {
                propiedad.Generar(builder);
            }

            foreach (var metodo in metodos)
            {
                metodo.Generar(builder);
            }

            // CreateType completes the type, after which the TypeBuilder takes no more members, so
            // every Insertar call must come before Generar.
            if(callback == null)
            {
                builder.CreateType();
            }
            else
            {
                // The callback gets the completed runtime Type, not the builder.
                callback(builder.CreateType());
            }
        }

        public void Insertar(Constructor p_constructor)
        {
            constructores.Add(p_constructor);
        }

        public void Insertar(Propiedad p_propiedad)
        {
            propiedades.Add(p_propiedad);
        }

        public void Insertar(IEnumerable<Propiedad> p_propiedades)
        {
            propiedades.AddRange(p_propiedades);
        }

        /// <summary>
        /// Both Metodo and MetodoSobrecargado fit here; the latter also records an override when
        /// generated.
        /// </summary>
        public void Insertar(IMetodo p_metodo)
        {
            metodos.Add(p_metodo);
        }

        public TypeBuilder builder;
        Modulo modulo;
        string nombre;
        TypeAttributes atributos;
        Type padre;
        Type[] interfaces;
        List<Campo> campos;
        List<Constructor> constructores;
        List<Propiedad> propiedades;
        List<IMetodo> metodos;
        Action<Type> callback;
    }
}
