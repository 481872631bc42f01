/*
 * Emits IL that turns a database value on the stack into a nullable T: DBNull.Value yields an
 * empty T?, and anything else goes through the given method and is wrapped.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  class ConvertirValorBd<T> : ISentencia where T : struct
  {
    IExpresion valor;
    MethodInfo metodo;

    public ConvertirValorBd(IExpresion p_valor, MethodInfo p_metodo)
    {
      valor = p_valor;
      metodo = p_metodo;
    }

    public void Generar(ILGenerator p_codigo)
    {
      var ramaValorNoNulo = p_codigo.DefineLabel();
      var ramaFin = p_codigo.DefineLabel();
      // Si el valor es null: 
      p_codigo.Emit(OpCodes.Dup);
      // Dup keeps a copy for the non-null branch, while Ceq compares the other copy against
      // DBNull.Value.
      p_codigo.Emit(OpCodes.Ldsfld, typeof(DBNull).GetField("Value"));
      p_codigo.Emit(OpCodes.Ceq);
      p_codigo.Emit(OpCodes.Brfalse_S, ramaValorNoNulo);
      p_codigo.Emit(OpCodes.Pop);
      var nulo = p_codigo.DeclareLocal(typeof(T?));
      p_codigo.Emit(OpCodes.Ldloca, nulo);
      p_codigo.Emit(OpCodes.Initobj, typeof(T?));
      p_codigo.Emit(OpCodes.Ldloc, nulo);
      p_codigo.Emit(OpCodes.Br_S, ramaFin);
      // Si el valor no es null:
      p_codigo.MarkLabel(ramaValorNoNulo);
      // The method takes the kept value, and its result becomes the argument of the T?
      // constructor.
      p_codigo.Emit(OpCodes.Call, metodo);
      p_codigo.Emit(OpCodes.Newobj, typeof(T?).GetConstructor(new[] { typeof(T) }));
      // Fin.
      p_codigo.MarkLabel(ramaFin);
    }

  }
}
