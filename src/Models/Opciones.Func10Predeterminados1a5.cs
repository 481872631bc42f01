/*
 * Builds partial-application wrappers for ten-argument functions, gated by named entries in the
 * activar and desactivar dictionaries. Activable returns null unless the name is in activar.
 * Desactivable returns null when the name is in desactivar. Otherwise each overload fixes the
 * leading arguments, one per default value passed, and returns a function that takes only the
 * remaining ones. The fixed values come from the matching Opcion's Parametros, padded with the
 * defaults and run through Convertir wherever a value's type differs from its slot's. They are
 * resolved once, when the wrapper is built, and captured by the returned closure.
 */
using System;
using System.Linq;
using System.Web;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Fixes only the first argument of p_func and returns a nine-argument function; callers
        /// must check for null, since a name listed in desactivar yields no wrapper at all.
        /// </summary>
        public Func<TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1,  TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // When desactivar is null nothing counts as disabled, so the wrapper is always built.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Each entry pairs a default value with the type its slot converts to. A non-null
            // default uses its runtime type, so with TArg0 = object and a default of 3 the target
            // is Int32 rather than Object.
            var predeterminados = new[]
            {
                new
                {
                    // Boxing to object gives every entry the same anonymous type. A null default
                    // has no runtime type, so it falls back to the declared TArg0.
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                }
            };

            object[] parametros;
            Opcion opcion;
            // activar is searched before desactivar, and the first dictionary holding the name
            // supplies the Opcion whose Parametros override the defaults.
            if (activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion))
            {
                // Pads the configured values with trailing defaults, trims to the slot count, and
                // converts by position. With one slot holding Int32 default 7 and Parametros
                // ["9"], "9" is a String, so Convertir("9", Int32) is used. With empty Parametros,
                // the default 7 comes back unchanged because its type matches itself.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // Without a matching entry the defaults are used exactly as passed, and Convertir
                // is never called.
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // parametros is computed once and captured, so later changes to the dictionaries do
            // not affect an already built wrapper. The cast to TArg0 runs on every call, so a
            // value of the wrong type fails with InvalidCastException when the wrapper is invoked,
            // not when it is built.
            return (p_arg1, p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], p_arg1, p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Fixes the first two arguments and returns an eight-argument function taking TArg2
        /// through TArg9, but only for names present in activar.
        /// </summary>
        public Func<TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Activable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            // A null activar means no name is enabled, so this overload returns null.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Entry order must match TArg0 then TArg1, because position i is paired with
            // Parametros[i] and later read back as parametros[i].
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                }
            };

            object[] parametros;
            Opcion opcion;
            // desactivar is searched first here, so a name present in both dictionaries takes its
            // Parametros from desactivar's entry rather than from activar's.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion))
            {
                // With two slots and Parametros [a, b, c], Skip(3) adds no defaults and Take(2)
                // drops c. With Parametros [a], the second default is appended after a and keeps
                // its own value.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The two fixed values are cast back to TArg0 and TArg1 on each invocation. The
            // caller's eight arguments are forwarded after them in order.
            return (p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Two-default version of the disabling wrapper: it yields null for names in desactivar and
        /// otherwise an eight-argument function.
        /// </summary>
        public Func<TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            // The wrapper is withheld only when the name is listed; a missing dictionary or key
            // lets construction proceed.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // A null default for a reference-type slot records typeof(TArg1) or typeof(TArg0) as
            // the target instead of a runtime type.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                }
            };

            object[] parametros;
            Opcion opcion;
            // Lookup order is activar first, then desactivar, matching the one-default
            // Desactivable.
            if (activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion))
            {
                // A null configured value is tagged typeof(object). Against a String default it
                // therefore differs, and Convertir receives null with String as the target. A
                // configured Int64 against an Int32 default is likewise routed through Convertir.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // Defaults are kept without conversion, so a null default reaches the cast as
                // null.
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // Casting null to a reference-type TArg0 or TArg1 passes null through to p_func.
            return (p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], p_arg2,  p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Three-argument prefix version: only names found in activar get a wrapper. It returns a
        /// seven-argument function over TArg3 through TArg9.
        /// </summary>
        public Func<TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Activable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            // Returning before the defaults are built avoids any allocation when the option is not
            // enabled.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Three entries, indexed 0 to 2, line up with TArg0, TArg1 and TArg2 and with the
            // casts in the returned lambda.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                }
            };

            object[] parametros;
            Opcion opcion;
            // desactivar's entry is preferred when the name also appears there; otherwise
            // activar's entry supplies the values.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion))
            {
                // With three slots and Parametros [x], x is compared against slot 0's type. Slots
                // 1 and 2 take their defaults unchanged, since each default's type equals itself.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The three resolved values are fixed, and the caller provides the remaining seven
            // arguments.
            return (p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Disabling variant with three fixed arguments, returning a seven-argument function or
        /// null for names in desactivar.
        /// </summary>
        public Func<TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            // A listed name short-circuits before any default or option is examined.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Types are taken from the defaults, not from the configured values, so the defaults
            // decide what Convertir targets.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                }
            };

            object[] parametros;
            Opcion opcion;
            // The Opcion found in activar is used first; desactivar is consulted only after that
            // lookup fails.
            if (activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion))
            {
                // Extra configured values beyond three are discarded by Take, and missing ones are
                // filled from the defaults at the same positions.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The casts to TArg0, TArg1 and TArg2 execute on every invocation of the returned
            // function.
            return (p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], p_arg3,  p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Four-argument prefix version: it returns a six-argument function over TArg4 through
        /// TArg9 when the name is in activar, else null.
        /// </summary>
        public Func<TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Activable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // Both a missing dictionary and a missing key lead to null.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Four entries, one per fixed argument, in the same order as the casts at the end of
            // the method.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                },
                new
                {
                    Valor = (object)p_predeterminado3,
                    Tipo = p_predeterminado3 != null ? p_predeterminado3.GetType() : typeof (TArg3),
                }
            };

            object[] parametros;
            Opcion opcion;
            // A name present in both dictionaries takes its parameters from desactivar here.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion))
            {
                // For four slots and Parametros [p0, p1], p0 and p1 are converted when their types
                // differ from the first two defaults, and slots 2 and 3 keep their defaults.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The four resolved values are fixed ahead of the six caller arguments.
            return (p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Disabling variant with four fixed arguments; null when the name is in desactivar,
        /// otherwise a six-argument function.
        /// </summary>
        public Func<TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // This check alone decides whether a wrapper is returned.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Each default's runtime type, or its declared type when null, becomes the comparison
            // target for the matching configured value.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                },
                new
                {
                    Valor = (object)p_predeterminado3,
                    Tipo = p_predeterminado3 != null ? p_predeterminado3.GetType() : typeof (TArg3),
                }
            };

            object[] parametros;
            Opcion opcion;
            // activar is searched before desactivar for the option carrying the parameter
            // overrides.
            if (activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion))
            {
                // Conversion happens once here, so Convertir is not invoked again when the wrapper
                // is called.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The four captured values are cast to their declared types on each call.
            return (p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], p_arg4,  p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Five-argument prefix version: the five leading arguments are fixed and a five-argument
        /// function over TArg5 through TArg9 is returned, only for names in activar.
        /// </summary>
        public Func<TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Activable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // With no enabling entry nothing is resolved and the caller receives null.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Five entries, indexed 0 to 4, pair with TArg0 through TArg4.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                },
                new
                {
                    Valor = (object)p_predeterminado3,
                    Tipo = p_predeterminado3 != null ? p_predeterminado3.GetType() : typeof (TArg3),
                },
                new
                {
                    Valor = (object)p_predeterminado4,
                    Tipo = p_predeterminado4 != null ? p_predeterminado4.GetType() : typeof (TArg4),
                }
            };

            object[] parametros;
            Opcion opcion;
            // desactivar is consulted first; otherwise the activar entry guaranteed by the guard
            // supplies the values.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion))
            {
                // With five slots and an empty Parametros, all five defaults pass through
                // unchanged, since each default's type equals itself.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The returned function supplies the five captured values and forwards its own five
            // arguments.
            return (p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }

        /// <summary>
        /// Disabling variant with five fixed arguments, returning a five-argument function or null
        /// for names in desactivar.
        /// </summary>
        public Func<TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2,  TArg3,  TArg4,  TArg5,  TArg6,  TArg7,  TArg8,  TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // A listed name yields null before any default or option is examined.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Defaults are recorded in argument order so that index i matches both Parametros[i]
            // and the cast to TArgi.
            var predeterminados = new[]
            {
                new
                {
                    Valor = (object)p_predeterminado0,
                    Tipo = p_predeterminado0 != null ? p_predeterminado0.GetType() : typeof (TArg0),
                },
                new
                {
                    Valor = (object)p_predeterminado1,
                    Tipo = p_predeterminado1 != null ? p_predeterminado1.GetType() : typeof (TArg1),
                },
                new
                {
                    Valor = (object)p_predeterminado2,
                    Tipo = p_predeterminado2 != null ? p_predeterminado2.GetType() : typeof (TArg2),
                },
                new
                {
                    Valor = (object)p_predeterminado3,
                    Tipo = p_predeterminado3 != null ? p_predeterminado3.GetType() : typeof (TArg3),
                },
                new
                {
                    Valor = (object)p_predeterminado4,
                    Tipo = p_predeterminado4 != null ? p_predeterminado4.GetType() : typeof (TArg4),
                }
            };

            object[] parametros;
            Opcion opcion;
            // activar is searched first for the option whose parameters override the defaults.
            if (activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion))
            {
                // For five slots and Parametros [a, b, c, d, e, f], only a through e are used,
                // each converted when its type differs from the corresponding default's.
                parametros = opcion.Parametros
                    .Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof (object), })
                    .Concat(predeterminados.Skip(opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(
                        predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // With no option found, the defaults are returned as given, without conversion.
                parametros = predeterminados
                    .Select(p_predeterminado => p_predeterminado.Valor)
                    .ToArray();
            }

            // The five captured values are cast and placed ahead of the caller's five arguments
            // when p_func is invoked.
            return (p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], p_arg5,  p_arg6,  p_arg7,  p_arg8,  p_arg9);
        }
    }
}
