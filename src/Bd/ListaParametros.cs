using System.Data;
using System.Linq;
using System;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Lista de parámetros
    /// </summary>
    public static class ListaParametros
    {
        /// <summary>
        /// Delegado de acciones de la lista de parámetros
        /// </summary>
        /// <param name="transaccion">Transacción de la base de datos</param>
        /// <param name="listaParametros">Lista de parámetros</param>
        public delegate void AccionListaParametros(IDbTransaction transaccion, decimal? listaParametros);
        /// <summary>
        /// Delegado de acciones de una nueva lista de parámetros
        /// </summary>
        /// <param name="p_listaParametros">Lista de parámetros</param>
        public delegate void AccionEjecutarNuevaListaParametros(decimal p_listaParametros);

        /// <summary>
        /// Ejecución con lista de parámetros
        /// </summary>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        [Obsolete]
        public static void Ejecutar(IDbTransaction p_transaccion, AccionListaParametros p_accion, params IParam[] p_parametros)
        {
            // The list is created inside the caller's transaction, and every read and write below
            // uses that same transaction.
            var listaParametros = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion);
            try
            {
                foreach (var parametro in p_parametros)
                {
                    // Only parameters whose direction includes In are written; a pure Out
                    // parameter is read back later but never sent.
                    if ((parametro.Direccion & DireccionParam.In) == DireccionParam.In)
                    {
                        // Values are dispatched on the concrete parameter class; any other IParam
                        // is silently skipped both when writing and when reading.
                        if (parametro is ParamNum)
                        {
                            Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre, (decimal?)parametro.Valor);
                        }
                        else if (parametro is ParamCar)
                        {
                            Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                        }
                        else if (parametro is ParamFec)
                        {
                            Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre, (DateTime?)parametro.Valor);
                        }
                        else if (parametro is ParamRowid)
                        {
                            Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                        }
                        else if (parametro is ParamBool)
                        {
                            Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre, (bool?)parametro.Valor);
                        }
                    }
                }

                // The action receives the list id, possibly null, and must do its database work
                // with it before output values are read.
                p_accion(p_transaccion, listaParametros);

                foreach (var parametro in p_parametros)
                {
                    // Values are read back only after the action has run, so Out and InOut
                    // parameters see what the database side left in the list.
                    if ((parametro.Direccion & DireccionParam.Out) == DireccionParam.Out)
                    {
                        if (parametro is ParamNum)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamCar)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamFec)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamRowid)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamBool)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre);
                        }
                    }
                }
            }
            finally
            {
                // The list is deleted in finally so it is removed even if a write, the action or a
                // read fails; a failure here replaces any earlier exception.
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, listaParametros);
            }
        }

        /// <summary>
        /// Delegado de Func de funciones de la lista de parámetros
        /// </summary>
        /// <typeparam name="T">Tipo de resultado de la función</typeparam>
        /// <param name="transaccion">Transacción de la base de datos</param>
        /// <param name="listaParametros">Lista de parámetros</param>
        /// <returns>Resultado de la función</returns>
        public delegate T FuncListaParametros<T>(IDbTransaction transaccion, decimal? listaParametros);
        /// <summary>
        /// Delegado de Func de funciones de una nueva lista de parámetros
        /// </summary>
        /// <typeparam name="T">Tipo de resultado de la función</typeparam>
        /// <param name="p_listaParametros">Lista de parámetros</param>
        /// <returns>Resultado de la función</returns>
        public delegate T FuncEjecutarNuevaListaParametros<T>(decimal p_listaParametros);

        /// <summary>
        /// Ejecución con lista de parámetros con resultado
        /// </summary>
        /// <typeparam name="T">Tipo del resultado</typeparam>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        /// <returns>Resultado de la acción</returns>
        [Obsolete]
        public static T Ejecutar<T>(IDbTransaction p_transaccion, FuncListaParametros<T> p_accion, params IParam[] p_parametros)
        {
            // Same sequence as the void version: create the list, write inputs, run, read outputs,
            // then always delete the list.
            var listaParametros = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion);
            try
            {
                foreach (var parametro in p_parametros)
                {
                    if ((parametro.Direccion & DireccionParam.In) == DireccionParam.In)
                    {
                        if (parametro is ParamNum)
                        {
                            Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre, (decimal?)parametro.Valor);
                        }
                        else if (parametro is ParamCar)
                        {
                            Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                        }
                        else if (parametro is ParamFec)
                        {
                            Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre, (DateTime?)parametro.Valor);
                        }
                        else if (parametro is ParamRowid)
                        {
                            Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                        }
                        else if (parametro is ParamBool)
                        {
                            Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre, (bool?)parametro.Valor);
                        }
                    }
                }

                // The result is held until output parameters have been read, so they are filled in
                // before the caller gets the result.
                var resultado = p_accion(p_transaccion, listaParametros);

                foreach (var parametro in p_parametros)
                {
                    if ((parametro.Direccion & DireccionParam.Out) == DireccionParam.Out)
                    {
                        if (parametro is ParamNum)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamCar)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamFec)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamRowid)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre);
                        }
                        else if (parametro is ParamBool)
                        {
                            parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre);
                        }
                    }
                }

                return resultado;
            }
            finally
            {
                // Runs after the return value is computed; an exception from the delete discards
                // that result.
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, listaParametros);
            }
        }

        /// <summary>
        /// Ejecución con lista de parámetros
        /// </summary>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        public static void ConListaParametros(this IDbTransaction p_transaccion, AccionEjecutarNuevaListaParametros p_accion, params IParam[] p_parametros) => Ejecutar(p_transaccion, p_accion, p_parametros);
        /// <summary>
        /// Ejecución con lista de parámetros
        /// </summary>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        public static void Ejecutar(IDbTransaction p_transaccion, AccionEjecutarNuevaListaParametros p_accion, params IParam[] p_parametros)
        {
            // .Value throws if the database returns no list id, so the action here always gets a
            // real number, never null.
            var listaParametros = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion).Value;
            try
            {
                // The In filter is applied while iterating, so the parameter array is not copied.
                foreach (var parametro in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In))
                {
                    if (parametro is ParamNum)
                    {
                        Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre, (decimal?)parametro.Valor);
                    }
                    else if (parametro is ParamCar)
                    {
                        Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                    }
                    else if (parametro is ParamFec)
                    {
                        Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre, (DateTime?)parametro.Valor);
                    }
                    else if (parametro is ParamRowid)
                    {
                        Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                    }
                    else if (parametro is ParamBool)
                    {
                        Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre, (bool?)parametro.Valor);
                    }
                }

                // Unlike the obsolete version, the action gets only the list id and must use the
                // transaction it already holds.
                p_accion(listaParametros);

                // Parameters with both In and Out, for example those built with InOut, are written
                // before and read after the action.
                foreach (var parametro in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out))
                {
                    if (parametro is ParamNum)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamCar)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamFec)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamRowid)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamBool)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre);
                    }
                }
            }
            finally
            {
                // Deletion runs even when the action throws, so no list is left behind in the
                // transaction.
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, listaParametros);
            }
        }

        /// <summary>
        /// Ejecución con lista de parámetros con resultado
        /// </summary>
        /// <typeparam name="T">Tipo del resultado</typeparam>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        /// <returns>Resultado de la acción</returns>
        public static T ConListaParametros<T>(this IDbTransaction p_transaccion, FuncEjecutarNuevaListaParametros<T> p_accion, params IParam[] p_parametros) => Ejecutar(p_transaccion, p_accion, p_parametros);
        /// <summary>
        /// Ejecución con lista de parámetros con resultado
        /// </summary>
        /// <typeparam name="T">Tipo del resultado</typeparam>
        /// <param name="p_transaccion">Transacción</param>
        /// <param name="p_accion">Acción</param>
        /// <param name="p_parametros">Parámetros</param>
        /// <returns>Resultado de la acción</returns>
        public static T Ejecutar<T>(IDbTransaction p_transaccion, FuncEjecutarNuevaListaParametros<T> p_accion, params IParam[] p_parametros)
        {
            // Creation must return a value; a null id throws here, before the try, so no delete is
            // attempted.
            var listaParametros = Cs_lisparam_pkg.CREA_LISPARAM(p_transaccion).Value;
            try
            {
                foreach (var parametro in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.In) == DireccionParam.In))
                {
                    if (parametro is ParamNum)
                    {
                        Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre, (decimal?)parametro.Valor);
                    }
                    else if (parametro is ParamCar)
                    {
                        Cs_lisparam_pkg.PON_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                    }
                    else if (parametro is ParamFec)
                    {
                        Cs_lisparam_pkg.PON_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre, (DateTime?)parametro.Valor);
                    }
                    else if (parametro is ParamRowid)
                    {
                        Cs_lisparam_pkg.PON_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre, (string)parametro.Valor);
                    }
                    else if (parametro is ParamBool)
                    {
                        Cs_lisparam_pkg.PON_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre, (bool?)parametro.Valor);
                    }
                }

                // Outputs are read after the action and before return, so the caller sees them
                // filled when it gets the result.
                var resultado = p_accion(listaParametros);

                foreach (var parametro in p_parametros.Where(p_parametro => (p_parametro.Direccion & DireccionParam.Out) == DireccionParam.Out))
                {
                    if (parametro is ParamNum)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamCar)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamFec)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_FEC(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamRowid)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_ROWID(p_transaccion, listaParametros, parametro.Nombre);
                    }
                    else if (parametro is ParamBool)
                    {
                        parametro.Valor = Cs_lisparam_pkg.DAME_PARAM_BOOL(p_transaccion, listaParametros, parametro.Nombre);
                    }
                }

                return resultado;
            }
            finally
            {
                Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, listaParametros);
            }
        }
    }

    /// <summary>
    /// Parámetro genérico
    /// </summary>
    /// <typeparam name="T">Tipo</typeparam>
    public class Param<T>
    {
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        public Param(string p_nombre)
        {
            Nombre = p_nombre;
            // A parameter built without a value is Out only, so its initial default value is never
            // sent.
            Direccion = DireccionParam.Out;
        }
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_direccion">Dirección</param>
        public Param(string p_nombre, DireccionParam p_direccion)
        {
            Nombre = p_nombre;
            Direccion = p_direccion;
        }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        public Param(string p_nombre, T p_valor)
        {
            Nombre = p_nombre;
            Valor = p_valor;
            // A parameter built with a value and no direction is both In and Out, so its value is
            // overwritten by what the database leaves in the list.
            Direccion = DireccionParam.In | DireccionParam.Out;
        }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <param name="p_direccion">Dirección</param>
        public Param(string p_nombre, T p_valor, DireccionParam p_direccion)
        {
            Nombre = p_nombre;
            Valor = p_valor;
            Direccion = p_direccion;
        }

        /// <summary>
        /// Nombre
        /// </summary>
        public string Nombre { get; private set; }
        /// <summary>
        /// Valor
        /// </summary>
        public T Valor { get; set; }
        /// <summary>
        /// Dirección
        /// </summary>
        public DireccionParam Direccion { get; private set; }
    }

    /// <summary>
    /// Parámetro numérico
    /// </summary>
    public class ParamNum : Param<decimal?>, IParam
    {
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada</returns>
        public static ParamNum In(string p_nombre, decimal? p_valor) => new ParamNum(p_nombre, p_valor, DireccionParam.In);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada/salida</returns>
        public static ParamNum InOut(string p_nombre, decimal? p_valor) => new ParamNum(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <returns>Parámetro de salida</returns>
        public static ParamNum Out(string p_nombre) => new ParamNum(p_nombre, DireccionParam.Out);

        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        [Obsolete]
        public ParamNum(string p_nombre) : base(p_nombre) { }
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamNum(string p_nombre, DireccionParam p_direccion) : base(p_nombre, p_direccion) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        [Obsolete]
        public ParamNum(string p_nombre, decimal? p_valor) : base(p_nombre, p_valor) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamNum(string p_nombre, decimal? p_valor, DireccionParam p_direccion) : base(p_nombre, p_valor, p_direccion) { }

        /// <summary>
        /// The untyped setter casts to decimal?, so assigning a value of another boxed type throws
        /// InvalidCastException; null becomes an empty value.
        /// </summary>
        object IParam.Valor { get => this.Valor; set => this.Valor = (decimal?)value; }
    }

    /// <summary>
    /// Parámetro lógico
    /// </summary>
    public class ParamBool : Param<bool?>, IParam
    {
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada</returns>
        public static ParamBool In(string p_nombre, bool? p_valor) => new ParamBool(p_nombre, p_valor, DireccionParam.In);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada/salida</returns>
        public static ParamBool InOut(string p_nombre, bool? p_valor) => new ParamBool(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <returns>Parámetro de salida</returns>
        public static ParamBool Out(string p_nombre) => new ParamBool(p_nombre, DireccionParam.Out);

        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        [Obsolete]
        public ParamBool(string p_nombre) : base(p_nombre) { }
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamBool(string p_nombre, DireccionParam p_direccion) : base(p_nombre, p_direccion) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        [Obsolete]
        public ParamBool(string p_nombre, bool? p_valor) : base(p_nombre, p_valor) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamBool(string p_nombre, bool? p_valor, DireccionParam p_direccion) : base(p_nombre, p_valor, p_direccion) { }

        /// <summary>
        /// The untyped setter accepts only a boxed bool or null; any other type throws on the cast.
        /// </summary>
        object IParam.Valor { get => this.Valor; set => this.Valor = (bool?)value; }
    }

    /// <summary>
    /// Parámetro cadena (NVARCHAR2)
    /// </summary>
    public class ParamCar : Param<string>, IParam
    {
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada</returns>
        public static ParamCar In(string p_nombre, string p_valor) => new ParamCar(p_nombre, p_valor, DireccionParam.In);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada/salida</returns>
        public static ParamCar InOut(string p_nombre, string p_valor) => new ParamCar(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <returns>Parámetro de salida</returns>
        public static ParamCar Out(string p_nombre) => new ParamCar(p_nombre, DireccionParam.Out);

        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        [Obsolete]
        public ParamCar(string p_nombre) : base(p_nombre) { }
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamCar(string p_nombre, DireccionParam p_direccion) : base(p_nombre, p_direccion) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        [Obsolete]
        public ParamCar(string p_nombre, string p_valor) : base(p_nombre, p_valor) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <param name="p_direccion">Dirección</param>
        public ParamCar(string p_nombre, string p_valor, DireccionParam p_direccion) : base(p_nombre, p_valor, p_direccion) { }

        /// <summary>
        /// The untyped setter accepts only a string or null; any other type throws on the cast.
        /// </summary>
        object IParam.Valor { get => this.Valor; set => this.Valor = (string)value; }
    }

    /// <summary>
    /// Parámetro de fecha
    /// </summary>
    public class ParamFec : Param<DateTime?>, IParam
    {
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada</returns>
        public static ParamFec In(string p_nombre, DateTime? p_valor) => new ParamFec(p_nombre, p_valor, DireccionParam.In);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <returns>Parámetro de entrada/salida</returns>
        public static ParamFec InOut(string p_nombre, DateTime? p_valor) => new ParamFec(p_nombre, p_valor, DireccionParam.In | DireccionParam.Out);
        /// <summary>
        /// Método estático de creación de objeto
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <returns>Parámetro de salida</returns>
        public static ParamFec Out(string p_nombre) => new ParamFec(p_nombre, DireccionParam.Out);

        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        [Obsolete]
        public ParamFec(string p_nombre) : base(p_nombre) { }
        /// <summary>
        /// Constructor sin valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamFec(string p_nombre, DireccionParam p_direccion) : base(p_nombre, p_direccion) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        [Obsolete]
        public ParamFec(string p_nombre, DateTime? p_valor) : base(p_nombre, p_valor) { }
        /// <summary>
        /// Constructor con valor
        /// </summary>
        /// <param name="p_nombre">Nombre</param>
        /// <param name="p_valor">Valor</param>
        /// <param name="p_direccion">Dirección</param>
        [Obsolete]
        public ParamFec(string p_nombre, DateTime? p_valor, DireccionParam p_direccion) : base(p_nombre, p_valor, p_direccion) { }

        /// <summary>
        /// The untyped setter accepts only a boxed DateTime or null; any other type throws on the
        /// cast.
        /// </summary>
        object IParam.Valor { get => this.Valor; set => this.Valor = (DateTime?)value; }
    }
}
