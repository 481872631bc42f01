/*
 * Declares typed call signatures for routines of the Oracle package CS_ACCSPY_PKG, one delegate
 * per routine, each tagged through the Nombre attribute with the routine's qualified name. Every
 * delegate takes an IDbTransaction first, so a call runs inside a transaction the caller supplies;
 * the routine's own parameters follow in order, each annotated with its Oracle type and length.
 * Row-producing routines return IEnumerable of a per-routine interface, functions return a scalar
 * whose Oracle type sits on a return attribute, and procedures return void and report back through
 * out parameters. The letters after each delegate name spell the parameters after the transaction,
 * in order: V for VARCHAR2, N for NUMBER, R for ROWID, D for DATE, with o marking an out
 * parameter.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;

namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {

        /// <summary>
        /// Suffix example: VVVN reads as p_empgrupo_cod, p_emp_cod and p_opcion as VARCHAR2, then
        /// p_id_lista_param_opc as NUMBER; the transaction parameter is not counted.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_TRANSPORTISTAS")]
        public delegate IEnumerable<IDAME_TRANSPORTISTAS> __DAME_TRANSPORTISTAS_VVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// Same parameters as the DAME_UBICACIONES_INVENTARIO delegate below; the two differ only
        /// in the routine named and the row interface returned. Warehouse codes here are
        /// VARCHAR2(6), two characters wider than the group code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN")]
        public delegate IEnumerable<IDAME_UBICACIONES_ALMACEN> __DAME_UBICACIONES_ALMACEN_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod);

        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO")]
        public delegate IEnumerable<IDAME_UBICACIONES_INVENTARIO> __DAME_UBICACIONES_INVENTARIO_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod);

        /// <summary>
        /// Identical parameter list to DAME_UBICACIONES_LOTES_P; p_lista is a nullable decimal, so
        /// a caller can pass no value for it.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES_LISTA> __DAME_UBICACIONES_LOTES_LISTA_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_lista);

        /// <summary>
        /// Shares the VVVVN shape with DAME_UBICACIONES_LOTES_LISTA, so only the Nombre target and
        /// the row interface tell the two apart.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_P")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES_P> __DAME_UBICACIONES_LOTES_P_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_lista);

        /// <summary>
        /// Adds a location code of up to 10 characters before p_opcion, giving five VARCHAR2
        /// parameters; the plain DAME_UBICACIONES_LOTES delegate leaves it out and has four.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC_P")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES_UBIC_P> __DAME_UBICACIONES_LOTES_UBIC_P_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// Same parameters as the _P variant above; only the routine and row interface differ.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES_UBIC> __DAME_UBICACIONES_LOTES_UBIC_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(4000)] string p_opcion);

        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES> __DAME_UBICACIONES_LOTES_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// Declared as a function (return attribute) that also hands back p_gamovtip_cod of up to
        /// 400 characters; the INSERTA_MOVIMIENTO_INTERNO delegates accept p_gamovtip_cod of at
        /// most 4, so a value read here must fit that width before being passed there.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DIME_MOV_SALIDA")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_MOV_SALIDA_VVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrup_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(400)] out string p_gamovtip_cod);

        /// <summary>
        /// The only input after the transaction is a code of at most 18 characters.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_PALE_LEIDO_SN_V(IDbTransaction p_transaccion, [VARCHAR2(18)] string p_sscc);

        /// <summary>
        /// The order is keyed by group, company, a one-character p_tip_vc, an order type of up to 8
        /// characters and the order number; EXISTE_PEDIDO_SN, HISTORIZAR_LINEAS_PEDIDO and
        /// INICIA_ENTREGA take the same five-part key.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_TOTALMENTE_SERVIDO_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido);

        /// <summary>
        /// A void procedure, so p_mensaje_error is the only value the caller gets back.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ELIMINAR_BULTOS")]
        public delegate void __ELIMINAR_BULTOS_VVVVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Returns a string and three outs; the order line goes in as an int? NUMBER, but
        /// p_ggalblin_n_lin comes back as a VARCHAR2(4) string. Quantities are NUMBER(13,4): at
        /// most 9 digits before the point and 4 after, e.g. 123456789.1234.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGAR_LINEA_SUBCONTRATACION")]
        [return: VARCHAR2(4000)]
        public delegate string __ENTREGAR_LINEA_SUBCONTRATACION_VVVVNNNNVNoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje_error, [VARCHAR2(4)] out string p_ggalblin_n_lin);

        /// <summary>
        /// Same as ENTREGA_LINEA plus p_gglptip_cod, p_n_lp and p_n_lin_lp inserted after p_opcion,
        /// which is why the suffix gains VNN in the middle.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LINEA_LP")]
        public delegate void __ENTREGA_LINEA_LP_VVVVNNVNNNVVNNNoVoVoRoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER] int? p_n_lp, [NUMBER] int? p_n_lin_lp, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid, [VARCHAR2(4)] out string p_n_lin_alb);

        /// <summary>
        /// p_rowid is a ROWID surfaced as a string. p_n_lin_alb is a VARCHAR2(4) string, the same
        /// type ENTREGA_LOTE, GGALBLIN_GENERAR_RESFIRM, GGALBLIN_RECALCULA_UNI2 and LLENA_BULTO
        /// take for the line, so it can be passed on unchanged.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LINEA")]
        public delegate void __ENTREGA_LINEA_VVVVNNVNNNVNoVoVoRoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid, [VARCHAR2(4)] out string p_n_lin_alb);

        /// <summary>
        /// Takes the delivery line as an input string plus article, warehouse, location and lot
        /// codes; unlike ENTREGA_LINEA it returns no line number, only the two messages and a
        /// ROWID.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LOTE")]
        public delegate void __ENTREGA_LOTE_VVVVNNVNVVVVVNNVNoVoVoR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid);

        /// <summary>
        /// The NUMBER result arrives as a nullable decimal; both inputs are VARCHAR2(4000).
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENVIAR_MENSAJES")]
        [return: NUMBER]
        public delegate decimal? __ENVIAR_MENSAJES_VV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_usrnom_err, [VARCHAR2(4000)] string p_usrtmensa_err);

        /// <summary>
        /// p_ggclipr_cod is a NUMBER carried as int?; the verdict comes back as the return string,
        /// with details in p_mensaje_error.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_GGCLIPR_PENDIENTE_VALIDO_VVVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Keyed by group, company, p_tip_vc, a type of up to 8 characters and a number;
        /// ELIMINAR_BULTOS, INICIA_BULTOS and GGALBCAB_DAME_BULTOS_PESO use the same five values.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_ALBARAN_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_ALBARAN_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran);

        /// <summary>
        /// Besides the returned string, information and error texts come back separately through
        /// two outs.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GAART_EN_ALMACEN_SN_VVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// p_gaart_cod comes back with the same 20-character width as the p_cod searched for.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GAART_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GAART_SN_VVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(20)] out string p_gaart_cod, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        [Nombre("CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GGMENVIO_SN_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod);

        /// <summary>
        /// The vehicle is checked together with the p_ggmenvio_cod that EXISTE_GGMENVIO_SN takes
        /// alone.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GGVEHICULO_SN_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(10)] string p_ggvehiculo_cod);

        [Nombre("CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GVPALLETIP_SN_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod);

        /// <summary>
        /// Keyed by group, company, p_tip_vc, p_gglptip_cod and p_n_lp, the values ENTREGA_LINEA_LP
        /// and GGLPLIN_DAME_CANT_PEND also take.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_LISTA_PREPARACION_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER] int? p_n_lp);

        [Nombre("CS_ACCSPY_PKG.EXISTE_PEDIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_PEDIDO_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido);

        /// <summary>
        /// Both outs are NUMBER(13,4): 123456789.1234 fits, while 1234567890 needs ten integer
        /// digits and does not.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GAALMAGRU_EXISTENCIAS")]
        public delegate void __GAALMAGRU_EXISTENCIAS_VVVoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_agrup, [NUMBER(13, 4)] out decimal? p_c_exist1, [NUMBER(13, 4)] out decimal? p_c_exist2);

        /// <summary>
        /// p_usrnom_cod allows 30 characters, the same width MENUFAV uses.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __GAARTINVEN_PREPARADO_SN_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(30)] string p_usrnom_cod);

        /// <summary>
        /// p_c_bultos is a plain NUMBER surfaced as long?, while p_c_peso keeps four decimals as
        /// decimal?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO")]
        public delegate void __GGALBCAB_DAME_BULTOS_PESO_VVVVNoNoNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [NUMBER] out long? p_c_bultos, [NUMBER(13, 4)] out decimal? p_c_peso, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Every text input is VARCHAR2(4000), wider than the 4 or 8 used for the same codes
        /// elsewhere, and p_n_albaran is decimal? here; an int? such as INICIA_ENTREGA's
        /// p_n_albaran converts to it implicitly.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBCAB_EMAIL")]
        [return: NUMBER]
        public delegate decimal? __GGALBCAB_EMAIL_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_ggalbtip_cod, [NUMBER] decimal? p_n_albaran, [VARCHAR2(4000)] string p_opc_plantilla, [VARCHAR2(4000)] string p_documento, [NUMBER] decimal? p_id_lisparam);

        /// <summary>
        /// Void with no out parameters, so the caller receives no result value.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM")]
        public delegate void __GGALBLIN_GENERAR_RESFIRM_VVVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin, [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// Reports its outcome through p_tipo_mensaje and p_mensaje only.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2")]
        public delegate void __GGALBLIN_RECALCULA_UNI2_VVVVNVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje);

        /// <summary>
        /// Both pending quantities are NUMBER(13,4).
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND")]
        public delegate void __GGLPLIN_DAME_CANT_PEND_VVVVNNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER] int? p_n_lp, [NUMBER] int? p_n_lin, [NUMBER(13, 4)] out decimal? p_c_pendiente1, [NUMBER(13, 4)] out decimal? p_c_pendiente2);

        /// <summary>
        /// Same shape as GGALBCAB_EMAIL but keyed by the order type and number.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGPEDCAB_EMAIL")]
        [return: NUMBER]
        public delegate decimal? __GGPEDCAB_EMAIL_VVVVNVVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_ggpedtip_cod, [NUMBER] decimal? p_n_pedido, [VARCHAR2(4000)] string p_opc_plantilla, [VARCHAR2(4000)] string p_documento, [NUMBER] decimal? p_id_lisparam);

        /// <summary>
        /// The second pending quantity is NUMBER(14,4): 1234567890.1234 fits here, though not in
        /// the NUMBER(13,4) of the first.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND")]
        public delegate void __GGPEDLIN_DAME_CANT_PEND_VVVVNNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [NUMBER(13, 4)] out decimal? p_c_pendiente1, [NUMBER(14, 4)] out decimal? p_c_pendiente2);

        /// <summary>
        /// p_ped_genera_movis_sn is an input string; the three outs come back as separate strings
        /// alongside p_mensaje_error.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC")]
        public delegate void __GGPEDLIN_GESTION_LOTE_UBIC_VVVVNNVVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_ped_genera_movis_sn, [VARCHAR2(4000)] out string p_lotes_sn, [VARCHAR2(4000)] out string p_ubic_sn, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Here p_gaubic_cod is VARCHAR2(6), not the 10 used by the other location parameters;
        /// p_i_costo keeps two decimals (NUMBER(14,2)) and p_f_mov is a DATE mapped to DateTime?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR")]
        public delegate void __GPMATOFPRE_ACTUALIZAR_VVVNNVVNNND(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_gpoftip_cod, [NUMBER] int? p_n_orden, [NUMBER] int? p_n_posic, [VARCHAR2(20)] string p_lote, [VARCHAR2(6)] string p_gaubic_cod, [NUMBER(13, 4)] decimal? p_c_util1, [NUMBER(13, 4)] decimal? p_c_util2, [NUMBER(14, 2)] decimal? p_i_costo, [DATE] DateTime? p_f_mov);

        /// <summary>
        /// Void; any problem is reported only through p_mensaje_error.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO")]
        public delegate void __GUARDA_GAALMNOM_DEF_USUARIO_VVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] out string p_mensaje_error);

        [Nombre("CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO")]
        public delegate void __HISTORIZAR_LINEAS_PEDIDO_VVVVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// The NUMBER result is surfaced as int?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.INICIA_BULTOS")]
        [return: NUMBER]
        public delegate int? __INICIA_BULTOS_VVVVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Takes an order key and returns p_ggalbtip_cod and p_n_albaran with the same types
        /// ENTREGA_LINEA, ENTREGA_LOTE and INICIA_BULTOS accept for their delivery key, so the
        /// outputs can be passed straight to them.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.INICIA_ENTREGA")]
        public delegate void __INICIA_ENTREGA_VVVVNVNoVoVoRoVoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje, [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid, [VARCHAR2(8)] out string p_ggalbtip_cod, [NUMBER] out int? p_n_albaran);

        /// <summary>
        /// The _EMP variant adds p_emp_cod after the group code; the plain
        /// INSERTA_MOVIMIENTO_INTERNO lacks it, and the _LP variant keeps it and appends p_opcion
        /// and p_id_lista_param_opc.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP")]
        public delegate void __INSERTA_MOVIMIENTO_INTERNO_EMP_VVVVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote, [NUMBER(13, 4)] decimal? p_cantidad1, [NUMBER(13, 4)] decimal? p_cantidad2, [VARCHAR2(4)] string p_gamovtip_cod);

        [Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP")]
        public delegate void __INSERTA_MOVIMIENTO_INTERNO_LP_VVVVVVNNVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote, [NUMBER(13, 4)] decimal? p_cantidad1, [NUMBER(13, 4)] decimal? p_cantidad2, [VARCHAR2(4)] string p_gamovtip_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);

        [Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO")]
        public delegate void __INSERTA_MOVIMIENTO_INTERNO_VVVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote, [NUMBER(13, 4)] decimal? p_cantidad1, [NUMBER(13, 4)] decimal? p_cantidad2, [VARCHAR2(4)] string p_gamovtip_cod);

        /// <summary>
        /// Unlike most delegates here, takes no group or company code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.LISTAR_GGCLASIF")]
        public delegate IEnumerable<ILISTAR_GGCLASIF> __LISTAR_GGCLASIF_VVV(IDbTransaction p_transaccion, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(10)] string p_ggclatip_cod, [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// A bulto number and a single quantity, p_c_uni1, go in; only an error text comes out.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.LLENA_BULTO")]
        public delegate void __LLENA_BULTO_VVVVNVNNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin, [NUMBER] int? p_n_bulto, [NUMBER(13, 4)] decimal? p_c_uni1, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// p_lista is a nullable decimal, as in the DAME_UBICACIONES_LOTES_LISTA delegate.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.MENUFAV")]
        public delegate IEnumerable<IMENUFAV> __MENUFAV_VN(IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [NUMBER] decimal? p_lista);

        /// <summary>
        /// Combines an order-line key with a delivery key, and returns a string plus
        /// p_mensaje_error.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN")]
        [return: VARCHAR2(4000)]
        public delegate string __PEDIDO_ENTREGABLE_EN_ALBARAN_VVVVNNVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4000)] out string p_mensaje_error);
    }
}
