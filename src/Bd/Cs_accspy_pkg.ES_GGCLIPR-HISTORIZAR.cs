/*
 * Exposes routines of the CS_ACCSPY_PKG database package as static methods that run inside an
 * IDbTransaction the caller supplies. Each overload that takes a Funcion.Config reads the
 * transaction's connection and obtains a typed callable from Funcion.Crear. It then invokes that
 * callable with the transaction and the arguments, and wraps any exception from either step in a
 * DalrazoException tagged with the routine name. Overloads without a Funcion.Config parameter call
 * their full counterpart with the default config. They throw when the returned error text is
 * non-empty, and otherwise copy the remaining outputs back. No state is kept between calls, so
 * calls need no particular order.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System.Data.Common;
using System.Net.Http;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Swashbuckle.Swagger.XmlComments;
using Newtonsoft.Json;
using HtmlAgilityPack;
namespace Dalrazo.Api.Bd {
    public static partial class Cs_accspy_pkg {
        /// <summary>
        /// Throwing overload: a non-empty error message from the routine becomes a
        /// DalrazoException, so callers never see it as a return value. The parameter attributes
        /// record the routine's declared column sizes; for example, p_tip_vc is one character.
        /// </summary>
        public static string ES_GGCLIPR_PENDIENTE_VALIDO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod) {
            string _mensaje_error;
            // Named arguments bind to the overload that adds out p_mensaje_error, and _p_config is
            // left at its default null, so this form cannot pass a configuration.
            // String.IsNullOrEmpty treats both null and an empty string as no error, so only text
            // with at least one character raises an exception.
            string _result = ES_GGCLIPR_PENDIENTE_VALIDO(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_cod: p_emp_cod, p_tip_vc: p_tip_vc, p_ggclipr_cod: p_ggclipr_cod, p_mensaje_error: out _mensaje_error);
            // This exception is built from the routine's own message and has no inner exception.
            // Failures raised while creating or calling the routine do carry the original
            // exception as InnerException.
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO"); }
            return _result;
        }
        /// <summary>
        /// Reads the connection from the transaction so the routine runs inside the caller's
        /// transaction. A null p_transaccion fails with NullReferenceException on the next line,
        /// which is outside any try, so it is not wrapped in DalrazoException.
        /// </summary>
        public static string EXISTE_ALBARAN_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_ALBARAN_SN_VVVVN _cs;
            // Funcion.Crear is given the transaction's connection and _p_config exactly as the
            // caller passed it, which is null when the argument is omitted. A failure here
            // surfaces before any routine call is made, as a DalrazoException whose source is the
            // routine name and whose inner exception is the original.
            try { _cs = Funcion.Crear<__EXISTE_ALBARAN_SN_VVVVN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_ALBARAN_SN", Ex); }
            string _result;
            // Failures inside the routine call are wrapped the same way, so callers only need to
            // catch DalrazoException. The original exception stays available as the inner
            // exception.
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_ALBARAN_SN", Ex); }
            // The routine's reply is returned as received, with no conversion or null check here,
            // so a null reply reaches the caller as null.
            return _result;
        }
        /// <summary>
        /// Full overload: both p_mensaje_info and p_mensaje_error are handed back as out values and
        /// neither is inspected. A non-empty error is therefore only a returned value here, and
        /// callers who want it raised use the overload without Funcion.Config.
        /// </summary>
        public static string EXISTE_GAART_EN_ALMACEN_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_cod, out string p_mensaje_info, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_GAART_EN_ALMACEN_SN_VVVoVoV _cs;
            try { _cs = Funcion.Crear<__EXISTE_GAART_EN_ALMACEN_SN_VVVoVoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN", Ex); }
            string _result;
            // The callable is invoked positionally. p_empgrupo_cod, p_gaalmnom_cod and p_cod are
            // all strings, so swapping two of them would still compile and would send the wrong
            // values without any error at build time.
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out p_mensaje_info, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// Throwing overload. If the routine reports both error text and info text, the caller sees
        /// only the exception. If the error is null or empty, the result is returned together with
        /// whatever p_mensaje_info held, and that may itself be null or empty.
        /// </summary>
        public static string EXISTE_GAART_EN_ALMACEN_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(4000)] out string p_mensaje_info) {
            string _mensaje_info;
            string _mensaje_error;
            // The outputs land in locals first, so the caller's p_mensaje_info is assigned only
            // after the error check below has passed.
            string _result = EXISTE_GAART_EN_ALMACEN_SN(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_gaalmnom_cod: p_gaalmnom_cod, p_cod: p_cod, p_mensaje_info: out _mensaje_info, p_mensaje_error: out _mensaje_error);
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN"); }
            p_mensaje_info = _mensaje_info;
            return _result;
        }
        /// <summary>
        /// Full overload: besides the result string, the routine fills three outs, p_gaart_cod,
        /// p_mensaje_info and p_mensaje_error. None of them is validated here.
        /// </summary>
        public static string EXISTE_GAART_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, out string p_gaart_cod, out string p_mensaje_info, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_GAART_SN_VVoVoVoV _cs;
            try { _cs = Funcion.Crear<__EXISTE_GAART_SN_VVoVoVoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GAART_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_cod, out p_gaart_cod, out p_mensaje_info, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GAART_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// Throwing overload. The attribute sizes give p_cod and p_gaart_cod 20 characters each and
        /// p_mensaje_info up to 4000.
        /// </summary>
        public static string EXISTE_GAART_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(20)] out string p_gaart_cod, [VARCHAR2(4000)] out string p_mensaje_info) {
            string _gaart_cod;
            string _mensaje_info;
            string _mensaje_error;
            string _result = EXISTE_GAART_SN(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_cod: p_cod, p_gaart_cod: out _gaart_cod, p_mensaje_info: out _mensaje_info, p_mensaje_error: out _mensaje_error);
            // Both outs are copied to the caller only once the error text is null or empty,
            // p_gaart_cod first and then p_mensaje_info. When an error is reported, the exception
            // is the only result.
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.EXISTE_GAART_SN"); }
            p_gaart_cod = _gaart_cod;
            p_mensaje_info = _mensaje_info;
            return _result;
        }
        /// <summary>
        /// A single-argument check that takes no group or company code, only p_ggmenvio_cod. The
        /// routine's text reply is returned unchanged.
        /// </summary>
        public static string EXISTE_GGMENVIO_SN(System.Data.IDbTransaction p_transaccion, string p_ggmenvio_cod, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_GGMENVIO_SN_V _cs;
            try { _cs = Funcion.Crear<__EXISTE_GGMENVIO_SN_V>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_ggmenvio_cod); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// p_ggmenvio_cod goes before p_ggvehiculo_cod in the positional call. Both are strings, so
        /// reversing them would compile silently and query the wrong pair.
        /// </summary>
        public static string EXISTE_GGVEHICULO_SN(System.Data.IDbTransaction p_transaccion, string p_ggmenvio_cod, string p_ggvehiculo_cod, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_GGVEHICULO_SN_VV _cs;
            try { _cs = Funcion.Crear<__EXISTE_GGVEHICULO_SN_VV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_ggmenvio_cod, p_ggvehiculo_cod); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// Like EXISTE_GGMENVIO_SN, this passes one code with no company scope, and the reply
        /// string goes back uninterpreted.
        /// </summary>
        public static string EXISTE_GVPALLETIP_SN(System.Data.IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_GVPALLETIP_SN_V _cs;
            try { _cs = Funcion.Crear<__EXISTE_GVPALLETIP_SN_V>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_cod); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// The identifying arguments follow the same shape as EXISTE_ALBARAN_SN and
        /// EXISTE_PEDIDO_SN: four strings followed by a nullable int. A null p_n_lp is forwarded as
        /// null, not replaced by zero.
        /// </summary>
        public static string EXISTE_LISTA_PREPARACION_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, int? p_n_lp, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_LISTA_PREPARACION_SN_VVVVN _cs;
            try { _cs = Funcion.Crear<__EXISTE_LISTA_PREPARACION_SN_VVVVN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// This has the same shape and wrapping as EXISTE_LISTA_PREPARACION_SN; only the names of
        /// the type code and number parameters differ.
        /// </summary>
        public static string EXISTE_PEDIDO_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __EXISTE_PEDIDO_SN_VVVVN _cs;
            try { _cs = Funcion.Crear<__EXISTE_PEDIDO_SN_VVVVN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_PEDIDO_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.EXISTE_PEDIDO_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// A void routine whose results arrive only through p_c_exist1 and p_c_exist2. With no
        /// message output, the only way it can report failure is a DalrazoException from the create
        /// or invoke step.
        /// </summary>
        public static void GAALMAGRU_EXISTENCIAS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_agrup, out decimal? p_c_exist1, out decimal? p_c_exist2, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GAALMAGRU_EXISTENCIAS_VVVoNoN _cs;
            try { _cs = Funcion.Crear<__GAALMAGRU_EXISTENCIAS_VVVoNoN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GAALMAGRU_EXISTENCIAS", Ex); }
            // The callable writes straight into the caller's out parameters, with no intermediate
            // copy as in the throwing overloads. When it throws, the caller sees the exception
            // instead of those values.
            try { _cs(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_agrup, out p_c_exist1, out p_c_exist2); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GAALMAGRU_EXISTENCIAS", Ex); }
        }
        /// <summary>
        /// Takes p_usrnom_cod together with the warehouse and article codes. These four strings are
        /// passed positionally in declaration order, and the reply string is returned
        /// uninterpreted.
        /// </summary>
        public static string GAARTINVEN_PREPARADO_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_usrnom_cod, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GAARTINVEN_PREPARADO_SN_VVVV _cs;
            try { _cs = Funcion.Crear<__GAARTINVEN_PREPARADO_SN_VVVV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN", Ex); }
            string _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_usrnom_cod); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN", Ex); }
            return _result;
        }
        /// <summary>
        /// Full overload: the bulk count comes back as long?, the weight as decimal?, and
        /// p_mensaje_error is returned rather than raised.
        /// </summary>
        public static void GGALBCAB_DAME_BULTOS_PESO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out long? p_c_bultos, out decimal? p_c_peso, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGALBCAB_DAME_BULTOS_PESO_VVVVNoNoNoV _cs;
            try { _cs = Funcion.Crear<__GGALBCAB_DAME_BULTOS_PESO_VVVVNoNoNoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_c_bultos, out p_c_peso, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO", Ex); }
        }
        /// <summary>
        /// Throwing overload. The NUMBER(13, 4) attribute on p_c_peso means up to 9 digits before
        /// the decimal point and 4 after, so 123456789.1234 fits the declared size. p_c_bultos is
        /// an unscaled NUMBER carried as long?.
        /// </summary>
        public static void GGALBCAB_DAME_BULTOS_PESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [NUMBER] out long? p_c_bultos, [NUMBER(13, 4)] out decimal? p_c_peso) {
            long? _c_bultos;
            decimal? _c_peso;
            string _mensaje_error;
            GGALBCAB_DAME_BULTOS_PESO(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_cod: p_emp_cod, p_tip_vc: p_tip_vc, p_ggalbtip_cod: p_ggalbtip_cod, p_n_albaran: p_n_albaran, p_c_bultos: out _c_bultos, p_c_peso: out _c_peso, p_mensaje_error: out _mensaje_error);
            // The error check runs before either out is copied. When an error is reported,
            // p_c_bultos and p_c_peso never reach the caller and only the exception does.
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO"); }
            p_c_bultos = _c_bultos;
            p_c_peso = _c_peso;
        }
        /// <summary>
        /// Unlike the other albaran routines here, this one takes p_n_albaran and p_id_lisparam as
        /// decimal? and returns decimal?. An int? key converts to it implicitly. There is no
        /// throwing overload, so the returned number is all the caller gets.
        /// </summary>
        public static decimal? GGALBCAB_EMAIL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, decimal? p_n_albaran, string p_opc_plantilla, string p_documento, decimal? p_id_lisparam, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGALBCAB_EMAIL_VVVVNVVN _cs;
            try { _cs = Funcion.Crear<__GGALBCAB_EMAIL_VVVVNVVN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBCAB_EMAIL", Ex); }
            decimal? _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_opc_plantilla, p_documento, p_id_lisparam); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBCAB_EMAIL", Ex); }
            return _result;
        }
        /// <summary>
        /// Here the line number p_n_lin is a string while p_n_albaran is int?. The routine returns
        /// nothing, so failures show up only as DalrazoException.
        /// </summary>
        public static void GGALBLIN_GENERAR_RESFIRM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_opcion, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGALBLIN_GENERAR_RESFIRM_VVVVNVV _cs;
            try { _cs = Funcion.Crear<__GGALBLIN_GENERAR_RESFIRM_VVVVNVV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_opcion); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM", Ex); }
        }
        /// <summary>
        /// Feedback comes back as a pair, p_tipo_mensaje and p_mensaje, not as p_mensaje_error, and
        /// no overload here turns it into an exception. Callers must inspect both values themselves
        /// to tell success from a reported problem.
        /// </summary>
        public static void GGALBLIN_RECALCULA_UNI2(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin_alb, string p_opcion, out string p_tipo_mensaje, out string p_mensaje, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGALBLIN_RECALCULA_UNI2_VVVVNVVoVoV _cs;
            try { _cs = Funcion.Crear<__GGALBLIN_RECALCULA_UNI2_VVVVNVVoVoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_opcion, out p_tipo_mensaje, out p_mensaje); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2", Ex); }
        }
        /// <summary>
        /// Returns two pending quantities for one preparation list line. The line is identified by
        /// the list key plus p_n_lin, which is int? here, unlike the string p_n_lin of
        /// GGALBLIN_GENERAR_RESFIRM.
        /// </summary>
        public static void GGLPLIN_DAME_CANT_PEND(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, int? p_n_lp, int? p_n_lin, out decimal? p_c_pendiente1, out decimal? p_c_pendiente2, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGLPLIN_DAME_CANT_PEND_VVVVNNoNoN _cs;
            try { _cs = Funcion.Crear<__GGLPLIN_DAME_CANT_PEND_VVVVNNoNoN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin, out p_c_pendiente1, out p_c_pendiente2); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND", Ex); }
        }
        /// <summary>
        /// Counterpart of GGALBCAB_EMAIL keyed by the pedido type and number. The same decimal?
        /// typing applies to p_n_pedido, p_id_lisparam and the result.
        /// </summary>
        public static decimal? GGPEDCAB_EMAIL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, decimal? p_n_pedido, string p_opc_plantilla, string p_documento, decimal? p_id_lisparam, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGPEDCAB_EMAIL_VVVVNVVN _cs;
            try { _cs = Funcion.Crear<__GGPEDCAB_EMAIL_VVVVNVVN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDCAB_EMAIL", Ex); }
            decimal? _result;
            try { _result = _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opc_plantilla, p_documento, p_id_lisparam); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDCAB_EMAIL", Ex); }
            return _result;
        }
        /// <summary>
        /// Same shape as GGLPLIN_DAME_CANT_PEND but keyed by the pedido type and number. p_n_pedido
        /// is int? here, whereas GGPEDCAB_EMAIL takes it as decimal?.
        /// </summary>
        public static void GGPEDLIN_DAME_CANT_PEND(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, out decimal? p_c_pendiente1, out decimal? p_c_pendiente2, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGPEDLIN_DAME_CANT_PEND_VVVVNNoNoN _cs;
            try { _cs = Funcion.Crear<__GGPEDLIN_DAME_CANT_PEND_VVVVNNoNoN>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_c_pendiente1, out p_c_pendiente2); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND", Ex); }
        }
        /// <summary>
        /// Full overload with three string outs. p_lotes_sn and p_ubic_sn are handed back as the
        /// routine sets them even when p_mensaje_error carries text, so callers must check the
        /// error themselves.
        /// </summary>
        public static void GGPEDLIN_GESTION_LOTE_UBIC(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod, string p_ped_genera_movis_sn, out string p_lotes_sn, out string p_ubic_sn, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GGPEDLIN_GESTION_LOTE_UBIC_VVVVNNVVoVoVoV _cs;
            try { _cs = Funcion.Crear<__GGPEDLIN_GESTION_LOTE_UBIC_VVVVNNVVoVoVoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_ped_genera_movis_sn, out p_lotes_sn, out p_ubic_sn, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC", Ex); }
        }
        /// <summary>
        /// Throwing overload. The attributes declare p_ped_genera_movis_sn and both outs as
        /// VARCHAR2(4000), and p_gaart_cod as VARCHAR2(20).
        /// </summary>
        public static void GGPEDLIN_GESTION_LOTE_UBIC(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_ped_genera_movis_sn, [VARCHAR2(4000)] out string p_lotes_sn, [VARCHAR2(4000)] out string p_ubic_sn) {
            string _lotes_sn;
            string _ubic_sn;
            string _mensaje_error;
            GGPEDLIN_GESTION_LOTE_UBIC(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_cod: p_emp_cod, p_tip_vc: p_tip_vc, p_ggpedtip_cod: p_ggpedtip_cod, p_n_pedido: p_n_pedido, p_n_lin: p_n_lin, p_gaart_cod: p_gaart_cod, p_ped_genera_movis_sn: p_ped_genera_movis_sn, p_lotes_sn: out _lotes_sn, p_ubic_sn: out _ubic_sn, p_mensaje_error: out _mensaje_error);
            // p_lotes_sn and p_ubic_sn are assigned only after this check passes, in that order.
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC"); }
            p_lotes_sn = _lotes_sn;
            p_ubic_sn = _ubic_sn;
        }
        /// <summary>
        /// A routine with eleven inputs and no outputs or result. The quantities and cost pass as
        /// decimal? and p_f_mov as DateTime?, and each null is forwarded unchanged.
        /// </summary>
        public static void GPMATOFPRE_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, int? p_n_posic, string p_lote, string p_gaubic_cod, decimal? p_c_util1, decimal? p_c_util2, decimal? p_i_costo, DateTime? p_f_mov, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GPMATOFPRE_ACTUALIZAR_VVVNNVVNNND _cs;
            try { _cs = Funcion.Crear<__GPMATOFPRE_ACTUALIZAR_VVVNNVVNNND>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR", Ex); }
            // The call is positional, and several neighbours share a type: p_lote and p_gaubic_cod
            // are strings, and p_c_util1, p_c_util2 and p_i_costo are decimals. A swap within
            // either group would compile and pass wrong values unnoticed.
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_posic, p_lote, p_gaubic_cod, p_c_util1, p_c_util2, p_i_costo, p_f_mov); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR", Ex); }
        }
        /// <summary>
        /// Full overload: the routine's error text is returned in p_mensaje_error, not raised, and
        /// the method has no other output.
        /// </summary>
        public static void GUARDA_GAALMNOM_DEF_USUARIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_cod, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __GUARDA_GAALMNOM_DEF_USUARIO_VVVoV _cs;
            try { _cs = Funcion.Crear<__GUARDA_GAALMNOM_DEF_USUARIO_VVVoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaalmnom_cod, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO", Ex); }
        }
        /// <summary>
        /// Throwing overload. Nothing is returned, so the only visible result is either success or
        /// a DalrazoException.
        /// </summary>
        public static void GUARDA_GAALMNOM_DEF_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(6)] string p_gaalmnom_cod) {
            string _mensaje_error;
            // No configuration is passed, so the full overload receives _p_config as null. A
            // caller needing a specific Funcion.Config must use that overload directly and check
            // p_mensaje_error itself.
            GUARDA_GAALMNOM_DEF_USUARIO(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_cod: p_emp_cod, p_gaalmnom_cod: p_gaalmnom_cod, p_mensaje_error: out _mensaje_error);
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO"); }
        }
        /// <summary>
        /// Full overload: p_mensaje_error is the routine's only output. It is returned unchecked,
        /// so a non-empty message does not stop the caller unless the caller checks it.
        /// </summary>
        public static void HISTORIZAR_LINEAS_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_mensaje_error, Funcion.Config _p_config = null) {
            System.Data.IDbConnection _conn = p_transaccion.Connection;
            __HISTORIZAR_LINEAS_PEDIDO_VVVVNoV _cs;
            try { _cs = Funcion.Crear<__HISTORIZAR_LINEAS_PEDIDO_VVVVNoV>(_conn, _p_config); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO", Ex); }
            try { _cs(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error); } catch (Exception Ex) { throw new DalrazoException(Ex.Message, "CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO", Ex); }
        }
        /// <summary>
        /// Throwing overload. It raises DalrazoException with the routine's message when archiving
        /// reports an error. Any rollback is up to the owner of p_transaccion.
        /// </summary>
        public static void HISTORIZAR_LINEAS_PEDIDO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido) {
            string _mensaje_error;
            // This delegates to the full overload with default config. The exception raised on a
            // non-empty message has no inner exception, unlike failures from the create or invoke
            // steps, which carry the original.
            HISTORIZAR_LINEAS_PEDIDO(p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_cod: p_emp_cod, p_tip_vc: p_tip_vc, p_ggpedtip_cod: p_ggpedtip_cod, p_n_pedido: p_n_pedido, p_mensaje_error: out _mensaje_error);
            if (!String.IsNullOrEmpty(_mensaje_error)) { throw new DalrazoException(_mensaje_error, "CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO"); }
        }
    }
}
