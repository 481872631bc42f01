/*
 * Turns a 13-argument function into a shorter delegate by fixing its leading arguments, either
 * from an option entry looked up by name or from defaults given by the caller. The caller supplies
 * the remaining trailing arguments when it invokes the delegate. The overloads fix 8, 9, 10 or 11
 * leading arguments. Activable returns null unless the name is in activar, and Desactivable
 * returns null when the name is in desactivar. Both read the shared activar and desactivar
 * dictionaries of Opcion entries. An entry's Parametros override the defaults position by
 * position, and a value whose type differs from its slot's type is passed through Convertir. All
 * merging and conversion happens once, when the delegate is built, not on each call.
 */
using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    public partial class Opciones {

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está activado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7) {

            // Activable yields a delegate only when the name has an entry in activar. A null
            // activar, or a name that is absent, returns null, so callers must check the result
            // before invoking it.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Each default is paired with its runtime type, or with the declared generic type when
            // the default is null, because GetType cannot be called on null. This type is the
            // target that option values are compared against and converted to. Example: a default
            // of 5 for TArg0 gives Tipo Int32, and a null string default gives Tipo String.
            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
            };

            // Holds whichever Opcion the lookups below find; TryGetValue fills it as an out
            // argument.
            Opcion v_opcion = null;

            object[] parametros;
            // desactivar is searched before activar. So when a name sits in both dictionaries, the
            // desactivar entry's parameters are the ones bound.
            if (
                (
                    this.desactivar != null
                    && this.desactivar.TryGetValue(p_nombre, out v_opcion)
                )
                ||
                (
                    this.activar != null
                    && this.activar.TryGetValue(p_nombre, out v_opcion)
                )
            )
            {
                // Option values replace defaults by position. The option's values come first, the
                // defaults past the option's count fill the rest, and Take caps the total at the
                // number of bound slots, so extra option values are dropped. Zip then sends to
                // Convertir any value whose type differs from its slot's default type. A null
                // option value gets Tipo object, so it is converted unless the slot type is
                // object. Example with 8 slots and Parametros {"7"}, where the first default is an
                // int: slot 0 becomes Convertir("7", Int32), and slots 1 to 7 keep their defaults.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                // Without a matching entry, the raw defaults are bound as they are, with no
                // conversion step.
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The bound values are computed once, above, and captured here. Each call of the
            // returned delegate reuses the same array and forwards its own five trailing
            // arguments. The casts run on every call. So a value that Convertir did not turn into
            // the slot's type, or a null in a value-type slot, throws when the delegate is
            // invoked, not when it is built.
            return (p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está desactivado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7) {

            // Desactivable uses the opposite guard. It returns null only when desactivar lists the
            // name, and otherwise returns a delegate, even when both dictionaries are null.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            // Same default table as in Activable: the runtime type of each default, or the
            // declared type when the default is null.
            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            // Here activar is searched first, the reverse of Activable's order, so an activar
            // entry's parameters take precedence.
            if (
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                // Same merge as in Activable: option values by position, defaults for the
                // remaining slots, extras dropped, mismatched types sent to Convertir. Example
                // with 8 slots and Parametros of length 10: Skip(10) yields no defaults, and
                // Take(8) keeps the first eight option values.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                // Reached whenever the name has no activar entry, which includes the case where
                // both dictionaries are null. In that case only the caller's defaults are bound.
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Captures the merged array. The delegate takes TArg8 to TArg12 and supplies TArg0 to
            // TArg7 from parametros.
            return (p_arg8, p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está activado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8) {

            // Nine-slot variant with the same guard, so a null result means the name is not in
            // activar.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }

            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
                new {Valor = (object)p_predeterminado8, Tipo = (p_predeterminado8?.GetType() ?? typeof(TArg8))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            // desactivar still wins over activar when both hold the name, as in the eight-slot
            // Activable.
            if (
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                // With nine slots, Parametros {a, b} yields a and b, each converted if its type
                // differs, followed by defaults 2 to 8 unchanged.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Binds TArg0 to TArg8, index 8 included, leaving four trailing arguments for the
            // caller of the delegate.
            return (p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Nine-slot Desactivable. It returns null when desactivar lists the name. Otherwise it
        /// returns a delegate over TArg9 to TArg12, with TArg0 to TArg8 taken from an activar entry
        /// or from the defaults.
        /// </summary>
        public Func<TArg9, TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8) {

            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
                new {Valor = (object)p_predeterminado8, Tipo = (p_predeterminado8?.GetType() ?? typeof(TArg8))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            // activar is searched first, as in the eight-slot Desactivable, so its entry's
            // parameters take precedence.
            if (
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                // The merged sequence always has exactly nine items. A shorter Parametros is
                // padded by Concat with the remaining defaults, and a longer one is cut by Take.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Indices 0 to 8 are read from the captured array. Its length is fixed at nine by the
            // merge or by the defaults table.
            return (p_arg9, p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está activado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg10, TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9) {

            // Ten-slot Activable. Same rules: null unless activar holds the name; otherwise it
            // binds TArg0 to TArg9.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }

            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
                new {Valor = (object)p_predeterminado8, Tipo = (p_predeterminado8?.GetType() ?? typeof(TArg8))},
                new {Valor = (object)p_predeterminado9, Tipo = (p_predeterminado9?.GetType() ?? typeof(TArg9))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            if (
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                // An empty Parametros leaves every slot at its default and triggers no conversion.
                // Skip(0) returns all defaults, and each default's Tipo equals itself in the Zip
                // comparison.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Three trailing arguments remain. parametros holds exactly ten values, because Concat
            // filled it up to ten and Take capped it there.
            return (p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está desactivado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg10, TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9) {

            // Ten-slot Desactivable guard: a name listed in desactivar gives null, whatever
            // activar holds.
            if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre))
            {
                return null;
            }

            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
                new {Valor = (object)p_predeterminado8, Tipo = (p_predeterminado8?.GetType() ?? typeof(TArg8))},
                new {Valor = (object)p_predeterminado9, Tipo = (p_predeterminado9?.GetType() ?? typeof(TArg9))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            // activar is checked first. A found entry supplies the leading values; otherwise the
            // defaults are used.
            if (
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                // Defaults only, unconverted, when no activar entry exists.
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The delegate supplies ten captured values and forwards TArg10 to TArg12 from its own
            // arguments.
            return (p_arg10, p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9],  p_arg10, p_arg11, p_arg12);
        }

        /// <summary>
        /// Función que nos dice si el parámetro de la lista está activado o no, y con que parámetros asociados debería ser ejecutado
        /// </summary>
        public Func<TArg11, TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10) {

            // Eleven-slot Activable, the largest binding in this set; null unless activar holds
            // the name.
            if (this.activar == null || !this.activar.ContainsKey(p_nombre))
            {
                return null;
            }

            var predeterminados = new[]
            {
                new {Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0))},
                new {Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1))},
                new {Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2))},
                new {Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3))},
                new {Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4))},
                new {Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5))},
                new {Valor = (object)p_predeterminado6, Tipo = (p_predeterminado6?.GetType() ?? typeof(TArg6))},
                new {Valor = (object)p_predeterminado7, Tipo = (p_predeterminado7?.GetType() ?? typeof(TArg7))},
                new {Valor = (object)p_predeterminado8, Tipo = (p_predeterminado8?.GetType() ?? typeof(TArg8))},
                new {Valor = (object)p_predeterminado9, Tipo = (p_predeterminado9?.GetType() ?? typeof(TArg9))},
                new {Valor = (object)p_predeterminado10, Tipo = (p_predeterminado10?.GetType() ?? typeof(TArg10))},
            };

            Opcion v_opcion = null;

            object[] parametros;
            // desactivar is checked first, so its parameters override an activar entry with the
            // same name.
            if (
                (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion))
                ||
                (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion))
            )
            {
                // Conversion compares exact types with !=. So when a slot's default is null, a
                // value of a type derived from that slot's declared type still goes through
                // Convertir.
                parametros = v_opcion.Parametros.Select(p_parametro => new
                {
                    Valor = p_parametro,
                    Tipo = (p_parametro?.GetType() ?? typeof(object))
                })
                .Concat(predeterminados.Skip(v_opcion.Parametros.Length))
                .Take(predeterminados.Length)
                .Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                .ToArray();
            }

            else
            {
                parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Binds eleven leading values, leaving TArg11 and TArg12 as the delegate's only
            // parameters.
            return (p_arg11, p_arg12) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], (TArg10)parametros[10], p_arg11, p_arg12);
        }
    }
}
