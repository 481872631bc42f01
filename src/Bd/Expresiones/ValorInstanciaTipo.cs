/*
 * Creates an instance of an existing type by pushing its arguments and then calling the
 * constructor that reflection finds for the arguments' Tipo values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {

  internal class ValorInstanciaTipo : IExpresion {

    private IExpresion[] parametros;

    // IExpresion

    public Type Tipo { get; private set; }

    // Inicializacion

    public ValorInstanciaTipo(IExpresion[] p_parametros, Type p_tipo) {
      parametros = p_parametros;
      Tipo = p_tipo;
    }

    public void Obtener(ILGenerator p_codigo) {
      foreach (IExpresion x in parametros) {
        x.Obtener(p_codigo);
      }
      Type[] tiposParametros = parametros == null ? Type.EmptyTypes : parametros.Select((valor) => { return valor.Tipo; }).ToArray();
      // The constructor is looked up each time code is emitted, not when the node is built, so the
      // argument types at emit time decide which constructor is used.
      ConstructorInfo constructor = Tipo.GetConstructor(tiposParametros);
      p_codigo.Emit(OpCodes.Newobj, constructor);
    }

  } // class ValorInstanciaTipo

} // namespace Dalrazo.Api.Bd.Expresiones
