using System;
using System.Diagnostics;
using System.Threading;

namespace Dalrazo.Api
{
    /// <summary>
	/// Clase de utilidades
	/// </summary>
	internal static class Utilidades
	{
        /// <summary>
        /// Retorno de valor no vacío
        /// </summary>
        public static string NoVacio(string p_valor, string p_mensaje)
        {
            // A null or empty value throws a plain Exception carrying p_mensaje; otherwise the
            // same reference is returned, so the call can wrap an assignment.
            if (string.IsNullOrEmpty(p_valor))
                throw new Exception(p_mensaje);

            return p_valor;
        }

        /// <summary>
        /// Retorno de valor no nulo
        /// </summary>
        public static T NoNulo<T>(T p_valor, string p_mensaje) where T : class
        {
            // Only null is rejected; an empty string or empty collection passes through unchanged.
            if (p_valor == null)
                throw new Exception(p_mensaje);

            return p_valor;
        }

        /// <summary>
        /// Intenta la ejecución de un método varios intentos
        /// </summary>
        /// <param name="p_intentos">Nº máximo de intentos</param>
        /// <param name="p_milisegundosIntervalo">Tiempo en milisegundos entre intentos</param>
        /// <param name="p_func">Función a ejecutar durante el intento</param>
        /// <returns>Valor de retorno de la función a ejecutar</returns>
        public static T Intenta<T>(int p_intentos, int p_milisegundosIntervalo, Func<T> p_func)
        {
            // Counts failed attempts only. With p_intentos 3 the function runs at most three times
            // and sleeps between failures, never after the last one.
            int intentos = 0;
            T resultado = default(T);

            while (true)
            {
                try
                {
                    resultado = p_func.Invoke();
                    break;
                }
                catch
                {
                    // A value of zero or less still allows one attempt, because the check only
                    // runs after the first failure.
                    ++intentos;

                    Trace.WriteLine(string.Format("Intento {0}/{1} fallido", intentos, p_intentos));

                    // The bare throw rethrows the last failure with its stack; earlier failures
                    // are only traced.
                    if (intentos >= p_intentos)
                        throw;

                    if (p_milisegundosIntervalo != 0)
                        Thread.Sleep(p_milisegundosIntervalo);
                }
            }

            return resultado;
        }

        /// <summary>
        /// Obtiene la duración y resultado de una función
        /// </summary>
        /// <param name="p_func">Función a cronometrar</param>
        /// <typeparam name="T">Tipo del resultado de la función</typeparam>
        /// <returns>Resultado del cronómetro, incluyendo duración y valor de retorno de la función</returns>
        public static ResultadoCronometra<T> Cronometra<T>(Func<T> p_func)
        {
            // Elapsed is taken only when the function returns; if it throws, no timing is produced
            // and the exception propagates.
            var cronometro = new Stopwatch();
            cronometro.Start();

            var resultado = p_func.Invoke();

            cronometro.Stop();
            return new ResultadoCronometra<T>(cronometro.Elapsed, resultado);
        }

        /// <summary>
        /// Resultado del cronómetro de una función
        /// </summary>
        /// <typeparam name="T">Tipo del resultado de la función cronometrada</typeparam>
        public class ResultadoCronometra<T>
        {
            public TimeSpan Transcurrido { get; private set; }
            public T Resultado { get; private set; }

            internal ResultadoCronometra(TimeSpan p_transcurrido, T p_resultado)
            {
                Transcurrido = p_transcurrido;
                Resultado = p_resultado;
            }
        }
    }
}
