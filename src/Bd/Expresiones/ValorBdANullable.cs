/*
 * Converts a database value into Nullable<T> in IL. DBNull.Value becomes an empty nullable, and
 * any other value goes through the supplied conversion method and is wrapped.
 */
using System;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class ValorBdANullable<T> : IExpresion where T : struct {

        private IExpresion valor;
        private System.Reflection.MethodInfo metodoConversion;

        // IExpresion

        public Type Tipo {
            get {
                return typeof(Nullable<T>);
            }
        }

        // Inicializacion

        public ValorBdANullable(IExpresion p_valor, System.Reflection.MethodInfo p_metodoConversion) {
            valor = p_valor;
            metodoConversion = p_metodoConversion;
        }

        /// <summary>
        /// The inner expression is emitted twice, once for the DBNull test and once for the
        /// conversion, so its code runs twice on the non-null path.
        /// </summary>
        public void Obtener(ILGenerator p_codigo) {
            valor.Obtener(p_codigo);
            Label etiquetaDbNullValue = p_codigo.DefineLabel();
            Label etiquetaContinuacion = p_codigo.DefineLabel();
            p_codigo.Emit(OpCodes.Ldsfld, typeof(DBNull).GetField("Value"));
            // Ceq compares the value against the single DBNull.Value instance and pushes 1 on a
            // match. Brfalse then jumps to the conversion branch only when the value is not
            // DBNull.
            p_codigo.Emit(OpCodes.Ceq);
            p_codigo.Emit(OpCodes.Brfalse, etiquetaDbNullValue);
            var valorResultado = p_codigo.DeclareLocal(typeof(Nullable<T>));
            p_codigo.Emit(OpCodes.Ldloca, valorResultado);
            p_codigo.Emit(OpCodes.Initobj, typeof(Nullable<T>));
            p_codigo.Emit(OpCodes.Ldloc, valorResultado);
            p_codigo.Emit(OpCodes.Br, etiquetaContinuacion);
            p_codigo.MarkLabel(etiquetaDbNullValue);
            valor.Obtener(p_codigo);
            // metodoConversion must accept the loaded value and return T, because its result goes
            // straight into the Nullable<T>(T) constructor.
            p_codigo.Emit(OpCodes.Call, metodoConversion);
            p_codigo.Emit(OpCodes.Newobj, typeof(Nullable<T>).GetConstructor(new Type[] { typeof(T) }));
            p_codigo.MarkLabel(etiquetaContinuacion);
        }

    } // class ValorBdANullable<T>
}
