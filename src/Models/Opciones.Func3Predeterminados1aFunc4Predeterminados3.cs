/*
 * Wraps a three- or four-argument function as a delegate whose leading arguments are fixed in
 * advance, using the parameters stored under a name in the activar or desactivar dictionaries
 * where such an entry is found, and the caller's defaults otherwise. Activable yields null unless
 * the name is a key of activar, and Desactivable yields null when the name is a key of desactivar.
 * In the overloads with defaults, stored parameters are lined up with the defaults by position,
 * padded or cut to their count, and passed through Convertir when their runtime type differs from
 * the default's. The array of fixed values is built once, and the returned lambda casts its
 * entries to the generic types on each call, adding the caller's remaining arguments.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Fixes the first argument of a three-argument function and returns a delegate over the
        /// other two, or null when activar is null or lacks p_nombre.
        /// </summary>
        public Func<TArg1, TArg2, TResultado> Activable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // The null check comes first because activar may be unset, and ContainsKey on a null
            // dictionary would throw.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // Each default carries the type later values are compared against: the runtime
                // type when the default is non-null (which can be more derived than TArg0), or
                // TArg0 when it is null.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
                // An entry under the same name in desactivar is read before the activar entry, so
                // its parameters take precedence when both dictionaries hold the name.
                if (desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // Each stored parameter is paired with its runtime type (Object for null).
                    // Defaults beyond the stored count fill the gaps, Take drops any extra stored
                    // values, and Zip compares each with its default's type. For example, with
                    // default 5 (Int32) and stored ["7"], the String "7" differs from Int32 and
                    // becomes Convertir("7", typeof(Int32)); a stored Int32 3 would be kept as is.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // With no stored entry, the raw default values are used unchanged, with no
                    // type comparison or conversion.
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The lambda captures v_parametros, so the unboxing cast to TArg0 is evaluated on
                // every invocation rather than here; a value Convertir returns that is not a TArg0
                // surfaces as an InvalidCastException at call time.
                return (TArg1 p_arg1, TArg2 p_arg2) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2);
            }
        }

        /// <summary>
        /// Mirror of Activable with the opposite gate: returns null only when desactivar contains
        /// p_nombre, and otherwise a delegate over the last two arguments with the first fixed.
        /// </summary>
        public Func<TArg1, TArg2, TResultado> Desactivable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // A null desactivar counts as nothing being switched off, so execution falls through
            // to build the delegate.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
                // Here activar is consulted first, so a name present in activar gets its stored
                // parameters even though it is not required to be there.
                if (this.activar != null && this.activar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // Same alignment as in Activable: stored values come first, defaults fill
                    // missing positions, and the result always has exactly one element because
                    // Take and Zip are bounded by the defaults array.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // Reached when neither dictionary supplies parameters, which is the usual case
                    // for a name listed in neither.
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Only index 0 is read; the caller's two arguments pass straight through to p_func
                // on each call.
                return (TArg1 p_arg1, TArg2 p_arg2) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2);
            }
        }

        /// <summary>
        /// Overload that fixes the first two arguments and leaves only the third to the caller;
        /// null unless activar holds p_nombre.
        /// </summary>
        public Func<TArg2, TResultado> Activable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // Two typed defaults set both the expected length and the comparison types. For
                // example, defaults (10, null) with TArg1 = String give types Int32 and String.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)) };
                if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // With defaults (10, "a") and a stored single parameter 10L, the result is
                    // [Convertir(10L, typeof(Int32)), "a"]: the Int64 differs from Int32, and the
                    // missing second position comes from the defaults unchanged.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                {
                    // A stored array longer than two is trimmed by Take, so only its first two
                    // values are used.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Both fixed values are cast at call time, in positional order matching the
                // defaults.
                return (TArg2 p_arg2) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2);
            }
        }

        /// <summary>
        /// Returns null when desactivar lists p_nombre; otherwise fixes the first two arguments
        /// from activar's entry or the defaults.
        /// </summary>
        public Func<TArg2, TResultado> Desactivable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            // This early return means the later desactivar lookup in this method only runs when
            // desactivar lacks the name.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)) };
                if (this.activar != null && this.activar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // Stored values in activar override the defaults position by position,
                    // converted when their runtime type differs from the default's.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The returned delegate takes only TArg2; v_parametros holds exactly two entries
                // here.
                return (TArg2 p_arg2) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2);
            }
        }

        /// <summary>
        /// Fixes all three arguments, yielding a parameterless delegate whose every call invokes
        /// p_func with the same resolved values.
        /// </summary>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // Three defaults mean v_parametros ends with three entries whatever the stored
                // array's length, including an empty one, which yields the defaults as they are.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<Object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)) };
                if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // An empty stored Parametros array skips nothing from the defaults, so all
                    // three defaults pass through, and none is converted since each matches its
                    // own type.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Each call of the returned Func re-invokes p_func; the arguments are fixed, but
                // p_func runs again every time.
                return () => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2]);
            }
        }

        /// <summary>
        /// Desactivable counterpart fixing all three arguments, returning null only when desactivar
        /// contains p_nombre.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            // Checked before any defaults are built, so a disabled name costs only the lookup.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<Object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)) };
                // Reads activar's entry first; a missing or null activar leads to the defaults.
                if (this.activar != null && this.activar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Casts at call time; a null default with a value-type TArg is left uncast until
                // then.
                return () => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2]);
            }
        }

        /// <summary>
        /// Without defaults there is nothing to fix, so p_func itself is returned unchanged when
        /// activar holds p_nombre, and null otherwise.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func)
        {
            // A null activar yields null here, unlike Desactivable, where a null dictionary lets
            // the function through.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                return p_func;
            }
        }

        /// <summary>
        /// Returns p_func itself unless desactivar contains p_nombre; no stored parameters are read
        /// because no arguments are fixed.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                return p_func;
            }
        }

        /// <summary>
        /// Four-argument form fixing only the first argument; the result takes the remaining three
        /// and is null unless activar holds p_nombre.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // The default's runtime type, or TArg0 when it is null, decides whether a stored
                // value needs Convertir.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
                if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // Stored values under desactivar win over those under activar when the name is
                    // in both, as in the three-argument overloads.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The three trailing arguments are forwarded in order after the fixed first one.
                return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3);
            }
        }

        /// <summary>
        /// Fixes the first of four arguments, reading activar's entry if one exists; null when
        /// desactivar lists p_nombre.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
                // The activar entry is optional here; without it, the defaults, or the desactivar
                // lookup after it, supply the value.
                if (this.activar != null && this.activar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Only v_parametros[0] is used, cast to TArg0 on each invocation.
                return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3);
            }
        }

        /// <summary>
        /// Fixes the first two of four arguments and returns a delegate over the last two, or null
        /// unless activar holds p_nombre.
        /// </summary>
        public Func<TArg2, TArg3, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // Both defaults are boxed into Object, and each keeps a type taken either from the
                // value or from its generic parameter.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)) };
                if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // If the stored array holds one value, position two is filled from the second
                    // default; if it holds three, the third is discarded.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The delegate's two parameters fill positions three and four after the fixed
                // pair.
                return (TArg2 p_arg2, TArg3 p_arg3) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3);
            }
        }

        /// <summary>
        /// Desactivable form fixing the first two of four arguments; the gate and lookup order
        /// match the other Desactivable overloads.
        /// </summary>
        public Func<TArg2, TArg3, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)) };
                // A stored activar entry supplies the fixed values, each converted only when its
                // runtime type differs from its default's.
                if (this.activar != null && this.activar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Casts of both fixed values happen per invocation, not when the delegate is
                // built.
                return (TArg2 p_arg2, TArg3 p_arg3) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3);
            }
        }

        /// <summary>
        /// Fixes the first three of four arguments, leaving only TArg3 to the caller; null unless
        /// activar holds p_nombre.
        /// </summary>
        public Func<TArg3, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                Object[] v_parametros;
                // Three defaults set the length of v_parametros at three.
                ValorTipado<Object, Type>[] v_parametrosPredeterminados = new[] { new ValorTipado<Object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<Object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<Object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)) };
                if (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out Opcion v_opcion))
                {
                    // For example, with defaults (1, "b", true) and stored [2, "c"], both types
                    // match, so the result is [2, "c", true], with the third taken from the
                    // defaults.
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else if (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                {
                    v_parametros = v_opcion.Parametros.Select(p => new ValorTipado<Object, Type>(p, p?.GetType() ?? typeof(Object))).Concat(v_parametrosPredeterminados.Skip(v_opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    v_parametros = v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The returned Func takes the fourth argument only; the first three come from
                // v_parametros, in order.
                return (TArg3 p_arg3) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3);
            }
        }
    }
}
