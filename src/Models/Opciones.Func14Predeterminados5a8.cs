/*
 * Partial-application helpers that take a 14-argument function, fix its first five to eight
 * arguments from defaults or from per-name overrides, and return a delegate over the remaining
 * arguments. A call can instead return null: Desactivable does so when the name is a key in
 * desactivar, and Activable unless the name is a key in activar. Each override entry's Parametros
 * are matched by position against the defaults. A value whose runtime type differs from the
 * default's type goes through Convertir. The fixed values are computed once, when the delegate is
 * built, and every later call reuses them.
 */
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Returns null when p_nombre is a key in desactivar. Otherwise it returns a delegate over
        /// TArg5 to TArg13 with the first five arguments already fixed. With no activar entry for
        /// the name, those five are just the given defaults. For example, if the defaults are (10,
        /// "x", true, 1.5, 3) and the activar entry holds ["7", "y"], the fixed arguments become
        /// (Convertir("7", Int32), "y", true, 1.5, 3).
        /// </summary>
        public System.Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // Holds the five fixed argument values in parameter order. The returned lambda
            // captures this array and reads the same array on every call.
            object[] v_parametros;
            // A null desactivar counts as "not disabled", so the function stays available by
            // default.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                // Callers get null rather than a delegate. They must check for null before
                // invoking, or the call throws NullReferenceException.
                return null;
            }
            else
            {
                // Each default is paired with its runtime type, or with the declared TArg type
                // when the default is null. For example, TArg0 = object with default 5 records
                // Int32, so an override is converted to Int32 rather than left as object.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
                };
                // The name's entry supplies override values. Without a matching entry, the
                // defaults are used unchanged.
                if ((activar != null && activar.TryGetValue(p_nombre, out var activada)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out activada)))
                {
                    // Overrides are wrapped with their runtime type, or object when null. The
                    // defaults past the override count are appended, the list is cut to the
                    // default count, and it is zipped with the defaults. Only a pair whose types
                    // differ goes through Convertir. With two overrides and five defaults, Skip(2)
                    // appends defaults 2 to 4, which match themselves and pass through. Extra
                    // overrides beyond five are dropped by Take. A null override is tagged object,
                    // so it differs from any non-object default type and is handed to Convertir.
                    v_parametros = activada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(activada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // With no override entry, the raw default values are used in order, with no
                    // conversion.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Each call casts the stored objects back to TArg0 to TArg4 and forwards the nine
                // caller arguments after them. A converted value that does not match its TArg
                // throws InvalidCastException only when the delegate is invoked, not when it is
                // built.
                return (TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Returns null unless p_nombre is a key in activar, and a null activar also yields null.
        /// So this function is off unless it is explicitly listed. The returned delegate takes
        /// TArg6 to TArg13 and fixes the first six arguments.
        /// </summary>
        public System.Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            // Receives six values, one per fixed argument, and is captured by the returned lambda.
            object[] v_parametros;
            // A null activar, or one that lacks the name, means the function is off.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // Six defaults, each typed by its runtime type when non-null and by TArg0 to TArg5
                // when null. These types drive the conversions below.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
                };
                // The desactivar lookup runs first. So when the name is a key in both lookups, the
                // desactivar entry's Parametros are the ones applied. Otherwise the activar entry
                // found above supplies them.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var desactivada)) || (activar != null && activar.TryGetValue(p_nombre, out desactivada)))
                {
                    // Same positional merge as in the other overloads, against six defaults. With
                    // one override, Skip(1) appends defaults 1 to 5 and Take(6) keeps all six.
                    v_parametros = desactivada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(desactivada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // Fallback to the plain defaults when neither lookup yields an entry.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Casts the six stored values back to their declared types and forwards the eight
                // remaining caller arguments in order.
                return (TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Same disable rule as the five-default overload, but fixes six leading arguments. It
        /// returns a delegate over TArg6 to TArg13.
        /// </summary>
        public System.Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            // Six fixed values, computed once and then shared by every invocation of the returned
            // delegate.
            object[] v_parametros;
            // Only a key present in desactivar disables the function. A missing or null desactivar
            // leaves it enabled.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // The defaults also fix how many leading arguments are bound: six here.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
                };
                // An activar entry for the name replaces the leading defaults with its Parametros,
                // converted as needed.
                if ((activar != null && activar.TryGetValue(p_nombre, out var activada)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out activada)))
                {
                    // For example, with six defaults whose first one is an int, Parametros [2L]
                    // gives Int64 against Int32, so the first argument becomes Convertir(2L,
                    // Int32) and the other five stay as given.
                    v_parametros = activada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(activada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // Without an override, the defaults keep the exact objects and types that the
                    // caller passed.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // The lambda forwards TArg6 to TArg13 from the caller after the six stored
                // arguments. The results of later changes to activar or desactivar are not seen by
                // a delegate that was already returned.
                return (TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Enable-by-listing variant that fixes seven leading arguments. It yields a delegate over
        /// TArg7 to TArg13, or null when the name is not a key in activar.
        /// </summary>
        public System.Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // Seven fixed values, indexed 0 to 6 in the returned lambda.
            object[] v_parametros;
            // Same gate as the other Activable overloads: the name must be a key in a non-null
            // activar.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // Seven defaults. Their recorded types are the conversion targets for any override
                // in the same position.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                    new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
                };
                // The desactivar entry wins when present. Otherwise the activar entry, which the
                // gate above guarantees exists, supplies the overrides.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var desactivada)) || (activar != null && activar.TryGetValue(p_nombre, out desactivada)))
                {
                    // Overrides fill positions from index 0 onward, and the remaining positions
                    // keep their defaults. There is no way to override a later position without
                    // also giving values for every earlier one.
                    v_parametros = desactivada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(desactivada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // Used only when no entry is found in either lookup.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Forwards the seven stored values, cast to TArg0 to TArg6, followed by the
                // caller's TArg7 to TArg13.
                return (TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Disable-by-listing variant that fixes seven leading arguments. It returns null when the
        /// name is a key in desactivar.
        /// </summary>
        public System.Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // Seven fixed values, built once per call of this method.
            object[] v_parametros;
            // The presence of the key is what matters here. The entry's Parametros are never read
            // on this path, because the method returns at once.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // A null default falls back to its declared TArg type, so an override for that
                // position is converted to the declared type.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                    new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
                };
                // The activar entry, if any, provides the override values for the leading
                // positions.
                if ((activar != null && activar.TryGetValue(p_nombre, out var activada)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out activada)))
                {
                    // For example, with seven defaults and eight Parametros, Skip(8) appends
                    // nothing and Take(7) drops the eighth override. The first seven are then
                    // converted where their types differ.
                    v_parametros = activada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(activada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // No entry means the seven defaults are used as passed.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Forwards the stored values for the first seven parameters and the caller's
                // arguments for TArg7 to TArg13.
                return (TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Largest Activable variant here: it fixes eight leading arguments and returns a delegate
        /// over TArg8 to TArg13. It returns null when the name is not a key in activar.
        /// </summary>
        public System.Func<TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
        {
            // Eight fixed values for indices 0 to 7.
            object[] v_parametros;
            // A missing activar lookup, or one without the name, disables this function.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // Eight defaults, typed for conversion as in the smaller overloads.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                    new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                    new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7))
                };
                // Precedence is the same as in the other Activable overloads: a desactivar entry
                // for the name is used ahead of the activar entry.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var desactivada)) || (activar != null && activar.TryGetValue(p_nombre, out desactivada)))
                {
                    // The merged list always has exactly eight items: overrides first, then the
                    // remaining defaults, then cut to eight. This keeps the indices 0 to 7 read by
                    // the lambda in range.
                    v_parametros = desactivada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(desactivada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // Plain defaults, used when neither lookup returns an entry.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Casts indices 0 to 7 back to TArg0 to TArg7 and appends the caller's six
                // remaining arguments.
                return (TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }

        /// <summary>
        /// Largest Desactivable variant here: it fixes eight leading arguments. It returns null
        /// when the name is a key in desactivar, and otherwise a delegate over TArg8 to TArg13.
        /// </summary>
        public System.Func<TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
        {
            // Eight fixed values, captured by the lambda and reused on every call.
            object[] v_parametros;
            // An entry in desactivar disables the function whatever its Parametros hold.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            else
            {
                // Eight defaults with their recorded types. A null default records its declared
                // TArg type.
                var v_predeterminados = new[]
                {
                    new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                    new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                    new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                    new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                    new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                    new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                    new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                    new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7))
                };
                // An activar entry for the name overrides the leading defaults.
                if ((activar != null && activar.TryGetValue(p_nombre, out var activada)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out activada)))
                {
                    // Conversion happens once here, not on each call. So a Convertir failure
                    // surfaces while the delegate is being built, not when it is invoked.
                    v_parametros = activada.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(activada.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
                }
                else
                {
                    // No override entry: the eight defaults are bound as passed.
                    v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
                }
                // Invokes p_func with the eight stored arguments followed by the caller's TArg8 to
                // TArg13. Its result is returned unchanged.
                return (TArg8 p_arg8, TArg9 p_arg9, TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
            }
        }
    }
}
