using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Clase encapsulante de ensamblado
    /// </summary>
    internal class Ensamblado
    {
        /// <summary>
        /// Constructor del ensamblado
        /// </summary>
        /// <param name="p_nombre">Nombre del ensamblado</param>
        /// <param name="p_acceso">Acceso del ensamblado</param>
        public Ensamblado(string p_nombre, AssemblyBuilderAccess p_acceso)
        {
            // The dynamic assembly lives in the current application domain, so the types it holds
            // stay loaded for the life of that domain.
            var dominio = Thread.GetDomain();

            var nombre = new AssemblyName();
            nombre.Name = p_nombre;
            nombre.Version = new System.Version(1, 0, 0, 0);

            builder = dominio.DefineDynamicAssembly(nombre, p_acceso);
            this.nombre = p_nombre;
            this.acceso = p_acceso;
            modulos = new List<Modulo>();
        }

        /// <summary>
        /// Método de definición de módulo
        /// </summary>
        /// <param name="p_nombre">Nombre del módulo</param>
        /// <returns>Módulo encapsulado</returns>
        public Modulo DefinirModulo(string p_nombre)
        {
            // nombreFichero is never assigned in this class, so each module gets a null file name
            // and Modulo takes its in-memory branch.
            var modulo = new Modulo(this, nombreFichero, p_nombre);
            modulos.Add(modulo);

            return modulo;
        }

        public void Generar()
        {
            // Modules are generated in the order they were defined, which matters when a type in
            // one refers to a type in a later one.
            foreach (var modulo in modulos)
            {
                modulo.Generar();
            }
        }
        
        public AssemblyBuilder builder;
        string nombre;
        string nombreFichero;
        AssemblyBuilderAccess acceso;

        List<Modulo> modulos;
    }
}
