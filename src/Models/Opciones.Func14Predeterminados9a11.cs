/*
 * Binds the leading arguments of a fourteen-argument function to values taken from two option
 * tables, activar and desactivar, and returns either a function of the remaining trailing
 * arguments or null. Three pairs of overloads fix the first nine, ten or eleven arguments, leaving
 * five, four or three open. Each method first uses the tables to decide whether to produce a
 * function at all. It then builds a default list with one type per slot, lays the Opcion's
 * Parametros over it, passes each slot whose type differs through Convertir, and captures the
 * finished array in the returned lambda. Values are resolved once, when the method runs, so later
 * changes to the tables do not reach a function already returned.
 */
using Dalrazo.Seguridad;
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Opt-in binding that yields a function only when activar holds p_nombre. It fixes
        /// arguments 0 to 8 of p_func and leaves 9 to 13 for the caller. The nine p_predeterminado
        /// values fill any slot the option's Parametros leave out. Example: if Parametros holds
        /// three values, slots 0 to 2 come from the option and slots 3 to 8 from the defaults.
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
                    string p_nombre,
                    Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
                    TArg0 p_predeterminado0,
                    TArg1 p_predeterminado1,
                    TArg2 p_predeterminado2,
                    TArg3 p_predeterminado3,
                    TArg4 p_predeterminado4,
                    TArg5 p_predeterminado5,
                    TArg6 p_predeterminado6,
                    TArg7 p_predeterminado7,
                    TArg8 p_predeterminado8)
        {
            // A null activar counts as "not enabled", so the method returns null rather than
            // throwing. Callers must check the result before invoking it.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // Each default is paired with its runtime type, or with the declared TArg when the
            // default is null, because GetType cannot be called on null. That runtime type decides
            // conversion later. A default declared as object but holding a string makes string the
            // target for that slot. A nullable value type with a value reports its underlying
            // type: an int? of 3 gives int, while a null int? gives int?.
            ValorTipado<object, Type>[] predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)) };

            object[] parametros;
            // desactivar is looked up before activar, so when a name sits in both tables, the
            // Parametros of the desactivar entry are the ones bound.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion modificador) || activar != null && activar.TryGetValue(p_nombre, out modificador))
            {
                // Each option value gets its runtime type, or object when it is null. The defaults
                // from index Parametros.Length onward are appended, and Take trims the result to
                // the default count, so extra option values are dropped. Zip pairs every slot with
                // its default. When the types differ, the value goes through Convertir to the
                // default's type; otherwise it is kept as is. Example: Parametros {"5", 2} over
                // int defaults gives Convertir("5", int), then 2 unchanged, then defaults 2 to 8
                // untouched. A null option value has type object, so it is converted unless the
                // default's type is object.
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The array is built eagerly and captured, so every call of the returned function
            // reuses the same bound values and supplies only arguments 9 to 13. The casts unbox or
            // downcast each slot to its TArg. A slot holding a value of another type therefore
            // throws InvalidCastException only when the returned function is invoked, not here.
            return (p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
        }

        /// <summary>
        /// Opt-out counterpart of the first Activable: it produces the function unless desactivar
        /// holds p_nombre, so when no option exists at all, the defaults are bound. The slot layout
        /// is the same, with arguments 0 to 8 fixed and 9 to 13 left open.
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
            string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3,
            TArg4 p_predeterminado4,
            TArg5 p_predeterminado5,
            TArg6 p_predeterminado6,
            TArg7 p_predeterminado7,
            TArg8 p_predeterminado8)
        {
            // A null desactivar disables nothing, so in that case the function is always produced.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            // Defaults are typed as in Activable: the runtime type when non-null, the declared
            // TArg when null.
            ValorTipado<object, Type>[] predeterminados = new[]
            {
                 new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                 new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                 new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                 new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                 new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                 new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                 new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                 new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                 new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8))
            };

            object[] parametros;
            // Here activar is consulted first, the reverse of Activable. Option values come from
            // activar when it holds the name; otherwise the defaults alone are bound.
            if (activar != null && activar.TryGetValue(p_nombre, out Opcion modificador) || desactivar != null && desactivar.TryGetValue(p_nombre, out modificador))
            {
                // The overlay and conversion work as in Activable: option values first, defaults
                // fill the tail, extras are dropped, and mismatched types are converted to the
                // default's type. Example: an empty Parametros array leaves all nine defaults
                // unchanged, since each default's type matches itself.
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The bound values are fixed at this point. The returned function takes arguments 9 to
            // 13 and forwards all fourteen to p_func in order.
            return (p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
        }

        /// <summary>
        /// Ten-default opt-in variant that fixes arguments 0 to 9 and returns a function of
        /// arguments 10 to 13. Otherwise it follows the nine-default Activable step for step.
        /// </summary>
        public Func<TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
                    string p_nombre,
                    Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
                    TArg0 p_predeterminado0,
                    TArg1 p_predeterminado1,
                    TArg2 p_predeterminado2,
                    TArg3 p_predeterminado3,
                    TArg4 p_predeterminado4,
                    TArg5 p_predeterminado5,
                    TArg6 p_predeterminado6,
                    TArg7 p_predeterminado7,
                    TArg8 p_predeterminado8,
                    TArg9 p_predeterminado9)
        {
            // Returns null unless activar exists and holds p_nombre.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            ValorTipado<object, Type>[] predeterminados = new[]
            {
                 new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                 new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                 new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                 new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                 new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                 new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                 new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                 new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                 new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                 new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
            };

            object[] parametros;
            // desactivar is checked first, so a name present in both tables binds the desactivar
            // Parametros.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion modificador) || activar != null && activar.TryGetValue(p_nombre, out modificador))
            {
                // The overlay spans ten slots. With Parametros of length 12, Take keeps the first
                // ten and discards the last two. With length 4, slots 4 to 9 keep their defaults.
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Slot 9 now comes from the bound array rather than from the caller.
            return (p_arg10, p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], p_arg10, p_arg11, p_arg12, p_arg13);
        }

        /// <summary>
        /// Ten-default opt-out variant: the function is produced unless desactivar holds p_nombre,
        /// and arguments 0 to 9 are fixed.
        /// </summary>
        public Func<TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
            string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3,
            TArg4 p_predeterminado4,
            TArg5 p_predeterminado5,
            TArg6 p_predeterminado6,
            TArg7 p_predeterminado7,
            TArg8 p_predeterminado8,
            TArg9 p_predeterminado9)
        {
            // Same guard as in the nine-default Desactivable: only an entry in desactivar
            // suppresses the function.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            ValorTipado<object, Type>[] predeterminados = new[]
            {
                 new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                 new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                 new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                 new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                 new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                 new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                 new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                 new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                 new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                 new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
            };

            object[] parametros;
            // activar supplies the option values when it holds the name; otherwise the ten
            // defaults are bound unchanged.
            if (activar != null && activar.TryGetValue(p_nombre, out Opcion modificador) || desactivar != null && desactivar.TryGetValue(p_nombre, out modificador))
            {
                // Each slot's target type is the default's runtime type, not TArg. Example: for
                // TArg3 = object with default "x", an option value 7 in slot 3 becomes
                // Convertir(7, typeof(string)).
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The captured array holds ten values, and the caller supplies arguments 10 to 13.
            return (p_arg10, p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], p_arg10, p_arg11, p_arg12, p_arg13);
        }

        /// <summary>
        /// Eleven-default opt-in variant that fixes arguments 0 to 10 and leaves 11 to 13 open.
        /// </summary>
        public Func<TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
                    string p_nombre,
                    Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
                    TArg0 p_predeterminado0,
                    TArg1 p_predeterminado1,
                    TArg2 p_predeterminado2,
                    TArg3 p_predeterminado3,
                    TArg4 p_predeterminado4,
                    TArg5 p_predeterminado5,
                    TArg6 p_predeterminado6,
                    TArg7 p_predeterminado7,
                    TArg8 p_predeterminado8,
                    TArg9 p_predeterminado9,
                    TArg10 p_predeterminado10)
        {
            // Returns null unless activar exists and holds p_nombre.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // A null default of a reference TArg records TArg itself as its type. An option value
            // of exactly that type then passes through without conversion.
            ValorTipado<object, Type>[] predeterminados = new[]
            {
                 new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                 new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                 new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                 new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                 new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                 new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                 new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                 new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                 new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                 new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
                 new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10))
            };

            object[] parametros;
            // desactivar is checked before activar, as in the other Activable overloads.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion modificador) || activar != null && activar.TryGetValue(p_nombre, out modificador))
            {
                // The overlay spans eleven slots, and Take keeps the result aligned with the
                // eleven casts in the returned lambda.
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Slots 0 to 10 are cast from the array; a slot that cannot be cast throws only when
            // the returned function runs.
            return (p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], (TArg10)parametros[10], p_arg11, p_arg12, p_arg13);
        }

        /// <summary>
        /// Eleven-default opt-out variant, with arguments 0 to 10 fixed and 11 to 13 open.
        /// </summary>
        public Func<TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(
            string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3,
            TArg4 p_predeterminado4,
            TArg5 p_predeterminado5,
            TArg6 p_predeterminado6,
            TArg7 p_predeterminado7,
            TArg8 p_predeterminado8,
            TArg9 p_predeterminado9,
            TArg10 p_predeterminado10)
        {
            // Returns null only when desactivar holds p_nombre.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            ValorTipado<object, Type>[] predeterminados = new[]
            {
                 new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                 new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                 new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                 new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                 new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                 new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                 new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                 new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                 new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                 new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
                 new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10))
            };

            object[] parametros;
            // activar is checked first; when it has no entry, the eleven defaults are bound.
            if (activar != null && activar.TryGetValue(p_nombre, out Opcion modificador) || desactivar != null && desactivar.TryGetValue(p_nombre, out modificador))
            {
                // ToArray forces conversion to happen once, here. Convertir's cost and any
                // exception it throws therefore occur when binding, not on each call of the
                // returned function.
                parametros = modificador.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(modificador.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The returned function takes arguments 11 to 13 and forwards them after the eleven
            // bound values.
            return (p_arg11, p_arg12, p_arg13) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], (TArg10)parametros[10], p_arg11, p_arg12, p_arg13);
        }
    }
}
