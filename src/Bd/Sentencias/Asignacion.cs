/*
 * Emits an assignment by passing the value expression to the target, which emits both the value's
 * load and its store.
 */
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Asignacion : ISentencia
  {
    IAsignable asignable;
    IExpresion valor;

    public Asignacion(IAsignable p_asignable, IExpresion p_valor)
    {
      asignable = p_asignable;
      valor = p_valor;
    }

    public void Generar(ILGenerator p_codigo)
    {
      asignable.Establecer(valor, p_codigo);
    }

  }
}
