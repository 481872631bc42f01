/*
 * Emits an if statement: the condition is pushed and Brfalse skips the then-branch; with an else
 * part, the then-branch ends with a jump past the else code.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Si : ISentencia
  {
    IExpresion condicion;
    ISentencia entonces;
    ISentencia sino;

    public Si(IExpresion p_condicion, ISentencia p_entonces, ISentencia p_sino)
    {
      condicion = p_condicion;
      entonces = p_entonces;
      sino = p_sino;
    }

    public void Generar(ILGenerator p_codigo)
    {
      // A null else part takes the shorter form with a single label.
      if (sino == null)
      {
        var ramaFin = p_codigo.DefineLabel();
        condicion.Obtener(p_codigo);
        p_codigo.Emit(OpCodes.Brfalse, ramaFin);
        entonces.Generar(p_codigo);
        p_codigo.MarkLabel(ramaFin);
      }
      else
      {
        var ramaSino = p_codigo.DefineLabel();
        var ramaFin = p_codigo.DefineLabel();
        condicion.Obtener(p_codigo);
        p_codigo.Emit(OpCodes.Brfalse, ramaSino);
        entonces.Generar(p_codigo);
        // Without this jump the then-branch would fall through into the else code.
        p_codigo.Emit(OpCodes.Br, ramaFin);
        p_codigo.MarkLabel(ramaSino);
        sino.Generar(p_codigo);
        p_codigo.MarkLabel(ramaFin);
      }
    }

  }
}
