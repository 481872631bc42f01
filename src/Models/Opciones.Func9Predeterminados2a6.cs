using System;
using System.Linq;
using System.Web;

namespace Dalrazo.Api.Models
{
    public partial class Opciones
    {
        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de estar habilitada, la nueva función tendrá 7 argumentos descartando los dos primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <returns>Función con 7 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            // The function exists only when the name is explicitly listed in activar. A missing or
            // null activar turns the operation off, so it is opt-in.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            // The target type of each slot is the runtime type of its default when the default is
            // not null, and the generic argument type otherwise. If a default is a subclass of
            // TArg0, configured values are converted to that subclass, not to TArg0.
            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) } };
            Opcion opcion;
            // The configured values are merged with the defaults by position. Configured values
            // come first, and any missing slots take the defaults from the same index onward. Take
            // keeps only as many values as this overload needs, and Zip pairs each value with the
            // default in its slot. For example, with configured ["7"] and defaults (0, "x"),
            // Concat gives ["7", "x"]. Take(2) keeps both. The first value is then converted to
            // int 7 because its type is string, not int. With five configured values, only the
            // first two are kept.
            var v_parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The leading values are fixed once, when this method runs. Later changes to the
            // configuration dictionaries are not seen by a function that has already been
            // returned. Each call unboxes the stored values. A null value in a slot whose type is
            // a non-nullable value type throws when the function is called.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de no estar deshabilitada, la nueva función tendrá 7 argumentos descartando los dos primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <returns>Función con 7 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
        {
            // The function is available unless the name is listed in desactivar, so it is opt-out.
            // A null desactivar leaves every operation available.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            // As in the other overloads, each slot's target type comes from the runtime type of
            // its default, or from the generic argument when the default is null.
            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) } };
            Opcion opcion;
            // Here activar is checked first, so its parameters take precedence over desactivar.
            // The guard above means a name in desactivar never reaches this point. When the name
            // appears in neither dictionary, the defaults are used as they are, with no
            // conversion.
            var v_parametros = activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The first two arguments are captured once and reused for every call. Only the
            // remaining seven come from the caller.
            return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de estar habilitada, la nueva función tendrá 6 argumentos descartando los tres primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <returns>Función con 6 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            // This overload has the same opt-in rule as the two-default Activable: the name must
            // be present in activar.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) } };
            Opcion opcion;
            // Three slots are filled here. With configured [x] and defaults (d0, d1, d2), the
            // values become (x, d1, d2), and x is converted to d0's type when its type differs.
            // The desactivar parameters win when the name is in both dictionaries.
            var v_parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The three captured values are unboxed on every call, and null in a value-type slot
            // throws at that moment.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de no estar deshabilitada, la nueva función tendrá 6 argumentos descartando los tres primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <returns>Función con 6 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
        {
            // The opt-out rule applies here: the name must not be listed in desactivar.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) } };
            Opcion opcion;
            // The activar parameters take precedence. When no entry exists, the three defaults are
            // passed unchanged.
            var v_parametros = activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The first three arguments are fixed at build time and reused for every call.
            return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de estar habilitada, la nueva función tendrá 5 argumentos descartando los cuatro primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento.</param>
        /// <returns>Función con 5 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // The function is available only when activar contains the name.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) }, new { Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3)) } };
            Opcion opcion;
            // Four slots are filled. Configured [a, b, c, d, e] keeps a to d and drops e.
            // Configured [a, b] becomes (a, b, d2, d3).
            var v_parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The four captured values are unboxed for each call.
            return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de no estar deshabilitada, la nueva función tendrá 5 argumentos descartando los cuatro primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento.</param>
        /// <returns>Función con 5 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
        {
            // The function is available unless desactivar contains the name.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) }, new { Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3)) } };
            Opcion opcion;
            // The activar parameters take precedence. With no entry at all, the four defaults are
            // used without conversion.
            var v_parametros = activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The first four arguments come from configuration or defaults, fixed once. The caller
            // supplies the last five.
            return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de estar habilitada, la nueva función tendrá 4 argumentos descartando los cinco primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento.</param>
        /// <param name="p_predeterminado4">Valor predeterminado del quinto argumento.</param>
        /// <returns>Función con 4 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg5, TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // The function is available only when activar contains the name.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) }, new { Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3)) }, new { Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4)) } };
            Opcion opcion;
            // Five slots are filled with the same positional merge. A value that cannot be
            // converted to its slot's type throws here, not at call time.
            var v_parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The five captured values are unboxed on each call.
            return (p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de no estar deshabilitada, la nueva función tendrá 4 argumentos descartando los cinco primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento.</param>
        /// <param name="p_predeterminado4">Valor predeterminado del quinto argumento.</param>
        /// <returns>Función con 4 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg5, TArg6, TArg7, TArg8, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
        {
            // The function is available unless desactivar contains the name.
            if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) }, new { Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3)) }, new { Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4)) } };
            Opcion opcion;
            // The activar parameters take precedence. With no entry, the five defaults are passed
            // as given.
            var v_parametros = activar != null && activar.TryGetValue(p_nombre, out opcion) || desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The first five arguments are fixed at build time. The caller supplies the last four.
            return (p_arg5, p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8);
        }

        /// <summary>
        /// Genera una función en base a una original que contiene 9 argumentos. En caso de estar habilitada, la nueva función tendrá 3 argumentos descartando los seis primeros.
        /// </summary>
        /// <param name="p_nombre">Nombre identificador de las reglas de habilitación / deshabilitación en el archivo de configuración.</param>
        /// <param name="p_func">Función original con 9 argumentos.</param>
        /// <param name="p_predeterminado0">Valor predeterminado del primer argumento.</param>
        /// <param name="p_predeterminado1">Valor predeterminado del segundo argumento.</param>
        /// <param name="p_predeterminado2">Valor predeterminado del tercer argumento.</param>
        /// <param name="p_predeterminado3">Valor predeterminado del cuarto argumento.</param>
        /// <param name="p_predeterminado4">Valor predeterminado del quinto argumento.</param>
        /// <param name="p_predeterminado5">Valor predeterminado del sexto argumento.</param>
        /// <returns>Función con 3 argumentos en caso de estar habilitada, <see langword="null"/> en caso de estar deshabilitada.</returns>
        public Func<TArg6, TArg7, TArg8, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
        {
            // The function is available only when activar contains the name.
            if (activar == null || !activar.ContainsKey(p_nombre)) return null;

            var v_parametrosPredeterminados = new[] { new { Valor = (object)p_predeterminado0, Tipo = (p_predeterminado0?.GetType() ?? typeof(TArg0)) }, new { Valor = (object)p_predeterminado1, Tipo = (p_predeterminado1?.GetType() ?? typeof(TArg1)) }, new { Valor = (object)p_predeterminado2, Tipo = (p_predeterminado2?.GetType() ?? typeof(TArg2)) }, new { Valor = (object)p_predeterminado3, Tipo = (p_predeterminado3?.GetType() ?? typeof(TArg3)) }, new { Valor = (object)p_predeterminado4, Tipo = (p_predeterminado4?.GetType() ?? typeof(TArg4)) }, new { Valor = (object)p_predeterminado5, Tipo = (p_predeterminado5?.GetType() ?? typeof(TArg5)) } };
            Opcion opcion;
            // Six slots are filled. Configured [a, b, c] becomes (a, b, c, d3, d4, d5), with each
            // configured value converted to its slot's type when it differs. The desactivar
            // parameters win if the name is in both dictionaries.
            var v_parametros = desactivar != null && desactivar.TryGetValue(p_nombre, out opcion) || activar != null && activar.TryGetValue(p_nombre, out opcion) ? opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(v_parametrosPredeterminados.Skip(opcion.Parametros.Length)).Take(v_parametrosPredeterminados.Length).Zip(v_parametrosPredeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray() : v_parametrosPredeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            // The six captured values are unboxed on every call. Only the last three arguments
            // come from the caller.
            return (p_arg6, p_arg7, p_arg8) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8);
        }
    }
}
