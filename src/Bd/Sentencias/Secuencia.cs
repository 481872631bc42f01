/*
 * Joins two statements so the first's IL is emitted before the second's; chains of these build
 * longer statement lists.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Secuencia : ISentencia
  {
    ISentencia primera;
    ISentencia segunda;

    public Secuencia(ISentencia p_primera, ISentencia p_segunda)
    {
      primera = p_primera;
      segunda = p_segunda;
    }

    public void Generar(ILGenerator p_codigo)
    {
      primera.Generar(p_codigo);
      segunda.Generar(p_codigo);
    }

  }
}
