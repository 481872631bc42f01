/*
 * Gates delegates behind named options held in two lookups, activar and desactivar, and can bind
 * leading arguments from each option's configured parameters. Activable returns a delegate only
 * when the name is in activar. Desactivable returns one unless the name is in desactivar.
 * Otherwise both return null, so callers must check the result. Each bound slot takes the option's
 * parameter at that position, or the default when none is configured, converted through Convertir
 * when the runtime types differ. Bound values are computed once per call and captured by the
 * returned closure, so later edits to the lookups never reach a delegate already handed out.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Binds all twelve arguments and returns a parameterless delegate. The function is off by
        /// default: a name missing from activar yields null.
        /// </summary>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8,      TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // A null activar counts the same as a name not listed, so every name is disabled until
            // activar exists and contains it.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
                return null;
            // Each default is paired with its runtime type, or with the declared generic type when
            // the default is null, and that type is the target every configured value is compared
            // with. A boxed Nullable default that has a value reports its underlying type, such as
            // int rather than int?.
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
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
            };
            object[] v_parametros;
            Opcion v_opcion;
            // desactivar is searched before activar, so a name listed in both takes its parameters
            // from the desactivar entry. Configured values fill slots from the left, the remaining
            // slots take their defaults, and Take drops values beyond twelve. Each slot is
            // compared by exact runtime type with its default and converted only on a mismatch.
            // For example, with defaults (5, "a", …) and Parametros ["7"], slot 0 is a string
            // against int, so Convertir gives 7. Slot 1 comes from the defaults and stays "a".
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The casts run on every call of the returned delegate but read the array filled
            // above, so all calls reuse the same bound values.
            return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8],     (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11]);
        }

        /// <summary>
        /// Convierte un valor configurado al tipo de su valor predeterminado; un tipo Nullable se
        /// convierte a su tipo subyacente y admite el valor nulo.
        /// </summary>
        private static object Convertir(object p_valor, Type p_tipo)
        {
            // A Nullable type only reaches here from a null default whose declared type is
            // Nullable<T>, because a non-null default reports T itself. For example, with a null
            // default of int?, a configured null returns null, and a configured "3" becomes 3
            // through ChangeType to int.
            Type v_tipo = Nullable.GetUnderlyingType(p_tipo);
            // Convert.ChangeType throws InvalidCastException for a null value and a non-nullable
            // value type, and it also fails on values it cannot convert or parse. Such exceptions
            // surface from Activable or Desactivable themselves, not from the later delegate call.
            // A configured null against a reference-type default such as string converts to null.
            return p_valor == null && v_tipo != null ? null : Convert.ChangeType(p_valor, v_tipo ?? p_tipo);
        }

        /// <summary>
        /// The default-on counterpart of the twelve-argument Activable: it binds all twelve
        /// arguments and returns null only when desactivar lists the name.
        /// </summary>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8,      TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11)
        {
            // A null desactivar leaves the function enabled. This is the opposite of how a null
            // activar is treated in Activable.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
                return null;
            // Builds the same default table as Activable, so conversion targets come from the
            // defaults' runtime types here too.
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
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
            };
            object[] v_parametros;
            Opcion v_opcion;
            // activar is searched first, so an activar entry's parameters win. With no entry in
            // either lookup, the else branch binds the defaults untouched, without calling
            // Convertir.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Values are captured once here, exactly as in Activable.
            return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8],     (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11]);
        }

        /// <summary>
        /// With no defaults, nothing is bound. When enabled, the caller's own delegate instance
        /// comes back unchanged, and any parameters configured for the name are never read.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func)
        {
            // Uses the same enable test as the binding overloads: only a name present in a
            // non-null activar passes.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
                return null;
            return p_func;
        }

        /// <summary>
        /// Returns p_func itself unless desactivar lists the name, and configured parameters are
        /// ignored.
        /// </summary>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func)
        {
            // A null desactivar or an unlisted name keeps the function enabled.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
                return null;
            return p_func;
        }

        /// <summary>
        /// Binds only TArg0, from the option's first configured parameter or from the default. It
        /// returns a twelve-argument delegate that forwards the rest as given.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // With one default, Take(1) keeps only the first configured parameter. For example,
            // Parametros [2, 9] binds 2 and ignores 9, and an empty Parametros binds the default.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The twelve remaining arguments pass straight through, in order, after the captured
            // first value.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// The default-on form of the one-default overload, which returns null only when desactivar
        /// lists the name.
        /// </summary>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // Same activar-first lookup as the other Desactivable overloads, so an activar entry's
            // first parameter is preferred.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Forwards the caller's twelve arguments after the one value bound at creation.
            return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Binds TArg0 and TArg1 and leaves the last eleven arguments to the caller. Enabled only
        /// when activar lists the name.
        /// </summary>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // For example, with defaults (1, true) and Parametros ["4"], slot 0 is converted from
            // string to int, giving 4, and slot 1 keeps true. A configured long 4 also mismatches
            // int, so ChangeType narrows it and throws OverflowException when the value doesn't
            // fit.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Both bound values come from the captured array, and the eleven remaining arguments
            // follow unchanged.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// The default-on form binding two leading arguments. It returns null only for a name
        /// listed in desactivar.
        /// </summary>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // Same merge as in the other overloads. A Parametros shorter than two leaves the
            // trailing slot on its default.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Forwards eleven arguments after the two values fixed when this method ran.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Binds the first three arguments and returns a ten-argument delegate. Enabled only when
        /// activar lists the name.
        /// </summary>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // A configured null has type object, so it never matches a default's type and always
            // goes through Convertir. For example, Parametros [null] against a default 0 of int
            // makes ChangeType throw InvalidCastException here, at binding time.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // Three captured values precede the caller's ten arguments. A bound value cast to a
            // value-type TArg must not be null.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// The default-on form binding three leading arguments. It returns null only when
        /// desactivar lists the name.
        /// </summary>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8,      TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
                return null;
            ValorTipado<object, Type>[] v_predetermindados = new ValorTipado<object, Type>[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
            };
            object[] v_parametros;
            Opcion v_opcion;
            // activar is searched first, then the same positional fill and per-slot conversion
            // applies to the three defaults.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predetermindados.Skip(v_opcion.Parametros.Length)).Take(v_predetermindados.Length).Zip(v_predetermindados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            else
                v_parametros = v_predetermindados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The three bound values are fixed when this method runs, and each call supplies only
            // the remaining ten arguments.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8,      p_arg9, p_arg10, p_arg11, p_arg12);
        }
    }
}
