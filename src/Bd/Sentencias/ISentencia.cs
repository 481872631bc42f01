/*
 * A statement that emits its IL instructions into a given generator.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
    interface ISentencia
    {
        void Generar(ILGenerator p_codigo);
    }
}
