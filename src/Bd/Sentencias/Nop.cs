/*
 * A statement whose generation emits no instructions at all.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Nop : ISentencia
  {

    public void Generar(ILGenerator p_codigo)
    {
      // No hacemos nada. 
    }

  }
}
