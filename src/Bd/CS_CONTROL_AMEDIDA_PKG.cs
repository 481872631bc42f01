/*
 * Exposes a set of database routines as static C# methods that run inside a caller's transaction.
 * Each public method takes the transaction's connection and asks Funcion.Crear for an instance of
 * the matching nested delegate type. It then invokes that delegate with the transaction and its
 * own arguments and hands back any result. The delegate types at the end name the routine and mark
 * the database type of each argument and return value through attributes. Exceptions from either
 * step are rethrown as DalrazoException tagged with the routine name; the class holds no fields,
 * so a delegate is requested anew on every call.
 */
namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    /// <summary>
    /// The routine name is written three times per wrapper: once in the delegate's Nombre attribute
    /// and once in each DalrazoException. These copies are kept equal only by hand, so renaming one
    /// without the others makes error tags disagree with the routine actually called.
    /// </summary>
    public static class Cs_control_amedida_pkg
    {
        /// <summary>
        /// A null p_id_lisparam is not checked here; it is handed to the delegate unchanged.
        /// Nothing is returned, so success is signalled only by the absence of an exception.
        /// </summary>
        public static void BORRA_LISTA_PARAM(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, Funcion.Config _p_config = null)
        {
            // A null transaction fails here with a plain NullReferenceException, before either try
            // block, so it is never wrapped in DalrazoException.
            var cn = p_transaccion.Connection;
            __BORRA_LISTA_PARAM_N f;
            // Building the callable and invoking it sit in separate try blocks, so a failure to
            // bind the routine and a failure inside the database both surface as DalrazoException
            // with the same routine name; only the message tells them apart.
            try
            {
                // The connection comes from the transaction itself, so the routine is bound on the
                // same connection the transaction belongs to. The transaction is passed again when
                // the delegate is invoked.
                f = Funcion.Crear<__BORRA_LISTA_PARAM_N>(cn, _p_config);
            }
            catch (Exception ex)
            {
                // The new exception is built only from the message text and the routine name.
                // Callers that catch by type therefore see DalrazoException, whatever the original
                // exception type was.
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM");
            }
            try
            {
                // Every delegate declares System.Data.IDbTransaction as its first parameter, so
                // the transaction always goes first, ahead of the routine's own arguments.
                f.Invoke(p_transaccion, p_id_lisparam);
            }
            catch (Exception ex)
            {
                // A DalrazoException raised inside Invoke is also caught here. It is wrapped again
                // with its own message and the same routine name.
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM");
            }
        }

        /// <summary>
        /// Only the transaction is needed. The routine's Nullable&lt;Decimal&gt; result is returned
        /// as is, null included. It has the same type as the p_id_lisparam argument the other list
        /// wrappers take.
        /// </summary>
        public static Nullable<Decimal> CREA_LISTA_PARAM(IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __CREA_LISTA_PARAM f;
            try
            {
                f = Funcion.Crear<__CREA_LISTA_PARAM>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM");
            }
            try
            {
                // The return sits inside the try, so a value leaves this method only when Invoke
                // completes normally; any throw becomes DalrazoException.
                return f.Invoke(p_transaccion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM");
            }
        }

        /// <summary>
        /// The delegate declares VARCHAR2(4000) both for the name and for the returned string. A
        /// null result is passed through to the caller.
        /// </summary>
        public static string DAME_PARAM_CAR(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __DAME_PARAM_CAR_NV f;
            try
            {
                f = Funcion.Crear<__DAME_PARAM_CAR_NV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR");
            }
            try
            {
                return f.Invoke(p_transaccion, p_id_lisparam, p_nombre);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR");
            }
        }

        /// <summary>
        /// This wrapper has the same shape as DAME_PARAM_CAR, but the delegate declares a DATE
        /// return, surfaced here as Nullable&lt;DateTime&gt;, so null must be handled by the
        /// caller.
        /// </summary>
        public static Nullable<DateTime> DAME_PARAM_FEC(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __DAME_PARAM_FEC_NV f;
            try
            {
                f = Funcion.Crear<__DAME_PARAM_FEC_NV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC");
            }
            try
            {
                return f.Invoke(p_transaccion, p_id_lisparam, p_nombre);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC");
            }
        }

        /// <summary>
        /// The delegate declares a NUMBER return, surfaced as Nullable&lt;Decimal&gt;; the value
        /// therefore has to fit the decimal range on the C# side.
        /// </summary>
        public static Nullable<Decimal> DAME_PARAM_NUM(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __DAME_PARAM_NUM_NV f;
            try
            {
                f = Funcion.Crear<__DAME_PARAM_NUM_NV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM");
            }
            try
            {
                return f.Invoke(p_transaccion, p_id_lisparam, p_nombre);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM");
            }
        }

        /// <summary>
        /// Unlike the list wrappers, this one takes no list id. Both string arguments are declared
        /// VARCHAR2(100) on the delegate, smaller than the 4000 used for names and values
        /// elsewhere, and the result is declared VARCHAR2(4000).
        /// </summary>
        public static string EJECUTAR_PROCESO_SN(IDbTransaction p_transaccion, string p_evento, string p_orden_ejec, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __EJECUTAR_PROCESO_SN_VV f;
            try
            {
                f = Funcion.Crear<__EJECUTAR_PROCESO_SN_VV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN");
            }
            try
            {
                return f.Invoke(p_transaccion, p_evento, p_orden_ejec);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN");
            }
        }

        /// <summary>
        /// Returns Nullable&lt;Boolean&gt;, so there are three outcomes: true, false or null.
        /// Nothing here maps null to false; a caller testing the value must decide that itself.
        /// </summary>
        public static Nullable<Boolean> ES_ID_LISPARAM(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __ES_ID_LISPARAM_N f;
            try
            {
                f = Funcion.Crear<__ES_ID_LISPARAM_N>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.ES_ID_LISPARAM");
            }
            try
            {
                return f.Invoke(p_transaccion, p_id_lisparam);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.ES_ID_LISPARAM");
            }
        }

        /// <summary>
        /// The numeric p_dbms_error is forwarded unchanged and the routine's
        /// Nullable&lt;Boolean&gt; comes back untouched, with the same three-way null rule as
        /// ES_ID_LISPARAM.
        /// </summary>
        public static Nullable<Boolean> ES_NO_CONTINUAR_PROC_STD(IDbTransaction p_transaccion, Nullable<Decimal> p_dbms_error, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __ES_NO_CONTINUAR_PROC_STD_N f;
            try
            {
                f = Funcion.Crear<__ES_NO_CONTINUAR_PROC_STD_N>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.ES_NO_CONTINUAR_PROC_STD");
            }
            try
            {
                return f.Invoke(p_transaccion, p_dbms_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.ES_NO_CONTINUAR_PROC_STD");
            }
        }

        /// <summary>
        /// Arguments go in the order list id, name, value, matching the delegate's parameter order.
        /// Swapping name and value would still compile, since both are strings.
        /// </summary>
        public static void PON_PARAM_CAR(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, string p_valor, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __PON_PARAM_CAR_NVV f;
            try
            {
                f = Funcion.Crear<__PON_PARAM_CAR_NVV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR");
            }
            try
            {
                f.Invoke(p_transaccion, p_id_lisparam, p_nombre, p_valor);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR");
            }
        }

        /// <summary>
        /// The date value is declared DATE on the delegate. A null p_valor is forwarded unchanged,
        /// just like the other arguments.
        /// </summary>
        public static void PON_PARAM_FEC(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, Nullable<DateTime> p_valor, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __PON_PARAM_FEC_NVD f;
            try
            {
                f = Funcion.Crear<__PON_PARAM_FEC_NVD>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC");
            }
            try
            {
                f.Invoke(p_transaccion, p_id_lisparam, p_nombre, p_valor);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC");
            }
        }

        /// <summary>
        /// The value is declared NUMBER on the delegate. Like the other PON_ wrappers, this returns
        /// nothing and reports failure only by throwing DalrazoException.
        /// </summary>
        public static void PON_PARAM_NUM(IDbTransaction p_transaccion, Nullable<Decimal> p_id_lisparam, string p_nombre, Nullable<Decimal> p_valor, Funcion.Config _p_config = null)
        {
            var cn = p_transaccion.Connection;
            __PON_PARAM_NUM_NVN f;
            try
            {
                f = Funcion.Crear<__PON_PARAM_NUM_NVN>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM");
            }
            try
            {
                f.Invoke(p_transaccion, p_id_lisparam, p_nombre, p_valor);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM");
            }
        }

        /// <summary>
        /// Each delegate type is the only description Funcion.Crear receives of its routine: Nombre
        /// gives the routine name, and NUMBER, VARCHAR2(n), DATE and BOOLEAN mark each parameter
        /// and return. Changing an attribute here changes what is requested without any edit to the
        /// wrapper.
        /// </summary>
        [Nombre("CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM")]
        public delegate void __BORRA_LISTA_PARAM_N(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam);

        /// <summary>
        /// No parameters besides the transaction; the NUMBER marker sits on the return value.
        /// </summary>
        [Nombre("CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM")]
        [return: NUMBER]
        public delegate Nullable<Decimal> __CREA_LISTA_PARAM(System.Data.IDbTransaction p_transaccion);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_CAR_NV(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC")]
        [return: DATE]
        public delegate Nullable<DateTime> __DAME_PARAM_FEC_NV(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM")]
        [return: NUMBER]
        public delegate Nullable<Decimal> __DAME_PARAM_NUM_NV(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre);

        /// <summary>
        /// The 100-character markers appear only on this delegate; every other string in the file
        /// is marked 4000.
        /// </summary>
        [Nombre("CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EJECUTAR_PROCESO_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(100)] string p_evento, [VARCHAR2(100)] string p_orden_ejec);

        /// <summary>
        /// A BOOLEAN marker on the return pairs with Nullable&lt;Boolean&gt;; it is the same
        /// combination ES_NO_CONTINUAR_PROC_STD uses.
        /// </summary>
        [Nombre("CS_CONTROL_AMEDIDA_PKG.ES_ID_LISPARAM")]
        [return: BOOLEAN]
        public delegate Nullable<Boolean> __ES_ID_LISPARAM_N(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.ES_NO_CONTINUAR_PROC_STD")]
        [return: BOOLEAN]
        public delegate Nullable<Boolean> __ES_NO_CONTINUAR_PROC_STD_N(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_dbms_error);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR")]
        public delegate void __PON_PARAM_CAR_NVV(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [VARCHAR2(4000)] string p_valor);

        [Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC")]
        public delegate void __PON_PARAM_FEC_NVD(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [DATE] Nullable<DateTime> p_valor);

        /// <summary>
        /// The value parameter is the only argument besides the list id marked NUMBER, mirroring
        /// DAME_PARAM_NUM's return.
        /// </summary>
        [Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM")]
        public delegate void __PON_PARAM_NUM_NVN(System.Data.IDbTransaction p_transaccion, [NUMBER] Nullable<Decimal> p_id_lisparam, [VARCHAR2(4000)] string p_nombre, [NUMBER] Nullable<Decimal> p_valor);
    }
}
