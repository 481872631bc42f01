/*
 * Exposes GGAUTDOC_PKG database routines as static methods, each built from a delegate type and a
 * wrapper method. The delegate carries a Nombre attribute with the package-qualified routine name,
 * plus VARCHAR2/NUMBER attributes with declared sizes. The wrapper takes the connection from the
 * caller's transaction and gets an instance of that delegate from Funcion.Crear, always with a
 * null config. It then calls the delegate with the transaction and the arguments. An error from
 * either step is rethrown as a DalrazoException tagged with the same string as the Nombre
 * attribute.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;

namespace Dalrazo.Api.Bd {
	public static class Ggautdoc_pkg {
		/// <summary>
		/// Each parameter has a declared size in brackets, but the wrapper below checks no lengths,
		/// so the caller's strings reach the delegate unchanged.
		/// </summary>
		[Nombre("GGAUTDOC_PKG.DAME_PLANTILLA")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_PLANTILLA(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(10)] string p_modulo
			, [VARCHAR2(10)] string p_doctip
			, [VARCHAR2(20)] string p_opcion
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(4000)] string p_proceso
			, [NUMBER] decimal? p_lista
		);

		public static string DAME_PLANTILLA(IDbTransaction p_transaccion
			, string p_empgrupo_cod
			, string p_emp_cod
			, string p_modulo
			, string p_doctip
			, string p_opcion
			, string p_tip_vc
			, string p_proceso
			, decimal? p_lista) {

			// This line sits outside both try blocks, so a null transaction fails with a
			// NullReferenceException rather than a DalrazoException. The connection is used only
			// to build the delegate; the call itself receives the transaction.
			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_PLANTILLA __DAME_PLANTILLA_delegado;
			try {
				__DAME_PLANTILLA_delegado = Funcion.Crear<__DAME_PLANTILLA>(p_conexion, null);
			} catch (Exception ex) {
				// Only the message is kept; the inner exception and its stack are not carried into
				// DalrazoException.
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.DAME_PLANTILLA");
			}
			// This is a separate try block from the one above. A failure to build the delegate and
			// a failure inside the routine therefore surface with the same tag and differ only by
			// message.
			try {
				return __DAME_PLANTILLA_delegado(p_transaccion 
					, p_empgrupo_cod
					, p_emp_cod
					, p_modulo
					, p_doctip
					, p_opcion
					, p_tip_vc
					, p_proceso
					, p_lista
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.DAME_PLANTILLA");
			}
		}

		/// <summary>
		/// The routine takes a source set of six fields (the _ori parameters), then a destination
		/// set of the same six fields in the same order, then p_proceso and p_lista. The delegate
		/// is void, so nothing comes back.
		/// </summary>
		[Nombre("GGAUTDOC_PKG.GGAUTDOC_COPIAR")]
		public delegate void __GGAUTDOC_COPIAR(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod_ori
			, [VARCHAR2(4)] string p_emp_cod_ori
			, [VARCHAR2(10)] string p_modulo_ori
			, [VARCHAR2(1)] string p_tip_vc_ori
			, [VARCHAR2(10)] string p_doctip_ori
			, [VARCHAR2(20)] string p_opcion_ori
			, [VARCHAR2(4)] string p_empgrupo_cod_des
			, [VARCHAR2(4)] string p_emp_cod_des
			, [VARCHAR2(10)] string p_modulo_des
			, [VARCHAR2(1)] string p_tip_vc_des
			, [VARCHAR2(10)] string p_doctip_des
			, [VARCHAR2(20)] string p_opcion_des
			, [VARCHAR2(4000)] string p_proceso
			, [NUMBER] decimal? p_lista
		);

		/// <summary>
		/// The argument order must match the delegate exactly. All twelve key values are strings,
		/// so swapping an _ori and a _des argument, or two fields within a set, still compiles.
		/// </summary>
		public static void GGAUTDOC_COPIAR(IDbTransaction p_transaccion
			, string p_empgrupo_cod_ori
			, string p_emp_cod_ori
			, string p_modulo_ori
			, string p_tip_vc_ori
			, string p_doctip_ori
			, string p_opcion_ori
			, string p_empgrupo_cod_des
			, string p_emp_cod_des
			, string p_modulo_des
			, string p_tip_vc_des
			, string p_doctip_des
			, string p_opcion_des
			, string p_proceso
			, decimal? p_lista) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__GGAUTDOC_COPIAR __GGAUTDOC_COPIAR_delegado;
			try {
				__GGAUTDOC_COPIAR_delegado = Funcion.Crear<__GGAUTDOC_COPIAR>(p_conexion, null);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.GGAUTDOC_COPIAR");
			}
			try {
				__GGAUTDOC_COPIAR_delegado(p_transaccion 
					, p_empgrupo_cod_ori
					, p_emp_cod_ori
					, p_modulo_ori
					, p_tip_vc_ori
					, p_doctip_ori
					, p_opcion_ori
					, p_empgrupo_cod_des
					, p_emp_cod_des
					, p_modulo_des
					, p_tip_vc_des
					, p_doctip_des
					, p_opcion_des
					, p_proceso
					, p_lista
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.GGAUTDOC_COPIAR");
			}
		}

		/// <summary>
		/// The last two parameters are out values filled by the routine. p_n_docum is an int?
		/// declared NUMBER(8), so the declared size allows at most eight digits.
		/// </summary>
		[Nombre("GGAUTDOC_PKG.GGXXXCAB_EMAIL_DATOS_DEF")]
		public delegate void __GGXXXCAB_EMAIL_DATOS_DEF(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggxxxtip_cod
			, [NUMBER(8)] int? p_n_docum
			, [VARCHAR2(4000)] string p_tipo_docum
			, [VARCHAR2(4000)] string p_opcion
			, [VARCHAR2(20)] out string p_ggautdoc_opcion_def
			, [VARCHAR2(4000)] out string p_tiene_destinatarios
		);

		public static void GGXXXCAB_EMAIL_DATOS_DEF(IDbTransaction p_transaccion
			, string p_empgrupo_cod
			, string p_emp_cod
			, string p_tip_vc
			, string p_ggxxxtip_cod
			, int? p_n_docum
			, string p_tipo_docum
			, string p_opcion
			, out string p_ggautdoc_opcion_def
			, out string p_tiene_destinatarios) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__GGXXXCAB_EMAIL_DATOS_DEF __GGXXXCAB_EMAIL_DATOS_DEF_delegado;
			try {
				__GGXXXCAB_EMAIL_DATOS_DEF_delegado = Funcion.Crear<__GGXXXCAB_EMAIL_DATOS_DEF>(p_conexion, null);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.GGXXXCAB_EMAIL_DATOS_DEF");
			}
			try {
				// Passing the caller's out variables straight to the delegate meets C#'s rule that
				// they are assigned before a normal return. If the call throws, the caller gets
				// only the DalrazoException and no result.
				__GGXXXCAB_EMAIL_DATOS_DEF_delegado(p_transaccion 
					, p_empgrupo_cod
					, p_emp_cod
					, p_tip_vc
					, p_ggxxxtip_cod
					, p_n_docum
					, p_tipo_docum
					, p_opcion
					, out p_ggautdoc_opcion_def
					, out p_tiene_destinatarios
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.GGXXXCAB_EMAIL_DATOS_DEF");
			}
		}

		[Nombre("GGAUTDOC_PKG.PLANTILLA")]
		[return: VARCHAR2(200)]
		public delegate string __PLANTILLA(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(10)] string p_modulo
			, [VARCHAR2(10)] string p_doctip
			, [VARCHAR2(20)] string p_opcion
			, [VARCHAR2(4000)] string p_opcion_funcion
		);

		public static string PLANTILLA(IDbTransaction p_transaccion
			, string p_empgrupo_cod
			, string p_emp_cod
			, string p_modulo
			, string p_doctip
			, string p_opcion
			, string p_opcion_funcion) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__PLANTILLA __PLANTILLA_delegado;
			try {
				__PLANTILLA_delegado = Funcion.Crear<__PLANTILLA>(p_conexion, null);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.PLANTILLA");
			}
			try {
				return __PLANTILLA_delegado(p_transaccion 
					, p_empgrupo_cod
					, p_emp_cod
					, p_modulo
					, p_doctip
					, p_opcion
					, p_opcion_funcion
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "GGAUTDOC_PKG.PLANTILLA");
			}
		}
	}
}
