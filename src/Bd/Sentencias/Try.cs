/*
 * Wraps the body in one exception block; any Catch statements inside the body open its handlers
 * before EndExceptionBlock closes it.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Try : ISentencia
  {
    ISentencia cuerpo;

    public Try(ISentencia p_cuerpo)
    {
      cuerpo = p_cuerpo;
    }

    public void Generar(ILGenerator p_codigo)
    {
      p_codigo.BeginExceptionBlock();
      cuerpo.Generar(p_codigo);
      p_codigo.EndExceptionBlock();
    }

  }
}
