using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
	/// <summary>
	/// Each public method here wraps one routine of the GAALM_PKG database package. Every method
	/// follows the same two steps: build a callable delegate for the routine, then invoke it inside
	/// the caller's transaction. Any failure in either step is rethrown as a DalrazoException that
	/// carries the routine name, so the caller can tell which routine failed.
	/// </summary>
	public static class Gaalm_pkg
	{
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_emp_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_tip_vc">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_ggpedtip_cod">Parámetro de BD de tipo VARCHAR2(8)</param>
		/// <param name="p_n_pedido">Parámetro de BD de tipo NUMBER(8)</param>
		/// <param name="p_n_lin">Parámetro de BD de tipo NUMBER(4)</param>
		/// <param name="p_gaart_cod_new">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod_new">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod_old">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod_old">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_c_uni1_new">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_uni2_new">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_serv1_new">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="p_c_serv2_new">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="p_hist_sn_new">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_c_uni1_old">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_uni2_old">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_serv1_old">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="p_c_serv2_old">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="p_hist_sn_old">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_gamovtip_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_modo">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_alb_ped">Parámetro de BD de tipo VARCHAR2(4000)</param>
		public static void ACTUALIZA_DISPONIBILIDAD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod_new, string p_gaalmnom_cod_new, string p_gaart_cod_old, string p_gaalmnom_cod_old, decimal? p_c_uni1_new, decimal? p_c_uni2_new, decimal? p_c_serv1_new, decimal? p_c_serv2_new, string p_hist_sn_new, decimal? p_c_uni1_old, decimal? p_c_uni2_old, decimal? p_c_serv1_old, decimal? p_c_serv2_old, string p_hist_sn_old, string p_gamovtip_cod, string p_modo, string p_alb_ped)
		{
			// The connection is taken from the transaction so that the routine runs in the same
			// unit of work as the caller's other statements. A null transaction throws here,
			// before either try block, so that error is not wrapped in a DalrazoException.
			IDbConnection l_conexion = p_transaccion.Connection;
			__ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV camino;
			
			try {
				// The delegate type decides which routine is bound, through its Nombre attribute,
				// and how each argument is typed for the database, through the attributes on its
				// parameters. Arguments are passed by position, so the delegate's parameter order
				// must match the routine's declared order.
				camino = Funcion.Crear<__ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV>(l_conexion);
			} catch(Exception ex) {
				// Only ex.Message is forwarded. The original exception type and stack trace are
				// not kept, so a failure while building the delegate can only be told apart from a
				// failure during the call by the message text.
				throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZA_DISPONIBILIDAD");
			}
			
			// This is kept separate from the creation step, but it reports under the same routine
			// name. Both steps therefore look the same to a caller, apart from the message.
			try
			{
				// There are 23 values after the transaction. They form two groups that mirror each
				// other: the _new group of article, warehouse, unit quantities, served quantities
				// and history flag, then the _old group with the same fields. Swapping an argument
				// between the groups compiles without error, because the types match, but it
				// changes what the routine receives.
				camino(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod_new, p_gaalmnom_cod_new, p_gaart_cod_old, p_gaalmnom_cod_old, p_c_uni1_new, p_c_uni2_new, p_c_serv1_new, p_c_serv2_new, p_hist_sn_new, p_c_uni1_old, p_c_uni2_old, p_c_serv1_old, p_c_serv2_old, p_hist_sn_old, p_gamovtip_cod, p_modo, p_alb_ped);
			}
			catch(Exception ex)
			{
				// When the call fails, nothing is returned and the exception propagates with the
				// routine name attached.
				throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZA_DISPONIBILIDAD");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_lisparam">Parámetro de BD de tipo NUMBER</param>
		public static void ACTUALIZAR_RESERVAS(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			IDbConnection l_conexion = p_transaccion.Connection;
			// One NUMBER argument is the routine's only input, and the routine returns no value
			// here.
			__ACTUALIZAR_RESERVAS_N camino;
			
			try {
				camino = Funcion.Crear<__ACTUALIZAR_RESERVAS_N>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZAR_RESERVAS");
			}
			
			try
			{
				camino(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZAR_RESERVAS");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo VARCHAR2(4000)
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo VARCHAR2(4000)</returns>
		public static string BLOQUEA_GAALM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
		{
			// The routine's VARCHAR2(4000) result is returned to the caller unchanged.
			IDbConnection l_conexion = p_transaccion.Connection;
			__BLOQUEA_GAALM_VVV camino;
			
			try {
				camino = Funcion.Crear<__BLOQUEA_GAALM_VVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.BLOQUEA_GAALM");
			}
			
			try
			{
				// The returned string comes straight from the routine. This method does not check
				// it or convert it.
				return camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.BLOQUEA_GAALM");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_lisparam">Parámetro de BD de tipo NUMBER</param>
		public static void CAMBIO_GGPEDCAB_ACT_DISPO(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			IDbConnection l_conexion = p_transaccion.Connection;
			__CAMBIO_GGPEDCAB_ACT_DISPO_N camino;
			
			try {
				camino = Funcion.Crear<__CAMBIO_GGPEDCAB_ACT_DISPO_N>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO");
			}
			
			try
			{
				camino(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo NUMBER
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_emp_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_tip_vc">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo NUMBER</returns>
		public static decimal? DAME_CANTIDAD_REAPROV(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gaart_cod, string p_gaalmnom_cod)
		{
			// The result is a nullable decimal, so a database NULL reaches the caller as null
			// rather than as zero.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_CANTIDAD_REAPROV_VVVVV camino;
			
			try {
				camino = Funcion.Crear<__DAME_CANTIDAD_REAPROV_VVVVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_CANTIDAD_REAPROV");
			}
			
			try
			{
				return camino(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gaart_cod, p_gaalmnom_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_CANTIDAD_REAPROV");
			}
		}

		/// <param name="p_color">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_letra">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_c_exist1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockmin">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockreapr">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_tipo_reapr">Parámetro de BD de tipo VARCHAR2(2)</param>
		public static void DAME_COLORES_SEGUN_REAPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_c_exist1, decimal? p_c_stockmin, decimal? p_c_stockreapr, string p_tipo_reapr, out string p_color, out string p_letra)
		{
			// p_color and p_letra are output values. If the call throws, the caller does not
			// receive them, because the exception propagates instead of returning.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV camino;
			
			try {
				camino = Funcion.Crear<__DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_COLORES_SEGUN_REAPR");
			}
			
			try
			{
				// The out arguments are filled only when the delegate call completes.
				camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_c_exist1, p_c_stockmin, p_c_stockreapr, p_tipo_reapr, out p_color, out p_letra);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_COLORES_SEGUN_REAPR");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo NUMBER
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="v_empgrupo_opc">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="v_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="v_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="v_unidad">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo NUMBER</returns>
		public static decimal? DAME_C_RESFIRM1(IDbTransaction p_transaccion, string v_empgrupo_opc, string v_gaart_cod, string v_gaalmnom_cod, string v_unidad)
		{
			// The parameters use the v_ prefix because they keep the names declared by the
			// routine. The names have no effect on binding, since arguments are passed by
			// position.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_C_RESFIRM1_VVVV camino;
			
			try {
				camino = Funcion.Crear<__DAME_C_RESFIRM1_VVVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_C_RESFIRM1");
			}
			
			try
			{
				return camino(p_transaccion, v_empgrupo_opc, v_gaart_cod, v_gaalmnom_cod, v_unidad);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_C_RESFIRM1");
			}
		}

		/// <param name="v_c_disp_uno">Parámetro de BD de tipo NUMBER</param>
		/// <param name="v_c_disp_dos">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="v_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="v_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="v_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gsxxxx_formula_disponible">Parámetro de BD de tipo VARCHAR2(400)</param>
		public static void DAME_DISPONIBLE(IDbTransaction p_transaccion, string v_empgrupo_cod, string v_gaart_cod, string v_gaalmnom_cod, string p_gsxxxx_formula_disponible, out decimal? v_c_disp_uno, out decimal? v_c_disp_dos)
		{
			// This is the shorter of two DAME_DISPONIBLE overloads. Both bind to the same routine
			// name. The delegate type chosen, with four string inputs and two NUMBER outputs, is
			// what tells the overloads apart.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_DISPONIBLE_VVVVoNoN camino;
			
			try {
				camino = Funcion.Crear<__DAME_DISPONIBLE_VVVVoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
			}
			
			try
			{
				// v_c_disp_uno and v_c_disp_dos are assigned only if the call returns normally.
				camino(p_transaccion, v_empgrupo_cod, v_gaart_cod, v_gaalmnom_cod, p_gsxxxx_formula_disponible, out v_c_disp_uno, out v_c_disp_dos);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
			}
		}

		/// <param name="p_c_dispo1">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_c_dispo2">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_emp_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gsxxxx_formula_disponible">Parámetro de BD de tipo VARCHAR2(400)</param>
		/// <param name="p_opcion_disponible_kit">Parámetro de BD de tipo VARCHAR2(400)</param>
		/// <param name="p_art_reserva_comp_sn">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_gaalm_sn">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_lotes_sn">Parámetro de BD de tipo VARCHAR2(1)</param>
		/// <param name="p_gaunitip_uni1">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaunitip_uni2">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_fecha">Parámetro de BD de tipo DATE</param>
		/// <param name="p_lisparam">Parámetro de BD de tipo NUMBER</param>
		public static void DAME_DISPONIBLE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gsxxxx_formula_disponible, string p_opcion_disponible_kit, string p_art_reserva_comp_sn, string p_gaalm_sn, string p_lotes_sn, string p_gaunitip_uni1, string p_gaunitip_uni2, DateTime? p_fecha, decimal? p_lisparam, out decimal? p_c_dispo1, out decimal? p_c_dispo2)
		{
			// This is the longer DAME_DISPONIBLE overload, with company, unit, date and
			// parameter-list inputs. It reports failures under the same routine name as the
			// shorter overload, so the message does not show which overload was used.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN camino;
			
			try {
				camino = Funcion.Crear<__DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
			}
			
			try
			{
				// p_fecha is a nullable DateTime bound as DATE. A null date is passed to the
				// routine as null and is not replaced with a default.
				camino(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gsxxxx_formula_disponible, p_opcion_disponible_kit, p_art_reserva_comp_sn, p_gaalm_sn, p_lotes_sn, p_gaunitip_uni1, p_gaunitip_uni2, p_fecha, p_lisparam, out p_c_dispo1, out p_c_dispo2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
			}
		}

		/// <param name="p_c_exist1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_exist2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_sel">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_fecha">Parámetro de BD de tipo DATE</param>
		/// <param name="p_opcion">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_id_lisparam_opc">Parámetro de BD de tipo NUMBER</param>
		public static void DAME_EXIST_REALES_A_UNA_FECHA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_sel, DateTime? p_fecha, string p_opcion, decimal? p_id_lisparam_opc, out decimal? p_c_exist1, out decimal? p_c_exist2)
		{
			// The warehouse input is p_gaalmnom_sel, a VARCHAR2(4000), not the six-character
			// single-warehouse code used elsewhere. Its width allows a value longer than one code.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN camino;
			
			try {
				camino = Funcion.Crear<__DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
			}
			
			try
			{
				// Both existence outputs are NUMBER(13, 4). They are assigned only when the call
				// succeeds.
				camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_sel, p_fecha, p_opcion, p_id_lisparam_opc, out p_c_exist1, out p_c_exist2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo DATE
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_emp_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_sel">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_f_hasta">Parámetro de BD de tipo DATE</param>
		/// <param name="p_opcion">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo DATE</returns>
		public static DateTime? DAME_FECHA_ULT_MOV(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_sel, string p_gaart_cod, DateTime? p_f_hasta, string p_opcion)
		{
			// The argument order is group, company, warehouse selection, then article. This
			// differs from most other wrappers here, where the article comes before the warehouse.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_FECHA_ULT_MOV_VVVVDV camino;
			
			try {
				camino = Funcion.Crear<__DAME_FECHA_ULT_MOV_VVVVDV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_FECHA_ULT_MOV");
			}
			
			try
			{
				// A null DATE result is returned as a null DateTime.
				return camino(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaalmnom_sel, p_gaart_cod, p_f_hasta, p_opcion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_FECHA_ULT_MOV");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_lisparam">Parámetro de BD de tipo NUMBER</param>
		public static void DAME_GAALM_PR_MED_KIT(IDbTransaction p_transaccion, decimal? p_lisparam)
		{
			// The routine takes only a parameter-list number and returns nothing.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_GAALM_PR_MED_KIT_N camino;
			
			try {
				camino = Funcion.Crear<__DAME_GAALM_PR_MED_KIT_N>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_GAALM_PR_MED_KIT");
			}
			
			try
			{
				camino(p_transaccion, p_lisparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_GAALM_PR_MED_KIT");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo VARCHAR2(4000)
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo VARCHAR2(4000)</returns>
		public static string DAME_MOVI_INVENTARIO(IDbTransaction p_transaccion)
		{
			// This routine takes no input beyond the transaction.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_MOVI_INVENTARIO camino;
			
			try {
				camino = Funcion.Crear<__DAME_MOVI_INVENTARIO>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_MOVI_INVENTARIO");
			}
			
			try
			{
				return camino(p_transaccion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_MOVI_INVENTARIO");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo NUMBER
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaclatip_cod">Parámetro de BD de tipo VARCHAR2(10)</param>
		/// <param name="p_gaclasif_cod">Parámetro de BD de tipo VARCHAR2(10)</param>
		/// <param name="p_fecha">Parámetro de BD de tipo DATE</param>
		/// <param name="p_gaunitip_uni12">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo NUMBER</returns>
		public static decimal? DAME_STOCK_A_FECHA_CLASIF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaclatip_cod, string p_gaclasif_cod, DateTime? p_fecha, string p_gaunitip_uni12)
		{
			// The stock value is computed by classification type and code rather than by article.
			// The unit selector is passed through as VARCHAR2(4000).
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_STOCK_A_FECHA_CLASIF_VVVVDV camino;
			
			try {
				camino = Funcion.Crear<__DAME_STOCK_A_FECHA_CLASIF_VVVVDV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF");
			}
			
			try
			{
				return camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaclatip_cod, p_gaclasif_cod, p_fecha, p_gaunitip_uni12);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo NUMBER
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_fecha">Parámetro de BD de tipo DATE</param>
		/// <param name="p_gaunitip_uni12">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo NUMBER</returns>
		public static decimal? DAME_STOCK_A_FECHA_GAART(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, DateTime? p_fecha, string p_gaunitip_uni12)
		{
			// The argument order is group, warehouse, then article. This matches the
			// classification variant above but not the wrappers that put the article first.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_STOCK_A_FECHA_GAART_VVVDV camino;
			
			try {
				camino = Funcion.Crear<__DAME_STOCK_A_FECHA_GAART_VVVDV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_GAART");
			}
			
			try
			{
				return camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_fecha, p_gaunitip_uni12);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_GAART");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo VARCHAR2(4000)
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_id_listparam">Parámetro de BD de tipo NUMBER</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo VARCHAR2(4000)</returns>
		public static string DAME_TIPO_REAPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_id_listparam)
		{
			// The name p_id_listparam is kept as the routine declares it. It differs from
			// p_lisparam and p_id_lisparam_opc in the other wrappers.
			IDbConnection l_conexion = p_transaccion.Connection;
			__DAME_TIPO_REAPR_VVVN camino;
			
			try {
				camino = Funcion.Crear<__DAME_TIPO_REAPR_VVVN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_TIPO_REAPR");
			}
			
			try
			{
				return camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_id_listparam);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_TIPO_REAPR");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="modo">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="v_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="v_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="v_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="v_pr_med">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="v_c_exist1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_exist2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_stockmin">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_stockreapr">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="v_empgrupo_opc">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="v_gaalmnom_opc">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="v_gaubic_ult">Parámetro de BD de tipo VARCHAR2(10)</param>
		/// <param name="n_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="n_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="n_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="n_pr_med">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="n_c_exist1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_exist2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_stockmin">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_stockreapr">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="n_empgrupo_opc">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="n_gaalmnom_opc">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="n_gaubic_ult">Parámetro de BD de tipo VARCHAR2(10)</param>
		public static void GAALM_AR_TRG(IDbTransaction p_transaccion, string modo, string v_empgrupo_cod, string v_gaart_cod, string v_gaalmnom_cod, decimal? v_pr_med, decimal? v_c_exist1, decimal? v_c_exist2, decimal? v_c_stockmin, decimal? v_c_stockreapr, decimal? v_c_totped1, decimal? v_c_totped2, decimal? v_c_totres1, decimal? v_c_totres2, string v_empgrupo_opc, string v_gaalmnom_opc, string v_gaubic_ult, string n_empgrupo_cod, string n_gaart_cod, string n_gaalmnom_cod, decimal? n_pr_med, decimal? n_c_exist1, decimal? n_c_exist2, decimal? n_c_stockmin, decimal? n_c_stockreapr, decimal? n_c_totped1, decimal? n_c_totped2, decimal? n_c_totres1, decimal? n_c_totres2, string n_empgrupo_opc, string n_gaalmnom_opc, string n_gaubic_ult)
		{
			// There are 31 values after the transaction. The first is modo, followed by fifteen v_
			// values and then fifteen n_ values. Both groups hold the same fields in the same
			// order: group, article, warehouse, average price, two existence values, minimum and
			// reorder stock, two pending totals, two reserved totals, option group, option
			// warehouse and last location. A value placed in the wrong group still compiles.
			IDbConnection l_conexion = p_transaccion.Connection;
			__GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV camino;
			
			try {
				camino = Funcion.Crear<__GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AR_TRG");
			}
			
			try
			{
				// The order of the v_ group and then the n_ group must stay aligned with the
				// delegate declaration, because binding is positional.
				camino(p_transaccion, modo, v_empgrupo_cod, v_gaart_cod, v_gaalmnom_cod, v_pr_med, v_c_exist1, v_c_exist2, v_c_stockmin, v_c_stockreapr, v_c_totped1, v_c_totped2, v_c_totres1, v_c_totres2, v_empgrupo_opc, v_gaalmnom_opc, v_gaubic_ult, n_empgrupo_cod, n_gaart_cod, n_gaalmnom_cod, n_pr_med, n_c_exist1, n_c_exist2, n_c_stockmin, n_c_stockreapr, n_c_totped1, n_c_totped2, n_c_totres1, n_c_totres2, n_empgrupo_opc, n_gaalmnom_opc, n_gaubic_ult);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AR_TRG");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="modo">Parámetro de BD de tipo VARCHAR2(4000)</param>
		public static void GAALM_AS_TRG(IDbTransaction p_transaccion, string modo)
		{
			// The routine takes only the mode string.
			IDbConnection l_conexion = p_transaccion.Connection;
			__GAALM_AS_TRG_V camino;
			
			try {
				camino = Funcion.Crear<__GAALM_AS_TRG_V>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AS_TRG");
			}
			
			try
			{
				camino(p_transaccion, modo);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AS_TRG");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo ROWID
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_emp_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_pr_med">Parámetro de BD de tipo NUMBER(14, 4)</param>
		/// <param name="p_c_exist1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_exist2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockmin">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockmax">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockreapr">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_stockseg">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_empgrupo_opc">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_opc">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaubic_ult">Parámetro de BD de tipo VARCHAR2(10)</param>
		/// <param name="p_opcion">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_id_lisparam_opc">Parámetro de BD de tipo NUMBER</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo ROWID</returns>
		public static string GAALM_INSERTAR(IDbTransaction p_transaccion, string p_emp_cod, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_pr_med, decimal? p_c_exist1, decimal? p_c_exist2, decimal? p_c_stockmin, decimal? p_c_stockmax, decimal? p_c_stockreapr, decimal? p_c_stockseg, decimal? p_c_totped1, decimal? p_c_totped2, decimal? p_c_totres1, decimal? p_c_totres2, string p_empgrupo_opc, string p_gaalmnom_opc, string p_gaubic_ult, string p_opcion, decimal? p_id_lisparam_opc)
		{
			// The result is bound as a ROWID and returned as a string. Note that p_emp_cod comes
			// before p_empgrupo_cod here, which is the reverse of most wrappers in this class.
			IDbConnection l_conexion = p_transaccion.Connection;
			__GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN camino;
			
			try {
				camino = Funcion.Crear<__GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_INSERTAR");
			}
			
			try
			{
				// This call passes 20 values. Among them is p_c_stockmax together with
				// p_c_stockseg, which are not present in the GAALM_AR_TRG field list.
				return camino(p_transaccion, p_emp_cod, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_pr_med, p_c_exist1, p_c_exist2, p_c_stockmin, p_c_stockmax, p_c_stockreapr, p_c_stockseg, p_c_totped1, p_c_totped2, p_c_totres1, p_c_totres2, p_empgrupo_opc, p_gaalmnom_opc, p_gaubic_ult, p_opcion, p_id_lisparam_opc);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_INSERTAR");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo VARCHAR2(4000)
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo VARCHAR2(4000)</returns>
		public static string GAART_EXIST_EN_GAALM_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod)
		{
			// The VARCHAR2(4000) result is returned to the caller unchanged.
			IDbConnection l_conexion = p_transaccion.Connection;
			__GAART_EXIST_EN_GAALM_SN_VVV camino;
			
			try {
				camino = Funcion.Crear<__GAART_EXIST_EN_GAALM_SN_VVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAART_EXIST_EN_GAALM_SN");
			}
			
			try
			{
				return camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.GAART_EXIST_EN_GAALM_SN");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="v_grupo">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="v_articulo">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="v_almacen">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="v_pr_med">Parámetro de BD de tipo NUMBER(14, 4)</param>
		public static void GENERA_MOVI_INVENTARIO(IDbTransaction p_transaccion, string v_grupo, string v_articulo, string v_almacen, decimal? v_pr_med)
		{
			// The names v_grupo, v_articulo and v_almacen stand for the same group, article and
			// warehouse codes as elsewhere, with the same widths of 4, 20 and 6.
			IDbConnection l_conexion = p_transaccion.Connection;
			__GENERA_MOVI_INVENTARIO_VVVN camino;
			
			try {
				camino = Funcion.Crear<__GENERA_MOVI_INVENTARIO_VVVN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.GENERA_MOVI_INVENTARIO");
			}
			
			try
			{
				camino(p_transaccion, v_grupo, v_articulo, v_almacen, v_pr_med);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.GENERA_MOVI_INVENTARIO");
			}
		}

		/// <summary>
		/// Valor devuelto por la llamada a BD de tipo VARCHAR2(4000)
		/// </summary>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="pi_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="pi_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="pi_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <returns>Valor de retorno de la llamada a BD de tipo VARCHAR2(4000)</returns>
		public static string HAY_RESERVAS_SN(IDbTransaction p_transaccion, string pi_empgrupo_cod, string pi_gaart_cod, string pi_gaalmnom_cod)
		{
			// The pi_ prefix keeps the names declared by the routine. Binding is positional.
			IDbConnection l_conexion = p_transaccion.Connection;
			__HAY_RESERVAS_SN_VVV camino;
			
			try {
				camino = Funcion.Crear<__HAY_RESERVAS_SN_VVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.HAY_RESERVAS_SN");
			}
			
			try
			{
				return camino(p_transaccion, pi_empgrupo_cod, pi_gaart_cod, pi_gaalmnom_cod);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.HAY_RESERVAS_SN");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="v_actu_totped_totres">Parámetro de BD de tipo VARCHAR2(4000)</param>
		public static void PROCESO_ACTU_TOTPED_TOTRES(IDbTransaction p_transaccion, string v_actu_totped_totres)
		{
			// The single text argument is passed to the routine unchanged.
			IDbConnection l_conexion = p_transaccion.Connection;
			__PROCESO_ACTU_TOTPED_TOTRES_V camino;
			
			try {
				camino = Funcion.Crear<__PROCESO_ACTU_TOTPED_TOTRES_V>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES");
			}
			
			try
			{
				camino(p_transaccion, v_actu_totped_totres);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES");
			}
		}

		/// <param name="p_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_num_decim1">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_num_decim2">Parámetro de BD de tipo NUMBER</param>
		public static void SERVIR_RECIBIR_DE_GGPEDLIN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, decimal? p_num_decim1, decimal? p_num_decim2, out decimal? p_c_totped1, out decimal? p_c_totped2, out decimal? p_c_totres1, out decimal? p_c_totres2)
		{
			// This is the first of four SERVIR_RECIBIR_DE_ wrappers with identical signatures.
			// They differ only in the routine they bind. Each takes warehouse before article, plus
			// two decimal-count inputs, and returns four totals as out values.
			IDbConnection l_conexion = p_transaccion.Connection;
			__SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN camino;
			
			try {
				camino = Funcion.Crear<__SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN");
			}
			
			try
			{
				// The four totals are assigned only when the call returns normally.
				camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_num_decim1, p_num_decim2, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN");
			}
		}

		/// <param name="p_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_num_decim1">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_num_decim2">Parámetro de BD de tipo NUMBER</param>
		public static void SERVIR_RECIBIR_DE_GPFASEDERI(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, decimal? p_num_decim1, decimal? p_num_decim2, out decimal? p_c_totped1, out decimal? p_c_totped2, out decimal? p_c_totres1, out decimal? p_c_totres2)
		{
			// The signature is the same as the GGPEDLIN variant. Only the bound routine differs.
			IDbConnection l_conexion = p_transaccion.Connection;
			__SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN camino;
			
			try {
				camino = Funcion.Crear<__SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI");
			}
			
			try
			{
				camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_num_decim1, p_num_decim2, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI");
			}
		}

		/// <param name="p_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_num_decim1">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_num_decim2">Parámetro de BD de tipo NUMBER</param>
		public static void SERVIR_RECIBIR_DE_GPMATOFPRE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, decimal? p_num_decim1, decimal? p_num_decim2, out decimal? p_c_totped1, out decimal? p_c_totped2, out decimal? p_c_totres1, out decimal? p_c_totres2)
		{
			// The signature is the same as the GGPEDLIN variant. Only the bound routine differs.
			IDbConnection l_conexion = p_transaccion.Connection;
			__SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN camino;
			
			try {
				camino = Funcion.Crear<__SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE");
			}
			
			try
			{
				camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_num_decim1, p_num_decim2, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE");
			}
		}

		/// <param name="p_c_totped1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totped2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres1">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_c_totres2">Parámetro de BD de tipo NUMBER(13, 4)</param>
		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_num_decim1">Parámetro de BD de tipo NUMBER</param>
		/// <param name="p_num_decim2">Parámetro de BD de tipo NUMBER</param>
		public static void SERVIR_RECIBIR_DE_GPOF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, decimal? p_num_decim1, decimal? p_num_decim2, out decimal? p_c_totped1, out decimal? p_c_totped2, out decimal? p_c_totres1, out decimal? p_c_totres2)
		{
			// The signature is the same as the GGPEDLIN variant. Only the bound routine differs.
			IDbConnection l_conexion = p_transaccion.Connection;
			__SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN camino;
			
			try {
				camino = Funcion.Crear<__SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPOF");
			}
			
			try
			{
				camino(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_num_decim1, p_num_decim2, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPOF");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_gaart_cod">Parámetro de BD de tipo VARCHAR2(20)</param>
		/// <param name="p_gaalmnom_cod">Parámetro de BD de tipo VARCHAR2(6)</param>
		/// <param name="p_opcion">Parámetro de BD de tipo VARCHAR2(4000)</param>
		public static void SERVIR_RECIBIR_RECALCULAR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_opcion)
		{
			// The argument order returns to article before warehouse, unlike the
			// SERVIR_RECIBIR_DE_ wrappers above.
			IDbConnection l_conexion = p_transaccion.Connection;
			__SERVIR_RECIBIR_RECALCULAR_VVVV camino;
			
			try {
				camino = Funcion.Crear<__SERVIR_RECIBIR_RECALCULAR_VVVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_RECALCULAR");
			}
			
			try
			{
				camino(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_opcion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_RECALCULAR");
			}
		}

		/// <param name="p_transaccion">Objeto C#<see cref="IDbTransaction"/> necesario para llamar a la función/procedimiento BD</param>
		/// <param name="p_empgrupo_cod">Parámetro de BD de tipo VARCHAR2(4)</param>
		/// <param name="p_proceso">Parámetro de BD de tipo VARCHAR2(4000)</param>
		/// <param name="p_accion">Parámetro de BD de tipo VARCHAR2(4000)</param>
		public static void SPTRANSPDTES_ACTU(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_proceso, string p_accion)
		{
			// Of the three arguments, only the group code has a narrow width, VARCHAR2(4). The
			// process and action values are VARCHAR2(4000).
			IDbConnection l_conexion = p_transaccion.Connection;
			__SPTRANSPDTES_ACTU_VVV camino;
			
			try {
				camino = Funcion.Crear<__SPTRANSPDTES_ACTU_VVV>(l_conexion);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "GAALM_PKG.SPTRANSPDTES_ACTU");
			}
			
			try
			{
				camino(p_transaccion, p_empgrupo_cod, p_proceso, p_accion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GAALM_PKG.SPTRANSPDTES_ACTU");
			}
		}

		/// <summary>
		/// The delegate types below define the binding. Nombre names the package routine, and the
		/// attribute on each parameter gives its database type. The letters after the routine name
		/// in each type name follow the parameter types in order: V for VARCHAR2, N for NUMBER, D
		/// for DATE, with o marking an out parameter. Changing a parameter means renaming the type
		/// to match.
		/// </summary>
		[Nombre("GAALM_PKG.ACTUALIZAR_RESERVAS")]
		public delegate void __ACTUALIZAR_RESERVAS_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

		/// <summary>
		/// NUMBER(8) and NUMBER(4) are bound to int?. All other numeric parameters use decimal?.
		/// </summary>
		[Nombre("GAALM_PKG.ACTUALIZA_DISPONIBILIDAD")]
		public delegate void __ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod_new, [VARCHAR2(6)] string p_gaalmnom_cod_new, [VARCHAR2(20)] string p_gaart_cod_old, [VARCHAR2(6)] string p_gaalmnom_cod_old, [NUMBER(13, 4)] decimal? p_c_uni1_new, [NUMBER(13, 4)] decimal? p_c_uni2_new, [NUMBER(14, 4)] decimal? p_c_serv1_new, [NUMBER(14, 4)] decimal? p_c_serv2_new, [VARCHAR2(1)] string p_hist_sn_new, [NUMBER(13, 4)] decimal? p_c_uni1_old, [NUMBER(13, 4)] decimal? p_c_uni2_old, [NUMBER(14, 4)] decimal? p_c_serv1_old, [NUMBER(14, 4)] decimal? p_c_serv2_old, [VARCHAR2(1)] string p_hist_sn_old, [VARCHAR2(4)] string p_gamovtip_cod, [VARCHAR2(4000)] string p_modo, [VARCHAR2(4000)] string p_alb_ped);

		[Nombre("GAALM_PKG.BLOQUEA_GAALM")]
		[return: VARCHAR2(4000)]
		public delegate string __BLOQUEA_GAALM_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod);

		[Nombre("GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO")]
		public delegate void __CAMBIO_GGPEDCAB_ACT_DISPO_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

		[Nombre("GAALM_PKG.DAME_CANTIDAD_REAPROV")]
		[return: NUMBER]
		public delegate decimal? __DAME_CANTIDAD_REAPROV_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod);

		[Nombre("GAALM_PKG.DAME_COLORES_SEGUN_REAPR")]
		public delegate void __DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_exist1, [NUMBER(13, 4)] decimal? p_c_stockmin, [NUMBER(13, 4)] decimal? p_c_stockreapr, [VARCHAR2(2)] string p_tipo_reapr, [VARCHAR2(4000)] out string p_color, [VARCHAR2(4000)] out string p_letra);

		[Nombre("GAALM_PKG.DAME_C_RESFIRM1")]
		[return: NUMBER]
		public delegate decimal? __DAME_C_RESFIRM1_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string v_empgrupo_opc, [VARCHAR2(20)] string v_gaart_cod, [VARCHAR2(6)] string v_gaalmnom_cod, [VARCHAR2(4000)] string v_unidad);

		/// <summary>
		/// Two delegates share this Nombre. Each public overload must create its own delegate type
		/// so that the matching argument list is used.
		/// </summary>
		[Nombre("GAALM_PKG.DAME_DISPONIBLE")]
		public delegate void __DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(400)] string p_gsxxxx_formula_disponible, [VARCHAR2(400)] string p_opcion_disponible_kit, [VARCHAR2(4000)] string p_art_reserva_comp_sn, [VARCHAR2(1)] string p_gaalm_sn, [VARCHAR2(1)] string p_lotes_sn, [VARCHAR2(4)] string p_gaunitip_uni1, [VARCHAR2(4)] string p_gaunitip_uni2, [DATE] DateTime? p_fecha, [NUMBER] decimal? p_lisparam, [NUMBER] out decimal? p_c_dispo1, [NUMBER] out decimal? p_c_dispo2);

		[Nombre("GAALM_PKG.DAME_DISPONIBLE")]
		public delegate void __DAME_DISPONIBLE_VVVVoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string v_empgrupo_cod, [VARCHAR2(20)] string v_gaart_cod, [VARCHAR2(6)] string v_gaalmnom_cod, [VARCHAR2(400)] string p_gsxxxx_formula_disponible, [NUMBER] out decimal? v_c_disp_uno, [NUMBER] out decimal? v_c_disp_dos);

		[Nombre("GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA")]
		public delegate void __DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_gaalmnom_sel, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lisparam_opc, [NUMBER(13, 4)] out decimal? p_c_exist1, [NUMBER(13, 4)] out decimal? p_c_exist2);

		[Nombre("GAALM_PKG.DAME_FECHA_ULT_MOV")]
		[return: DATE]
		public delegate DateTime? __DAME_FECHA_ULT_MOV_VVVVDV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_gaalmnom_sel, [VARCHAR2(20)] string p_gaart_cod, [DATE] DateTime? p_f_hasta, [VARCHAR2(4000)] string p_opcion);

		[Nombre("GAALM_PKG.DAME_GAALM_PR_MED_KIT")]
		public delegate void __DAME_GAALM_PR_MED_KIT_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

		[Nombre("GAALM_PKG.DAME_MOVI_INVENTARIO")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_MOVI_INVENTARIO(IDbTransaction p_transaccion);

		[Nombre("GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF")]
		[return: NUMBER]
		public delegate decimal? __DAME_STOCK_A_FECHA_CLASIF_VVVVDV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaclatip_cod, [VARCHAR2(10)] string p_gaclasif_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_gaunitip_uni12);

		[Nombre("GAALM_PKG.DAME_STOCK_A_FECHA_GAART")]
		[return: NUMBER]
		public delegate decimal? __DAME_STOCK_A_FECHA_GAART_VVVDV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_gaunitip_uni12);

		[Nombre("GAALM_PKG.DAME_TIPO_REAPR")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_TIPO_REAPR_VVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER] decimal? p_id_listparam);

		[Nombre("GAALM_PKG.GAALM_AR_TRG")]
		public delegate void __GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string modo, [VARCHAR2(4)] string v_empgrupo_cod, [VARCHAR2(20)] string v_gaart_cod, [VARCHAR2(6)] string v_gaalmnom_cod, [NUMBER(14, 4)] decimal? v_pr_med, [NUMBER(13, 4)] decimal? v_c_exist1, [NUMBER(13, 4)] decimal? v_c_exist2, [NUMBER(13, 4)] decimal? v_c_stockmin, [NUMBER(13, 4)] decimal? v_c_stockreapr, [NUMBER(13, 4)] decimal? v_c_totped1, [NUMBER(13, 4)] decimal? v_c_totped2, [NUMBER(13, 4)] decimal? v_c_totres1, [NUMBER(13, 4)] decimal? v_c_totres2, [VARCHAR2(4)] string v_empgrupo_opc, [VARCHAR2(6)] string v_gaalmnom_opc, [VARCHAR2(10)] string v_gaubic_ult, [VARCHAR2(4)] string n_empgrupo_cod, [VARCHAR2(20)] string n_gaart_cod, [VARCHAR2(6)] string n_gaalmnom_cod, [NUMBER(14, 4)] decimal? n_pr_med, [NUMBER(13, 4)] decimal? n_c_exist1, [NUMBER(13, 4)] decimal? n_c_exist2, [NUMBER(13, 4)] decimal? n_c_stockmin, [NUMBER(13, 4)] decimal? n_c_stockreapr, [NUMBER(13, 4)] decimal? n_c_totped1, [NUMBER(13, 4)] decimal? n_c_totped2, [NUMBER(13, 4)] decimal? n_c_totres1, [NUMBER(13, 4)] decimal? n_c_totres2, [VARCHAR2(4)] string n_empgrupo_opc, [VARCHAR2(6)] string n_gaalmnom_opc, [VARCHAR2(10)] string n_gaubic_ult);

		[Nombre("GAALM_PKG.GAALM_AS_TRG")]
		public delegate void __GAALM_AS_TRG_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string modo);

		/// <summary>
		/// The ROWID return is declared on the delegate and surfaces as a string.
		/// </summary>
		[Nombre("GAALM_PKG.GAALM_INSERTAR")]
		[return: ROWID]
		public delegate string __GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(14, 4)] decimal? p_pr_med, [NUMBER(13, 4)] decimal? p_c_exist1, [NUMBER(13, 4)] decimal? p_c_exist2, [NUMBER(13, 4)] decimal? p_c_stockmin, [NUMBER(13, 4)] decimal? p_c_stockmax, [NUMBER(13, 4)] decimal? p_c_stockreapr, [NUMBER(13, 4)] decimal? p_c_stockseg, [NUMBER(13, 4)] decimal? p_c_totped1, [NUMBER(13, 4)] decimal? p_c_totped2, [NUMBER(13, 4)] decimal? p_c_totres1, [NUMBER(13, 4)] decimal? p_c_totres2, [VARCHAR2(4)] string p_empgrupo_opc, [VARCHAR2(6)] string p_gaalmnom_opc, [VARCHAR2(10)] string p_gaubic_ult, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lisparam_opc);

		[Nombre("GAALM_PKG.GAART_EXIST_EN_GAALM_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __GAART_EXIST_EN_GAALM_SN_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod);

		[Nombre("GAALM_PKG.GENERA_MOVI_INVENTARIO")]
		public delegate void __GENERA_MOVI_INVENTARIO_VVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string v_grupo, [VARCHAR2(20)] string v_articulo, [VARCHAR2(6)] string v_almacen, [NUMBER(14, 4)] decimal? v_pr_med);

		[Nombre("GAALM_PKG.HAY_RESERVAS_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __HAY_RESERVAS_SN_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string pi_empgrupo_cod, [VARCHAR2(20)] string pi_gaart_cod, [VARCHAR2(6)] string pi_gaalmnom_cod);

		[Nombre("GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES")]
		public delegate void __PROCESO_ACTU_TOTPED_TOTRES_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string v_actu_totped_totres);

		[Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN")]
		public delegate void __SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_num_decim1, [NUMBER] decimal? p_num_decim2, [NUMBER(13, 4)] out decimal? p_c_totped1, [NUMBER(13, 4)] out decimal? p_c_totped2, [NUMBER(13, 4)] out decimal? p_c_totres1, [NUMBER(13, 4)] out decimal? p_c_totres2);

		[Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI")]
		public delegate void __SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_num_decim1, [NUMBER] decimal? p_num_decim2, [NUMBER(13, 4)] out decimal? p_c_totped1, [NUMBER(13, 4)] out decimal? p_c_totped2, [NUMBER(13, 4)] out decimal? p_c_totres1, [NUMBER(13, 4)] out decimal? p_c_totres2);

		[Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE")]
		public delegate void __SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_num_decim1, [NUMBER] decimal? p_num_decim2, [NUMBER(13, 4)] out decimal? p_c_totped1, [NUMBER(13, 4)] out decimal? p_c_totped2, [NUMBER(13, 4)] out decimal? p_c_totres1, [NUMBER(13, 4)] out decimal? p_c_totres2);

		[Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPOF")]
		public delegate void __SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_num_decim1, [NUMBER] decimal? p_num_decim2, [NUMBER(13, 4)] out decimal? p_c_totped1, [NUMBER(13, 4)] out decimal? p_c_totped2, [NUMBER(13, 4)] out decimal? p_c_totres1, [NUMBER(13, 4)] out decimal? p_c_totres2);

		[Nombre("GAALM_PKG.SERVIR_RECIBIR_RECALCULAR")]
		public delegate void __SERVIR_RECIBIR_RECALCULAR_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion);

		[Nombre("GAALM_PKG.SPTRANSPDTES_ACTU")]
		public delegate void __SPTRANSPDTES_ACTU_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_accion);
	}
}
