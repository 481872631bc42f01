/*
 * Emits a throw: the exception expression is pushed, then the Throw opcode raises the object on
 * top of the stack.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Throw : ISentencia
  {
    IExpresion excepcion;

    public Throw(IExpresion p_excepcion)
    {
      excepcion = p_excepcion;
    }

    public void Generar(ILGenerator p_codigo)
    {
      excepcion.Obtener(p_codigo);
      p_codigo.Emit(OpCodes.Throw);
    }

  }
}
