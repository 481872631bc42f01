/*
 * Emits a rethrow, which is only valid inside a catch block.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Rethrow : ISentencia
  {

    public void Generar(ILGenerator p_codigo)
    {
      p_codigo.Emit(OpCodes.Rethrow);
    }

  }
}
