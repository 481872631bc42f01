/*
 * Binds the first four to seven arguments of a 13-argument delegate from a named option, returning
 * a shorter delegate over the remaining arguments, or null when the option turns the behaviour
 * off. Every overload pair follows the same path: an early null return, a table of the caller's
 * defaults tagged with types, a lookup of the option's stored parameters in the activar and
 * desactivar maps, a merge that fills gaps from the defaults and converts mismatched types through
 * Convertir, and a closure that casts the merged values and forwards the rest. Activable needs the
 * name in activar to return a delegate; Desactivable returns one unless the name is in desactivar.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Clase de opciones
    /// </summary>
    public partial class Opciones
    {
        #region Metodos

        #region Opciones

        /// <summary>
        /// Función o comportamiento activable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // The behaviour is opt-in here. With no activar map, or with the name not listed in
            // it, the caller gets null instead of a delegate, so every caller must check the
            // result before invoking it.
            if (activar is null || !activar.ContainsKey(p_nombre))
                return null;

            // Holds the four bound values in argument order. It is filled once below and captured
            // by the returned closure, so the option lookup and any conversions happen during this
            // call, not on each invocation.
            object[] v_parametros;
            // Pairs each default with its runtime type, or with the declared generic type when the
            // default is null. For example, a null string default is tagged typeof(string), while
            // a default of 3 passed as TArg0 = object is tagged typeof(int). These tags are the
            // target types that the stored option parameters are compared against and converted
            // to.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)) ];

            // desactivar is consulted before activar, so when the name is listed in both maps, the
            // parameters stored under desactivar are the ones that get bound.
            if (desactivar is not null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                activar is not null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Merges stored parameters with the defaults by position. Each stored value is
                // tagged with its runtime type (object for null), defaults beyond the stored count
                // fill the tail, Take keeps exactly four entries, and Zip converts any value whose
                // tag differs from its default's. Example: stored [5] with defaults (0L, "a",
                // true, 1.0) compares Int32 with Int64, so Convertir(5, typeof(long)) runs.
                // Positions 1 to 3 are the defaults compared with themselves, so "a", true and 1.0
                // pass through unchanged.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The returned delegate unboxes or casts the four bound values to TArg0..TArg3 and
            // forwards the nine caller arguments after them. If a converted value is not actually
            // of the generic type, the cast throws when the delegate is invoked, not here.
            return new((p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento desactivable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // The behaviour is opt-out here. Only an explicit entry in desactivar switches it off
            // and yields null; a missing desactivar map, or a name not listed in it, still
            // produces a delegate.
            if (desactivar is not null && desactivar.ContainsKey(p_nombre))
                return null;

            // Filled once below and captured by the closure, so the four bound values are fixed
            // when this method returns.
            object[] v_parametros;
            // Uses the same tagging as the defaults table in Activable: the runtime type when a
            // default is not null, otherwise the declared TArg type. Stored parameters are
            // converted toward these tags.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)) ];

            // In this method activar is consulted first, so a name listed in activar binds the
            // parameters stored there.
            if (activar is not null && activar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                desactivar is not null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Uses the same positional merge as Activable. Example: defaults (1, "b", "c",
                // false) with stored [2, 7]. Position 0 compares Int32 with Int32, so 2 is kept as
                // is. Position 1 compares Int32 with String, so Convertir(7, typeof(string)) runs.
                // Positions 2 and 3 take "c" and false from the defaults. A stored null is tagged
                // object, so it always goes through Convertir unless the default's tag is also
                // object.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // When no map holds the name, the defaults are used untouched, with no type
                // comparison and no Convertir call. The delegate then acts like p_func with its
                // first four arguments pre-filled.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Casts the four bound values back to their generic types on each call and passes the
            // nine remaining arguments straight through to p_func.
            return new((p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento activable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // Same opt-in rule as the four-argument Activable: the name must appear in a non-null
            // activar map, otherwise the result is null.
            if (activar is null || !activar.ContainsKey(p_nombre))
                return null;

            // Receives five bound values, one per fixed argument TArg0..TArg4, and is captured by
            // the closure returned below.
            object[] v_parametros;
            // Five defaults are tagged here, so the merge below produces exactly five values. A
            // null default takes its declared type, for instance typeof(TArg4).
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)) ];

            // desactivar is checked before activar, so parameters stored under desactivar take
            // precedence when the name is in both maps.
            if (desactivar is not null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                activar is not null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Take(5) bounds the merged sequence to the five fixed arguments. Example: if an
                // option stores seven parameters, Skip(7) over the five defaults yields nothing,
                // and Take keeps the first five stored values, so the last two are ignored. Each
                // kept value is converted only when its runtime type differs from the matching
                // default's tag.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The result takes the eight arguments TArg5..TArg12 and prepends the five cast bound
            // values before calling p_func.
            return new((p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento desactivable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // Only an explicit entry in desactivar yields null; in every other case a
            // five-argument binding is returned.
            if (desactivar is not null && desactivar.ContainsKey(p_nombre))
                return null;

            // Captured by the closure; it holds five values resolved once at this call.
            object[] v_parametros;
            // Tags the five defaults with their runtime type, or with the declared type when the
            // default is null, to act as conversion targets.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)) ];

            // activar is looked up first, and its stored parameters are used when present.
            if (activar is not null && activar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                desactivar is not null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Stored values replace defaults position by position, and any whose runtime type
                // differs from the default's tag pass through Convertir. Example: stored ["9"]
                // against an int default 0 calls Convertir("9", typeof(int)), and the other four
                // positions keep their defaults.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Without a stored entry, all five defaults are bound exactly as passed.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Forwards the eight trailing arguments after the five bound values, which are cast to
            // TArg0..TArg4 on each invocation.
            return new((p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento activable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <param name="p_predeterminado5">Valor predeterminado para el parámetro 5</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            // Returns null unless activar exists and lists the name, so the six-argument binding
            // is opt-in like the other Activable overloads.
            if (activar is null || !activar.ContainsKey(p_nombre))
                return null;

            // Captured by the returned closure; it holds the six merged values that occupy
            // TArg0..TArg5.
            object[] v_parametros;
            // Six defaults are tagged; their count fixes how many merged values the pipeline below
            // produces.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                                                    new(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)) ];

            // desactivar wins over activar when both list the name, as in the other Activable
            // overloads.
            if (desactivar is not null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                activar is not null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Example with an empty stored array: Select yields nothing, Skip(0) keeps all six
                // defaults, and each default is compared with its own tag, so every default is
                // bound unchanged and Convertir is never called.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The caller supplies the seven arguments TArg6..TArg12 on each call. The six bound
            // values are cast and placed before them.
            return new((p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento desactivable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <param name="p_predeterminado5">Valor predeterminado para el parámetro 5</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            // Null only when desactivar lists the name; otherwise the six leading arguments are
            // bound.
            if (desactivar is not null && desactivar.ContainsKey(p_nombre))
                return null;

            // Captured by the returned closure; it is resolved once from the option or from the
            // defaults.
            object[] v_parametros;
            // Tags the six defaults with their runtime type, or with the declared type when the
            // default is null, so stored values can be matched against them.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                                                    new(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)) ];

            // activar is consulted first for stored parameters to bind.
            if (activar is not null && activar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                desactivar is not null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Fewer stored values than six are padded from the defaults, more are cut by
                // Take(6), and any mismatched runtime type is converted to the default's tag.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // No stored entry, so the six defaults are bound as given.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Casts the six bound values and forwards the seven trailing arguments to p_func.
            return new((p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento activable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <param name="p_predeterminado5">Valor predeterminado para el parámetro 5</param>
        /// <param name="p_predeterminado6">Valor predeterminado para el parámetro 6</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // Opt-in gate for the seven-argument binding: null unless activar exists and contains
            // the name.
            if (activar is null || !activar.ContainsKey(p_nombre))
                return null;

            // Captured by the closure; it holds seven values, one for each argument TArg0..TArg6.
            object[] v_parametros;
            // Seven tagged defaults, so the merge below yields seven values. A null default is
            // tagged with its declared type.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                                                    new(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                                                    new(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)) ];

            // Parameters stored under desactivar take precedence over those under activar when the
            // name is in both maps.
            if (desactivar is not null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                activar is not null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // Example: defaults (0, 0, 0, 0, 0, 0, 0) and stored [1, 2L]. Position 0 keeps 1
                // because Int32 matches Int32. Position 1 calls Convertir(2L, typeof(int)).
                // Positions 2 to 6 keep 0.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Only the six arguments TArg7..TArg12 remain for the caller. The seven bound values
            // are cast and passed first.
            return new((p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        /// <summary>
        /// Función o comportamiento desactivable
        /// </summary>
        /// <param name="p_nombre">Nombre de la opción</param>
        /// <param name="p_func">Función o comportamiento</param>
        /// <param name="p_predeterminado0">Valor predeterminado para el parámetro 0</param>
        /// <param name="p_predeterminado1">Valor predeterminado para el parámetro 1</param>
        /// <param name="p_predeterminado2">Valor predeterminado para el parámetro 2</param>
        /// <param name="p_predeterminado3">Valor predeterminado para el parámetro 3</param>
        /// <param name="p_predeterminado4">Valor predeterminado para el parámetro 4</param>
        /// <param name="p_predeterminado5">Valor predeterminado para el parámetro 5</param>
        /// <param name="p_predeterminado6">Valor predeterminado para el parámetro 6</param>
        /// <returns>Comportamiento</returns>
        public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // Returns null only for a name listed in desactivar; every other name gets a
            // seven-argument binding.
            if (desactivar is not null && desactivar.ContainsKey(p_nombre))
                return null;

            // Captured by the returned closure; it is filled once below.
            object[] v_parametros;
            // Tags the seven defaults with their runtime type, or with the declared type when the
            // default is null, so they serve as conversion targets.
            ValorTipado<object, Type>[] v_predeterminados = [ new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                                                    new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                                                    new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                                                    new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                                                    new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                                                    new(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                                                    new(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)) ];

            // activar's stored parameters are used when the name is listed there.
            if (activar is not null && activar.TryGetValue(p_nombre, out Opcion v_opcion) ||
                desactivar is not null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Uses the same positional merge: stored values first, defaults for the missing
                // positions, seven values in total, and Convertir wherever a runtime type differs
                // from the default's tag.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // With no stored entry, all seven defaults are bound without conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Casts the seven bound values on each call and passes the six trailing arguments
            // through unchanged.
            return new((p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12));
        }

        #endregion Opciones

        #endregion Metodos
    }
}
