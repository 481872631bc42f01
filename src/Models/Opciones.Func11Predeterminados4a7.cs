/*
 * Turns an eleven-argument function into a shorter one by fixing its first four to seven arguments
 * from a named option. The caller gets the remaining arguments as a delegate, or null. Each
 * Activable and Desactivable pair first checks the activar and desactivar dictionaries to decide
 * whether to return null. It then builds typed defaults, overlays the option's Parametros onto
 * them by position, converts any value whose runtime type differs from its default's, and captures
 * the merged array in the returned lambda. The four overload pairs differ only in how many leading
 * arguments they fix.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Fixes arguments 0 to 3 of p_func and returns a delegate over arguments 4 to 10. Returns
        /// null when activar is null or lacks p_nombre. The four defaults fill positions the option
        /// does not supply and set the type each position is converted to.
        /// </summary>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // Filled once and captured by the returned lambda, so the fixed values are resolved
            // when the delegate is created, not on each call.
            object[] v_parametros;
            // With no activar entry for p_nombre there is nothing to bind, so the caller receives
            // null instead of a delegate and must check for it.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            // Each default records its runtime type, which can be a subtype of TArgN; only a null
            // default falls back to the declared TArgN. For example, a default of "x" for TArg1 =
            // object gets Tipo String, so an option value of 3 for that slot is sent to
            // Convertir(3, String).
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3))
            };
            Opcion v_opcion;
            // desactivar is searched first, so a name listed in both dictionaries takes its
            // Parametros from desactivar. Because the check above proved activar has the name, one
            // of the two lookups succeeds here.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Overlays option values on the defaults by position. Option values come first,
                // Skip drops the defaults they replace, Take trims surplus option values, and Zip
                // sends each value whose type differs from its default's to Convertir. Trace with
                // defaults (5, "a", true, 2.0) and Parametros ["7", null]: "7" is String against
                // Int32, so Convertir("7", Int32) runs; null gets Tipo Object against String, so
                // Convertir(null, String) runs; true and 2.0 stay as they are. A null Parametros
                // array makes Select throw ArgumentNullException.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof (object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // The casts run on every invocation, not at creation. A converted value that is not
            // assignable to its TArgN, or a null for a value-type TArgN, fails only when the
            // delegate is called.
            return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Mirrors the four-default Activable with the opposite check: it returns null only when
        /// desactivar lists the name, and otherwise always returns a delegate over arguments 4 to
        /// 10.
        /// </summary>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            object[] v_parametros;
            // A null desactivar disables nothing, so every name passes this check.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3))
            };
            Opcion v_opcion;
            // activar is searched first. The desactivar half cannot match because the early return
            // already excluded names in desactivar, so the values come from activar's entry or,
            // failing that, from the defaults.
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // With four positions, six option values are cut to the first four by Take. An
                // empty Parametros leaves all four defaults, and Zip then compares each default
                // with itself, so nothing is converted.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof (object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Reached when neither dictionary has the name, including when both are null; the
                // delegate then binds exactly the caller's defaults without conversion.
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // Only arguments 4 to 10 come from the caller. Because v_parametros is a fresh array,
            // later changes to activar or desactivar do not affect a delegate already returned.
            return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Five-default variant: binds arguments 0 to 4 and returns a delegate over arguments 5 to
        /// 10, with the same check and merging as the four-default Activable.
        /// </summary>
        public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            object[] v_parametros;
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            // A null default for a reference-type TArg4 records typeof(TArg4). An option value of
            // exactly that type then passes through unconverted, while any other type, including a
            // subtype, goes to Convertir.
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4))
            };
            Opcion v_opcion;
            // Same precedence on one line: desactivar's Parametros win when the name is in both
            // dictionaries.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) || activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // With five positions, Parametros [1, 2] fill positions 0 and 1, and positions 2
                // to 4 keep their defaults. Skip(2) keeps the defaults for positions 0 and 1 from
                // shifting into later slots.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof (object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // Index 4 is read here, so the merged array needs exactly five entries. With n option
            // values, Concat yields n + max(0, 5 - n) items and Take(5) trims to five, so the
            // length is always five.
            return (p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Five-default Desactivable: returns null for names in desactivar, otherwise a delegate
        /// over arguments 5 to 10 whose first five come from activar's entry or the defaults.
        /// </summary>
        public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            object[] v_parametros;
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4))
            };
            Opcion v_opcion;
            // When activar is null, the first operand is false without a lookup and the second
            // cannot match after the early return, so the defaults are used.
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Zip compares exact runtime types, so an option value of 7L (Int64) against an
                // int default is not passed as is; it goes to Convertir(7L, Int32).
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof (object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // The defaults go in as the caller supplied them, with no Convertir call on this
                // path.
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            return (p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Six-default variant: binds arguments 0 to 5 and returns a delegate over arguments 6 to
        /// 10.
        /// </summary>
        public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            object[] v_parametros;
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            // Six entries, so the merged array always has six elements and indices 0 to 5 in the
            // lambda stay in range.
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof (TArg5))
            };
            Opcion v_opcion;
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // ToArray forces the LINQ chain right here. Any exception from Convertir therefore
                // propagates out of Activable before a delegate is returned.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // The caller supplies five arguments, and the delegate returns whatever p_func returns
            // for all eleven.
            return (p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Six-default Desactivable: returns null when desactivar lists the name, otherwise a
        /// delegate over arguments 6 to 10.
        /// </summary>
        public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            object[] v_parametros;
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof (TArg5))
            };
            Opcion v_opcion;
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // An option value with exactly its default's runtime type, such as a string for a
                // string default, is passed through as the same reference with no Convertir call.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            return (p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Seven-default variant: binds arguments 0 to 6 and returns a delegate over arguments 7 to
        /// 10.
        /// </summary>
        public Func<TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            object[] v_parametros;
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            // Index 6 is the last fixed position; TArg7 onward never get defaults and always come
            // from the delegate's caller.
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof (TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof (TArg6))
            };
            Opcion v_opcion;
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Trace with seven defaults and three option values: the three values, then
                // defaults 3 to 6 via Skip(3), give seven items; Take(7) keeps them all, and Zip
                // pairs them one to one with the defaults.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // The returned delegate takes four arguments and reads seven fixed values from the
            // captured array.
            return (p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10);
        }

        /// <summary>
        /// Seven-default Desactivable: returns null when desactivar lists the name, otherwise a
        /// delegate over arguments 7 to 10.
        /// </summary>
        public Func<TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            object[] v_parametros;
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            ValorTipado<object, Type>[] predeterminados = {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof (TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof (TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof (TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof (TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof (TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof (TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof (TArg6))
            };
            Opcion v_opcion;
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // The same positional merge as the other overloads; for seven positions, a surplus
                // eighth option value is dropped by Take.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).
                    Concat(predeterminados.Skip(v_opcion.Parametros.Length)).
                    Take(predeterminados.Length).
                    Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // Arguments 0 to 6 are cast from the captured array on each call, and the caller's
            // four arguments follow them in order.
            return (p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10);
        }
    }
}
