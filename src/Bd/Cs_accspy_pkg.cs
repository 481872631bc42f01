/*
 * Exposes operations of a database package as static methods that all run on a transaction the
 * caller supplies. Each operation takes the same path. It reads the transaction's connection,
 * builds a nested helper of its own type with Funcion.Crear from that connection and an optional
 * Config, and then calls the helper's Invoke with the transaction and the arguments in declaration
 * order. An exception from either step is rethrown as a DalrazoException, tagged with the package
 * and operation name, with the original exception kept as the inner exception. Operations with an
 * error-message out parameter come in pairs: the longer overload returns the message, and the
 * shorter one passes no Config and turns a non-empty message into a DalrazoException.
 */
namespace Dalrazo.Api.Bd {
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.ComponentModel.DataAnnotations;
    using System.Net.Http;
    using System.Web.Http;
    using System.Xml.Serialization;
    using System.Runtime.Caching;
    using Newtonsoft.Json;
    using Oracle.ManagedDataAccess.Client;
    using static Funcion;

	public static partial class Cs_accspy_pkg {
		// ========================================================================

		public static void ACTUALIZADATOSPED(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,string p_ggmenvio_cod,string p_ggvehiculo_cod,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
            // The transaction is dereferenced outside both try blocks. A null transaction
            // therefore throws NullReferenceException directly to the caller instead of a
            // DalrazoException. The procedure runs on this transaction's connection, so its work
            // commits or rolls back with the caller's transaction.
            var _v_conexion = p_transaccion.Connection;
            // The helper is declared before the first try so it stays in scope for the second try,
            // where Invoke runs. The compiler accepts the later use because the catch always
            // throws, which leaves the variable definitely assigned whenever control reaches
            // Invoke.
            __ACTUALIZADATOSPED_VVVVNVVoV _v_actualizadatosped_vvvvnvvov;
            try {
                // Funcion.Crear receives the connection and _p_config, whose default is null. The
                // shorter overload never supplies a Config, so calls made through it reach Crear
                // with a null Config.
                _v_actualizadatosped_vvvvnvvov = Funcion.Crear<__ACTUALIZADATOSPED_VVVVNVVoV>(_v_conexion, _p_config);
            }
            catch (Exception e) {
                // Creation failures get the same origin tag as call failures. Only the inner
                // exception tells the two phases apart.
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZADATOSPED", e);
            }

            try {
                // Arguments reach Invoke in the same order as this method's parameters, with the
                // transaction first. p_mensaje_error is meaningful only after a normal return,
                // because an exception from Invoke replaces it.
                _v_actualizadatosped_vvvvnvvov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out p_mensaje_error);
            }                
            catch (Exception e) {
                // The catch takes every exception type. A DalrazoException raised inside Invoke is
                // therefore wrapped again in a new one rather than passed on as it is.
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZADATOSPED", e);
            }
		}

		/// <summary>
		/// This overload has no Config parameter and no error out parameter, and it converts the
		/// reported message into an exception. The bracketed attributes label each argument with a
		/// database type and size, such as VARCHAR2(4). This method does not check them, so a
		/// five-character company code is passed on unchanged.
		/// </summary>
		public static void ACTUALIZADATOSPED(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggpedtip_cod,[NUMBER] int? p_n_pedido,[VARCHAR2(4)] string p_ggmenvio_cod,[VARCHAR2(10)] string p_ggvehiculo_cod
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			// The call leaves out _p_config, so the optional parameter takes its default of null.
			// Any DalrazoException from the longer overload reaches the caller unchanged, because
			// this call sits outside any try.
			ACTUALIZADATOSPED(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out p_mensaje_error_out);
			// A null or empty message means success. The exception thrown here has no inner
			// exception, unlike those raised for creation or call failures, so a reported error
			// can be told apart from a failed call.
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ACTUALIZADATOSPED");
		}

		// ========================================================================

