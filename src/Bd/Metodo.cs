using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.Sentencias;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Definición de parámetro de método
    /// </summary>
    internal class DefinicionParametroMetodo
    {
        /// <summary>
        /// Array de parámetros de método vacío
        /// </summary>
        public static readonly DefinicionParametroMetodo[] ParametrosVacios = new DefinicionParametroMetodo[0];

        /// <summary>
        /// Constructor de definición de parámetro de método
        /// </summary>
        /// <param name="p_nombre">Nombre del parámetro</param>
        /// <param name="p_tipo">Tipo del parámetro</param>
        /// <param name="p_deEntrada">Propiedad de in</param>
        /// <param name="p_deSalida">Propiedad de out</param>
        public DefinicionParametroMetodo(string p_nombre, Type p_tipo, bool p_deEntrada, bool p_deSalida)
        {
            Nombre = p_nombre;
            this.Tipo = p_tipo;
            DeEntrada = p_deEntrada;
            DeSalida = p_deSalida;
        }

        /// <summary>
        /// Propiedad de nombre de parámetro
        /// </summary>
        public string Nombre
        {
            get;
            private set;
        }
        /// <summary>
        /// Propiedad de tipo de parámetro
        /// </summary>
        public Type Tipo
        {
            get;
            private set;
        }
        /// <summary>
        /// Propiedad de parámetro de entrada
        /// </summary>
        public bool DeEntrada
        {
            get;
            private set;
        }
        /// <summary>
        /// Propiedad de parámetro de salida
        /// </summary>
        public bool DeSalida
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// Clase encapsulante de método
    /// </summary>
    internal class Metodo : IMetodo
    {
        /// <summary>
        /// Constructor del método
        /// </summary>
        /// <param name="p_nombre">Nombre del método</param>
        /// <param name="p_atributos">Atributos del método</param>
        /// <param name="p_resultado">Tipo del resultado del método</param>
        /// <param name="p_parametros">Definición de los parámetros del método</param>
        /// <param name="p_cuerpo">Cuerpo del método</param>
        public Metodo(string p_nombre, MethodAttributes p_atributos, Type p_resultado, DefinicionParametroMetodo[] p_parametros, Func<This, ISentencia> p_cuerpo)
        {
            nombre = p_nombre;
            atributos = p_atributos;
            Resultado = p_resultado;
            Parametros = p_parametros;
            cuerpo = p_cuerpo;
        }

        /// <summary>
        /// Generación IL del método
        /// </summary>
        /// <param name="p_tipo">Tipo contenedor del método</param>
        /// <returns>Código generado IL del método</returns>
        public MethodBuilder Generar(TypeBuilder p_tipo)
        {
            var tiposParametros = Parametros.Select(p_parametro => p_parametro.Tipo).ToArray();
            var metodo = p_tipo.DefineMethod(nombre, atributos, Resultado, tiposParametros);

            // DefineParameter counts from 1; position 0 would describe the return value instead.
            int i = 1;
            foreach (var parametro in Parametros)
            {
                metodo.DefineParameter(i, (parametro.DeEntrada ? ParameterAttributes.In : ParameterAttributes.None) | (parametro.DeSalida ? ParameterAttributes.Out : ParameterAttributes.None), parametro.Nombre);
                i++;
            }

            var generador = metodo.GetILGenerator();

            // The body receives an expression for the instance of the type being built, so it can
            // emit access to its own fields and methods.
            var yo = Expresion.This(p_tipo);

            // The body is asked for its statement only now, once the builder exists, so each call
            // to Generar emits a fresh body.
            cuerpo.Invoke(yo).Generar(generador);

            return metodo;
        }

        /// <summary>
        /// Sobreescritura de sobrecarga de método
        /// </summary>
        /// <param name="p_info">Información del método</param>
        /// <returns>Método sobrecargado</returns>
        public MetodoSobrecargado Sobrecarga(MethodInfo p_info)
        {
            // Wraps this method so that on generation it is also bound as the implementation of
            // the given inherited or interface method.
            return new MetodoSobrecargado(p_info, this);
        }

        /// <summary>
        /// Resultado del método
        /// </summary>
        public Type Resultado
        {
            get;
            private set;
        }
        /// <summary>
        /// Parámetros del método
        /// </summary>
        public DefinicionParametroMetodo[] Parametros
        {
            get;
            private set;
        }

        string nombre;
        MethodAttributes atributos;
        Func<This, ISentencia> cuerpo;
    }

    /// <summary>
    /// Clase encapsulante de método sobrecargado
    /// </summary>
    internal class MetodoSobrecargado : IMetodo
    {
        /// <summary>
        /// Constructor del método sobrecargado
        /// </summary>
        /// <param name="p_info">Información del método</param>
        /// <param name="p_metodo">Método sobrecargado</param>
        public MetodoSobrecargado(MethodInfo p_info, Metodo p_metodo)
        {
            methodInfo = p_info;
            metodo = p_metodo;
        }

        /// <summary>
        /// Generación del método sobrecargado
        /// </summary>
        /// <param name="p_tipo">Tipo en el que se define el método sobrecargado</param>
        /// <returns>Código generado del método sobrecargado</returns>
        public MethodBuilder Generar(TypeBuilder p_tipo)
        {
            // The override can only be declared after the method body exists on the same type
            // builder.
            var generado = metodo.Generar(p_tipo);
            // p_info must have the same signature as the generated method and belong to a parent
            // type or interface of p_tipo, or type creation fails.
            p_tipo.DefineMethodOverride(generado, methodInfo);

            return generado;
        }

        /// <summary>
        /// Resultado del método sobrecargado
        /// </summary>
        public Type Resultado
        {
            get
            {
                return metodo.Resultado;
            }
        }
        /// <summary>
        /// Parámetros del método sobrecargado
        /// </summary>
        public DefinicionParametroMetodo[] Parametros
        {
            get
            {
                return metodo.Parametros;
            }
        }

        MethodInfo methodInfo;
        IMetodo metodo;
    }
}
