using Dalrazo.Api.Bd.Expresiones;
using System.Reflection;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Generador de campos con valor nulable
    /// </summary>
    /// <typeparam name="T">Tipo del valor</typeparam>
    internal static class DescriptorNulable<T> where T : struct
    {
        /// <summary>
        /// Convierte un valor de Bd a nulable
        /// </summary>
        /// <param name="p_valorBd">Valor a convertir</param>
        /// <param name="p_metodoConversion">Método de conversión de Bd</param>
        /// <returns>Valor nulable</returns>
        public static IExpresion Convertir(IExpresion p_valorBd, MethodInfo p_metodoConversion)
        {
            // Wraps the database value in an expression that emits its conversion to T? through
            // the given method; nothing is converted until that expression generates its code.
            return new ValorBdANullable<T>(p_valorBd, p_metodoConversion);
        }

        /// <summary>
        /// Convierte un valor nulable a Bd
        /// </summary>
        /// <param name="p_valor">Valor a convertir</param>
        /// <returns>Valor de Bd</returns>
        public static IExpresion ConvertirBd(IDireccionable p_valor)
        {
            // Builds the reverse expression, from an addressable T? to the database value, so
            // generated code can reach the nullable in place.
            return new ValorNullableABd<T>(p_valor);
        }
    }
}
