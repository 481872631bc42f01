/*
 * Emits a method call as a statement: the method is looked up by name and argument types,
 * ValorLlamada emits the call, and any result is discarded.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class Llamada : ISentencia
  {
    IExpresion receptor;
    String nombre;
    Type tipo;
    IExpresion[] parametros;

    public Llamada(IExpresion p_receptor, String p_nombre, Type p_tipo, IExpresion[] p_parametros)
    {
      receptor = p_receptor;
      nombre = p_nombre;
      tipo = p_tipo;
      parametros = p_parametros;
    }

    public void Generar(ILGenerator p_codigo)
    {
      // A null argument array looks up the parameterless overload.
      var tipos = parametros == null ? Type.EmptyTypes : parametros.Select(p_valor => p_valor.Tipo).ToArray();
      var infoMetodo = tipo.GetMethod(nombre, tipos);
      var valor = new ValorLlamada(receptor, parametros, infoMetodo);
      valor.Obtener(p_codigo);
      // Popping a non-void result leaves the stack as it was before the statement.
      if (infoMetodo.ReturnType != typeof(void))
      { p_codigo.Emit(OpCodes.Pop); }
    }
  }
}
