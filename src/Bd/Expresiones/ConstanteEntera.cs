/*
 * Pushes a fixed Int32 onto the IL evaluation stack, choosing the shortest load instruction for
 * the value.
 */
using System;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {

  internal class ConstanteEntera : IExpresion {

    private Int32 valor;

    // IExpresion

    public Type Tipo {
      get {
        return typeof(Int32);
      }
    }

    // Inicializacion

    public ConstanteEntera(Int32 p_valor) {
      this.valor = p_valor;
    }

    public void Obtener(ILGenerator p_codigo) {
      // Values 0 through 8 have dedicated one-byte opcodes with no operand. Every other value,
      // negatives included, falls to the default case, which emits Ldc_I4 with a four-byte
      // operand. For example, 5 emits ldc.i4.5, while 9 or -1 emit ldc.i4 followed by that number.
      switch (valor) {
        case 0:
          p_codigo.Emit(OpCodes.Ldc_I4_0);
          break;
        case 1:
          p_codigo.Emit(OpCodes.Ldc_I4_1);
          break;
        case 2:
          p_codigo.Emit(OpCodes.Ldc_I4_2);
          break;
        case 3:
          p_codigo.Emit(OpCodes.Ldc_I4_3);
          break;
        case 4:
          p_codigo.Emit(OpCodes.Ldc_I4_4);
          break;
        case 5:
          p_codigo.Emit(OpCodes.Ldc_I4_5);
          break;
        case 6:
          p_codigo.Emit(OpCodes.Ldc_I4_6);
          break;
        case 7:
          p_codigo.Emit(OpCodes.Ldc_I4_7);
          break;
        case 8:
          p_codigo.Emit(OpCodes.Ldc_I4_8);
          break;
        default:
          p_codigo.Emit(OpCodes.Ldc_I4, valor);
          break;
      }
    }

  } // class ConstanteEntera

} // namespace Dalrazo.Api.Bd.Expresiones
