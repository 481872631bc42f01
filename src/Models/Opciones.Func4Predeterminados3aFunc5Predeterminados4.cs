using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Contiene información sobre cuáles opciones y sus respectivos valores predeterminados están habilitadas en la
    /// aplicación.
    /// </summary>
    public partial class Opciones
    {
        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve una función que llama a la función <paramref name="p_func"/> con los parámetros
        /// deservedos por defecto en la configuración de la aplicación.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve la función <paramref name="p_func"/> con los
        /// primeros tres parámetros parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si la opción <paramref name="p_nombre"/> no existe, se usan los valores predeterminados.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado (ver <paramref name="p_predeterminado0"/>,
        /// <paramref name="p_predeterminado1"/> y <paramref name="p_predeterminado2"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 3).
        /// </remarks>
        public Func<TArg3, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2)
        {
            // Only an entry in desactivar turns the feature off here. A name that is in neither
            // activar nor desactivar still gets a callable function, built from the defaults
            // alone.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };

            object[] v_parametros;
            // activar is searched first, so its configured values are the ones used when it holds
            // the name. If both dictionaries are null, or neither holds the name, the else branch
            // uses the defaults unchanged.
            if (activar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || desactivar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Configured values fill the leading slots and defaults fill the rest. Take trims
                // the result to the number of defaults. Example: defaults (5, "x") and configured
                // ["7"] give ("7", "x"), and "7" is then converted to the Int32 7. A third
                // configured value would be dropped by Take and never reach p_func.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // No configured entry was found, so the defaults are passed exactly as given, with
                // no conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg3, arg4, etc.
            return p_arg3 => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], p_arg3);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve una función que llama
        /// a <paramref name="p_func"/>, de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve una función que llama a <paramref name="p_func"/>,
        /// de lo contrario devuelve <see langword="null"/>.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>, <paramref name="p_predeterminado1"/>, <paramref name="p_predeterminado2"/>
        /// y <paramref name="p_predeterminado3"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con cero parámetros.
        /// </remarks>
        public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3)
        {
            // This overload requires the name to be present in activar. A null activar or a
            // missing name returns null, so the default is off.
            if (activar?.ContainsKey(p_nombre) != true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };

            object[] v_parametros;
            // desactivar is searched before activar. When a name appears in both, the parameters
            // stored under desactivar are the ones used, even though activar is what allowed the
            // call.
            if (desactivar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || activar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // The target type for each slot is the runtime type of its default, not the
                // generic parameter. Only when the default is null does it fall back to
                // typeof(TArgN). Example: with TArg0 = object and a default of 5, a configured "7"
                // is converted to Int32. Convert.ChangeType throws when the value cannot be
                // converted to that type.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Defaults are used when no entry with that name holds parameters. All four slots
                // come from the caller's arguments.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg3, arg4, etc.
            return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3]);
        }


        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve una función que llama a la función <paramref name="p_func"/> con los parámetros
        /// deservedos por defecto en la configuración de la aplicación.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> no está desactivada, devuelve la función <paramref name="p_func"/> con
        /// todos sus parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si la opción <paramref name="p_nombre"/> no existe, se usan los valores predeterminados.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado (ver <paramref name="p_predeterminado0"/>,
        /// <paramref name="p_predeterminado1"/>, <paramref name="p_predeterminado2"/> y <paramref name="p_predeterminado3"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con cero parámetros.
        /// </remarks>
        public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3)
        {
            // Same rule as the other Desactivable overloads: the function is returned unless
            // desactivar explicitly lists the name.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };

            object[] v_parametros;
            // The values are resolved once, here, when the function is built. The returned closure
            // reuses this same array on every call. Configuration changes made afterwards are not
            // seen by a function that was built earlier.
            if (activar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || desactivar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Each element is converted only when its runtime type differs from the slot's
                // type. When the types are equal, the value is passed through as is. Example:
                // configured [1, 2] over defaults (0, 0, 0, 0) gives (1, 2, 0, 0), with no
                // conversion.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Without a configured entry, the four defaults are passed through untouched.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg4, arg4, etc.
            return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3]);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve <paramref name="p_func"/>,
        /// de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser devuelta si la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <returns>Si la opción <paramref name="p_nombre"/> está habilitada, devuelve <paramref name="p_func"/>,
        /// de lo contrario devuelve <see langword="null"/>.</returns>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func)
        {
            // With no slots to fill, the configuration only decides whether p_func is handed back.
            // Any parameters stored for the name are ignored.
            if (activar?.ContainsKey(p_nombre) != true) return null;

            // The caller's own delegate is returned, not a wrapper, so all five arguments are
            // supplied at call time.
            return p_func;
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve <paramref name="p_func"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser devuelta si la opción <paramref name="p_nombre"/> no esté desactivada.</param>
        /// <returns>Si la opción <paramref name="p_nombre"/> no está desactivada, devuelve <paramref name="p_func"/>,
        /// de lo contrario devuelve <see langword="null"/>.</returns>
        public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func)
        {
            // The function is returned when desactivar is null or does not list the name, whether
            // or not activar lists it.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;

            // No configured values apply here, because nothing is pre-filled.
            return p_func;
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve una función que llama
        /// a <paramref name="p_func"/>, de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve la función <paramref name="p_func"/> con el
        /// primer parámetro fijo, de lo contrario devuelve <see langword="null"/>.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 1).
        /// </remarks>
        public Func<TArg1, TArg2, TArg3, TArg4, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0)
        {
            // Null is returned unless activar exists and contains the name.
            if (activar?.ContainsKey(p_nombre) != true) return null;
            
            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
            };

            object[] v_parametros;
            // desactivar takes priority over activar when looking up the stored parameters, so a
            // name in both uses the values from desactivar.
            if (desactivar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || activar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Only one slot exists, so only the first configured value is used. Example:
                // configured ["3", "4"] with default 0 keeps only "3" and converts it to Int32 3.
                // An empty Parametros array leaves the default in place.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // The single default is used as is.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg1, p_arg2, p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve una función que llama a la función <paramref name="p_func"/> con los parámetros
        /// deservedos por defecto en la configuración de la aplicación.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> no está desactivada, devuelve la función <paramref name="p_func"/> con el
        /// primer parámetro fijo, de lo contrario devuelve <see langword="null"/>.
        /// Si la opción <paramref name="p_nombre"/> no existe, se usan los valores predeterminados.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 1).
        /// </remarks>
        public Func<TArg1, TArg2, TArg3, TArg4, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0)
        {
            // The feature is available unless desactivar names it. An unknown name falls back to
            // the default.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;
            
            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
            };

            object[] v_parametros;
            // Lookup order is activar first, then desactivar.
            if (activar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || desactivar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // With one default, the trimming by Take keeps exactly one value. Example:
                // configured [] gives the default, and configured ["9"] over a default of 1L is
                // converted to Int64 9.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // The default is passed through untouched.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg1, p_arg2, p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve una función que llama
        /// a <paramref name="p_func"/>, de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve la función <paramref name="p_func"/> con los
        /// primeros dos parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/> y <paramref name="p_predeterminado1"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 2).
        /// </remarks>
        public Func<TArg2, TArg3, TArg4, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1)
        {
            // The function exists only when activar lists the name.
            if (activar?.ContainsKey(p_nombre) != true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
            };

            object[] v_parametros;
            // The parameters stored under desactivar win over those under activar when the name is
            // in both.
            if (desactivar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || activar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Example: defaults (10, "a") with configured [20.0] give (Int32 20, "a"). The
                // Double 20.0 is converted because its type differs from Int32. A value that does
                // not fit Int32 makes Convert.ChangeType throw while the function is being built,
                // not when it is called.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // No configured entry was found, so both defaults are used without conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg2, p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], p_arg2, p_arg3, p_arg4);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve una función que llama a la función <paramref name="p_func"/> con los parámetros
        /// deservedos por defecto en la configuración de la aplicación.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> no está desactivada, devuelve la función <paramref name="p_func"/> con los
        /// primeros dos parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si la opción <paramref name="p_nombre"/> no existe, se usan los valores predeterminados.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/> y <paramref name="p_predeterminado1"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 2).
        /// </remarks>
        public Func<TArg2, TArg3, TArg4, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre, 
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func, 
            TArg0 p_predeterminado0, 
            TArg1 p_predeterminado1)
        {
            // Only an explicit entry in desactivar suppresses the function.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
            };

            object[] v_parametros;
            // activar is consulted first when choosing which stored parameters apply.
            if (activar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || desactivar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Configured values are paired by position with the defaults. Example: configured
                // ["x", 5] over defaults (null string, 0) gives ("x", 5). The null default makes
                // typeof(TArg0), here String, the target type for the first slot.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // Both defaults are passed through untouched.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg2, p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], p_arg2, p_arg3, p_arg4);
        }
        
        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve una función que llama
        /// a <paramref name="p_func"/>, de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve la función <paramref name="p_func"/> con los
        /// primeros tres parámetros parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>, <paramref name="p_predeterminado1"/>, y <paramref name="p_predeterminado2"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 3).
        /// </remarks>
        public Func<TArg3, TArg4, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2)
        {
            // Null is returned unless activar exists and contains the name.
            if (activar?.ContainsKey(p_nombre) != true) return null;
            
            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };

            // The parameters from desactivar are preferred over those from activar when the name
            // is present in both.
            object[] v_parametros;
            if (desactivar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || activar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Three slots are filled from configuration first, then from defaults. Example:
                // configured [1] over defaults (0, "b", true) gives (1, "b", true).
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // All three defaults are used unchanged.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], p_arg3, p_arg4);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está desactivada en la aplicación, devuelve un <see langword="null"/>,
        /// de lo contrario devuelve una función que llama a la función <paramref name="p_func"/> con los parámetros
        /// deservedos por defecto en la configuración de la aplicación.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> no está desactivada, devuelve la función <paramref name="p_func"/> con los
        /// primeros tres parámetros parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si la opción <paramref name="p_nombre"/> no existe, se usan los valores predeterminados.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>, <paramref name="p_predeterminado1"/>, y <paramref name="p_predeterminado2"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 3).
        /// </remarks>
        public Func<TArg3, TArg4, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2)
        {
            // The function is built unless desactivar lists the name. Names unknown to both
            // dictionaries still get one.
            if (desactivar?.ContainsKey(p_nombre) == true) return null;

            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };

            // activar is searched first, then desactivar.
            object[] v_parametros;
            if (activar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || desactivar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // At most three configured values are kept. Any further ones are cut off by Take
                // before the type conversion runs.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // All three defaults are used unchanged.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return (p_arg3, p_arg4) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], p_arg3, p_arg4);
        }

        /// <summary>
        /// Si la opción <paramref name="p_nombre"/> está habilitada en la aplicación, devuelve una función que llama
        /// a <paramref name="p_func"/>, de lo contrario devuelve un <see langword="null"/>.
        /// </summary>
        /// <typeparam name="TArg0">Tipo del primer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg1">Tipo del segundo argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg2">Tipo del tercer argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg3">Tipo del cuarto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TArg4">Tipo del quinto argumento de la función <paramref name="p_func"/>.</typeparam>
        /// <typeparam name="TResultado">Tipo de dato devuelto por la función <paramref name="p_func"/>.</typeparam>
        /// <param name="p_nombre">Nombre de la opción.</param>
        /// <param name="p_func">Función que debe ser llamada cuando la opción <paramref name="p_nombre"/> esté habilitada.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento de la función <paramref name="p_func"/>.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento de la función <paramref name="p_func"/>.</param>
        /// <returns>
        /// Si la opción <paramref name="p_nombre"/> está habilitada, devuelve la función <paramref name="p_func"/> con los
        /// primeros cuatro parámetros fijos, de lo contrario devuelve <see langword="null"/>.
        /// Si el número de argumentos está de más, la opción es ignorada.
        /// Si el número de argumentos está de menos, el argumento faltante es asignado con su valor predeterminado
        /// (ver <paramref name="p_predeterminado0"/>, <paramref name="p_predeterminado1"/>, <paramref name="p_predeterminado2"/>
        /// y <paramref name="p_predeterminado3"/>).
        /// </returns>
        /// <remarks>
        /// Cuando la función <paramref name="p_func"/> sea envocada, debe ser con menos parámetros que los originales
        /// (es decir, la cuenta de argumentos se reduce en 4).
        /// </remarks>
        public Func<TArg4, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre,
            Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3)
        {
            // Null is returned unless activar exists and contains the name.
            if (activar?.ContainsKey(p_nombre) != true) return null;
            
            (object Valor, Type Tipo)[] v_predeterminados =
            {
                (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };

            // The stored parameters are read from desactivar first and from activar second.
            object[] v_parametros;
            if (desactivar?.TryGetValue(p_nombre, out Opcion v_opcion) == true
                || activar?.TryGetValue(p_nombre, out v_opcion) == true)
            {
                // Four slots are filled: configured values first, then the remaining defaults.
                // Example: configured [1, 2] over defaults (0, 0, "c", false) gives (1, 2, "c",
                // false). The array is resolved once and shared by every call of the returned
                // function.
                v_parametros = v_opcion.Parametros.Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
                    .Take(v_predeterminados.Length)
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
            }
            else
            {
                // All four defaults are passed through untouched.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // El resultado de la función debe ser una nueva función que llame al método con los parámetros originales + los nuevos arg0, arg1, arg2, etc.
            return p_arg4 => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4);
        }
    }
}
