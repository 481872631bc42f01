/*
 * Represents a method argument in emitted IL. It can load the argument, write through it when the
 * argument is passed by reference, and load the address of its slot. Custom attributes are exposed
 * through the supplied IDecorable. Tipo is the argument's value type rather than its by-ref type,
 * and the static table uses it to pick the store instruction.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {
    internal class Parametro : IParametro, IAsignable, IDecorable {

        /// <summary>
        /// Maps each supported Tipo to the indirect-store instruction used by Establecer. Unsigned
        /// integers share the signed opcodes of the same width because the store only copies bits.
        /// Decimal, DateTime and the Nullable types have no dedicated stind form, so Stobj with the
        /// type token copies them. A Tipo that is not listed makes the indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, Action<ILGenerator>> copiaValor = new Dictionary<Type, Action<ILGenerator>>() {
            { typeof(Boolean), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I1); } },
            { typeof(Int16), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I2); } },
            { typeof(Int32), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I4); } },
            { typeof(Int64), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I8); } },
            { typeof(Double), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_R8); } },
            { typeof(Single), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_R4); } },
            { typeof(UInt16), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I2); } },
            { typeof(UInt32), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I4); } },
            { typeof(UInt64), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_I8); } },
            { typeof(Decimal), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Decimal)); } },
            { typeof(DateTime), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(DateTime)); } },
            { typeof(String), (p_codigo) => { p_codigo.Emit(OpCodes.Stind_Ref); } },
            { typeof(Nullable<Boolean>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Boolean>)); } },
            { typeof(Nullable<Int16>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Int16>)); } },
            { typeof(Nullable<Int32>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Int32>)); } },
            { typeof(Nullable<Int64>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Int64>)); } },
            { typeof(Nullable<Double>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Double>)); } },
            { typeof(Nullable<Single>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Single>)); } },
            { typeof(Nullable<UInt16>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<UInt16>)); } },
            { typeof(Nullable<UInt32>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<UInt32>)); } },
            { typeof(Nullable<UInt64>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<UInt64>)); } },
            { typeof(Nullable<Decimal>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<Decimal>)); } },
            { typeof(Nullable<DateTime>), (p_codigo) => { p_codigo.Emit(OpCodes.Stobj, typeof(Nullable<DateTime>)); } }
        };

        private IDecorable atributos;

        public Int32 Posicion { get; private set; }

        public string Nombre { get; private set; }

        public Direccion Direccion { get; private set; }

        // IExpresion

        public Type Tipo { get; private set; }

        /// <summary>
        /// Each of these properties compares the Direccion for exact equality rather than testing a
        /// single flag.
        /// </summary>
        public bool DeEntrada { get { return Direccion == Direccion.Entrada; } }

        public bool DeSalida { get { return Direccion == Direccion.Salida; } }

        public bool DeEntradaSalida { get { return Direccion == (Direccion.Entrada | Direccion.Salida); } }

        // Inicializacion

        public Parametro(Int32 p_posicion, string p_nombre, Type p_tipo, Direccion p_direccion, IDecorable p_atributos) {
            Posicion = p_posicion;
            Nombre = p_nombre;
            Tipo = p_tipo;
            Direccion = p_direccion;
            atributos = p_atributos;
        }

        public void Obtener(ILGenerator p_codigo) {
            // The position is narrowed to short for the Ldarg operand. It must be the argument's
            // slot index in the method being emitted, and for an instance method slot 0 is the
            // receiver.
            p_codigo.Emit(OpCodes.Ldarg, (short)Posicion);
        }

        public void Establecer(IExpresion p_valor, ILGenerator p_codigo) {
            // For a by-ref argument, Ldarg pushes the pointer it holds, then the new value is
            // pushed, and the store from copiaValor writes into the caller's variable. For
            // example, an Int32 out parameter emits ldarg, the value, then stind.i4.
            p_codigo.Emit(OpCodes.Ldarg, (short)Posicion);
            p_valor.Obtener(p_codigo);
            copiaValor[Tipo](p_codigo);
        }

        // IDecorable

        public T ObtenerAtributo<T>() {
            return atributos.ObtenerAtributo<T>();
        }

        // IDireccionable

        public void ObtenerDireccion(ILGenerator p_codigo) {
            // Ldarga pushes the address of the argument slot itself, so field access on the
            // argument can work through that address.
            p_codigo.Emit(OpCodes.Ldarga, (short)Posicion);
        }

    } // class Parametro
}
