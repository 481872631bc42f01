/*
 * Builds delegates for fourteen-argument functions, gated by named entries in the activar and
 * desactivar option tables. Activable yields a delegate only when the name is a key in activar,
 * while Desactivable yields one unless the name is a key in desactivar; otherwise each returns
 * null. The first twelve, thirteen or all fourteen arguments are fixed when the delegate is built.
 * Each fixed argument comes, by position, from the matching option's Parametros, or from the
 * caller's default beyond the end of that list. A configured value whose runtime type differs from
 * the default's goes through Convertir. The fifteen-argument overloads only return p_func or null.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Returns null unless the name is a key in activar. When it is, the first twelve arguments
        /// are fixed, and the returned delegate takes only TArg12 and TArg13. The twelve defaults
        /// fill every position that the option's Parametros does not reach. An option with no
        /// parameters therefore yields exactly the defaults, and any exception from Convertir is
        /// thrown here, while the delegate is built, not when it is invoked.
        /// </summary>
        public Func<TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se activa la función si existe
            if (this.activar != null && this.activar.ContainsKey(p_nombre))
            {
                // Each default is paired with the type that configured values in its slot must
                // match: its runtime type when it is non-null, else the declared TArg. For
                // example, if TArg0 is object and its default is "a", the recorded type is String.
                // A configured 7 for that slot is then sent to Convertir with String as the target
                // instead of passing through as object.
                ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                    new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                    new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11))
                };
                // Obtenemos la opción
                Opcion v_opcion;
                // desactivar is searched before activar, so a name present in both takes its
                // parameters from the desactivar entry. In the chain, configured values take the
                // first positions, Skip drops that many defaults and Concat appends the rest, Take
                // trims to the default count, and Zip compares each slot's type. Example with
                // defaults (0L, "x") and Parametros [5]: the pairs are (5, Int32) and ("x",
                // String). 5 differs from Int64 and goes through Convertir, and "x" passes
                // unchanged. Configured values beyond the default count are dropped by Take.
                if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) ||
                    (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                {
                    // Desenvolvemos los parámetros
                    v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                        p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                    {
                        // Ajustamos el parámetro si son distintos los tipos
                        return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                            p_predeterminado.Tipo) : p_parametro.Valor;
                    })
                    .ToArray();
                }
                else
                {
                    // The defaults are used as given. Each default is compared only with its own
                    // recorded type, so none of them would reach Convertir anyway.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The values are resolved once, when the delegate is built, and the array is
                // captured. Later changes to the option lists do not reach an already returned
                // delegate. Each call unboxes every value into its TArg type. A configured value of
                // another type, such as an int for a long argument, is converted to the default's
                // type here, not at call time.
                return (p_arg12, p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                    (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                    (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9],
                    (TArg10)v_parametros[10], (TArg11)v_parametros[11], p_arg12, p_arg13);
            }
            // Reached when activar is null or lacks the name. Callers get null instead of p_func,
            // so they must null-check the result before invoking it.
            return null;
        }

        /// <summary>
        /// Same twelve-default shape as the first Activable, with the gate reversed. The result is
        /// null only when the name is a key in desactivar. Otherwise a delegate taking TArg12 and
        /// TArg13 is returned, even when both tables are null or neither holds the name.
        /// </summary>
        public Func<TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se desactiva la función si existe
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                // This gate is checked before any default is boxed, so a disabled name allocates
                // nothing and never calls Convertir.
                return null;
            }
            // Here the pairing is done on every enabled path, including when no option exists. The
            // defaults then flow straight into the captured array. A default of null records its
            // declared TArg, and any other default records its runtime type.
            ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11))
            };
            // Obtenemos la opción
            Opcion v_opcion;
            // activar is searched first here, which reverses the order used in Activable. Past the
            // early return the name is absent from desactivar, so the values come from the activar
            // entry when there is one. The padding, trimming and conversion work as in the first
            // Activable.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
            {
                // Desenvolvemos los parámetros
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                    p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                    {
                        // Ajustamos el parámetro si son distintos los tipos
                        return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                            p_predeterminado.Tipo) : p_parametro.Valor;
                    })
                    .ToArray();
            }
            else
            {
                // Neither table supplies an entry, including when both are null. The delegate then
                // runs p_func with the caller's defaults, unconverted.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // The values are resolved once and captured. A configured value of a different type is
            // converted to the default's type first, and each call casts every value to its TArg
            // type.
            return (p_arg12, p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                (TArg6) v_parametros[6], (TArg7) v_parametros[7], (TArg8) v_parametros[8], (TArg9) v_parametros[9],
                (TArg10) v_parametros[10], (TArg11) v_parametros[11], p_arg12, p_arg13);
        }

        /// <summary>
        /// Thirteen-default Activable: the same gate and lookup order as the twelve-default form,
        /// but the returned delegate takes only TArg13. It returns null when activar is null or
        /// lacks the name.
        /// </summary>
        public Func<TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se activa la función si existe
            if (this.activar != null && this.activar.ContainsKey(p_nombre))
            {
                // The thirteenth pair is added for TArg12. Its position sets the Take length to
                // 13, so an option with fourteen or more Parametros still fills only thirteen
                // slots.
                ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                    new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                    new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
                    new ValorTipado<object, Type>(p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12))
                };
                // Obtenemos la opción
                Opcion v_opcion;
                // A name in both tables takes desactivar's values. For example, if desactivar
                // holds the option with Parametros [1, 2] and activar holds it with [9], slots 0
                // and 1 get 1 and 2, and slots 2 to 12 keep their defaults.
                if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) ||
                    (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                {
                    // Desenvolvemos los parámetros
                    v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                        p_parametro?.GetType() ?? typeof(object)))
                        .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                        .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                        {
                            // Ajustamos el parámetro si son distintos los tipos
                            return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                                p_predeterminado.Tipo) : p_parametro.Valor;
                        }).ToArray();
                }
                else
                {
                    // Defaults pass through unchanged. The captured array holds these same
                    // references, so a mutable reference-type default is shared by every call of
                    // the returned delegate.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Only the last argument is left to the caller. The first thirteen are resolved
                // once, converted to the default's type where it differs, and cast on every call.
                return p_arg13 => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                    (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                    (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9],
                    (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], p_arg13);

            }
            // Returns null when activar is null or lacks the name.
            return null;
        }

        /// <summary>
        /// Thirteen-default Desactivable: returns null for a name in desactivar. Otherwise it
        /// returns a delegate taking TArg13, with the first thirteen arguments drawn from the
        /// activar entry or the defaults.
        /// </summary>
        public Func<TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se desactiva la función si existe
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                // The early exit skips the defaults array entirely, so neither Convertir nor the
                // boxing of thirteen values runs for a disabled name.
                return null;
            }
            // The target types are chosen as before. A non-null default of a derived runtime type
            // makes that derived type the target for a configured value, not the declared TArg.
            ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
                new ValorTipado<object, Type>(p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12))
            };
            // Obtenemos la opción
            Opcion v_opcion;
            // With desactivar ruled out above, only an activar entry can supply Parametros. A null
            // element in Parametros is typed as object, so it reaches Convertir unless the
            // default's recorded type is object.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
            {
                // Desenvolvemos los parámetros
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                    p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                    {
                        // Ajustamos el parámetro si son distintos los tipos
                        return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                            p_predeterminado.Tipo) : p_parametro.Valor;
                    })
                    .ToArray();
            }
            else
            {
                // Defaults are used directly, with no type check or conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // Only the last argument is left to the caller. The first thirteen are resolved once,
            // converted to the default's type where it differs, and cast on every call.
            return p_arg13 => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                (TArg6) v_parametros[6], (TArg7) v_parametros[7], (TArg8) v_parametros[8], (TArg9) v_parametros[9],
                (TArg10) v_parametros[10], (TArg11) v_parametros[11], (TArg12) v_parametros[12], p_arg13);
        }

        /// <summary>
        /// Fourteen-default Activable: every argument is fixed, so the result is a parameterless
        /// delegate. The result is null unless the name is a key in activar, and p_func runs only
        /// when that delegate is invoked.
        /// </summary>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se activa la función si existe
            if (this.activar != null && this.activar.ContainsKey(p_nombre))
            {
                // The fourteenth pair completes the set, so Take keeps fourteen values. For a
                // Nullable<int> TArg, a default of 3 boxes as Int32 and records Int32. A null
                // default records Nullable<Int32>, because the conditional access yields null and
                // the fallback typeof applies.
                ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                    new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                    new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
                    new ValorTipado<object, Type>(p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12)),
                    new ValorTipado<object, Type>(p_predeterminado13, p_predeterminado13?.GetType() ?? typeof(TArg13))
                };
                // Obtenemos la opción
                Opcion v_opcion;
                // desactivar's entry takes precedence over activar's when both hold the name.
                // Configured values are matched to slots by position only, so a shorter list keeps
                // the trailing defaults and a longer one loses its extras.
                if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) ||
                    (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                {
                    // Desenvolvemos los parámetros
                    v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                        p_parametro?.GetType() ?? typeof(object)))
                        .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                        .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                        {
                            // Ajustamos el parámetro si son distintos los tipos
                            return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                                p_predeterminado.Tipo) : p_parametro.Valor;
                        }).ToArray();
                }
                else
                {
                    // The defaults are taken as they are. Casting back to each TArg happens only
                    // when the delegate is invoked. A null for a value-type TArg then throws
                    // NullReferenceException, and a boxed Int32 cast to long throws
                    // InvalidCastException.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Every argument is pre-filled, so the delegate takes none. All fourteen values
                // are converted to the default's type where it differs and cast on each call.
                return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                    (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                    (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9],
                    (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12],
                    (TArg13)v_parametros[13]);
            }
            // Returns null when activar is null or lacks the name; the defaults are never
            // evaluated past boxing into the method's parameters.
            return null;
        }

        /// <summary>
        /// Fourteen-default Desactivable returns a parameterless delegate over p_func with all
        /// arguments fixed. It returns null only when the name is in desactivar.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13)
        {
            // Obtenemos los parámetros definidos en función de la opción
            object[] v_parametros;
            // Se desactiva la función si existe
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                // Disabled names return before the fourteen defaults are paired, so nothing is
                // boxed or converted.
                return null;
            }
            // Each slot's target type is fixed by the default alone. Configured values never
            // change which type they are converted toward.
            ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[]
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
                new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
                new ValorTipado<object, Type>(p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
                new ValorTipado<object, Type>(p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12)),
                new ValorTipado<object, Type>(p_predeterminado13, p_predeterminado13?.GetType() ?? typeof(TArg13))
            };
            // Obtenemos la opción
            Opcion v_opcion;
            // Only an activar entry can contribute Parametros here, because a name in desactivar
            // has already returned. Its values are padded with defaults and converted as in the
            // other overloads.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
            {
                // Desenvolvemos los parámetros
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro,
                    p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                    {
                        // Ajustamos el parámetro si son distintos los tipos
                        return p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor,
                            p_predeterminado.Tipo) : p_parametro.Valor;
                    })
                    .ToArray();
            }
            else
            {
                // With no entry in either table, the parameterless delegate calls p_func with
                // exactly the caller's defaults.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            // Every argument is pre-filled, so the delegate takes none. All fourteen values are
            // converted to the default's type where it differs and cast on each call.
            return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1],
                (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5],
                (TArg6) v_parametros[6], (TArg7) v_parametros[7], (TArg8) v_parametros[8], (TArg9) v_parametros[9],
                (TArg10) v_parametros[10], (TArg11) v_parametros[11], (TArg12) v_parametros[12],
                (TArg13) v_parametros[13]);
        }

        /// <summary>
        /// The fifteen-argument form fixes no arguments and takes no defaults, so no lookup,
        /// conversion or capture happens. It hands back p_func only when the name is a key in
        /// activar.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func)
        {
            // Se activa la función si existe
            if (this.activar != null && this.activar.ContainsKey(p_nombre))
            {
                // The caller's own delegate instance is returned, not a wrapper, so invoking it
                // behaves exactly like calling p_func.
                return p_func;
            }
            // Returns null when activar is null or lacks the name; desactivar is not consulted by
            // this overload.
            return null;
        }

        /// <summary>
        /// This overload returns p_func unless the name is a key in desactivar. activar plays no
        /// part, so a name in neither table still gets the function back.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func)
        {
            // Se desactiva la función si existe
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                // Returns null for a disabled name even if activar also holds it.
                return null;
            }
            // Reached when desactivar is null or lacks the name; the same delegate instance passed
            // in is returned unchanged.
            return p_func;
        }
    }
}
