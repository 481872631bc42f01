/*
 * Wraps nine PAISES_PKG routines, all returning a string. Eight take a single code parameter;
 * DAME_CFIVACLASE_PAIS also takes company, type and book keys. Each wrapper reads the connection
 * from the transaction, passes it and the optional Funcion.Config to Funcion.Crear to get the
 * delegate, then calls the delegate with the transaction. An error from either step becomes a
 * DalrazoException that keeps the original message and is tagged with the routine's
 * package-qualified name.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;

namespace Dalrazo.Api.Bd {
	public static class Paises_pkg {
		/// <summary>
		/// Most routines in this class key on p_paises_cod declared VARCHAR2(4); this one also
		/// declares its result as VARCHAR2(4).
		/// </summary>
		[Nombre("PAISES_PKG.DAME_CEE_PAIS")]
		[return: VARCHAR2(4)]
		public delegate string __DAME_CEE_PAIS_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		/// <summary>
		/// The config defaults to null, the value Ggautdoc_pkg always passes. A caller supplies one
		/// only when the delegate should be built with other settings for this call.
		/// </summary>
		public static string DAME_CEE_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_CEE_PAIS_V __DAME_CEE_PAIS_V_delegado;
			try {
				__DAME_CEE_PAIS_V_delegado = Funcion.Crear<__DAME_CEE_PAIS_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CEE_PAIS");
			}
			try {
				return __DAME_CEE_PAIS_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CEE_PAIS");
			}
		}

		/// <summary>
		/// This is the only routine in this class with more than one input: five VARCHAR2 keys,
		/// where p_tip_vc is one character and p_cfivalibro_cod two. The result is declared two
		/// characters.
		/// </summary>
		[Nombre("PAISES_PKG.DAME_CFIVACLASE_PAIS")]
		[return: VARCHAR2(2)]
		public delegate string __DAME_CFIVACLASE_PAIS_VVVVV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(2)] string p_cfivalibro_cod
			, [VARCHAR2(4)] string p_paises_cod
		);

		public static string DAME_CFIVACLASE_PAIS(IDbTransaction p_transaccion
			, string p_empgrupo_cod
			, string p_emp_cod
			, string p_tip_vc
			, string p_cfivalibro_cod
			, string p_paises_cod
			, Funcion.Config _p_config = null) {

			// The five keys are forwarded in declaration order after the transaction. Since all
			// five are strings, a swapped argument still compiles and reaches the routine in the
			// wrong position.
			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_CFIVACLASE_PAIS_VVVVV __DAME_CFIVACLASE_PAIS_VVVVV_delegado;
			try {
				__DAME_CFIVACLASE_PAIS_VVVVV_delegado = Funcion.Crear<__DAME_CFIVACLASE_PAIS_VVVVV>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CFIVACLASE_PAIS");
			}
			try {
				return __DAME_CFIVACLASE_PAIS_VVVVV_delegado(p_transaccion 
					, p_empgrupo_cod
					, p_emp_cod
					, p_tip_vc
					, p_cfivalibro_cod
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CFIVACLASE_PAIS");
			}
		}

		[Nombre("PAISES_PKG.DAME_CFIVATIP_PAIS")]
		[return: VARCHAR2(2)]
		public delegate string __DAME_CFIVATIP_PAIS_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		public static string DAME_CFIVATIP_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_CFIVATIP_PAIS_V __DAME_CFIVATIP_PAIS_V_delegado;
			try {
				__DAME_CFIVATIP_PAIS_V_delegado = Funcion.Crear<__DAME_CFIVATIP_PAIS_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CFIVATIP_PAIS");
			}
			try {
				return __DAME_CFIVATIP_PAIS_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_CFIVATIP_PAIS");
			}
		}

		/// <summary>
		/// DAME_ISO_PAIS takes a four-character p_paises_cod and declares a VARCHAR2(2) result.
		/// DAME_PAIS_DE_ISO, further down, takes a two-character code but declares a 4000-character
		/// result, so the two signatures are not exact mirrors.
		/// </summary>
		[Nombre("PAISES_PKG.DAME_ISO_PAIS")]
		[return: VARCHAR2(2)]
		public delegate string __DAME_ISO_PAIS_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		public static string DAME_ISO_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_ISO_PAIS_V __DAME_ISO_PAIS_V_delegado;
			try {
				__DAME_ISO_PAIS_V_delegado = Funcion.Crear<__DAME_ISO_PAIS_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_ISO_PAIS");
			}
			try {
				return __DAME_ISO_PAIS_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_ISO_PAIS");
			}
		}

		/// <summary>
		/// Input and result are both declared VARCHAR2(4000), wider than every other code parameter
		/// in this class. Nothing in the signature narrows p_iso_3 to a short code.
		/// </summary>
		[Nombre("PAISES_PKG.DAME_ISO_2")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_ISO_2_V(IDbTransaction p_transaccion
			, [VARCHAR2(4000)] string p_iso_3
		);

		public static string DAME_ISO_2(IDbTransaction p_transaccion, string p_iso_3, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_ISO_2_V __DAME_ISO_2_V_delegado;
			try {
				__DAME_ISO_2_V_delegado = Funcion.Crear<__DAME_ISO_2_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_ISO_2");
			}
			try {
				return __DAME_ISO_2_V_delegado(p_transaccion 
					, p_iso_3
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_ISO_2");
			}
		}

		[Nombre("PAISES_PKG.DAME_NOMBRE_PAIS")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_NOMBRE_PAIS_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		public static string DAME_NOMBRE_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_NOMBRE_PAIS_V __DAME_NOMBRE_PAIS_V_delegado;
			try {
				__DAME_NOMBRE_PAIS_V_delegado = Funcion.Crear<__DAME_NOMBRE_PAIS_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_NOMBRE_PAIS");
			}
			try {
				return __DAME_NOMBRE_PAIS_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_NOMBRE_PAIS");
			}
		}

		[Nombre("PAISES_PKG.DAME_PAIS_DE_ISO")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_PAIS_DE_ISO_V(IDbTransaction p_transaccion
			, [VARCHAR2(2)] string p_iso_cod
		);

		public static string DAME_PAIS_DE_ISO(IDbTransaction p_transaccion, string p_iso_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_PAIS_DE_ISO_V __DAME_PAIS_DE_ISO_V_delegado;
			try {
				__DAME_PAIS_DE_ISO_V_delegado = Funcion.Crear<__DAME_PAIS_DE_ISO_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_PAIS_DE_ISO");
			}
			try {
				return __DAME_PAIS_DE_ISO_V_delegado(p_transaccion 
					, p_iso_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_PAIS_DE_ISO");
			}
		}

		/// <summary>
		/// This has the same shape as DAME_NOMBRE_PAIS and DAME_SEPA: one VARCHAR2(4) code in, a
		/// VARCHAR2(4000) result out. Only the Nombre string and the exception tag differ.
		/// </summary>
		[Nombre("PAISES_PKG.DAME_RUP_UE")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_RUP_UE_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		public static string DAME_RUP_UE(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_RUP_UE_V __DAME_RUP_UE_V_delegado;
			try {
				__DAME_RUP_UE_V_delegado = Funcion.Crear<__DAME_RUP_UE_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_RUP_UE");
			}
			try {
				return __DAME_RUP_UE_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_RUP_UE");
			}
		}

		[Nombre("PAISES_PKG.DAME_SEPA")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_SEPA_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_paises_cod
		);

		/// <summary>
		/// Like the other wrappers, a routine error becomes a DalrazoException tagged with
		/// PAISES_PKG.DAME_SEPA, and only its message is kept.
		/// </summary>
		public static string DAME_SEPA(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null) {

			// As in every wrapper, the transaction is dereferenced before the first try. Passing
			// null therefore raises a NullReferenceException rather than the DalrazoException
			// described above.
			IDbConnection p_conexion = p_transaccion.Connection;
			__DAME_SEPA_V __DAME_SEPA_V_delegado;
			try {
				__DAME_SEPA_V_delegado = Funcion.Crear<__DAME_SEPA_V>(p_conexion, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_SEPA");
			}
			try {
				// The delegate is requested from Funcion.Crear on each call and used once; this
				// static class stores no instance between calls.
				return __DAME_SEPA_V_delegado(p_transaccion 
					, p_paises_cod
				);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_SEPA");
			}
		}
	}
}
