/*
 * Exposes database routines as static C# methods that run inside a transaction the caller
 * supplies. Each full method reads the transaction's connection and asks Crear for a typed
 * delegate bound to that connection and the optional Config. It then invokes the delegate with the
 * transaction and arguments, and passes results back through out parameters or the return value.
 * Both the creation and the call are wrapped, so any exception surfaces as a DalrazoException
 * tagged with the routine name, with the original kept as inner exception. Overloads without
 * Config and message parameters call the full method, turn a non-empty returned message into a
 * DalrazoException, and copy outputs only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Http;
using System.ComponentModel.DataAnnotations;
using static Dalrazo.Api.Funcion;
namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN
        /// </summary>
        public static void DAME_EXISTENCIAS_ALMACEN(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaart_cod,
                    String p_gaalmnom_cod,
                    out Decimal? p_c_exist1,
                    out Decimal? p_c_exist2,
                    Config _p_config = null)
        {
            // p_transaccion is read outside both try blocks. A null transaction therefore fails
            // here with a plain NullReferenceException, not a DalrazoException naming the
            // routine.
            var cnn = p_transaccion.Connection;
            // The delegate lives only in this local variable, and each call to the method asks
            // Crear for it again. No instance of it is kept in the class between calls.
            __DAME_EXISTENCIAS_ALMACEN_VVVoNoN __DAME_EXISTENCIAS_ALMACEN_VVVoNoN;
            try
            {
                // The connection comes from the transaction, so the delegate is built against the
                // same connection the routine will run on. _p_config is passed through as given,
                // and it is null when the caller leaves it out.
                __DAME_EXISTENCIAS_ALMACEN_VVVoNoN = Crear<__DAME_EXISTENCIAS_ALMACEN_VVVoNoN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                // Failures while building the delegate are reported under the same routine name as
                // failures while running it. The inner exception, kept as the third argument, is
                // the way to tell the two apart.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN", ex);
            }
            try
            {
                // The transaction itself, not just its connection, is handed to the delegate,
                // together with the arguments in the routine's order. Output values arrive
                // directly in the caller's out parameters.
                __DAME_EXISTENCIAS_ALMACEN_VVVoNoN(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2);
            }
            catch (Exception ex)
            {
                // Reaching this throw means the method does not return normally, so p_c_exist1 and
                // p_c_exist2 give the caller nothing. Only the exception and its inner exception
                // carry information.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN", ex);
            }
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU
        /// </summary>
        public static void DAME_EXISTENCIAS_ALMACEN_AGRU(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaart_cod,
                    String p_gaalmnom_cod,
                    out Decimal? p_c_exist1,
                    out Decimal? p_c_exist2,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // This version hands the routine's message back in p_mensaje_error without inspecting
            // it. A caller must check it, or use the overload below, which raises it as an
            // exception.
            var cnn = p_transaccion.Connection;
            __DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV __DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV;
            try
            {
                __DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV = Crear<__DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU", ex);
            }
            try
            {
                // The two existence values and the message come back together. A non-empty message
                // does not clear the numeric outputs here; they keep whatever the delegate wrote.
                __DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU", ex);
            }
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_EXISTENCIAS_ALMACEN_AGRU
        /// </summary>
        public static void DAME_EXISTENCIAS_ALMACEN_AGRU(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(20)]
        String p_gaart_cod
        , [VARCHAR2(6)]
        String p_gaalmnom_cod
        , [NUMBER((byte)13, (byte)4)]
        out Decimal? p_c_exist1
        , [NUMBER((byte)13, (byte)4)]
        out Decimal? p_c_exist2
        ){
            // Outputs are first read into locals so the caller's out parameters are assigned only
            // after the message check passes.
            Decimal? __p_c_exist1;
            Decimal? __p_c_exist2;
            String __mensaje_error;
            // The full overload is called without a Config, so _p_config takes its default of
            // null.
            DAME_EXISTENCIAS_ALMACEN_AGRU(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out __p_c_exist1, out __p_c_exist2, out __mensaje_error);
            // IsNullOrEmpty treats both null and "" as success. A message made of a single space
            // is not empty, so it counts as an error and is thrown.
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                // This exception has no inner exception, because the failure is a message returned
                // by the routine rather than a thrown error.
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU");
            }
            // Reached only when the message was null or empty. Both values are copied unchanged,
            // nulls included.
            p_c_exist1 = __p_c_exist1;
            p_c_exist2 = __p_c_exist2;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE
        /// </summary>
        public static void DAME_EXISTENCIAS_LOTE(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaart_cod,
                    String p_gaalmnom_cod,
                    String p_lote,
                    String p_gaubic_cod,
                    out Decimal? p_c_exist1,
                    out Decimal? p_c_exist2,
                    Config _p_config = null)
        {
            // This routine also takes p_lote and p_gaubic_cod. All five strings are forwarded as
            // given, with no trimming or length check in this method.
            var cnn = p_transaccion.Connection;
            __DAME_EXISTENCIAS_LOTE_VVVVVoNoN __DAME_EXISTENCIAS_LOTE_VVVVVoNoN;
            try
            {
                __DAME_EXISTENCIAS_LOTE_VVVVVoNoN = Crear<__DAME_EXISTENCIAS_LOTE_VVVVVoNoN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE", ex);
            }
            try
            {
                // Unlike the AGRU variant, this routine has no message output, so a failure can
                // only show up as an exception from the delegate.
                __DAME_EXISTENCIAS_LOTE_VVVVVoNoN(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out p_c_exist1, out p_c_exist2);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE", ex);
            }
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_FECHA_ALBARAN
        /// </summary>
        public static DateTime? DAME_FECHA_ALBARAN(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggalbtip_cod,
                    Int32? p_n_albaran,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // The returned date and the message are independent. ret can hold a value while
            // p_mensaje_error is also filled, and this method returns both without judging either.
            var cnn = p_transaccion.Connection;
            __DAME_FECHA_ALBARAN_VVVVNoV __DAME_FECHA_ALBARAN_VVVVNoV;
            try
            {
                __DAME_FECHA_ALBARAN_VVVVNoV = Crear<__DAME_FECHA_ALBARAN_VVVVNoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN", ex);
            }
            // ret is declared outside the try so it can be returned after the call. Every path
            // that reaches the return has assigned it.
            DateTime? ret;
            try
            {
                // p_n_albaran is an Int32?, so a missing number is passed on as null; this method
                // does not turn it into zero.
                ret = __DAME_FECHA_ALBARAN_VVVVNoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN", ex);
            }
            return ret;
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_FECHA_ALBARAN
        /// </summary>
        public static DateTime? DAME_FECHA_ALBARAN(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(4)]
        String p_emp_cod
        , [VARCHAR2(1)]
        String p_tip_vc
        , [VARCHAR2(8)]
        String p_ggalbtip_cod
        , [NUMBER]
        Int32? p_n_albaran
        ){
            String __mensaje_error;
            // Calls the full overload with the default Config. The returned date is held aside
            // until the message has been checked.
            var ret = DAME_FECHA_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out __mensaje_error);
            // When a message is present, the date is dropped, even if the routine also produced
            // one.
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN");
            }
            // A null DateTime? is a valid success result here. Only a message counts as failure.
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO
        /// </summary>
        public static String DAME_GAALMNOM_DEF_USUARIO(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    Config _p_config = null)
        {
            // This routine has no message output, so only exceptions signal failure. A null string
            // from the delegate is returned as a normal result.
            var cnn = p_transaccion.Connection;
            __DAME_GAALMNOM_DEF_USUARIO_VV __DAME_GAALMNOM_DEF_USUARIO_VV;
            try
            {
                __DAME_GAALMNOM_DEF_USUARIO_VV = Crear<__DAME_GAALMNOM_DEF_USUARIO_VV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO", ex);
            }
            String ret;
            try
            {
                // Only the two codes are passed, and the resulting string is returned unchanged.
                ret = __DAME_GAALMNOM_DEF_USUARIO_VV(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF
        /// </summary>
        public static void DAME_GAALMNOM_GAUBIC_DEF(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaalmnom_cod,
                    out String p_gaubic_def,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // The delegate writes both p_gaubic_def and p_mensaje_error. This version returns the
            // message for the caller to inspect instead of raising it.
            var cnn = p_transaccion.Connection;
            __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV;
            try
            {
                __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV = Crear<__DAME_GAALMNOM_GAUBIC_DEF_VVoVoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF", ex);
            }
            try
            {
                // Both outputs are assigned by the delegate in a single call, so the caller gets
                // the value and the message together.
                __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, out p_gaubic_def, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF", ex);
            }
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_GAALMNOM_GAUBIC_DEF
        /// </summary>
        public static void DAME_GAALMNOM_GAUBIC_DEF(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(6)]
        String p_gaalmnom_cod
        , [VARCHAR2(10)]
        out String p_gaubic_def
        ){
            // Local copies keep p_gaubic_def unset until the message check passes.
            String __p_gaubic_def;
            String __mensaje_error;
            // Omitting _p_config here means the delegate is built with a null Config.
            DAME_GAALMNOM_GAUBIC_DEF(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, out __p_gaubic_def, out __mensaje_error);
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                // Any non-empty text returned by the routine becomes the exception message as is,
                // tagged with this routine's name.
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF");
            }
            // The attribute on this parameter states VARCHAR2(10), but the value is copied without
            // any length check.
            p_gaubic_def = __p_gaubic_def;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO
        /// </summary>
        public static IEnumerable<IDAME_GAALMNOM_USUARIO> DAME_GAALMNOM_USUARIO(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    Config _p_config = null)
        {
            // This method neither copies nor enumerates the sequence; it returns the object the
            // delegate produced.
            var cnn = p_transaccion.Connection;
            __DAME_GAALMNOM_USUARIO_V __DAME_GAALMNOM_USUARIO_V;
            try
            {
                __DAME_GAALMNOM_USUARIO_V = Crear<__DAME_GAALMNOM_USUARIO_V>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO", ex);
            }
            IEnumerable<IDAME_GAALMNOM_USUARIO> ret;
            try
            {
                // Only exceptions raised before this method returns are wrapped. Anything thrown
                // later, while the caller enumerates the sequence, reaches the caller without the
                // DalrazoException wrapper.
                ret = __DAME_GAALMNOM_USUARIO_V(p_transaccion, p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO", ex);
            }
            // An empty sequence and a null reference are both passed through unchanged. Nothing
            // here substitutes one for the other.
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GALOTES
        /// </summary>
        public static IEnumerable<IDAME_GALOTES> DAME_GALOTES(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaalmnom_cod,
                    String p_gaart_cod,
                    String p_gaubic_cod,
                    String p_lote,
                    Config _p_config = null)
        {
            // Argument order here is warehouse code before article code, the reverse of the
            // DAME_EXISTENCIAS methods. A positional call copied from those would swap the two
            // codes.
            var cnn = p_transaccion.Connection;
            __DAME_GALOTES_VVVVV __DAME_GALOTES_VVVVV;
            try
            {
                __DAME_GALOTES_VVVVV = Crear<__DAME_GALOTES_VVVVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES", ex);
            }
            IEnumerable<IDAME_GALOTES> ret;
            try
            {
                // The five filters go to the delegate in declaration order, and a null filter is
                // forwarded as null.
                ret = __DAME_GALOTES_VVVVV(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_gaubic_cod, p_lote);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GALOTES_OPC
        /// </summary>
        public static IEnumerable<IDAME_GALOTES_OPC> DAME_GALOTES_OPC(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaalmnom_cod,
                    String p_gaart_cod,
                    String p_gaubic_cod,
                    String p_lote,
                    String p_opcion,
                    Config _p_config = null)
        {
            // Same inputs as DAME_GALOTES plus p_opcion, which is forwarded untouched. Its
            // accepted values are decided by the routine, not checked here.
            var cnn = p_transaccion.Connection;
            __DAME_GALOTES_OPC_VVVVVV __DAME_GALOTES_OPC_VVVVVV;
            try
            {
                __DAME_GALOTES_OPC_VVVVVV = Crear<__DAME_GALOTES_OPC_VVVVVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC", ex);
            }
            IEnumerable<IDAME_GALOTES_OPC> ret;
            try
            {
                // p_opcion is last in the argument list, after the same five filters used by
                // DAME_GALOTES.
                ret = __DAME_GALOTES_OPC_VVVVVV(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_gaubic_cod, p_lote, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GALOTES_OPC_P
        /// </summary>
        public static IEnumerable<IDAME_GALOTES_OPC_P> DAME_GALOTES_OPC_P(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_gaalmnom_cod,
                    String p_gaart_cod,
                    String p_gaubic_cod,
                    String p_lote,
                    String p_opcion,
                    Config _p_config = null)
        {
            // Takes exactly the parameters of DAME_GALOTES_OPC, but builds a different delegate
            // type and returns rows typed as IDAME_GALOTES_OPC_P.
            var cnn = p_transaccion.Connection;
            __DAME_GALOTES_OPC_P_VVVVVV __DAME_GALOTES_OPC_P_VVVVVV;
            try
            {
                __DAME_GALOTES_OPC_P_VVVVVV = Crear<__DAME_GALOTES_OPC_P_VVVVVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC_P", ex);
            }
            IEnumerable<IDAME_GALOTES_OPC_P> ret;
            try
            {
                // As with the other sequence methods, only exceptions raised before this call
                // returns are wrapped here.
                ret = __DAME_GALOTES_OPC_P_VVVVVV(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_gaubic_cod, p_lote, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC_P", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGCLIPR
        /// </summary>
        public static IEnumerable<IDAME_GGCLIPR> DAME_GGCLIPR(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_tip_vc,
                    Config _p_config = null)
        {
            // p_tip_vc is forwarded as a plain string. Other overloads in this file annotate it as
            // VARCHAR2(1), but this method has no such attribute and no length check.
            var cnn = p_transaccion.Connection;
            __DAME_GGCLIPR_VV __DAME_GGCLIPR_VV;
            try
            {
                __DAME_GGCLIPR_VV = Crear<__DAME_GGCLIPR_VV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR", ex);
            }
            IEnumerable<IDAME_GGCLIPR> ret;
            try
            {
                // The result sequence is returned as produced, without filtering by the codes on
                // this side.
                ret = __DAME_GGCLIPR_VV(p_transaccion, p_empgrupo_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO
        /// </summary>
        public static Int32? DAME_GGCLIPR_PEDIDO(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // The Int32? result and the message come back separately, so a caller of this version
            // must check p_mensaje_error before trusting the number.
            var cnn = p_transaccion.Connection;
            __DAME_GGCLIPR_PEDIDO_VVVVNoV __DAME_GGCLIPR_PEDIDO_VVVVNoV;
            try
            {
                __DAME_GGCLIPR_PEDIDO_VVVVNoV = Crear<__DAME_GGCLIPR_PEDIDO_VVVVNoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO", ex);
            }
            Int32? ret;
            try
            {
                // p_n_pedido is forwarded as an Int32?; a null order number is passed on rather
                // than rejected here.
                ret = __DAME_GGCLIPR_PEDIDO_VVVVNoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO", ex);
            }
            return ret;
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_GGCLIPR_PEDIDO
        /// </summary>
        public static Int32? DAME_GGCLIPR_PEDIDO(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(4)]
        String p_emp_cod
        , [VARCHAR2(1)]
        String p_tip_vc
        , [VARCHAR2(8)]
        String p_ggpedtip_cod
        , [NUMBER]
        Int32? p_n_pedido
        ){
            String __mensaje_error;
            // The number is kept in ret while the message is checked. It is returned only when no
            // message was given.
            var ret = DAME_GGCLIPR_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out __mensaje_error);
            // A non-empty message wins over the number, which is discarded.
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO");
            }
            // A null number is returned as a normal result when no message was given.
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION
        /// </summary>
        public static void DAME_GGPEDCAB_DATOS_EXPEDICION(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    out Int32? p_ggclipr_cod,
                    out String p_gatariftip_cod,
                    out String p_parifija_sn,
                    out Decimal? p_i_paridad,
                    out Int32? p_gvagente_cod,
                    out Int32? p_ggclipr_fac,
                    out String p_rsocdir_fac,
                    out String p_rsoccondi_cod,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // Eight values plus the message come back through out parameters in one call. The
            // argument order in the delegate call must match the routine's parameter order
            // exactly, since nothing here maps them by name.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV __DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV;
            try
            {
                __DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV = Crear<__DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION", ex);
            }
            try
            {
                // Five inputs, then eight outputs, then the message, all passed positionally.
                // Reordering any of them would silently bind values to the wrong parameters.
                __DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggclipr_cod, out p_gatariftip_cod, out p_parifija_sn, out p_i_paridad, out p_gvagente_cod, out p_ggclipr_fac, out p_rsocdir_fac, out p_rsoccondi_cod, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                // When this throws, none of the eight outputs is usable by the caller, since the
                // method does not return normally.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION", ex);
            }
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_GGPEDCAB_DATOS_EXPEDICION
        /// </summary>
        public static void DAME_GGPEDCAB_DATOS_EXPEDICION(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(4)]
        String p_emp_cod
        , [VARCHAR2(1)]
        String p_tip_vc
        , [VARCHAR2(8)]
        String p_ggpedtip_cod
        , [NUMBER]
        Int32? p_n_pedido
        , [NUMBER]
        out Int32? p_ggclipr_cod
        , [VARCHAR2(4)]
        out String p_gatariftip_cod
        , [VARCHAR2(1)]
        out String p_parifija_sn
        , [NUMBER((byte)14, (byte)7)]
        out Decimal? p_i_paridad
        , [NUMBER]
        out Int32? p_gvagente_cod
        , [NUMBER]
        out Int32? p_ggclipr_fac
        , [VARCHAR2(6)]
        out String p_rsocdir_fac
        , [VARCHAR2(4)]
        out String p_rsoccondi_cod
        ){
            // Each output has a matching local, so the public out parameters are written only
            // after both the call and its check.
            Int32? __p_ggclipr_cod;
            String __p_gatariftip_cod;
            String __p_parifija_sn;
            Decimal? __p_i_paridad;
            Int32? __p_gvagente_cod;
            Int32? __p_ggclipr_fac;
            String __p_rsocdir_fac;
            String __p_rsoccondi_cod;
            String __mensaje_error;
            // p_i_paridad is annotated NUMBER(14,7), while the existence values use NUMBER(13,4).
            // Both map to Decimal?, and this method does no rounding.
            DAME_GGPEDCAB_DATOS_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out __p_ggclipr_cod, out __p_gatariftip_cod, out __p_parifija_sn, out __p_i_paridad, out __p_gvagente_cod, out __p_ggclipr_fac, out __p_rsocdir_fac, out __p_rsoccondi_cod, out __mensaje_error);
            // A filled message discards every value the routine returned, even those already read,
            // and raises it as a DalrazoException.
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION");
            }
            // The copies below cannot fail, so a caller either receives all eight values or gets
            // an exception.
            p_ggclipr_cod = __p_ggclipr_cod;
            p_gatariftip_cod = __p_gatariftip_cod;
            p_parifija_sn = __p_parifija_sn;
            p_i_paridad = __p_i_paridad;
            p_gvagente_cod = __p_gvagente_cod;
            p_ggclipr_fac = __p_ggclipr_fac;
            p_rsocdir_fac = __p_rsocdir_fac;
            p_rsoccondi_cod = __p_rsoccondi_cod;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR
        /// </summary>
        public static IEnumerable<IDAME_GGPEDCAB_GGCLIPR> DAME_GGPEDCAB_GGCLIPR(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_tip_vc,
                    Int32? p_ggclipr_cod,
                    Config _p_config = null)
        {
            // p_ggclipr_cod is an Int32? filter passed as given. A null is forwarded, not replaced
            // with a default.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDCAB_GGCLIPR_VVN __DAME_GGPEDCAB_GGCLIPR_VVN;
            try
            {
                __DAME_GGPEDCAB_GGCLIPR_VVN = Crear<__DAME_GGPEDCAB_GGCLIPR_VVN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR", ex);
            }
            IEnumerable<IDAME_GGPEDCAB_GGCLIPR> ret;
            try
            {
                // The three arguments follow the transaction in the same order as the method's
                // parameters.
                ret = __DAME_GGPEDCAB_GGCLIPR_VVN(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI
        /// </summary>
        public static IEnumerable<IDAME_GGPEDCLASI_GXCLASI> DAME_GGPEDCLASI_GXCLASI(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Config _p_config = null)
        {
            // The five key parameters match, in order, those of DAME_GGCLIPR_PEDIDO and
            // DAME_GGPEDDTOC, so the same values can be reused across these calls.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDCLASI_GXCLASI_VVVVN __DAME_GGPEDCLASI_GXCLASI_VVVVN;
            try
            {
                __DAME_GGPEDCLASI_GXCLASI_VVVVN = Crear<__DAME_GGPEDCLASI_GXCLASI_VVVVN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI", ex);
            }
            IEnumerable<IDAME_GGPEDCLASI_GXCLASI> ret;
            try
            {
                // Returns the delegate's sequence directly. An empty result is not treated as an
                // error.
                ret = __DAME_GGPEDCLASI_GXCLASI_VVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI_P
        /// </summary>
        public static IEnumerable<IDAME_GGPEDCLASI_GXCLASI_P> DAME_GGPEDCLASI_GXCLASI_P(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Config _p_config = null)
        {
            // Same arguments as DAME_GGPEDCLASI_GXCLASI; only the delegate type and the row
            // interface differ.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDCLASI_GXCLASI_P_VVVVN __DAME_GGPEDCLASI_GXCLASI_P_VVVVN;
            try
            {
                __DAME_GGPEDCLASI_GXCLASI_P_VVVVN = Crear<__DAME_GGPEDCLASI_GXCLASI_P_VVVVN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI_P", ex);
            }
            IEnumerable<IDAME_GGPEDCLASI_GXCLASI_P> ret;
            try
            {
                ret = __DAME_GGPEDCLASI_GXCLASI_P_VVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI_P", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDDTOC
        /// </summary>
        public static IEnumerable<IDAME_GGPEDDTOC> DAME_GGPEDDTOC(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Config _p_config = null)
        {
            // Takes the same five key values as the GXCLASI methods and returns IDAME_GGPEDDTOC
            // rows.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDDTOC_VVVVN __DAME_GGPEDDTOC_VVVVN;
            try
            {
                __DAME_GGPEDDTOC_VVVVN = Crear<__DAME_GGPEDDTOC_VVVVN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC", ex);
            }
            IEnumerable<IDAME_GGPEDDTOC> ret;
            try
            {
                // No message output exists for this routine, so callers see only the sequence or a
                // wrapped exception.
                ret = __DAME_GGPEDDTOC_VVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDDTOC_P
        /// </summary>
        public static IEnumerable<IDAME_GGPEDDTOC_P> DAME_GGPEDDTOC_P(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Config _p_config = null)
        {
            // Mirrors DAME_GGPEDDTOC argument for argument, but returns rows typed as
            // IDAME_GGPEDDTOC_P.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDDTOC_P_VVVVN __DAME_GGPEDDTOC_P_VVVVN;
            try
            {
                __DAME_GGPEDDTOC_P_VVVVN = Crear<__DAME_GGPEDDTOC_P_VVVVN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC_P", ex);
            }
            IEnumerable<IDAME_GGPEDDTOC_P> ret;
            try
            {
                // The delegate is called with the same five key values as DAME_GGPEDDTOC.
                ret = __DAME_GGPEDDTOC_P_VVVVN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC_P", ex);
            }
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1
        /// </summary>
        public static Decimal? DAME_GGPEDLIN_C_SERV1(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Int32? p_n_lin,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // Adds p_n_lin to the five key values. Both numbers are Int32?, so values outside the
            // Int32 range cannot be sent from here.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDLIN_C_SERV1_VVVVNNoV __DAME_GGPEDLIN_C_SERV1_VVVVNNoV;
            try
            {
                __DAME_GGPEDLIN_C_SERV1_VVVVNNoV = Crear<__DAME_GGPEDLIN_C_SERV1_VVVVNNoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1", ex);
            }
            Decimal? ret;
            try
            {
                // The Decimal? result and the message both come from this single call, and neither
                // is checked in this method.
                ret = __DAME_GGPEDLIN_C_SERV1_VVVVNNoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                // The routine name in the exception is the same for creation and execution
                // failures.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1", ex);
            }
            return ret;
        }

        /// <summary>
        /// Crea la Sobrecarga para pk_accspy.DAME_GGPEDLIN_C_SERV1
        /// </summary>
        public static Decimal? DAME_GGPEDLIN_C_SERV1(IDbTransaction p_transaccion
        , [VARCHAR2(4)]
        String p_empgrupo_cod
        , [VARCHAR2(4)]
        String p_emp_cod
        , [VARCHAR2(1)]
        String p_tip_vc
        , [VARCHAR2(8)]
        String p_ggpedtip_cod
        , [NUMBER]
        Int32? p_n_pedido
        , [NUMBER]
        Int32? p_n_lin
        ){
            String __mensaje_error;
            // Calls the full overload with the default null Config and holds the result until the
            // message is checked.
            var ret = DAME_GGPEDLIN_C_SERV1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out __mensaje_error);
            // A filled message turns the call into an exception even when a quantity was also
            // returned.
            if(!String.IsNullOrEmpty(__mensaje_error))
            {
                throw new DalrazoException(__mensaje_error, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1");
            }
            // Returned only on success; a null Decimal? is a valid result.
            return ret;
        }
        /// <summary>
        /// Crea la llamada para CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION
        /// </summary>
        public static void DAME_GGPEDLIN_DATOS_EXPEDICION(
                    IDbTransaction p_transaccion,
                    String p_empgrupo_cod,
                    String p_emp_cod,
                    String p_tip_vc,
                    String p_ggpedtip_cod,
                    Int32? p_n_pedido,
                    Int32? p_n_lin,
                    out String p_gaart_cod,
                    out String p_gaalmnom_cod,
                    String p_ggalbtip_cod,
                    Int32? p_n_albaran,
                    out String p_ggalblin_n_lin,
                    out String p_mensaje_error,
                    Config _p_config = null)
        {
            // Inputs and outputs are interleaved: p_gaart_cod and p_gaalmnom_cod are outputs
            // placed before the inputs p_ggalbtip_cod and p_n_albaran. The call must keep this
            // exact sequence.
            var cnn = p_transaccion.Connection;
            __DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV __DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV;
            try
            {
                __DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV = Crear<__DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION", ex);
            }
            try
            {
                // p_ggalblin_n_lin comes back as a String, not a number. Callers need to convert
                // it themselves if they need it as a number.
                __DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_gaart_cod, out p_gaalmnom_cod, p_ggalbtip_cod, p_n_albaran, out p_ggalblin_n_lin, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                // p_mensaje_error is only passed back here, so callers must read it themselves to
                // detect a failure the routine reports.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION", ex);
            }
        }
    }
}
