/*
 * Wraps each routine of CS_LISPARAM_PKG in a typed static method. Each public method pairs one
 * nested delegate type with the routine's name and passes both to Ejecutar. Ejecutar binds the
 * delegate through Funcion.Crear on the transaction's connection, then invokes it with the
 * caller's arguments. The delegate types carry the Nombre attribute that names the routine, plus
 * database type attributes on the result and arguments. Apart from CREA and BORRA, the routines
 * come in PON_PARAM_ and DAME_PARAM_ pairs for NUM, CAR, FEC, ROWID and BOOL, each taking the list
 * id and a parameter name.
 */
namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    /// <summary>
    /// Static wrappers over CS_LISPARAM_PKG, the typed parameter lists that ListaParametros passes to the database;
    /// every method takes the caller's transaction and never commits, rolls back or closes it.
    /// </summary>
    public static class Cs_lisparam_pkg
    {
        /// <summary>
        /// The transaction is also the delegate's first argument, so the caller passes it twice:
        /// once to pick the connection and once to the routine itself.
        /// </summary>
        public static decimal? CREA_LISPARAM(IDbTransaction p_transaccion)
        {
            return Ejecutar<__CREA_LISPARAM, decimal?>(p_transaccion, "CS_LISPARAM_PKG.CREA_LISPARAM", f => f(p_transaccion));
        }

        public static void BORRA_LISPARAM(IDbTransaction p_transaccion, decimal? p_id_lisparam)
        {
            // Procedures have no result, so these wrappers use object as T and return null from
            // the lambda. That lets one generic Ejecutar serve functions and procedures alike.
            Ejecutar<__BORRA_LISPARAM, object>(p_transaccion, "CS_LISPARAM_PKG.BORRA_LISPARAM", f => { f(p_transaccion, p_id_lisparam); return null; });
        }

        public static void PON_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre, decimal? p_valor)
        {
            Ejecutar<__PON_PARAM_NUM, object>(p_transaccion, "CS_LISPARAM_PKG.PON_PARAM_NUM", f => { f(p_transaccion, p_id_lisparam, p_nombre, p_valor); return null; });
        }

        public static void PON_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre, string p_valor)
        {
            Ejecutar<__PON_PARAM_CAR, object>(p_transaccion, "CS_LISPARAM_PKG.PON_PARAM_CAR", f => { f(p_transaccion, p_id_lisparam, p_nombre, p_valor); return null; });
        }

        public static void PON_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre, DateTime? p_valor)
        {
            Ejecutar<__PON_PARAM_FEC, object>(p_transaccion, "CS_LISPARAM_PKG.PON_PARAM_FEC", f => { f(p_transaccion, p_id_lisparam, p_nombre, p_valor); return null; });
        }

        public static void PON_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre, string p_valor)
        {
            Ejecutar<__PON_PARAM_ROWID, object>(p_transaccion, "CS_LISPARAM_PKG.PON_PARAM_ROWID", f => { f(p_transaccion, p_id_lisparam, p_nombre, p_valor); return null; });
        }

        public static void PON_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre, bool? p_valor)
        {
            Ejecutar<__PON_PARAM_BOOL, object>(p_transaccion, "CS_LISPARAM_PKG.PON_PARAM_BOOL", f => { f(p_transaccion, p_id_lisparam, p_nombre, p_valor); return null; });
        }

        public static decimal? DAME_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre)
        {
            return Ejecutar<__DAME_PARAM_NUM, decimal?>(p_transaccion, "CS_LISPARAM_PKG.DAME_PARAM_NUM", f => f(p_transaccion, p_id_lisparam, p_nombre));
        }

        public static string DAME_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre)
        {
            return Ejecutar<__DAME_PARAM_CAR, string>(p_transaccion, "CS_LISPARAM_PKG.DAME_PARAM_CAR", f => f(p_transaccion, p_id_lisparam, p_nombre));
        }

        public static DateTime? DAME_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre)
        {
            return Ejecutar<__DAME_PARAM_FEC, DateTime?>(p_transaccion, "CS_LISPARAM_PKG.DAME_PARAM_FEC", f => f(p_transaccion, p_id_lisparam, p_nombre));
        }

        public static string DAME_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre)
        {
            return Ejecutar<__DAME_PARAM_ROWID, string>(p_transaccion, "CS_LISPARAM_PKG.DAME_PARAM_ROWID", f => f(p_transaccion, p_id_lisparam, p_nombre));
        }

        public static bool? DAME_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lisparam, string p_nombre)
        {
            return Ejecutar<__DAME_PARAM_BOOL, bool?>(p_transaccion, "CS_LISPARAM_PKG.DAME_PARAM_BOOL", f => f(p_transaccion, p_id_lisparam, p_nombre));
        }

        /// <summary>
        /// Binds the routine and calls it; a failure in either step surfaces as DalrazoException with the routine name.
        /// </summary>
        private static T Ejecutar<TDelegado, T>(IDbTransaction p_transaccion, string p_rutina, Func<TDelegado, T> p_llamada)
        {
            // The connection comes from the transaction. A null p_transaccion throws
            // NullReferenceException here, before either try block, so that case is not wrapped in
            // DalrazoException.
            var cn = p_transaccion.Connection;
            TDelegado f;
            try
            {
                // With no config, Funcion.Crear uses Config.Predeterminada and caches the delegate
                // under the connection type (plus the provider for OLE DB), the delegate type and
                // the trace flag. After the first call for a key, this step is only a locked
                // dictionary lookup. A null connection throws ArgumentNullException, which the
                // catch below wraps.
                f = Funcion.Crear<TDelegado>(cn);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, p_rutina, ex);
            }
            try
            {
                // Exceptions raised while the routine runs are wrapped the same way, keeping the
                // original message and the original exception as InnerException.
                return p_llamada(f);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, p_rutina, ex);
            }
        }

        /// <summary>
        /// Ejecutar reports the routine string given by each wrapper, not this attribute. If a
        /// routine is renamed, both must change, or errors will name the wrong routine.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.CREA_LISPARAM")]
        [return: NUMBER]
        public delegate decimal? __CREA_LISPARAM(IDbTransaction p_transaccion);

        [Nombre("CS_LISPARAM_PKG.BORRA_LISPARAM")]
        public delegate void __BORRA_LISPARAM(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam);

        /// <summary>
        /// Each argument attribute gives the database type bound for that argument; the transaction
        /// argument carries none.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_NUM")]
        public delegate void __PON_PARAM_NUM(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [NUMBER] decimal? p_valor);

        [Nombre("CS_LISPARAM_PKG.PON_PARAM_CAR")]
        public delegate void __PON_PARAM_CAR(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [VARCHAR2(4000)] string p_valor);

        [Nombre("CS_LISPARAM_PKG.PON_PARAM_FEC")]
        public delegate void __PON_PARAM_FEC(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [DATE] DateTime? p_valor);

        /// <summary>
        /// ROWID values travel as plain strings in both directions.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_ROWID")]
        public delegate void __PON_PARAM_ROWID(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [ROWID] string p_valor);

        [Nombre("CS_LISPARAM_PKG.PON_PARAM_BOOL")]
        public delegate void __PON_PARAM_BOOL(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [BOOLEAN] bool? p_valor);

        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_NUM")]
        [return: NUMBER]
        public delegate decimal? __DAME_PARAM_NUM(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_CAR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_CAR(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_FEC")]
        [return: DATE]
        public delegate DateTime? __DAME_PARAM_FEC(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_ROWID")]
        [return: ROWID]
        public delegate string __DAME_PARAM_ROWID(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_BOOL")]
        [return: BOOLEAN]
        public delegate bool? __DAME_PARAM_BOOL(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lisparam, [VARCHAR2(4000)] string p_nombre);
    }
}
