/*
 * Filters delegates by name against two option tables, activar and desactivar, and can bind
 * leading arguments to values. Activable returns the function only when activar has the name.
 * Desactivable returns it unless desactivar has the name. Each returns null otherwise. Overloads
 * that take default values pre-bind the first N arguments and return a delegate over the rest.
 * Each bound value comes from the matching Opcion's Parametros, padded with the defaults and
 * passed through Convertir when its runtime type differs from the default's.
 */
using System;
using System.Linq;
using Dalrazo.Api.Descendientes;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Binds all eleven arguments, so the result takes no parameters and only runs p_func with
        /// the resolved values.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10)
        {
            // A null desactivar counts as nothing disabled, so the wrapper is still built.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            // Each default is tagged with its runtime type when non-null, or with its declared
            // TArgN when null. For example, TArg0 = object with default 5 is tagged Int32, so a
            // configured value for that slot is converted to int rather than passed through as
            // object.
            var predeterminados = new[]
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
            };

            // An entry in activar supplies the configured parameters; the desactivar lookup comes
            // second. With neither, the defaults are used as they are.
            Opcion d_opcion;
            // Configured values are tagged with their runtime type, or object for null. They are
            // followed by the defaults from the same position onward, cut to the default count and
            // paired slot by slot. For example, defaults (5L, "x") with Parametros [3] give
            // (3:Int32, "x":String). Int32 differs from Int64, so 3 goes through Convertir to
            // long, while "x" is kept. Extra configured values beyond the default count are
            // dropped. An empty Parametros yields the defaults unchanged, since their tags match.
            var parametros = activar != null && activar.TryGetValue(p_nombre, out d_opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The arguments are resolved once, when the wrapper is built, and every call of the
            // returned delegate reuses the same array. A change to the configuration after this
            // point is not seen by an existing wrapper. A configured value whose runtime type
            // differs from the default's type, for example a boxed int for a long, is converted
            // to that type first. The unboxing casts throw NullReferenceException for a null that is
            // unboxed to a value type.
            return () => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], (TArg10)parametros[10]);
        }
        /// <summary>
        /// Overload without defaults, so no arguments are bound and the caller's delegate comes
        /// back as is, or null.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func)
        {
            // Opt-in: a null activar, or one lacking the name, means the feature is off and the
            // caller gets null.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;
            // The same delegate instance that was passed in is returned, not a wrapper.
            return p_func;
        }
        /// <summary>
        /// Opt-out counterpart of the overload above: p_func comes back unless the name is listed
        /// in desactivar.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func)
        {
            // A null desactivar leaves every name enabled.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
            return p_func;
        }
        /// <summary>
        /// Binds TArg0 from configuration or p_predeterminado0 and returns a function of the
        /// remaining eleven arguments.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // Binding happens only for enabled names, so a missing name returns null before any
            // default is evaluated.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // A one-element table, so exactly one configured value is ever used; any further
            // Parametros entries are cut by Take.
            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion d_opcion;
            // Here desactivar is checked before activar. If the name appears in both, the
            // desactivar entry's Parametros are bound. For example, defaults [10L] with Parametros
            // ["7"] pair String with Int64, so "7" goes to Convertir with typeof(long). Parametros
            // [1, 2] keep only the 1, converted to long.
            var parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion) || activar != null && activar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Slot 0 is cast back from the resolved array on every call. The eleven caller
            // arguments follow it in their original order.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Opt-out version of the overload above: binds TArg0 unless desactivar lists the name.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // Returning null here skips the default table and the conversion entirely.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };

            Opcion d_opcion;
            // Only an activar entry can supply parameters at this point; otherwise
            // p_predeterminado0 is bound as given, with no conversion.
            var parametros = activar != null && activar.TryGetValue(p_nombre, out d_opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The resulting delegate takes TArg1 to TArg11, and parametros[0] stands in for TArg0.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Binds TArg0 and TArg1 and returns a function of TArg2 to TArg11.
        /// </summary>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // Slot types come from the two defaults. For example, defaults ("a", 0) are tagged
            // String and Int32.
            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };

            Opcion d_opcion;
            // With defaults ("a", 0) and Parametros [null], slot 0 pairs Object with String and
            // goes through Convertir(null, typeof(string)). Slot 1 is filled from the default 0
            // with a matching tag, so it is bound unchanged.
            var parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion) || activar != null && activar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Both bound values are cast per call from the same array built above.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], (TArg1)parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Opt-out, two-default version: binds TArg0 and TArg1 unless desactivar lists the name.
        /// </summary>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };

            Opcion d_opcion;
            // Same resolution as the other Desactivable overloads: an activar entry's Parametros
            // override the two defaults position by position, and missing positions fall back to
            // them.
            var parametros = activar != null && activar.TryGetValue(p_nombre, out d_opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The caller supplies ten arguments, TArg2 to TArg11, after the two bound ones.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], (TArg1)parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Binds TArg0 to TArg2 and returns a function of the nine remaining arguments.
        /// </summary>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // Three slots, so a Parametros array of length 0 to 3 is padded to three, and a longer
            // one is cut to three.
            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
            };

            Opcion d_opcion;
            // With defaults (1, 2L, "s") and Parametros [4L], slot 0 pairs Int64 with Int32, so 4L
            // goes to Convertir with typeof(int). Slots 1 and 2 come from the defaults unchanged.
            var parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion) || activar != null && activar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Indices 0 to 2 of parametros map to TArg0 to TArg2 in that order.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Opt-out, three-default version: null only when desactivar lists the name.
        /// </summary>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
            };

            Opcion d_opcion;
            // Three slots resolved from an activar entry when one exists; otherwise the three
            // defaults are bound directly.
            var parametros = activar != null && activar.TryGetValue(p_nombre, out d_opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The nine caller arguments, TArg3 to TArg11, are forwarded after the three bound
            // values.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
        /// <summary>
        /// Binds TArg0 to TArg3 and returns a function of TArg4 to TArg11; it is built only when
        /// activar has the name.
        /// </summary>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // Four defaults fix four slots, and each slot's tag decides whether its configured
            // value is converted.
            var predeterminados = new[]
            {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
            };

            Opcion d_opcion;
            // As in the other Activable overloads, desactivar is consulted first. A name present
            // in both tables takes its values from desactivar, padded up to four with these
            // defaults.
            var parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out d_opcion) || activar != null && activar.TryGetValue(p_nombre, out d_opcion)
                ? d_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(predeterminados.Skip(d_opcion.Parametros.Length))
                    .Take(predeterminados.Length)
                    .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo
                        ? Convertir(p_parametro.Valor, p_predeterminado.Tipo)
                        : p_parametro.Valor).ToArray()
                : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Every call reuses the four values resolved above, followed by the eight caller
            // arguments in order.
            return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
        }
    }
}
