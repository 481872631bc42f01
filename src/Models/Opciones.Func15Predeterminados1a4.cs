using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Cada diccionario representa un cojunto de opciones independiente.<br />
    /// </summary>
    public partial class Opciones
    {
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está activado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // The values captured here are fixed when the delegate is built, so later changes to
            // the dictionaries do not reach a delegate already handed out.
            object[] v_parametros;

            // Si no está presente en la lista de activado
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                // The function is returned only when the name is listed in activar. A missing
                // activar dictionary counts as "not listed".
                return null;
            }  

            // Each default is paired with its runtime type, not its declared one. A configured
            // value is therefore converted to that runtime type. When the default is null, the
            // declared type is used instead.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0))
            };

            // If the name is in both dictionaries, the entry in desactivar supplies the
            // parameters, because it is checked first. The activar check above only decides
            // whether a function is returned at all.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var valor)) 
                || (activar != null && activar.TryGetValue(p_nombre, out valor)))
            { 
                // Si está en los diccionarios
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            } 
            else
            {
                // Si no está en los diccionarios
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            
            // The cast unboxes or downcasts each stored value. A value left as a boxed type other
            // than TArg0 fails at call time, not here. A configured null that reached a value-type
            // slot would already have failed inside Convert.ChangeType.
            return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está desactivado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0)
        {
            // The values captured here are fixed when the delegate is built, so later dictionary
            // changes do not affect a delegate already returned.
            object[] v_parametros;

            // Si está presente en la lista de desactivado
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                // The function is switched off only when the name is in desactivar. A name in
                // neither dictionary still gets a function, built from the defaults.
                return null;
            }

            // Each default is paired with its runtime type, or with the declared type when it is
            // null. Configured values are converted to that type.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0))
            };

            // Configured parameters come from activar when the name is listed there. Otherwise the
            // supplied defaults are used unchanged.
            if ((activar != null && activar.TryGetValue(p_nombre, out var valor)) 
                || (desactivar != null && desactivar.TryGetValue(p_nombre, out valor)))
            {
                // Configured values take the leading positions and defaults fill what is missing.
                // Zip caps the count at one here. For example, configured ["3"] with default 0
                // gives 3 as Int32. A configured null has type object, so it goes through
                // Convert.ChangeType.
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // This branch uses the defaults exactly as given, with no conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // Only the first argument is fixed. The remaining fourteen pass straight through to
            // p_func.
            return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }

        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está activado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1)
        {
            // The values are captured once. Later edits to activar or desactivar do not change a
            // delegate already returned.
            object[] v_parametros;

            // Si no está presente en la lista de activado
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                // A name missing from activar, or a null activar, means the function is off.
                return null;
            }

            // There is one entry per fixed argument, in argument order. The position of a
            // configured value decides which argument it replaces.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1))
            };

            // An entry in desactivar takes precedence over the one in activar for the parameter
            // values.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var valor)) 
                || (activar != null && activar.TryGetValue(p_nombre, out valor)))
            { 
                // Si está en los diccionarios
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            } 
            else
            {
                // Si no está en los diccionarios
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            
            // The first two arguments are fixed. Each cast must match the stored value's type
            // exactly when unboxing.
            return (TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está desactivado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1)
        {
            // The values are captured once, when the delegate is built.
            object[] v_parametros;

            // Si está presente en la lista de desactivado
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                // A name present in desactivar switches the function off, whatever activar holds.
                return null;
            }

            // There is one entry per fixed argument, typed by the runtime type of the default, or
            // by the declared type when the default is null.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1))
            };

            // Configured values from activar replace the defaults position by position. Without an
            // entry, the defaults are used.
            if ((activar != null && activar.TryGetValue(p_nombre, out var valor)) 
                || (desactivar != null && desactivar.TryGetValue(p_nombre, out valor)))
            {
                // With defaults (1, "x") and configured ["9"], the result is [9, "x"]. A string
                // that cannot be parsed makes Convert.ChangeType throw here, before any delegate
                // is returned.
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // The defaults are used as given, without conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The first two arguments are fixed and the other thirteen are passed through.
            return (TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
        
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está activado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2)
        {
            // The values are captured once, when the delegate is built.
            object[] v_parametros;

            // Si no está presente en la lista de activado
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                // The function is off unless its name is listed in activar.
                return null;
            }

            // The order of entries matches TArg0 to TArg2. Configured values replace them by
            // position.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new (p_predeterminado2! as object, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };

            // An entry in desactivar wins over the one in activar for the parameter values.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var valor)) 
                || (activar != null && activar.TryGetValue(p_nombre, out valor)))
            { 
                // Si está en los diccionarios
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            } 
            else
            {
                // Si no está en los diccionarios
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            
            // The first three arguments are fixed and the rest are passed through.
            return (TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está desactivado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2)
        {
            // The values are captured once, when the delegate is built.
            object[] v_parametros;

            // Si está presente en la lista de desactivado
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                // Any name in desactivar yields null.
                return null;
            }

            // The order of entries matches TArg0 to TArg2. Configured values replace them by
            // position.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new (p_predeterminado2! as object, p_predeterminado2?.GetType() ?? typeof(TArg2))
            };

            // Only activar supplies configured parameters here. Otherwise the defaults are kept.
            if ((activar != null && activar.TryGetValue(p_nombre, out var valor)) 
                || (desactivar != null && desactivar.TryGetValue(p_nombre, out valor)))
            {
                // Missing trailing positions come from the defaults, and extra configured values
                // are dropped. A type mismatch is resolved with Convert.ChangeType, which throws
                // when no conversion exists.
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // The defaults are used as given, without conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The first three arguments are fixed and the remaining twelve are passed through.
            return (TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }

        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está activado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3)
        {
            // The values are captured once, when the delegate is built.
            object[] v_parametros;

            // Si no está presente en la lista de activado
            if (activar == null || !activar.ContainsKey(p_nombre))
            {
                // The function is off unless its name is listed in activar.
                return null;
            }

            // The order of entries matches TArg0 to TArg3. Configured values replace them by
            // position.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new (p_predeterminado2! as object, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new (p_predeterminado3! as object, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };

            // An entry in desactivar wins over the one in activar for the parameter values.
            if ((desactivar != null && desactivar.TryGetValue(p_nombre, out var valor)) 
                || (activar != null && activar.TryGetValue(p_nombre, out valor)))
            { 
                // Si está en los diccionarios
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            } 
            else
            {
                // Si no está en los diccionarios
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }
            
            // The first four arguments are fixed and the other eleven are passed through.
            return (TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
        /// <summary>
        /// Se comprueba si la función que se le ha pasado existe; en ese caso<br />
        /// necesita un nombre para identificarla, ya que cada función puede llamarse de forma distinta<br />
        /// </summary>
        /// <returns>Una función a la que se le han pasado unos parámetros a partir de este métdo; fijos si está desactivado<br />
        /// y los de la función original si no está presente en ninguna lista</returns>
        public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
            Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>
            (string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
            TArg0 p_predeterminado0,
            TArg1 p_predeterminado1,
            TArg2 p_predeterminado2,
            TArg3 p_predeterminado3)
        {
            // The values are captured once, when the delegate is built.
            object[] v_parametros;

            // Si está presente en la lista de desactivado
            if (desactivar != null && desactivar.ContainsKey(p_nombre))
            {
                // Any name in desactivar yields null.
                return null;
            }

            // The order of entries matches TArg0 to TArg3. Configured values replace them by
            // position.
            var v_predeterminados = new ValorTipado<object, Type>[] {
                new (p_predeterminado0! as object, p_predeterminado0?.GetType() ?? typeof(TArg0)),
                new (p_predeterminado1! as object, p_predeterminado1?.GetType() ?? typeof(TArg1)),
                new (p_predeterminado2! as object, p_predeterminado2?.GetType() ?? typeof(TArg2)),
                new (p_predeterminado3! as object, p_predeterminado3?.GetType() ?? typeof(TArg3))
            };

            // Only activar supplies configured parameters here. Otherwise the defaults are kept.
            if ((activar != null && activar.TryGetValue(p_nombre, out var valor)) 
                || (desactivar != null && desactivar.TryGetValue(p_nombre, out valor)))
            {
                // Configured values replace defaults by position, and at most four are used. A
                // configured null aimed at a value-type default makes the conversion throw.
                v_parametros = valor!.Parametros.Select(p_parametro => 
                    new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
                    .Concat(v_predeterminados.Skip(valor.Parametros.Length))
                    .Zip(v_predeterminados, (p_parametro, p_predeterminado) => 
                    p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                    .ToArray();
            }
            else
            {
                // The defaults are used as given, without conversion.
                v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
            }

            // The first four arguments are fixed and the other eleven are passed through.
            return (TArg4 p_arg4, TArg5 p_arg5, TArg6 p_arg6, TArg7 p_arg7, TArg8 p_arg8, TArg9 p_arg9,
                TArg10 p_arg10, TArg11 p_arg11, TArg12 p_arg12, TArg13 p_arg13, TArg14 p_arg14) =>
               p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
        }
    }
}
