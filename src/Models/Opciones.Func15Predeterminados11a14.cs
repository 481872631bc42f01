/*
 * Wraps a fifteen-argument function so that its leading arguments are fixed from named options and
 * the trailing ones stay open for the caller, with overloads here fixing from 11 to 14 of them.
 * Each Activable overload builds a delegate only when activar holds the name. Each Desactivable
 * overload builds one unless desactivar holds it. Otherwise they return null, so callers must
 * check for null before invoking. The fixed arguments start from the given defaults and are
 * replaced position by position by the Parametros of the matching Opcion, and any value whose type
 * differs from its default's goes through Convertir. That merge runs once per wrapper call, and
 * the returned lambda reuses its result.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Fixes arguments 0 to 10 of p_func and returns a delegate taking the last four. The
        /// delegate is built by default, and only an entry in desactivar suppresses it.
        /// </summary>
        public Func<TArg11, TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10)
        {
            // A name present in desactivar yields null. A null desactivar makes the test false, so
            // the delegate is still built.
            if (desactivar?.ContainsKey(p_nombre) == true)
            {
                return null;
            }
            // Each default records its runtime type, or the declared TArgN when it is null, and
            // these types decide below which option values need conversion. For instance, with
            // TArg3 declared as object and a default of 3, the recorded type is Int32, not Object.
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // Option values come from the activar entry when one exists. If neither dictionary has
            // an entry, the defaults are used unchanged.
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Option values fill positions from 0, defaults fill the rest, and the result is
                // trimmed to the default count. With 11 defaults, an Opcion with 3 Parametros
                // gives positions 0–2 from the option and 3–10 from the defaults, while one with
                // 14 keeps only its first 11. A null option value is typed object, so it goes
                // through Convertir unless the default's type is also object. A carried-over
                // default is compared with itself and passes unchanged.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // With no entry found, the raw default values are used without any conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The lambda captures v_parametros, so later replacing entries in activar, desactivar
            // or Opcion.Parametros does not change an already returned delegate. The casts run on
            // every invocation, so a value that is not a TArgN throws InvalidCastException there,
            // and a null for a value-type TArgN throws NullReferenceException there, rather than
            // here.
            return (p_arg11, p_arg12, p_arg13, p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], p_arg11, p_arg12, p_arg13, p_arg14);
        }

        /// <summary>
        /// Fixes arguments 0 to 11 and returns a delegate over the last three. The delegate is not
        /// built by default and exists only when activar names it.
        /// </summary>
        public Func<TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // A null activar gives null != true, which is true, so a missing dictionary also
            // yields null.
            if (activar?.ContainsKey(p_nombre) != true)
            {
                return null;
            }
            // Twelve defaults, one per fixed argument. Their recorded types are the conversion
            // targets for the option values.
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // desactivar is searched before activar. When both dictionaries hold the name, the
            // values come from the desactivar entry even though activar is what allowed the
            // delegate.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // With Parametros {5} and a default of 0L at position 0, Int32 differs from Int64,
                // so Convertir(5, typeof(long)) is stored there, while positions 1–11 keep their
                // defaults.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // The defaults are used as given when neither lookup finds an entry.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Three caller arguments complete the call. The twelve fixed ones are read from
            // v_parametros in order and cast back to their declared types.
            return (p_arg12, p_arg13, p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], p_arg12, p_arg13, p_arg14);
        }
        
        /// <summary>
        /// Fixes arguments 0 to 11 and leaves three open. Unlike the Activable overload of the same
        /// shape, it builds a delegate for any name that desactivar lacks, even one absent from
        /// activar.
        /// </summary>
        public Func<TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // Only the presence of the key in desactivar matters here. The values inside that
            // entry are never read by this overload.
            if (desactivar?.ContainsKey(p_nombre) == true)
            {
                return null;
            }
            // The comparison below is exact type equality, so a string option value at a position
            // whose default is a null of declared type object is still passed through Convertir.
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // The activar entry, when present, supplies the values, and a name in neither
            // dictionary runs with the defaults.
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Parametros of length 0 leave every position to its default. Defaults compared
                // with their own types are never converted.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // Defaults pass through untouched. Each one was accepted as a TArgN argument, so
                // the later cast back to TArgN holds for it.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // v_parametros is shared by every invocation of the returned delegate, so a mutable
            // reference value stored in it is the same object in all calls.
            return (p_arg12, p_arg13, p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], p_arg12, p_arg13, p_arg14);
        }
        
        /// <summary>
        /// Fixes arguments 0 to 12 and leaves the last two to the caller. activar must hold the
        /// name.
        /// </summary>
        public Func<TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12)
        {
            // Absence from activar, or no activar at all, returns null before any default is
            // examined.
            if (activar?.ContainsKey(p_nombre) != true)
            {
                return null;
            }
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // Here too desactivar is looked up before activar, so when both carry the name its
            // Parametros decide the fixed values.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // With 13 positions, Parametros {null, "x"} give the following. Position 0 is
                // typed object and is converted unless the default's type is object. Position 1
                // passes unchanged if its default is a string and is converted otherwise.
                // Positions 2–12 come from the defaults.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The two remaining arguments arrive per call, and the thirteen casts run each time.
            return (p_arg13, p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], p_arg13, p_arg14);
        }
        
        /// <summary>
        /// Fixes arguments 0 to 12 and returns a two-argument delegate unless desactivar lists the
        /// name.
        /// </summary>
        public Func<TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12)
        {
            // A null desactivar counts as not disabled.
            if (desactivar?.ContainsKey(p_nombre) == true)
            {
                return null;
            }
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // The lookup tries activar first, so its entry's Parametros override the defaults when
            // present.
            if (activar != null && activar.TryGetValue(p_nombre, out v_opcion) ||
                desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
            {
                // Take cuts Parametros longer than 13 at 13, and shorter ones leave the tail to
                // the defaults.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Arguments 13 and 14 are the caller's. Everything before them is fixed at wrapper
            // time.
            return (p_arg13, p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], p_arg13, p_arg14);
        }
        
        /// <summary>
        /// Fixes arguments 0 to 13 and leaves only the last one open. This is the widest binding
        /// here, and it needs activar to hold the name.
        /// </summary>
        public Func<TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13)
        {
            // Same rule as the other Activable overloads: a missing name or a null activar returns
            // null.
            if (activar?.ContainsKey(p_nombre) != true)
            {
                return null;
            }
            // Fourteen defaults. A null default takes typeof(TArgN) as its recorded type, since it
            // has no runtime type.
            var v_predeterminados = new ValorTipado<object, Type>[]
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
            
            Opcion v_opcion;
            object[] v_parametros;
            
            // desactivar is searched first, then activar, as in the other Activable overloads.
            if (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion) ||
                activar != null && activar.TryGetValue(p_nombre, out v_opcion))
            {
                // With 14 Parametros no default value is used at all, yet each option value is
                // still compared with its default's type and converted when they differ.
                v_parametros = v_opcion.Parametros
                    .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // Falls back to the given defaults when neither dictionary yields an entry.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The single open argument is supplied per call after the fourteen fixed ones.
            return (p_arg14) => p_func
                .Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], (TArg13)v_parametros[13], p_arg14);
        }
    }
}
