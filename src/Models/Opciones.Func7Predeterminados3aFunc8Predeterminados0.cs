/*
 * Builds partially applied versions of a seven-argument function, switched on or off by name
 * through the activar and desactivar fields. Each Desactivable overload returns null when
 * desactivar holds the name. Each Activable overload returns null unless activar holds it.
 * Otherwise the leading arguments are fixed once and a delegate over the remaining ones is
 * returned. The fixed values come from the matching Opcion's Parametros, filled out with the
 * caller's defaults, and a value goes through Convertir when its runtime type differs from its
 * default's type. The eight-argument overloads fix nothing and only choose between the given
 * function and null.
 */
using System;
using System.Linq;
 
namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Fixes TArg0 to TArg2 and returns a delegate over TArg3 to TArg6. Overload resolution
        /// among the Desactivable methods depends on how many defaults the caller passes: three
        /// defaults select this one, and each extra default fixes one more leading argument.
        /// </summary>
        public Func<TArg3, TArg4, TArg5, TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                                                         TResultado>(string p_nombre,
                                                                                     Func
                                                                                         <
                                                                                         TArg0, TArg1, TArg2, TArg3,
                                                                                         TArg4, TArg5, TArg6, TResultado>
                                                                                         p_func, TArg0 p_predeterminado0,
                                                                                     TArg1 p_predeterminado1,
                                                                                     TArg2 p_predeterminado2)
        {
            // The function is on unless its name appears in desactivar. A null desactivar counts
            // as nothing switched off, so the function is built.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            // Each default is paired with its runtime type. A null default has no runtime type, so
            // the declared TArgN is used instead. This type is the target that configured values
            // are compared against. A default whose runtime type derives from TArgN makes that
            // derived type the target.
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };
 
            object[] v_parametros;
            Opcion opcion;
            // activar is looked up first, so a name found there supplies its Parametros. The out
            // variable opcion is read only inside this branch, where one of the lookups has
            // succeeded and assigned it.
            if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) ||
                (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
            {
                // Configured values are typed by their runtime type, or by object when null. The
                // defaults after the configured count are appended, and the sequence is cut to the
                // number of defaults. Surplus configured values are dropped, and missing ones fall
                // back to defaults. Example: defaults 5, "a", true and Parametros ["7"] give "7",
                // "a", true. The first pair is string against int, so Convertir("7", typeof(int))
                // supplies position 0, while "a" and true pass through unchanged.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // With no matching option, the defaults are used exactly as passed, with no
                // conversion. They were given as TArgN, so the casts in the returned delegate
                // match them.
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The closure captures v_parametros as resolved at this moment. Later changes to
            // activar or desactivar do not reach a function that has already been returned. A
            // configured value whose type differs from the default's is converted while the
            // function is built. One that still is not TArgN fails the cast here, on each call.
            return (p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1],
                                                              (TArg2) v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6);
        }
 
        /// <summary>
        /// Same scheme with four defaults: TArg0 to TArg3 are fixed and the returned delegate takes
        /// TArg4 to TArg6.
        /// </summary>
        public Func<TArg4, TArg5, TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                                                  TResultado>(string p_nombre,
                                                                              Func
                                                                                  <
                                                                                  TArg0, TArg1, TArg2, TArg3, TArg4,
                                                                                  TArg5, TArg6, TResultado> p_func,
                                                                              TArg0 p_predeterminado0,
                                                                              TArg1 p_predeterminado1,
                                                                              TArg2 p_predeterminado2,
                                                                              TArg3 p_predeterminado3)
        {
            // Only a name listed in desactivar turns this off. A name absent from both
            // dictionaries still yields a working delegate built from the defaults.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            // The length of this array, four here, sets how many configured values are read and
            // how many positions the delegate fixes.
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };
 
            object[] v_parametros;
            Opcion opcion;
            if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) ||
                (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
            {
                // Example of an oversized option: with six Parametros, Skip(6) over four defaults
                // appends nothing, and Take keeps the first four configured values. A configured
                // null is typed object, so unless its default's type is object, the null is handed
                // to Convertir with that default's type.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Defaults are taken unchanged. A null default stays null and reaches p_func as
                // null for a reference or nullable TArgN.
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The four fixed values are cast on every call. A configured value that still is not
            // TArgN after conversion surfaces here as an InvalidCastException.
            return (p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1],
                                                      (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4, p_arg5,
                                                      p_arg6);
        }
 
        /// <summary>
        /// The opposite gate to Desactivable: the function is off unless its name appears in
        /// activar. A null activar therefore always produces null here.
        /// </summary>
        public Func<TArg4, TArg5, TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado
                                                               >(string p_nombre,
                                                                 Func
                                                                     <
                                                                     TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado
                                                                     > p_func, TArg0 p_predeterminado0,
                                                                 TArg1 p_predeterminado1,
                                                                 TArg2 p_predeterminado2,
                                                                 TArg3 p_predeterminado3)
        {
            // Callers must test the result for null before invoking it, since an unlisted name is
            // the common case for this method.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };
 
            object[] v_parametros;
            Opcion opcion;
            // desactivar is consulted before activar here. When a name sits in both dictionaries,
            // the function is switched on by activar, yet its parameters come from the desactivar
            // entry.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) ||
                (activar != null && activar.TryGetValue(p_nombre, out opcion)))
            {
                // Positions beyond the configured values keep their defaults. With Parametros [1]
                // and defaults 0, "x", 2.5, false, the result is 1, "x", 2.5, false. Both 1 and 0
                // are int, so Convertir is not called.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The four fixed values are captured once. Each call to the returned delegate passes
            // only TArg4 to TArg6 and reuses the same fixed array.
            return (p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1],
                                                      (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4, p_arg5,
                                                      p_arg6);
        }
 
        /// <summary>
        /// Five defaults select this overload: TArg0 to TArg4 are fixed and the delegate takes
        /// TArg5 and TArg6.
        /// </summary>
        public Func<TArg5, TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4,
                TArg5, TArg6, TResultado>
                p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3,
            TArg4 p_predeterminado4)
        {
            // A name in desactivar yields null whatever activar holds. The earlier overloads
            // follow the same rule.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            // The runtime type of each default is recorded rather than TArgN. For a default typed
            // object that holds an int, the target type becomes int, so a configured string is
            // sent to Convertir.
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
            };
 
            object[] v_parametros;
            Opcion opcion;
            if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) ||
                (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
            {
                // Converted values are stored in the shared object array. Each position must end
                // up castable to its TArgN when the delegate runs, not merely to the default's
                // runtime type.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The delegate indexes v_parametros from 0 to 4. The Take over five defaults
            // guarantees the array has exactly five entries.
            return
                (p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                           (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5, p_arg6);
        }
 
        /// <summary>
        /// Activable with five defaults: it runs only for names in activar and fixes TArg0 to
        /// TArg4.
        /// </summary>
        public Func<TArg5, TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4,
                TArg5, TArg6, TResultado>
                p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3,
            TArg4 p_predeterminado4)
        {
            // A null activar is treated the same as a name that is not listed.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
            };
 
            object[] v_parametros;
            Opcion opcion;
            // The desactivar entry takes priority over the activar entry for the parameter values.
            // This holds in each Activable overload that fixes arguments.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) ||
                (activar != null && activar.TryGetValue(p_nombre, out opcion)))
            {
                // Zip pairs each position with its default. The default's recorded type, not
                // TArgN, decides whether Convertir is called.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            return
                (p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                           (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5, p_arg6);
        }
 
        /// <summary>
        /// Six defaults fix TArg0 to TArg5, and the returned delegate takes only TArg6.
        /// </summary>
        public Func<TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4, TArg5,
                TArg6, TResultado>
                p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1,
            TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4,
            TArg5 p_predeterminado5)
        {
            // The gate is checked before any defaults are boxed. A switched-off name costs only
            // the dictionary lookup.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            // Value-type defaults are boxed into object here. The delegate unboxes them back to
            // TArgN on every call.
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
            };
 
            object[] v_parametros;
            Opcion opcion;
            if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) ||
                (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
            {
                // Example with six defaults and Parametros of length two: the first two positions
                // come from the option, possibly converted, and positions 2 to 5 reuse the
                // defaults untouched.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The single remaining parameter is TArg6. All other arguments are read from the
            // captured array.
            return
                (p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                   (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5], p_arg6);
        }
 
        /// <summary>
        /// Activable over six defaults. Apart from the gate and the lookup order, it builds the
        /// same one-argument delegate as the Desactivable overload above.
        /// </summary>
        public Func<TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4, TArg5,
                TArg6, TResultado>
                p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1,
            TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4,
            TArg5 p_predeterminado5)
        {
            // The function is returned only for names listed in activar.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
            };
 
            object[] v_parametros;
            Opcion opcion;
            // Lookup order differs from the Desactivable counterpart: desactivar first, then
            // activar.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) ||
                (activar != null && activar.TryGetValue(p_nombre, out opcion)))
            {
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // Each invocation casts six captured objects. A value that cannot be cast to its TArgN
            // throws on every call, not once here.
            return
                (p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                   (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5], p_arg6);
        }
 
        /// <summary>
        /// All seven arguments are fixed, so the returned Func takes no parameters. Repeated calls
        /// pass p_func the same seven values.
        /// </summary>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4, TArg5,
                TArg6, TResultado>
                p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1,
            TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4,
            TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // An unlisted name, or a null activar, leaves the caller with null rather than a
            // delegate that does nothing.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            // Seven entries, one per parameter of p_func. Configured values beyond the seventh are
            // ignored.
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
            };
 
            object[] v_parametros;
            Opcion opcion;
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) ||
                (activar != null && activar.TryGetValue(p_nombre, out opcion)))
            {
                // With an empty Parametros array, nothing is configured: Skip(0) appends all seven
                // defaults, and each default is compared with itself, so every value passes
                // through unchanged.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // Nothing is cached. Each call runs p_func again with the captured arguments and
            // returns its fresh result.
            return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5],
                                (TArg6) v_parametros[6]);
        }
 
        /// <summary>
        /// Seven defaults: every argument is fixed, and the function is switched off only by a
        /// desactivar entry.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(
            string p_nombre,
            Func
                <
                TArg0, TArg1, TArg2, TArg3, TArg4, TArg5,
                TArg6, TResultado>
                p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1,
            TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4,
            TArg5 p_predeterminado5, TArg6 p_predeterminado6)
        {
            // A name present in desactivar returns null before any parameter work is done.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
 
            ValorTipado<object, Type>[] predeterminados =
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
            };
 
            object[] v_parametros;
            Opcion opcion;
            if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) ||
                (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
            {
                // Conversion happens once, while the delegate is built. Later calls reuse the
                // converted objects.
                v_parametros = opcion.Parametros
                                     .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(
                                         predeterminados.Skip(opcion.Parametros.Length))
                                     .Take(predeterminados.Length)
                                     .Zip(predeterminados, (p_parametro, p_predeterminado) =>
                                          p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
 
            // The parameterless delegate reads all seven positions of v_parametros, which the Take
            // over seven defaults keeps at length seven.
            return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2],
                                (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5],
                                (TArg6) v_parametros[6]);
        }
 
        /// <summary>
        /// Eight-argument form: no defaults and no Opcion lookup. The result is either the very
        /// delegate that was passed in or null.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>
            Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
                string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func)
        {
            // Same gate as the other Activable overloads: the name must be listed in activar.
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                return null;
            }
            // p_func is returned as is, so its arguments are supplied entirely by the caller.
            return p_func;
        }
 
        /// <summary>
        /// Eight-argument Desactivable: no argument is fixed, and the only effect is the desactivar
        /// check.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>
            Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
                string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func)
        {
            // A null desactivar keeps the function on.
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                return null;
            }
            // The given delegate is returned unchanged.
            return p_func;
        }
    }
}
