using System.Linq;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Clase encapsulante de una propiedad
    /// </summary>
    internal class Propiedad
    {
        /// <summary>
        /// Constructor de propiedad
        /// </summary>
        /// <param name="p_nombre">Nombre de la propiedad</param>
        /// <param name="p_atributos">Atributos de la propiedad</param>
        /// <param name="p_metodoGet">Método get de la propiedad</param>
        public Propiedad(string p_nombre, System.Reflection.PropertyAttributes p_atributos, IMetodo p_metodoGet)
        {
            nombre = p_nombre;
            atributos = p_atributos;
            metodoGet = p_metodoGet;
        }

        public void Generar(TypeBuilder p_tipo)
        {
            // The property takes its index parameters from the getter's parameters, so a getter
            // with parameters yields an indexed property.
            var tiposParametros = metodoGet.Parametros.Select(p_parametro => p_parametro.Tipo).ToArray();

            var propiedad = p_tipo.DefineProperty(nombre, atributos, metodoGet.Resultado, tiposParametros);

            // The getter is generated here, as part of the property; it must not also be added to
            // the type's method list or it would be defined twice.
            var metodoDefinido = metodoGet.Generar(p_tipo);
            propiedad.SetGetMethod(metodoDefinido);
        }

        string nombre;
        System.Reflection.PropertyAttributes atributos;
        IMetodo metodoGet;
    }
}
