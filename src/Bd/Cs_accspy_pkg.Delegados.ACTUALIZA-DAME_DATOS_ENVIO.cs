/*
 * Declares delegate signatures for routines of the CS_ACCSPY_PKG database package. Each delegate
 * carries a Nombre attribute with the package-qualified routine name and a database type attribute
 * on every parameter. Every delegate takes an IDbTransaction as its first parameter, ahead of the
 * routine's own parameters. Inputs are strings or nullable value types, and outputs are C# out
 * parameters. A delegate returns void, a scalar with a [return:] type attribute, or an IEnumerable
 * of a row interface named after the routine. The suffix after the routine name lists the
 * parameters after the transaction, in order: V for VARCHAR2, N for NUMBER and D for DATE, with o
 * before each out parameter; return values are not encoded.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace Dalrazo.Api.Bd
{
	public static partial class Cs_accspy_pkg
	{
		/// <summary>
		/// Worked suffix example: VVVVNNNoV reads as four VARCHAR2 keys, then three NUMBER values
		/// (p_n_pedido, p_n_lin and p_c_uni1), then one out VARCHAR2(4000). NUMBER(13, 4) allows up
		/// to 9 digits before the point and 4 after, for example 123456789.1234.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1")]
		public delegate void __ACTUALIZA_GGPEDLIN_C_UNI1_VVVVNNNoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [NUMBER] int? p_n_lin
			, [NUMBER(13, 4)] decimal? p_c_uni1
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// p_n_orden and p_n_posic are bare NUMBER mapped to int?. They give the two N letters at
		/// the fourth and seventh places of VVVNVVNVoV.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ACTUALIZA_GPMATOFPRE")]
		public delegate void __ACTUALIZA_GPMATOFPRE_VVVNVVNVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(4)] string p_gpoftip_cod
			, [NUMBER] int? p_n_orden
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [NUMBER] int? p_n_posic
			, [VARCHAR2(4)] string p_gamovtip_cod
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Has no out parameter and returns void, so this signature gives the caller no result. The
		/// three NUMBER(13, 4) values map to decimal?, so each can be passed as null.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO")]
		public delegate void __ACTUALIZA_INVENTARIO_VVVVVNNN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(20)] string p_lote
			, [VARCHAR2(10)] string p_gaubic_cod
			, [NUMBER(13, 4)] decimal? p_cantidad1
			, [NUMBER(13, 4)] decimal? p_cantidad2
			, [NUMBER(13, 4)] decimal? p_pr_precio);
		/// <summary>
		/// Takes a DATE as DateTime? (the D in the suffix) and a pair of VARCHAR2(4000) strings:
		/// p_in_param_json goes in and p_out_param_json comes out, beside the out error string.
		/// p_c_bultos maps NUMBER to long?, while p_n_albaran maps NUMBER to int?, so the same
		/// database type gets a different C# width per parameter.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ACT_FECHA_EST_ALB")]
		public delegate void __ACT_FECHA_EST_ALB_VVVVNDVVNNVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggalbtip_cod
			, [NUMBER] int? p_n_albaran
			, [DATE] DateTime? p_f_albaran_new
			, [VARCHAR2(4)] string p_ggmenvio_cod
			, [VARCHAR2(10)] string p_ggvehiculo_cod
			, [NUMBER] long? p_c_bultos
			, [NUMBER(13, 4)] decimal? p_c_peso
			, [VARCHAR2(4000)] string p_in_param_json
			, [VARCHAR2(4000)] out string p_out_param_json
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Its first key is p_usrnom_cod, VARCHAR2(30), unlike the order-keyed delegates that start
		/// at p_empgrupo_cod. ANULAR_PALE_LEIDO and BORRAR_TODO_LEIDO share the same five leading
		/// parameters. p_sscc is VARCHAR2(18), and the two quantities are NUMBER(13, 4).
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ACUMULAR_LEIDO")]
		public delegate void __ACUMULAR_LEIDO_VVVVNNVN(IDbTransaction p_transaccion
			, [VARCHAR2(30)] string p_usrnom_cod
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(4)] string p_gpoftip_cod
			, [NUMBER] int? p_n_orden
			, [NUMBER(13, 4)] decimal? p_cantidad
			, [VARCHAR2(18)] string p_sscc
			, [NUMBER(13, 4)] decimal? p_cantidad_pale);
		/// <summary>
		/// Has the same parameter shape as AL_FINALIZAR_PEDIDO below. p_ggofetip_cod and p_n_ofe
		/// sit where that delegate has the pedido type and number, so both suffixes read VVVVNVN.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA")]
		public delegate void __AL_FINALIZAR_OFERTA_VVVVNVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggofetip_cod
			, [NUMBER] int? p_n_ofe
			, [VARCHAR2(4000)] string p_es_docum_nuevo
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lisparam_opc);
		/// <summary>
		/// p_es_docum_nuevo and p_opcion are VARCHAR2(4000) inputs. p_id_lisparam_opc is a bare
		/// NUMBER mapped to decimal?, unlike the int? used for p_n_pedido.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO")]
		public delegate void __AL_FINALIZAR_PEDIDO_VVVVNVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4000)] string p_es_docum_nuevo
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lisparam_opc);
		/// <summary>
		/// Adds p_sscc and an out error string to the five keys that BORRAR_TODO_LEIDO takes alone.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.ANULAR_PALE_LEIDO")]
		public delegate void __ANULAR_PALE_LEIDO_VVVVNVoV(IDbTransaction p_transaccion
			, [VARCHAR2(30)] string p_usrnom_cod
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(4)] string p_gpoftip_cod
			, [NUMBER] int? p_n_orden
			, [VARCHAR2(18)] string p_sscc
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Takes only the five shared keys and returns nothing, so its suffix is just VVVVN.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.BORRAR_TODO_LEIDO")]
		public delegate void __BORRAR_TODO_LEIDO_VVVVN(IDbTransaction p_transaccion
			, [VARCHAR2(30)] string p_usrnom_cod
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(4)] string p_gpoftip_cod
			, [NUMBER] int? p_n_orden);
		/// <summary>
		/// Has the standard order key (group, company, p_tip_vc, type, number) with a single out
		/// string, giving VVVVNoV.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIASALEPEDIDO")]
		public delegate void __CAMBIASALEPEDIDO_VVVVNoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// The smallest shape with an out string: two VARCHAR2(4) keys in and one VARCHAR2(4000)
		/// out.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA")]
		public delegate void __CAMBIA_EMPRESA_PREDETERMINADA_VVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Differs from CAMBIA_UBICACION below only by p_emp_cod as its second parameter. That adds
		/// one V, so nine V come before the two quantities instead of eight.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP")]
		public delegate void __CAMBIA_UBICACION_EMP_VVVVVVVVVNNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_ori
			, [VARCHAR2(10)] string p_gaubic_ori
			, [VARCHAR2(20)] string p_lote_ori
			, [VARCHAR2(6)] string p_gaalmnom_des
			, [VARCHAR2(10)] string p_gaubic_des
			, [VARCHAR2(20)] string p_lote_des
			, [NUMBER(13, 4)] decimal? p_cantidad1
			, [NUMBER(13, 4)] decimal? p_cantidad2
			, [VARCHAR2(4)] string p_gamovtip_cod);
		/// <summary>
		/// Takes the three _ori strings and then the three _des strings in matching order and
		/// widths (6, 10 and 20). Then come two NUMBER(13, 4) quantities and p_gamovtip_cod, with
		/// no out parameter.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_UBICACION")]
		public delegate void __CAMBIA_UBICACION_VVVVVVVVNNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_ori
			, [VARCHAR2(10)] string p_gaubic_ori
			, [VARCHAR2(20)] string p_lote_ori
			, [VARCHAR2(6)] string p_gaalmnom_des
			, [VARCHAR2(10)] string p_gaubic_des
			, [VARCHAR2(20)] string p_lote_des
			, [NUMBER(13, 4)] decimal? p_cantidad1
			, [NUMBER(13, 4)] decimal? p_cantidad2
			, [VARCHAR2(4)] string p_gamovtip_cod);
		/// <summary>
		/// Matches CAMBIA_UBICACION_EMP plus p_lista, a bare NUMBER as decimal?, and an out
		/// VARCHAR2(4000), which gives the trailing NoV.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_UBIC_LISTA")]
		public delegate void __CAMBIA_UBIC_LISTA_VVVVVVVVVNNVNoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_ori
			, [VARCHAR2(10)] string p_gaubic_ori
			, [VARCHAR2(20)] string p_lote_ori
			, [VARCHAR2(6)] string p_gaalmnom_des
			, [VARCHAR2(10)] string p_gaubic_des
			, [VARCHAR2(20)] string p_lote_des
			, [NUMBER(13, 4)] decimal? p_cantidad1
			, [NUMBER(13, 4)] decimal? p_cantidad2
			, [VARCHAR2(4)] string p_gamovtip_cod
			, [NUMBER] decimal? p_lista
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Returns two out strings. p_gaalmnom_trasp is VARCHAR2(6), the same width as the
		/// gaalmnom_cod inputs elsewhere; the other is the VARCHAR2(4000) error string.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP")]
		public delegate void __COMPRUEBA_GGPEDCAB_TRASP_VVVVNoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(6)] out string p_gaalmnom_trasp
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// A function rather than a procedure: the result comes back as the delegate's string
		/// return value, typed VARCHAR2(4000) through [return:]. The return value is not part of
		/// the VV suffix.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __CONTROL_EXISTENCIAS_SN_VV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod);
		/// <summary>
		/// Returns decimal? typed as a bare NUMBER, while the input quantity p_c_uni is NUMBER(13,
		/// 4). The two VARCHAR2(4) unit codes sit on either side of the quantity, giving VNV.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD")]
		[return: NUMBER]
		public delegate decimal? __CONVIERTE_A_OTRA_UNIDAD_VNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_gaunitip_origen
			, [NUMBER(13, 4)] decimal? p_c_uni
			, [VARCHAR2(4)] string p_gaunitip_destino);
		/// <summary>
		/// p_n_bulto is NUMBER as int?, placed after p_n_albaran, and p_gvpalletip_cod is
		/// VARCHAR2(4). That gives VVVVNNV before the out error string.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CREA_BULTO")]
		public delegate void __CREA_BULTO_VVVVNNVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggalbtip_cod
			, [NUMBER] int? p_n_albaran
			, [NUMBER] int? p_n_bulto
			, [VARCHAR2(4)] string p_gvpalletip_cod
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Has two out strings; the first, p_gaubic_def, is VARCHAR2(10), the same width as the
		/// gaubic_cod inputs elsewhere.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAMEUBICDEF")]
		public delegate void __DAMEUBICDEF_VVVVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(10)] out string p_gaubic_def
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Returns rows as IEnumerable&lt;IDAME_ALBARANES_CAJA&gt; instead of out parameters.
		/// p_gacaja_cod is VARCHAR2(20).
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALBARANES_CAJA")]
		public delegate IEnumerable<IDAME_ALBARANES_CAJA> __DAME_ALBARANES_CAJA_VVVV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(20)] string p_gacaja_cod);
		/// <summary>
		/// Its parameters use _opc suffixes and p_ggpedlin_n_ped instead of the _cod names that
		/// other order-keyed delegates use. The types and widths still match the usual order key.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALBARANES_PED")]
		public delegate IEnumerable<IDAME_ALBARANES_PED> __DAME_ALBARANES_PED_VVVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_opc
			, [VARCHAR2(4)] string p_emp_opc
			, [VARCHAR2(1)] string p_tip_vc_opc
			, [VARCHAR2(8)] string p_ggpedtip_opc
			, [NUMBER] int? p_ggpedlin_n_ped);
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO")]
		public delegate IEnumerable<IDAME_ALMACENES_ARTICULO> __DAME_ALMACENES_ARTICULO_VVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// DAME_ALMACENES_INVENTARIO and DAME_ALMACENES share the single-key shape V and differ
		/// only in the row interface they return.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO")]
		public delegate IEnumerable<IDAME_ALMACENES_INVENTARIO> __DAME_ALMACENES_INVENTARIO_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES")]
		public delegate IEnumerable<IDAME_ALMACENES> __DAME_ALMACENES_V(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod);
		/// <summary>
		/// Takes no input beyond the transaction. Both values come back as out strings, so the
		/// suffix is oVoV.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA")]
		public delegate void __DAME_ALMACEN_PISTOLA_oVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] out string p_empgrupo_cod
			, [VARCHAR2(6)] out string p_gaalmnom_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO")]
		public delegate IEnumerable<IDAME_ARTICULOS_INVENTARIO> __DAME_ARTICULOS_INVENTARIO_VV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod);
		/// <summary>
		/// The _P and plain LOTES delegates have identical parameters and differ only in the row
		/// interface of the returned sequence; the same holds for the PDTES_CLIENTE pair.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES_P")]
		public delegate IEnumerable<IDAME_ARTICULOS_LOTES_P> __DAME_ARTICULOS_LOTES_P_VVVV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(10)] string p_gaubic_cod
			, [VARCHAR2(4000)] string p_opcion);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES")]
		public delegate IEnumerable<IDAME_ARTICULOS_LOTES> __DAME_ARTICULOS_LOTES_VVVV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(10)] string p_gaubic_cod
			, [VARCHAR2(4000)] string p_opcion);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE_P")]
		public delegate IEnumerable<IDAME_ARTICULOS_PDTES_CLIENTE_P> __DAME_ARTICULOS_PDTES_CLIENTE_P_VVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [NUMBER] int? p_ggclipr_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE")]
		public delegate IEnumerable<IDAME_ARTICULOS_PDTES_CLIENTE> __DAME_ARTICULOS_PDTES_CLIENTE_VVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [NUMBER] int? p_ggclipr_cod);
		/// <summary>
		/// The _P, _T and plain PENDIENTES delegates share one VVVVNVN shape. Only the element
		/// interface of the returned sequence differs.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_P")]
		public delegate IEnumerable<IDAME_ARTICULOS_PENDIENTES_P> __DAME_ARTICULOS_PENDIENTES_P_VVVVNVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_T")]
		public delegate IEnumerable<IDAME_ARTICULOS_PENDIENTES_T> __DAME_ARTICULOS_PENDIENTES_T_VVVVNVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES")]
		public delegate IEnumerable<IDAME_ARTICULOS_PENDIENTES> __DAME_ARTICULOS_PENDIENTES_VVVVNVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// Takes the group, a VARCHAR2(6) warehouse code and a VARCHAR2(10) location code, and
		/// returns a row sequence.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION")]
		public delegate IEnumerable<IDAME_ARTICULOS_UBICACION> __DAME_ARTICULOS_UBICACION_VVV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(10)] string p_gaubic_cod);
		/// <summary>
		/// Takes just p_lista as a bare NUMBER and has no out parameter or return value, so its
		/// suffix is N alone.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO")]
		public delegate void __DAME_ARTICULO_COMPLETO_N(IDbTransaction p_transaccion
			, [NUMBER] decimal? p_lista);
		/// <summary>
		/// Mixes out types: two strings sized 20 and 40, then p_precio as NUMBER(13, 4) decimal?,
		/// then the error string, hence oVoVoNoV after the inputs. The input p_cod and the output
		/// p_gaart_cod are both VARCHAR2(20).
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO")]
		public delegate void __DAME_ARTICULO_PRECIO_VVVVNoVoVoNoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(20)] string p_cod
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_lista
			, [VARCHAR2(20)] out string p_gaart_cod
			, [VARCHAR2(40)] out string p_descrip
			, [NUMBER(13, 4)] out decimal? p_precio
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Matches DAME_ARTICULO below plus one more out, p_gaunitip_presen, giving six oV instead
		/// of five.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN")]
		public delegate void __DAME_ARTICULO_PRESEN_VVoVoVoVoVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(40)] out string p_descrip
			, [VARCHAR2(1)] out string p_ubic_sn
			, [VARCHAR2(1)] out string p_lotes_sn
			, [VARCHAR2(4)] out string p_gaunitip_uni1
			, [VARCHAR2(4)] out string p_gaunitip_uni2
			, [VARCHAR2(4)] out string p_gaunitip_presen);
		/// <summary>
		/// The two _sn outs are VARCHAR2(1) and the two unit outs are VARCHAR2(4). There is no
		/// error-string out, unlike most procedures here.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO")]
		public delegate void __DAME_ARTICULO_VVoVoVoVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(40)] out string p_descrip
			, [VARCHAR2(1)] out string p_ubic_sn
			, [VARCHAR2(1)] out string p_lotes_sn
			, [VARCHAR2(4)] out string p_gaunitip_uni1
			, [VARCHAR2(4)] out string p_gaunitip_uni2);
		/// <summary>
		/// DAME_BOTONES takes a VARCHAR2(5) p_area, while DAME_BOTON below takes a VARCHAR2(6)
		/// p_cod. Both return sequences.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_BOTONES")]
		public delegate IEnumerable<IDAME_BOTONES> __DAME_BOTONES_V(IDbTransaction p_transaccion
			, [VARCHAR2(5)] string p_area);
		[Nombre("CS_ACCSPY_PKG.DAME_BOTON")]
		public delegate IEnumerable<IDAME_BOTON> __DAME_BOTON_V(IDbTransaction p_transaccion
			, [VARCHAR2(6)] string p_cod);
		/// <summary>
		/// The BULTOS_ALBARAN and BULTOS_PEDIDO delegates, _P and plain, all read VVVVNV: four
		/// keys, p_n_albaran or p_n_pedido as int?, and a VARCHAR2(20) article code.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN_P")]
		public delegate IEnumerable<IDAME_BULTOS_ALBARAN_P> __DAME_BULTOS_ALBARAN_P_VVVVNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggalbtip_cod
			, [NUMBER] int? p_n_albaran
			, [VARCHAR2(20)] string p_gaart_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN")]
		public delegate IEnumerable<IDAME_BULTOS_ALBARAN> __DAME_BULTOS_ALBARAN_VVVVNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggalbtip_cod
			, [NUMBER] int? p_n_albaran
			, [VARCHAR2(20)] string p_gaart_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO_P")]
		public delegate IEnumerable<IDAME_BULTOS_PEDIDO_P> __DAME_BULTOS_PEDIDO_P_VVVVNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(20)] string p_gaart_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO")]
		public delegate IEnumerable<IDAME_BULTOS_PEDIDO> __DAME_BULTOS_PEDIDO_VVVVNV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(20)] string p_gaart_cod);
		/// <summary>
		/// p_emp_master takes the place of p_emp_cod, with the same VARCHAR2(4) width.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION")]
		public delegate IEnumerable<IDAME_CLIENTES_EXPEDICION> __DAME_CLIENTES_EXPEDICION_VV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_master);
		/// <summary>
		/// Has the same VVVN shape as DAME_CODIGO_ARTICULO below; only the returned row interface
		/// differs.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO_P")]
		public delegate IEnumerable<IDAME_CODIGO_ARTICULO_P> __DAME_CODIGO_ARTICULO_P_VVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_cod
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO")]
		public delegate IEnumerable<IDAME_CODIGO_ARTICULO> __DAME_CODIGO_ARTICULO_VVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_cod
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// A function returning a string typed VARCHAR2(4000). It is one of two delegates here with
		/// a DATE input: p_fecha is the D at the third place of VVDVVN.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_CODIGO_REAL")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_CODIGO_REAL_VVDVVN(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(20)] string p_gacodbar_cod
			, [DATE] DateTime? p_fecha
			, [VARCHAR2(4000)] string p_codificaciones
			, [VARCHAR2(4000)] string p_opcion
			, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// Has the longest out list: nine outs after six inputs. p_c_bultos comes back as long? and
		/// p_c_peso as NUMBER(13, 4) decimal?, matching the types ACT_FECHA_EST_ALB takes for those
		/// names, as do p_ggmenvio_cod (4) and p_ggvehiculo_cod (10). So these outputs fit those
		/// inputs without conversion.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_DATOS_ALBARAN")]
		public delegate void __DAME_DATOS_ALBARAN_VVVVNNoVoVoVoVoNoNoVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggalbtip_cod
			, [NUMBER] int? p_n_albaran
			, [NUMBER] decimal? p_lista
			, [VARCHAR2(4)] out string p_ggmenvio_cod
			, [VARCHAR2(10)] out string p_ggvehiculo_cod
			, [VARCHAR2(25)] out string p_ggmenvio_des
			, [VARCHAR2(40)] out string p_ggvehiculo_des
			, [NUMBER] out long? p_c_bultos
			, [NUMBER(13, 4)] out decimal? p_c_peso
			, [VARCHAR2(1)] out string p_albval_sn
			, [VARCHAR2(400)] out string p_rfexp_ver_albval
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// p_c_exist1 and p_c_exist2 come back as NUMBER(13, 4) decimal?. The three input keys are
		/// group, a VARCHAR2(6) warehouse and a VARCHAR2(20) article.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO")]
		public delegate void __DAME_DATOS_ARTICULO_INVENTARIO_VVVoVoVoVoNoNoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(6)] string p_gaalmnom_cod
			, [VARCHAR2(20)] string p_gaart_cod
			, [VARCHAR2(40)] out string p_gaart_descrip
			, [VARCHAR2(1)] out string p_ubic_sn
			, [VARCHAR2(1)] out string p_lotes_sn
			, [NUMBER(13, 4)] out decimal? p_c_exist1
			, [NUMBER(13, 4)] out decimal? p_c_exist2
			, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Returns p_ggmenvio_cod and p_ggvehiculo_cod with the same widths as DAME_DATOS_ALBARAN's
		/// outs and ACT_FECHA_EST_ALB's inputs of those names.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO")]
		public delegate void __DAME_DATOS_ENVIO_PEDIDO_VVVVNoVoVoV(IDbTransaction p_transaccion
			, [VARCHAR2(4)] string p_empgrupo_cod
			, [VARCHAR2(4)] string p_emp_cod
			, [VARCHAR2(1)] string p_tip_vc
			, [VARCHAR2(8)] string p_ggpedtip_cod
			, [NUMBER] int? p_n_pedido
			, [VARCHAR2(4)] out string p_ggmenvio_cod
			, [VARCHAR2(10)] out string p_ggvehiculo_cod
			, [VARCHAR2(4000)] out string p_mensaje_error);
	}
}