		public static void ACTUALIZA_DATOS_ENVIO_PEDIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,string p_ggmenvio_cod,string p_ggvehiculo_cod,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// The parameters are the same, in the same order, as in ACTUALIZADATOSPED, but this
			// method builds its own helper type and tags errors with its own name. A change to one
			// of the two methods does not carry over to the other.
			var _v_conexion = p_transaccion.Connection;
			__ACTUALIZA_DATOS_ENVIO_PEDIDO_VVVVNVVoV _v_actualiza_datos_envio_pedido_vvvvnvvov;
			try {
				_v_actualiza_datos_envio_pedido_vvvvnvvov = Funcion.Crear<__ACTUALIZA_DATOS_ENVIO_PEDIDO_VVVVNVVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO", e);
			}
			try {
				// p_n_pedido is an int?. A null is passed through with no default applied here,
				// and the helper decides whether null is accepted.
				_v_actualiza_datos_envio_pedido_vvvvnvvov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO", e);
			}
		}

		/// <summary>
		/// This wrapper gives callers error handling by exception only. Creation and invocation
		/// failures from the longer overload arrive already wrapped, and this method adds only the
		/// check on the message.
		/// </summary>
		public static void ACTUALIZA_DATOS_ENVIO_PEDIDO(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggpedtip_cod,[NUMBER] int? p_n_pedido,[VARCHAR2(4)] string p_ggmenvio_cod,[VARCHAR2(10)] string p_ggvehiculo_cod
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			ACTUALIZA_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out p_mensaje_error_out);
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO");
		}

		// ========================================================================

		public static void ACTUALIZA_GGPEDLIN_C_UNI1(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,int? p_n_lin,decimal? p_c_uni1,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// After the same five leading arguments that ACTUALIZADATOSPED takes, this operation
			// adds p_n_lin and p_c_uni1 and has no shipping codes.
			var _v_conexion = p_transaccion.Connection;
			__ACTUALIZA_GGPEDLIN_C_UNI1_VVVVNNNoV _v_actualiza_ggpedlin_c_uni1_vvvvnnnov;
			try {
				_v_actualiza_ggpedlin_c_uni1_vvvvnnnov = Funcion.Crear<__ACTUALIZA_GGPEDLIN_C_UNI1_VVVVNNNoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1", e);
			}
			try {
				// p_c_uni1 is a decimal?, so a null reaches Invoke as null, not as zero.
				_v_actualiza_ggpedlin_c_uni1_vvvvnnnov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_c_uni1, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1", e);
			}
		}

		/// <summary>
		/// p_c_uni1 is labelled NUMBER(13, 4), which in Oracle allows 9 digits before the point and
		/// 4 after. For example, 123456789.1234 fits but 1234567890 does not. This wrapper neither
		/// rounds nor checks the value.
		/// </summary>
		public static void ACTUALIZA_GGPEDLIN_C_UNI1(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggpedtip_cod,[NUMBER] int? p_n_pedido,[NUMBER] int? p_n_lin,[NUMBER(13, 4)] decimal? p_c_uni1
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			ACTUALIZA_GGPEDLIN_C_UNI1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_c_uni1, out p_mensaje_error_out);
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1");
		}

		// ========================================================================

		public static void ACTUALIZA_GPMATOFPRE(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_gpoftip_cod,int? p_n_orden,string p_gaart_cod,string p_gaalmnom_cod,int? p_n_posic,string p_gamovtip_cod,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// This operation is keyed by p_gpoftip_cod and p_n_orden instead of p_tip_vc with a
			// document type and number. After them come p_gaart_cod, p_gaalmnom_cod, p_n_posic and
			// p_gamovtip_cod.
			var _v_conexion = p_transaccion.Connection;
			__ACTUALIZA_GPMATOFPRE_VVVNVVNVoV _v_actualiza_gpmatofpre_vvvnvvnvov;
			try {
				_v_actualiza_gpmatofpre_vvvnvvnvov = Funcion.Crear<__ACTUALIZA_GPMATOFPRE_VVVNVVNVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_GPMATOFPRE", e);
			}
			try {
				// p_n_orden and p_n_posic are both int?, so swapping them would still compile. The
				// order here must match the parameter order of the helper's Invoke.
				_v_actualiza_gpmatofpre_vvvnvvnvov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_gaalmnom_cod, p_n_posic, p_gamovtip_cod, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_GPMATOFPRE", e);
			}
		}

		/// <summary>
		/// By the labels, p_gaart_cod holds up to 20 characters, p_gaalmnom_cod up to 6, and the
		/// remaining codes up to 4.
		/// </summary>
		public static void ACTUALIZA_GPMATOFPRE(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(4)] string p_gpoftip_cod,[NUMBER] int? p_n_orden,[VARCHAR2(20)] string p_gaart_cod,[VARCHAR2(6)] string p_gaalmnom_cod,[NUMBER] int? p_n_posic,[VARCHAR2(4)] string p_gamovtip_cod
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			// The local variable receives the message that the longer overload got back from the
			// helper.
			ACTUALIZA_GPMATOFPRE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_gaalmnom_cod, p_n_posic, p_gamovtip_cod, out p_mensaje_error_out);
			// A non-empty message becomes a DalrazoException. Null or empty counts as success.
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ACTUALIZA_GPMATOFPRE");
		}

		// ========================================================================

		public static void ACTUALIZA_INVENTARIO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_gaart_cod,string p_gaalmnom_cod,string p_lote,string p_gaubic_cod,decimal? p_cantidad1,decimal? p_cantidad2,decimal? p_pr_precio,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// There is no error-message out parameter, so this operation reports failure only
			// through exceptions. Both the creation failure and the call failure arrive as
			// DalrazoException.
			var _v_conexion = p_transaccion.Connection;
			// Unlike ACTUALIZA_GPMATOFPRE, this operation receives p_empgrupo_cod without
			// p_emp_cod.
			__ACTUALIZA_INVENTARIO_VVVVVNNN _v_actualiza_inventario_vvvvvnnn;
			try {
				_v_actualiza_inventario_vvvvvnnn = Funcion.Crear<__ACTUALIZA_INVENTARIO_VVVVVNNN>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO", e);
			}
			try {
				// p_cantidad1, p_cantidad2 and p_pr_precio are all decimal? and sit next to each
				// other. Swapping any two of them compiles without warning, so this order must
				// stay in step with the helper's Invoke.
				_v_actualiza_inventario_vvvvvnnn.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_cantidad1, p_cantidad2, p_pr_precio);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO", e);
			}
		}

		// ========================================================================

		public static void ACT_FECHA_EST_ALB(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggalbtip_cod,int? p_n_albaran,DateTime? p_f_albaran_new,string p_ggmenvio_cod,string p_ggvehiculo_cod,long? p_c_bultos,decimal? p_c_peso,string p_in_param_json,out string p_out_param_json,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// After the five leading key arguments, this operation takes a new DateTime?, two
			// shipping codes, p_c_bultos as a long?, p_c_peso as a decimal?, a JSON string going
			// in, a JSON string coming out and the error message.
			var _v_conexion = p_transaccion.Connection;
			__ACT_FECHA_EST_ALB_VVVVNDVVNNVoVoV _v_act_fecha_est_alb_vvvvndvvnnvovov;
			try {
				_v_act_fecha_est_alb_vvvvndvvnnvovov = Funcion.Crear<__ACT_FECHA_EST_ALB_VVVVNDVVNNVoVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACT_FECHA_EST_ALB", e);
			}
			try {
				// Two values come back, p_out_param_json and then p_mensaje_error. This method
				// passes both JSON strings through as plain text and neither parses nor validates
				// them.
				_v_act_fecha_est_alb_vvvvndvvnnvovov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_f_albaran_new, p_ggmenvio_cod, p_ggvehiculo_cod, p_c_bultos, p_c_peso, p_in_param_json, out p_out_param_json, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACT_FECHA_EST_ALB", e);
			}
		}

		/// <summary>
		/// Unlike the other short overloads, this one keeps an out parameter, p_out_param_json,
		/// labelled VARCHAR2(4000). Only the error message is hidden and converted into an
		/// exception.
		/// </summary>
		public static void ACT_FECHA_EST_ALB(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggalbtip_cod,[NUMBER] int? p_n_albaran,[DATE] DateTime? p_f_albaran_new,[VARCHAR2(4)] string p_ggmenvio_cod,[VARCHAR2(10)] string p_ggvehiculo_cod,[NUMBER] long? p_c_bultos,[NUMBER(13, 4)] decimal? p_c_peso,[VARCHAR2(4000)] string p_in_param_json,[VARCHAR2(4000)] out string p_out_param_json
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			// Out parameters alias the caller's variable, so when the longer overload returns
			// normally, p_out_param_json is already written even if the next line then throws.
			ACT_FECHA_EST_ALB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_f_albaran_new, p_ggmenvio_cod, p_ggvehiculo_cod, p_c_bultos, p_c_peso, p_in_param_json, out p_out_param_json, out p_mensaje_error_out);
			// A null or empty message counts as success, and the JSON result is left for the
			// caller.
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ACT_FECHA_EST_ALB");
		}

		// ========================================================================

		public static void ACUMULAR_LEIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_usrnom_cod,string p_empgrupo_cod,string p_emp_cod,string p_gpoftip_cod,int? p_n_orden,decimal? p_cantidad,string p_sscc,decimal? p_cantidad_pale,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// p_usrnom_cod comes right after the transaction, ahead of the group and company
			// codes. ACUMULAR_LEIDO, ANULAR_PALE_LEIDO and BORRAR_TODO_LEIDO all begin with this
			// same order.
			var _v_conexion = p_transaccion.Connection;
			__ACUMULAR_LEIDO_VVVVNNVN _v_acumular_leido_vvvvnnvn;
			try {
				_v_acumular_leido_vvvvnnvn = Funcion.Crear<__ACUMULAR_LEIDO_VVVVNNVN>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACUMULAR_LEIDO", e);
			}
			try {
				// p_cantidad and p_cantidad_pale are both decimal? and are separated only by
				// p_sscc. The compiler would not notice if they were swapped.
				_v_acumular_leido_vvvvnnvn.Invoke(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_cantidad, p_sscc, p_cantidad_pale);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ACUMULAR_LEIDO", e);
			}
		}

		// ========================================================================

		public static void AL_FINALIZAR_OFERTA(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggofetip_cod,int? p_n_ofe,string p_es_docum_nuevo,string p_opcion,decimal? p_id_lisparam_opc,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// There is no error-message out parameter. Failure surfaces only as a
			// DalrazoException.
			var _v_conexion = p_transaccion.Connection;
			// The argument shape is the same as AL_FINALIZAR_PEDIDO, with p_ggofetip_cod and
			// p_n_ofe in place of the order type and number. The two methods build different
			// helper types.
			__AL_FINALIZAR_OFERTA_VVVVNVVN _v_al_finalizar_oferta_vvvvnvvn;
			try {
				_v_al_finalizar_oferta_vvvvnvvn = Funcion.Crear<__AL_FINALIZAR_OFERTA_VVVVNVVN>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA", e);
			}
			try {
				// p_es_docum_nuevo and p_opcion go through as plain strings with no check of their
				// values here. p_id_lisparam_opc is a decimal?, so null passes through as null.
				_v_al_finalizar_oferta_vvvvnvvn.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_es_docum_nuevo, p_opcion, p_id_lisparam_opc);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA", e);
			}
		}

		// ========================================================================

		public static void AL_FINALIZAR_PEDIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,string p_es_docum_nuevo,string p_opcion,decimal? p_id_lisparam_opc,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// There is no error-message out parameter. Failure surfaces only as a
			// DalrazoException.
			var _v_conexion = p_transaccion.Connection;
			// Apart from the helper type and the origin tag, this matches AL_FINALIZAR_OFERTA
			// argument for argument.
			__AL_FINALIZAR_PEDIDO_VVVVNVVN _v_al_finalizar_pedido_vvvvnvvn;
			try {
				_v_al_finalizar_pedido_vvvvnvvn = Funcion.Crear<__AL_FINALIZAR_PEDIDO_VVVVNVVN>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO", e);
			}
			try {
				// Both nullable numbers, p_n_pedido and p_id_lisparam_opc, reach Invoke exactly as
				// given, with no default put in their place.
				_v_al_finalizar_pedido_vvvvnvvn.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_es_docum_nuevo, p_opcion, p_id_lisparam_opc);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO", e);
			}
		}

		// ========================================================================

		public static void ANULAR_PALE_LEIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_usrnom_cod,string p_empgrupo_cod,string p_emp_cod,string p_gpoftip_cod,int? p_n_orden,string p_sscc,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// The arguments are the same as in BORRAR_TODO_LEIDO plus p_sscc and an error-message
			// out parameter.
			var _v_conexion = p_transaccion.Connection;
			__ANULAR_PALE_LEIDO_VVVVNVoV _v_anular_pale_leido_vvvvnvov;
			try {
				_v_anular_pale_leido_vvvvnvov = Funcion.Crear<__ANULAR_PALE_LEIDO_VVVVNVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO", e);
			}
			try {
				// p_mensaje_error is handed back to the caller untouched. Only the shorter
				// overload below turns it into an exception.
				_v_anular_pale_leido_vvvvnvov.Invoke(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_sscc, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO", e);
			}
		}

		/// <summary>
		/// p_usrnom_cod is labelled VARCHAR2(30) and p_sscc VARCHAR2(18), the longest codes this
		/// operation takes. Neither length is checked here.
		/// </summary>
		public static void ANULAR_PALE_LEIDO(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(30)] string p_usrnom_cod,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(4)] string p_gpoftip_cod,[NUMBER] int? p_n_orden,[VARCHAR2(18)] string p_sscc
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			ANULAR_PALE_LEIDO(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_sscc, out p_mensaje_error_out);
			// The exception carries the message text as reported, with no inner exception.
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO");
		}

		// ========================================================================

		public static void BORRAR_TODO_LEIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_usrnom_cod,string p_empgrupo_cod,string p_emp_cod,string p_gpoftip_cod,int? p_n_orden,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// This operation takes only the user code and the four keys that ANULAR_PALE_LEIDO
			// also starts with, and it returns nothing. Without a message out parameter, failures
			// arrive only as DalrazoException.
			var _v_conexion = p_transaccion.Connection;
			__BORRAR_TODO_LEIDO_VVVVN _v_borrar_todo_leido_vvvvn;
			try {
				_v_borrar_todo_leido_vvvvn = Funcion.Crear<__BORRAR_TODO_LEIDO_VVVVN>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.BORRAR_TODO_LEIDO", e);
			}
			try {
				// A null p_n_orden is passed through unchanged, and this method gives it no
				// meaning of its own.
				_v_borrar_todo_leido_vvvvn.Invoke(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.BORRAR_TODO_LEIDO", e);
			}
		}

		// ========================================================================

		public static void CAMBIASALEPEDIDO(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// The arguments are only the five leading keys shared with ACTUALIZADATOSPED, plus the
			// message out parameter.
			var _v_conexion = p_transaccion.Connection;
			__CAMBIASALEPEDIDO_VVVVNoV _v_cambiasalepedido_vvvvnov;
			try {
				_v_cambiasalepedido_vvvvnov = Funcion.Crear<__CAMBIASALEPEDIDO_VVVVNoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIASALEPEDIDO", e);
			}
			try {
				// The message is the only result. The caller of this overload must test it,
				// because a non-empty value does not raise an exception here.
				_v_cambiasalepedido_vvvvnov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIASALEPEDIDO", e);
			}
		}

		/// <summary>
		/// This wrapper is for callers who want CAMBIASALEPEDIDO to fail by exception alone.
		/// </summary>
		public static void CAMBIASALEPEDIDO(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(1)] string p_tip_vc,[VARCHAR2(8)] string p_ggpedtip_cod,[NUMBER] int? p_n_pedido
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			CAMBIASALEPEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error_out);
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.CAMBIASALEPEDIDO");
		}

		// ========================================================================

		public static void CAMBIA_EMPRESA_PREDETERMINADA(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// This is the shortest argument list in this file: two codes and the message out
			// parameter.
			var _v_conexion = p_transaccion.Connection;
			__CAMBIA_EMPRESA_PREDETERMINADA_VVoV _v_cambia_empresa_predeterminada_vvov;
			try {
				_v_cambia_empresa_predeterminada_vvov = Funcion.Crear<__CAMBIA_EMPRESA_PREDETERMINADA_VVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA", e);
			}
			try {
				// Both codes pass through as they are, so an empty string and null stay distinct
				// as far as this method is concerned.
				_v_cambia_empresa_predeterminada_vvov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA", e);
			}
		}

		/// <summary>
		/// The labels mark both codes as VARCHAR2(4). A non-empty message from the helper becomes
		/// the exception text.
		/// </summary>
		public static void CAMBIA_EMPRESA_PREDETERMINADA(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			CAMBIA_EMPRESA_PREDETERMINADA(p_transaccion, p_empgrupo_cod, p_emp_cod, out p_mensaje_error_out);
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
		}

		// ========================================================================

		public static void CAMBIA_UBICACION(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_gaart_cod,string p_gaalmnom_ori,string p_gaubic_ori,string p_lote_ori,string p_gaalmnom_des,string p_gaubic_des,string p_lote_des,decimal? p_cantidad1,decimal? p_cantidad2,string p_gamovtip_cod,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// The arguments come as an origin set and a destination set, each in the order
			// gaalmnom, gaubic, lote. This differs from ACTUALIZA_INVENTARIO, where lote comes
			// before gaubic, so the two calls cannot share an argument order.
			var _v_conexion = p_transaccion.Connection;
			__CAMBIA_UBICACION_VVVVVVVVNNV _v_cambia_ubicacion_vvvvvvvvnnv;
			try {
				_v_cambia_ubicacion_vvvvvvvvnnv = Funcion.Crear<__CAMBIA_UBICACION_VVVVVVVVNNV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION", e);
			}
			try {
				// Six adjacent string arguments share one type, so an origin and destination swap
				// would compile. Keep them aligned with the helper's Invoke.
				_v_cambia_ubicacion_vvvvvvvvnnv.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION", e);
			}
		}

		// ========================================================================

		public static void CAMBIA_UBICACION_EMP(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_gaart_cod,string p_gaalmnom_ori,string p_gaubic_ori,string p_lote_ori,string p_gaalmnom_des,string p_gaubic_des,string p_lote_des,decimal? p_cantidad1,decimal? p_cantidad2,string p_gamovtip_cod,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// This is identical to CAMBIA_UBICACION except that p_emp_cod follows p_empgrupo_cod
			// and a different helper type is built.
			var _v_conexion = p_transaccion.Connection;
			__CAMBIA_UBICACION_EMP_VVVVVVVVVNNV _v_cambia_ubicacion_emp_vvvvvvvvvnnv;
			try {
				_v_cambia_ubicacion_emp_vvvvvvvvvnnv = Funcion.Crear<__CAMBIA_UBICACION_EMP_VVVVVVVVVNNV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP", e);
			}
			try {
				// p_emp_cod is the third argument here. Inserting it shifts every later position
				// relative to CAMBIA_UBICACION.
				_v_cambia_ubicacion_emp_vvvvvvvvvnnv.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP", e);
			}
		}

		// ========================================================================

		public static void CAMBIA_UBIC_LISTA(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_gaart_cod,string p_gaalmnom_ori,string p_gaubic_ori,string p_lote_ori,string p_gaalmnom_des,string p_gaubic_des,string p_lote_des,decimal? p_cantidad1,decimal? p_cantidad2,string p_gamovtip_cod,decimal? p_lista,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// This extends the arguments of CAMBIA_UBICACION_EMP with p_lista and an error-message
			// out parameter, giving it the longest parameter list in this file.
			var _v_conexion = p_transaccion.Connection;
			__CAMBIA_UBIC_LISTA_VVVVVVVVVNNVNoV _v_cambia_ubic_lista_vvvvvvvvvnnvnov;
			try {
				_v_cambia_ubic_lista_vvvvvvvvvnnvnov = Funcion.Crear<__CAMBIA_UBIC_LISTA_VVVVVVVVVNNVNoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBIC_LISTA", e);
			}
			try {
				// p_lista follows p_gamovtip_cod and comes just before the out parameter. Like the
				// quantities, it is a decimal?, so a misplaced quantity would still compile.
				_v_cambia_ubic_lista_vvvvvvvvvnnvnov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod, p_lista, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.CAMBIA_UBIC_LISTA", e);
			}
		}

		/// <summary>
		/// p_lista is labelled NUMBER with no precision and typed decimal? here, while other NUMBER
		/// labels in this file map to int? or long?.
		/// </summary>
		public static void CAMBIA_UBIC_LISTA(
            #region Parámetros
            IDbTransaction p_transaccion,[VARCHAR2(4)] string p_empgrupo_cod,[VARCHAR2(4)] string p_emp_cod,[VARCHAR2(20)] string p_gaart_cod,[VARCHAR2(6)] string p_gaalmnom_ori,[VARCHAR2(10)] string p_gaubic_ori,[VARCHAR2(20)] string p_lote_ori,[VARCHAR2(6)] string p_gaalmnom_des,[VARCHAR2(10)] string p_gaubic_des,[VARCHAR2(20)] string p_lote_des,[NUMBER(13, 4)] decimal? p_cantidad1,[NUMBER(13, 4)] decimal? p_cantidad2,[VARCHAR2(4)] string p_gamovtip_cod,[NUMBER] decimal? p_lista
            // ----------------------------------------------------------------
			#endregion
        ) {
			string p_mensaje_error_out;
			CAMBIA_UBIC_LISTA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod, p_lista, out p_mensaje_error_out);
			// A non-empty message becomes a DalrazoException without an inner exception.
			if(!string.IsNullOrEmpty(p_mensaje_error_out)) throw new DalrazoException(p_mensaje_error_out, "CS_ACCSPY_PKG.CAMBIA_UBIC_LISTA");
		}

		// ========================================================================

		public static void COMPRUEBA_GGPEDCAB_TRASP(
			#region Parámetros
			IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,int? p_n_pedido,out string p_gaalmnom_trasp,out string p_mensaje_error,Config _p_config = null
			// ----------------------------------------------------------------
			#endregion
		) {
			// There are two outputs: p_gaalmnom_trasp, then p_mensaje_error. The arguments before
			// them are the five leading keys that CAMBIASALEPEDIDO also takes.
			var _v_conexion = p_transaccion.Connection;
			__COMPRUEBA_GGPEDCAB_TRASP_VVVVNoVoV _v_comprueba_ggpedcab_trasp_vvvvnovov;
			try {
				_v_comprueba_ggpedcab_trasp_vvvvnovov = Funcion.Crear<__COMPRUEBA_GGPEDCAB_TRASP_VVVVNoVoV>(_v_conexion, _p_config);
			}
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP", e);
			}
			try {
				// Both out values come from Invoke. This overload does not turn the message into
				// an exception, so callers must check it before trusting p_gaalmnom_trasp.
				_v_comprueba_ggpedcab_trasp_vvvvnovov.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_gaalmnom_trasp, out p_mensaje_error);
			}                
			catch(Exception e) {
				throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP", e);
			}
		}
	}
}
