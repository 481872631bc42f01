/*
 * Emits one catch clause: it opens a catch block for the exception's type, lets the exception set
 * itself up, then emits the body.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Catch : ISentencia
  {
    Excepcion excepcion;
    ISentencia cuerpo;

    public Catch(Excepcion p_excepcion, ISentencia p_cuerpo)
    {
      excepcion = p_excepcion;
      cuerpo = p_cuerpo;
    }

    public void Generar(ILGenerator p_codigo)
    {
      p_codigo.BeginCatchBlock(excepcion.Tipo);
      excepcion.Inicializar(p_codigo);
      cuerpo.Generar(p_codigo);
    }

  }
}
