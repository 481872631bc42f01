/*
 * Builds partially applied delegates over a twelve-argument function, where the leading arguments
 * come from named option settings in the activar and desactivar dictionaries and the caller's
 * defaults fill any slot a setting leaves out. Activable returns a delegate only when the name is
 * present in activar. Desactivable returns one unless the name is present in desactivar, and in
 * the opposite case each returns null, so callers must check before invoking. Each overload builds
 * a typed default array and merges it with the Opcion's Parametros, calling Convertir where types
 * differ. It then captures the resulting object array in a lambda that casts each slot back to its
 * generic type and forwards the caller's trailing arguments. The overloads differ only in how many
 * leading slots are fixed, from eight to eleven.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models {
    public partial class Opciones {
        // Public Methods: //////////////////////////////////////////////////////
        public Func<TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7) {
            // Testing desactivar first means no defaults are wrapped or converted for a
            // switched-off name.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            // Each slot records the type its value must end up as: the runtime type of the default
            // when it is not null, else the static TArg. With TArg0 = object and default "x", the
            // expected type is string, not object, so a configured 5 would be sent to Convertir
            // with typeof(string).
            ValorTipado<object,Type>[] v_predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7))
            };

            object[] v_parametros;
            Opcion v_opcion;
            // activar is searched before desactivar; the first dictionary holding the name
            // supplies the Opcion whose Parametros override the defaults position by position.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))) {
                // Configured values are wrapped with their runtime type (object for null), padded
                // with the defaults past their count, cut to the slot count, then paired with the
                // defaults by position. Example with three slots whose defaults are 5, "a" and
                // true, and Parametros ["7"]: the list becomes ("7",string), ("a",string),
                // (true,bool). Slot 0 differs from int, so Convertir("7", typeof(int)) runs, while
                // slots 1 and 2 pass through unchanged.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                // No Opcion was found for the name, so the defaults are used unchanged and
                // Convertir is never called.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // v_parametros is resolved once here and shared by every call of the returned
            // delegate; only the casts and the call to p_func happen per invocation. A slot whose
            // value does not fit TArgN, such as null for a non-nullable value type, throws when
            // the delegate runs rather than when it is created.
            return (p_arg8, p_arg9, p_arg10, p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                p_arg8,
                p_arg9,
                p_arg10,
                p_arg11);
        }

        /// <summary>
        /// Fixes slots 0 to 8 and returns a three-argument delegate for slots 9 to 11. Unlike
        /// Desactivable, a null activar dictionary or a name absent from it yields null, so the
        /// delegate exists only for names listed in activar.
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8) {
            // Short-circuit order matters here, because activar is tested for null before
            // ContainsKey is called on it.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            // Nine entries, one per fixed slot. The array length drives both Take and Zip below,
            // so it must match the number of casts in the returned lambda.
            ValorTipado<object, Type>[] v_predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8))
            };

            object[] v_parametros;
            Opcion v_opcion;
            // Here desactivar is searched first, so a name listed in both dictionaries takes its
            // Parametros from the desactivar entry rather than the activar one.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))) {
                // Example with nine slots and Parametros of length 2: the two configured values
                // fill slots 0 and 1, Skip(2) supplies defaults 2 to 8, and Take(9) keeps exactly
                // nine. A configured null is tagged object, which differs from any non-object
                // expected type and so goes through Convertir.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Slots 0 to 8 come from the captured array, and the caller supplies 9 to 11 at each
            // call.
            return (p_arg9, p_arg10, p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                p_arg9,
                p_arg10,
                p_arg11);
        }

        /// <summary>
        /// Nine-slot counterpart of the first Desactivable: returns a three-argument delegate
        /// unless the name is in desactivar.
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8) {
            // A null desactivar is treated as no name being switched off, so the method goes on to
            // build the delegate.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            // A null default keeps its TArg as the expected type, while a non-null one uses its
            // runtime type. For a boxed Nullable<int> holding 3, that runtime type is int.
            ValorTipado<object, Type>[] v_predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8))
            };

            object[] v_parametros;
            Opcion v_opcion;
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))) {
                // The same slot filling and conversion apply as in the other overloads. A
                // Nullable<T> slot with a null default has a Nullable<T> expected type, which
                // Convertir turns into T.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                // Conversion is skipped entirely here, so each default reaches p_func exactly as
                // passed.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The lambda keeps the v_parametros array alive for as long as the delegate is held,
            // and the casts to TArg0 through TArg8 are repeated on every call.
            return (p_arg9, p_arg10, p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                p_arg9,
                p_arg10,
                p_arg11);
        }

        /// <summary>
        /// Fixes slots 0 to 9 and returns a two-argument delegate over slots 10 and 11, or null
        /// when activar does not list the name.
        /// </summary>
        public Func<TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9) {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            // Ten entries, matching casts 0 to 9 in the returned lambda.
            ValorTipado<object, Type>[] v_predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
            };

            object[] v_parametros;
            Opcion v_opcion;
            // As in the other Activable overloads, a desactivar entry for the name takes
            // precedence over the activar entry when choosing Parametros.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))) {
                // With ten slots and Parametros of length 12, Skip(12) adds no defaults, and
                // Take(10) discards configured values 10 and 11 before Zip pairs the rest with the
                // defaults. A configured value whose runtime type already equals the expected type
                // is kept without calling Convertir.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Slots 10 and 11 are the only arguments left to the caller.
            return (p_arg10, p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                (TArg9)v_parametros[9],
                p_arg10,
                p_arg11);
        }

        /// <summary>
        /// Ten-slot counterpart: returns null when desactivar lists the name, else a two-argument
        /// delegate over slots 10 and 11.
        /// </summary>
        public Func<TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9) {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            ValorTipado<object, Type>[] v_predeterminados = new[] {
                new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
                new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
                new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
                new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
                new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
                new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
                new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
            };

            object[] v_parametros;
            Opcion v_opcion;
            // The lookup order is activar then desactivar, the reverse of the Activable overloads.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))) {
                // Conversion decisions compare types exactly. A configured long against an int
                // default counts as a mismatch and goes to Convertir even though both are numbers,
                // while a string against a string default passes through.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                // Reached when no dictionary yields an Opcion for the name, so the defaults are
                // used as given.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The parameters are resolved by ToArray before this lambda is created, so any
            // exception from Convertir surfaces from Desactivable itself, not from the returned
            // delegate.
            return (p_arg10, p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                (TArg9)v_parametros[9],
                p_arg10,
                p_arg11);
        }

        /// <summary>
        /// Fixes slots 0 to 10 and returns a one-argument delegate taking only slot 11, or null
        /// unless activar lists the name.
        /// </summary>
        public Func<TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10) {
            if (this.activar == null || !this.activar.ContainsKey(p_nombre)) {
                return null;
            }

            // Adding or removing an entry here without changing the casts below would shift every
            // slot, or cause an index error when the delegate runs.
            ValorTipado<object, Type>[] v_predeterminados = new[] {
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

            object[] v_parametros;
            Opcion v_opcion;
            // Same precedence as the other Activable overloads: desactivar is consulted before
            // activar.
            if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))) {
                // Only the values are kept after Zip. The recorded types serve just to decide
                // whether Convertir runs, and the TArg casts happen later in the lambda.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // p_arg11 is forwarded untouched, and every argument before it is read from the
            // captured array.
            return (p_arg11) => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                (TArg9)v_parametros[9],
                (TArg10)v_parametros[10],
                p_arg11);
        }

        /// <summary>
        /// Eleven-slot counterpart: returns null when desactivar lists the name, otherwise a
        /// delegate over slot 11 alone.
        /// </summary>
        public Func<TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10) {
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) {
                return null;
            }

            // As in every overload, each slot's expected type comes from its default, so the
            // defaults passed here decide what Convertir targets.
            ValorTipado<object, Type>[] v_predeterminados = new[] {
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

            object[] v_parametros;
            Opcion v_opcion;
            // activar is consulted first for the name's Parametros.
            if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))) {
                // A configured list shorter than eleven leaves the tail to the defaults. For
                // example, four Parametros set slots 0 to 3, and defaults 4 to 10 fill the rest
                // without conversion because their types match themselves.
                v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object,Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else {
                // With no Opcion found, all eleven defaults are used as given.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The returned delegate can be invoked any number of times, and each call reuses the
            // same resolved values for slots 0 to 10.
            return p_arg11 => p_func(
                (TArg0)v_parametros[0],
                (TArg1)v_parametros[1],
                (TArg2)v_parametros[2],
                (TArg3)v_parametros[3],
                (TArg4)v_parametros[4],
                (TArg5)v_parametros[5],
                (TArg6)v_parametros[6],
                (TArg7)v_parametros[7],
                (TArg8)v_parametros[8],
                (TArg9)v_parametros[9],
                (TArg10)v_parametros[10],
                p_arg11);
        }
    }
}
