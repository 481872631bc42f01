using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.Sentencias;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Clase encapsulante de método dinámico
    /// </summary>
    internal class MetodoDinamico : IDecorable
    {
        /// <summary>
        /// Constructor del método dinámico
        /// </summary>
        /// <param name="p_info">Información del método</param>
        /// <param name="p_cuerpo">Cuerpo del método</param>
        public MetodoDinamico(MethodInfo p_info, Func<This, ISentencia> p_cuerpo)
        {
            info = p_info;
            cuerpo = p_cuerpo;
        }

        /// <summary>
        /// Obtención de atributo del método
        /// </summary>
        /// <typeparam name="T">Tipo del atributo</typeparam>
        /// <returns>Atributo de tipo T</returns>
        public T ObtenerAtributo<T>()
        {
            // SingleOrDefault returns null when the attribute is absent and throws when it appears
            // more than once; inherited attributes are not looked at.
            return (T)info.GetCustomAttributes(typeof(T), false).SingleOrDefault();
        }

        /// <summary>
        /// Generación IL del método
        /// </summary>
        /// <returns>Código generado IL del método</returns>
        public DynamicMethod Generar()
        {
            var tiposParametros = info.GetParameters().Select(p_info => p_info.ParameterType).ToArray();
            // The method is tied to this class for visibility checks and does not skip them, so
            // the emitted body can only reach members this class can reach.
            var metodo = new DynamicMethod(info.Name, info.ReturnType, tiposParametros, typeof(MetodoDinamico), false);

            // Parameter positions start at 1 because position 0 stands for the return value.
            int i = 1;
            foreach (var parametroInfo in info.GetParameters())
            {
                metodo.DefineParameter(i, (parametroInfo.IsIn ? ParameterAttributes.In : ParameterAttributes.None) | (parametroInfo.IsOut ? ParameterAttributes.Out : ParameterAttributes.None), parametroInfo.Name);
                i++;
            }

            var generador = metodo.GetILGenerator();

            // The body gets no instance reference, because a dynamic method built this way is
            // static and has no this.
            cuerpo.Invoke(null).Generar(generador);

            return metodo;
        }

        /// <summary>
        /// Generación de delegado del método
        /// </summary>
        /// <param name="p_tipo">Tipo del método</param>
        /// <returns>Delegado creado</returns>
        public Delegate GenerarDelegado(Type p_tipo)
        {
            // p_tipo must be a delegate type whose signature matches the described method exactly,
            // or CreateDelegate throws.
            return Generar().CreateDelegate(p_tipo);
        }

        MethodInfo info;
        Func<This, ISentencia> cuerpo;
    }
}
