/*
 * Builds delegates for named options that can be switched on or off. Each method checks a name
 * against the activar and desactivar collections. It returns null when the option is off, and
 * otherwise returns the given function, or a closure with its leading arguments fixed. The fixed
 * arguments come from the matching entry's Parametros, padded from the caller's defaults and cut
 * to the default count; any value whose runtime type differs from its default's is handed to
 * Convertir. The merged array is built once per call and captured, so each invocation reuses it
 * while the trailing arguments pass through unchanged.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Binds the first six arguments of an eight-argument function and returns a function of
        /// the last two. The result is null unless activar holds p_nombre, so a name missing from
        /// activar means the option is off.
        /// </summary>
        public Func<TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5
        ) {
            // A null activar counts as no option enabled, so the method returns before any
            // defaults are inspected.
            if (activar == null || !activar.ContainsKey(p_nombre))
                return null;

            // Each default is paired with the type that conversions later target: its runtime type
            // when non-null, otherwise the declared type argument. For example, a TArg0 of object
            // with default "a" targets string, while a null default targets typeof(TArg0).
            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) }
            };

            // Supplied values are tagged with their runtime type (object for null), followed by
            // the defaults past the supplied count, then cut to the default count. With six
            // defaults and Parametros of length 2, slots 0–1 come from the option and slots 2–5
            // from the defaults; with length 8, the last two supplied values are dropped. Zip
            // keeps values whose type equals the default's target and sends the rest to Convertir.
            // Padded defaults carry their own Tipo, so they always match and pass unchanged.
            object[] parametros;
            // When p_nombre appears in both collections, the desactivar entry's Parametros are
            // used, because that lookup runs first and short-circuits the activar lookup.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The casts run each time the returned delegate is invoked, not here. So a converted
            // value of the wrong type, or a null in a non-nullable value-type slot, only throws at
            // invocation. All invocations share the one captured parametros array.
            return (p_arg6, p_arg7) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], p_arg6, p_arg7);
        }

        /// <summary>
        /// Inverse of the Activable overload above: it returns null only when desactivar holds
        /// p_nombre, so the option is on unless switched off, and a null desactivar leaves it on.
        /// </summary>
        public Func<TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5
        ) {
            // Unlike Activable, a name absent from both collections still produces a delegate, so
            // the default state here is enabled.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) }
            };

            object[] parametros;
            // Here the activar entry is consulted first for parameters. Without one, the defaults
            // are used as given and never pass through Convertir.
            if ((activar != null && activar.TryGetValue(p_nombre, out var opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Same deferred casts as in the enabled variant; only the last two arguments are left
            // for the caller.
            return (p_arg6, p_arg7) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], p_arg6, p_arg7);
        }

        /// <summary>
        /// Seven-default overload: binds arguments zero to six and leaves only the last one open.
        /// It otherwise follows the same enable check and parameter merge as the six-default
        /// version.
        /// </summary>
        public Func<TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6
        ) {
            if (activar == null || !activar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) },
                new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType()??typeof(TArg6) }
            };

            object[] parametros;
            // With seven defaults and Parametros of length 3, slots 3–6 are filled from the
            // defaults. A supplied string whose default is an int goes to Convertir with
            // typeof(int); a supplied null goes there too unless the target is object.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Returns a one-argument delegate; p_arg7 is the only value not taken from parametros.
            return p_arg7 => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], p_arg7);
        }

        /// <summary>
        /// Counterpart of the seven-default overload gated by desactivar, returning null only for
        /// names listed there.
        /// </summary>
        public Func<TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6
        ) {
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) },
                new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType()??typeof(TArg6) }
            };

            object[] parametros;
            // If activar has no entry for p_nombre, the delegate is built purely from the seven
            // defaults.
            if ((activar != null && activar.TryGetValue(p_nombre, out var opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // The seven bound values are unboxed from parametros on every invocation, alongside
            // the caller's p_arg7.
            return p_arg7 => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], p_arg7);
        }

        /// <summary>
        /// Binds all eight arguments, so the result is a parameterless Func that repeats the same
        /// call each time. p_func still runs on every invocation; its result is not cached.
        /// </summary>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7
        ) {
            if (activar == null || !activar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) },
                new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType()??typeof(TArg6) },
                new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType()??typeof(TArg7) }
            };

            object[] parametros;
            // At most eight supplied values are used: any beyond the eighth are discarded by Take
            // before Zip pairs the rest with the defaults.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Every argument comes from the captured array. Changes to the option collections
            // after this method returns do not reach this delegate; a new one must be built to see
            // them.
            return () => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7]);
        }

        /// <summary>
        /// Eight-default counterpart gated by desactivar. With both collections null, it still
        /// returns a delegate over the defaults.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
            , TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7
        ) {
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) },
                new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType()??typeof(TArg1) },
                new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType()??typeof(TArg2) },
                new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType()??typeof(TArg3) },
                new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType()??typeof(TArg4) },
                new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType()??typeof(TArg5) },
                new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType()??typeof(TArg6) },
                new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType()??typeof(TArg7) }
            };

            object[] parametros;
            // Parameters come from activar when it has an entry; otherwise the eight defaults are
            // used unchanged.
            if ((activar != null && activar.TryGetValue(p_nombre, out var opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Value-type arguments are unboxed copies, so p_func cannot alter the stored
            // parametros through them.
            return () => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7]);
        }

        /// <summary>
        /// With nothing to bind, this returns p_func itself when activar contains p_nombre, and
        /// null when activar is null or lacks the name. ?? binds tighter than ?:, so the condition
        /// reads (activar?.ContainsKey(p_nombre) ?? false). Parametros are never read here, so
        /// option values have no effect on this overload.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func)
            => activar?.ContainsKey(p_nombre) ?? false ? p_func : null;

        /// <summary>
        /// Mirror of the above: null only when desactivar contains p_nombre, otherwise the same
        /// p_func instance.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func)
            => desactivar?.ContainsKey(p_nombre) ?? false ? null : p_func;

        /// <summary>
        /// Nine-argument form that binds only the first argument, from the option or
        /// p_predeterminado0; the returned delegate takes the remaining eight.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0) {
            if (activar == null || !activar.ContainsKey(p_nombre))
                return null;

            // With a single default, Take(1) keeps only Parametros[0]. An empty Parametros leaves
            // p_predeterminado0 in place, unconverted.
            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) }
            };

            object[] parametros;
            // As in the eight-argument versions, desactivar's entry takes precedence over
            // activar's for the supplied value.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // parametros[0] is cast to TArg0 at call time, and the eight trailing arguments pass
            // through in order.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Gated by desactivar. It takes its bound value from activar's entry when one exists, and
        /// from p_predeterminado0 otherwise.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0) {
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
                return null;

            var predeterminados = new[] {
                new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType()??typeof(TArg0) }
            };

            object[] parametros;
            // The lookup order puts activar first, matching the other Desactivable overloads.
            if ((activar != null && activar.TryGetValue(p_nombre, out var opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType()??typeof(object)})
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo == p_predeterminado.Tipo ? p_parametro.Valor : Convertir(p_parametro.Valor, p_predeterminado.Tipo))
                    .ToArray()
                ;
            else
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();

            // Each invocation reuses the same captured first argument; any type mismatch left by
            // Convertir surfaces here, as an invalid cast when called.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }
    }
}
