/*
 * Wraps three IDIOMAS_PKG routines, each taking one or two short strings and returning one string,
 * with the same delegate-plus-wrapper pattern as the other package classes. Unlike Ggautdoc_pkg,
 * each wrapper here takes an optional Funcion.Config, null by default, and passes it to
 * Funcion.Crear, so a caller can change how the delegate is built on each call.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;

namespace Dalrazo.Api.Bd {
	public static class Idiomas_pkg {
		[Nombre("IDIOMAS_PKG.DAME_COD")]
		[return: VARCHAR2(4)]
		public delegate string __DAME_COD_V(IDbTransaction p_transaccion
			, [VARCHAR2(10)] string p_culture_info
		);

		public static string DAME_COD(IDbTransaction p_transaccion, string p_culture_info, Funcion.Config _p_config = null) {

			// A null transaction throws NullReferenceException here, before either try block, so
			// that case is not wrapped in a DalrazoException.
			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_COD_V __DAME_COD_V_delegado;
			try {
				__DAME_COD_V_delegado = Funcion.Crear<__DAME_COD_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_COD");
			}
			try {
				return __DAME_COD_V_delegado(p_transaccion 
					, p_culture_info
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_COD");
			}
		}

		[Nombre("IDIOMAS_PKG.DAME_DESCRIP")]
		[return: VARCHAR2(25)]
		public delegate string __DAME_DESCRIP_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_cod
		);

		public static string DAME_DESCRIP(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_DESCRIP_V __DAME_DESCRIP_V_delegado;
			try {
				__DAME_DESCRIP_V_delegado = Funcion.Crear<__DAME_DESCRIP_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_DESCRIP");
			}
			try {
				return __DAME_DESCRIP_V_delegado(p_transaccion 
					, p_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_DESCRIP");
			}
		}

		/// <summary>
		/// This takes the same four-character code as DAME_DESCRIP's p_cod, plus a p_opcion
		/// declared up to 4000 characters. Both routines declare a result of at most 25 characters.
		/// </summary>
		[Nombre("IDIOMAS_PKG.DESCRIP")]
		[return: VARCHAR2(25)]
		public delegate string __DESCRIP_VV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_idiomas_cod
			, [VARCHAR2(4000)] string p_opcion
		);

		public static string DESCRIP(IDbTransaction p_transaccion, string p_idiomas_cod, string p_opcion, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DESCRIP_VV __DESCRIP_VV_delegado;
			try {
				__DESCRIP_VV_delegado = Funcion.Crear<__DESCRIP_VV>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DESCRIP");
			}
			try {
				return __DESCRIP_VV_delegado(p_transaccion 
					, p_idiomas_cod
					, p_opcion
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DESCRIP");
			}
		}
	}
}
