/*
 * Emits a return, pushing the value expression first when present; with a null value it returns
 * nothing.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Return : ISentencia
  {
    IExpresion valor;

    public Return(IExpresion p_valor)
    {
      valor = p_valor;
    }

    public void Generar(ILGenerator p_codigo)
    {
      if (valor != null)
      { valor.Obtener(p_codigo); }
      p_codigo.Emit(OpCodes.Ret);
    }
  }
}
