/*
 * Declares one delegate type per routine of the CS_ACCSPY_PKG database package, as members of the
 * static partial class Cs_accspy_pkg. Each delegate's Nombre attribute holds the qualified routine
 * name. Attributes on each parameter and on the return value record its Oracle type and size, such
 * as VARCHAR2(4) or NUMBER(13, 4). Every delegate takes an IDbTransaction first, then the
 * routine's arguments in declaration order, and row-returning routines are typed as IEnumerable of
 * an IDAME_ interface. Each delegate name encodes the argument list after the routine name: V for
 * VARCHAR2, N for NUMBER, D for DATE, and an o prefix for out; the transaction and the return
 * value are not encoded.
 */
namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// How the name suffix reads here: VVVVNN are the four strings and two numbers passed in,
        /// oN is p_ggclipr_cod, and the seven oV are the string outputs ending with
        /// p_mensaje_error. NUMBER without precision becomes Int32 for p_n_pedido but Decimal for
        /// p_lista, so the C# type, not the letter, decides what a caller passes. The outputs
        /// p_ggmenvio_cod VARCHAR2(4) and p_ggvehiculo_cod VARCHAR2(10) have the same sizes as the
        /// inputs of __DAME_DESCRIP_GGVEHICULO_VV.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DATOS_PEDIDO")]
        public delegate void __DAME_DATOS_PEDIDO_VVVVNNoNoVoVoVoVoVoVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [NUMBER] System.Nullable<System.Decimal> p_lista,
        [NUMBER] out System.Nullable<System.Int32> p_ggclipr_cod,
        [VARCHAR2(40)] out System.String p_ggclipr_nombre,
        [VARCHAR2(1000)] out System.String p_obser_ped,
        [VARCHAR2(4)] out System.String p_ggmenvio_cod,
        [VARCHAR2(10)] out System.String p_ggvehiculo_cod,
        [VARCHAR2(25)] out System.String p_ggmenvio_des,
        [VARCHAR2(40)] out System.String p_ggvehiculo_des,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Function form: the string result carries [return: VARCHAR2(4000)] and there are no out
        /// parameters. p_gaalmnom_cod is VARCHAR2(6), the size used for that code in every delegate
        /// here, so the result of __DAME_GAALMNOM_DEF_USUARIO_VV fits it.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_DESCRIPCION_ALMACEN_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod
        );

        /// <summary>
        /// Takes p_ggmenvio_cod VARCHAR2(4) and then p_cod VARCHAR2(10), sizes that match the
        /// p_ggmenvio_cod and p_ggvehiculo_cod outputs of __DAME_DATOS_PEDIDO. Because both are
        /// System.String, passing them in swapped order still compiles.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_DESCRIP_GGVEHICULO_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_ggmenvio_cod,
        [VARCHAR2(10)] System.String p_cod
        );

        /// <summary>
        /// Same signature as __DAME_DESCRIP_TRANSPORTISTA_V: one VARCHAR2(4) code in and a
        /// VARCHAR2(4000) string out. C# delegate types are nominal, so an instance of one cannot
        /// be assigned to the other, even though any method that fits one also fits the other.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_DESCRIP_GVPALLETIP_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_cod
        );

        /// <summary>
        /// A single input code limited by its VARCHAR2(4) attribute; the one-letter suffix V
        /// records that argument after the transaction.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_DESCRIP_TRANSPORTISTA_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_cod
        );

        /// <summary>
        /// Procedure with outputs only, hence the suffix oVoV. Both outputs are VARCHAR2(4), the
        /// size of every p_empgrupo_cod and p_emp_cod input in this class, so they can feed the
        /// company arguments of the other delegates.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA")]
        public delegate void __DAME_EMPRESA_PREDETERMINADA_oVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] out System.String p_empgrupo_cod,
        [VARCHAR2(4)] out System.String p_emp_cod
        );

        /// <summary>
        /// The pair p_opcion VARCHAR2(4000) and p_id_lista_param_opc NUMBER (as Decimal) also
        /// appears, adjacent and in this order, in __DAME_ETIQUETA, __DAME_GMENVIO_PEDIDO and
        /// __DAME_PESO_ARTICULO.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_EMPRESA")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_EMPRESA> __DAME_EMPRESA_VN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4000)] System.String p_opcion,
        [NUMBER] System.Nullable<System.Decimal> p_id_lista_param_opc
        );

        /// <summary>
        /// Here p_n_lin is VARCHAR2(4), not the NUMBER that __DAME_GGPEDLIN_C_SERV1 and
        /// __DAME_LINEA_ALBARAN take; its size matches the p_ggalblin_n_lin output of
        /// __DAME_GGPEDLIN_DATOS_EXPEDICION. p_c_peso is NUMBER(13, 4): 13 digits with 4 after the
        /// point, leaving at most 9 before it, for example 123456789.1234.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_ETIQUETA")]
        public delegate void __DAME_ETIQUETA_VVVVNVVNoNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggalbtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_albaran,
        [VARCHAR2(4)] System.String p_n_lin,
        [VARCHAR2(4000)] System.String p_opcion,
        [NUMBER] System.Nullable<System.Decimal> p_id_lista_param_opc,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_peso,
        [VARCHAR2(4)] out System.String p_ggmenvio_cod
        );

        /// <summary>
        /// Takes the same inputs and returns the same two quantity outputs as
        /// __DAME_EXISTENCIAS_ALMACEN_VVVoNoN, plus p_mensaje_error at the end. That extra out
        /// parameter adds the trailing oV to the suffix and keeps the two delegate types distinct.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU")]
        public delegate void __DAME_EXISTENCIAS_ALMACEN_AGRU_VVVoNoNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist1,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist2,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// p_c_exist1 and p_c_exist2 are NUMBER(13, 4) held as nullable Decimal, so null can be
        /// represented separately from 0.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN")]
        public delegate void __DAME_EXISTENCIAS_ALMACEN_VVVoNoN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist1,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist2
        );

        /// <summary>
        /// Takes the first three inputs of __DAME_EXISTENCIAS_ALMACEN_VVVoNoN plus p_lote
        /// VARCHAR2(20) and p_gaubic_cod VARCHAR2(10). The location size matches the p_gaubic_def
        /// output of __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE")]
        public delegate void __DAME_EXISTENCIAS_LOTE_VVVVVoNoN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(20)] System.String p_lote,
        [VARCHAR2(10)] System.String p_gaubic_cod,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist1,
        [NUMBER(13, 4)] out System.Nullable<System.Decimal> p_c_exist2
        );

        /// <summary>
        /// Function returning a nullable DateTime marked [return: DATE], while p_mensaje_error
        /// comes back as an out string. The suffix records the out parameter but not the return
        /// value. Inputs follow p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran,
        /// the order the other albaran delegates use.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_FECHA_ALBARAN")]
        [return: DATE]
        public delegate System.Nullable<System.DateTime> __DAME_FECHA_ALBARAN_VVVVNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggalbtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_albaran,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Returns a VARCHAR2(6) string, the same size as every p_gaalmnom_cod parameter in this
        /// class.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO")]
        [return: VARCHAR2(6)]
        public delegate System.String __DAME_GAALMNOM_DEF_USUARIO_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod
        );

        /// <summary>
        /// Outputs are p_gaubic_def VARCHAR2(10) and p_mensaje_error. The first fits the
        /// p_gaubic_cod inputs of __DAME_EXISTENCIAS_LOTE, the __DAME_GALOTES delegates and
        /// __DAME_PESO_ARTICULO.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF")]
        public delegate void __DAME_GAALMNOM_GAUBIC_DEF_VVoVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(10)] out System.String p_gaubic_def,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Only p_empgrupo_cod is passed, with no p_emp_cod; rows are typed as
        /// IDAME_GAALMNOM_USUARIO.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GAALMNOM_USUARIO> __DAME_GAALMNOM_USUARIO_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod
        );

        /// <summary>
        /// Same parameter list as __DAME_GALOTES_OPC_VVVVVV; only the row type differs. The order
        /// is p_gaalmnom_cod before p_gaart_cod, the reverse of __DAME_EXISTENCIAS_LOTE, and
        /// because both are strings a swapped call still compiles.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GALOTES_OPC_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GALOTES_OPC_P> __DAME_GALOTES_OPC_P_VVVVVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(10)] System.String p_gaubic_cod,
        [VARCHAR2(20)] System.String p_lote,
        [VARCHAR2(4000)] System.String p_opcion
        );

        /// <summary>
        /// Takes the five inputs of __DAME_GALOTES_VVVVV followed by p_opcion VARCHAR2(4000), which
        /// is the sixth V in the suffix.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GALOTES_OPC")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GALOTES_OPC> __DAME_GALOTES_OPC_VVVVVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(10)] System.String p_gaubic_cod,
        [VARCHAR2(20)] System.String p_lote,
        [VARCHAR2(4000)] System.String p_opcion
        );

        /// <summary>
        /// Takes five string arguments in this order: p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod,
        /// p_gaubic_cod, p_lote.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GALOTES")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GALOTES> __DAME_GALOTES_VVVVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(10)] System.String p_gaubic_cod,
        [VARCHAR2(20)] System.String p_lote
        );

        /// <summary>
        /// Function returning NUMBER as nullable Int32, the same C# type as the p_ggclipr_cod
        /// inputs elsewhere, so the result can be passed to them directly. p_mensaje_error is an
        /// extra out.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO")]
        [return: NUMBER]
        public delegate System.Nullable<System.Int32> __DAME_GGCLIPR_PEDIDO_VVVVNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Passes the one-character p_tip_vc VARCHAR2(1) after p_empgrupo_cod; rows are typed as
        /// IDAME_GGCLIPR.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGCLIPR")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGCLIPR> __DAME_GGCLIPR_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(1)] System.String p_tip_vc
        );

        /// <summary>
        /// Five inputs and nine outputs, the longest out list here. p_i_paridad is NUMBER(14, 7): 7
        /// digits before the point and 7 after, for example 1234567.1234567. p_ggclipr_cod,
        /// p_gvagente_cod and p_ggclipr_fac are nullable Int32, and p_parifija_sn is a single
        /// VARCHAR2(1) character.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION")]
        public delegate void __DAME_GGPEDCAB_DATOS_EXPEDICION_VVVVNoNoVoVoNoNoNoVoVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [NUMBER] out System.Nullable<System.Int32> p_ggclipr_cod,
        [VARCHAR2(4)] out System.String p_gatariftip_cod,
        [VARCHAR2(1)] out System.String p_parifija_sn,
        [NUMBER(14, 7)] out System.Nullable<System.Decimal> p_i_paridad,
        [NUMBER] out System.Nullable<System.Int32> p_gvagente_cod,
        [NUMBER] out System.Nullable<System.Int32> p_ggclipr_fac,
        [VARCHAR2(6)] out System.String p_rsocdir_fac,
        [VARCHAR2(4)] out System.String p_rsoccondi_cod,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Passes p_tip_vc before p_ggclipr_cod and has no p_emp_cod, unlike
        /// __DAME_LINEAS_PDTES_GGCLIPR, which also takes p_emp_cod.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGPEDCAB_GGCLIPR> __DAME_GGPEDCAB_GGCLIPR_VVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod
        );

        /// <summary>
        /// Same inputs as __DAME_GGPEDCLASI_GXCLASI_VVVVN, the five-part key p_empgrupo_cod,
        /// p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido; only the row type differs.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGPEDCLASI_GXCLASI_P> __DAME_GGPEDCLASI_GXCLASI_P_VVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido
        );

        /// <summary>
        /// Returns rows typed as IDAME_GGPEDCLASI_GXCLASI for the same five-part key.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGPEDCLASI_GXCLASI> __DAME_GGPEDCLASI_GXCLASI_VVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido
        );

        /// <summary>
        /// Uses the same five-part key as the GGPEDCLASI delegates, with rows typed as
        /// IDAME_GGPEDDTOC_P.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDDTOC_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGPEDDTOC_P> __DAME_GGPEDDTOC_P_VVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido
        );

        /// <summary>
        /// Same parameters as __DAME_GGPEDDTOC_P_VVVVN, with rows typed as IDAME_GGPEDDTOC.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDDTOC")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGPEDDTOC> __DAME_GGPEDDTOC_VVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido
        );

        /// <summary>
        /// Adds p_n_lin as nullable Int32 to the five-part key. It returns NUMBER(14, 4) as
        /// nullable Decimal: up to 10 digits before the point and 4 after, for example
        /// 1234567890.1234.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1")]
        [return: NUMBER(14, 4)]
        public delegate System.Nullable<System.Decimal> __DAME_GGPEDLIN_C_SERV1_VVVVNNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [NUMBER] System.Nullable<System.Int32> p_n_lin,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Inputs and outputs interleave here: p_gaart_cod and p_gaalmnom_cod come out before
        /// p_ggalbtip_cod and p_n_albaran go in, which the suffix NNoVoVVN records. Positional
        /// callers must follow this exact order. p_ggalblin_n_lin comes back as VARCHAR2(4), the
        /// type __DAME_ETIQUETA takes for p_n_lin, while p_n_lin here is an Int32 input.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION")]
        public delegate void __DAME_GGPEDLIN_DATOS_EXPEDICION_VVVVNNoVoVVNoVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [NUMBER] System.Nullable<System.Int32> p_n_lin,
        [VARCHAR2(20)] out System.String p_gaart_cod,
        [VARCHAR2(6)] out System.String p_gaalmnom_cod,
        [VARCHAR2(8)] System.String p_ggalbtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_albaran,
        [VARCHAR2(4)] out System.String p_ggalblin_n_lin,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Takes only p_ggmenvio_cod VARCHAR2(4), the size of that output in __DAME_DATOS_PEDIDO
        /// and __DAME_ETIQUETA; rows are typed as IDAME_GGVEHICULOS.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGVEHICULOS")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GGVEHICULOS> __DAME_GGVEHICULOS_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_ggmenvio_cod
        );

        /// <summary>
        /// Function returning VARCHAR2(4000) with no out parameters. It combines the five-part key
        /// with the p_opcion and p_id_lista_param_opc pair.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_GMENVIO_PEDIDO_VVVVNVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [VARCHAR2(4000)] System.String p_opcion,
        [NUMBER] System.Nullable<System.Decimal> p_id_lista_param_opc
        );

        /// <summary>
        /// Takes no argument besides the transaction, so the delegate name has no suffix.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GVPALLETIPS")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_GVPALLETIPS> __DAME_GVPALLETIPS(System.Data.IDbTransaction p_transaccion
        );

        /// <summary>
        /// Like __DAME_GVPALLETIPS, takes only the transaction, but returns a single VARCHAR2(4000)
        /// string instead of rows.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_IDIOMA_USUARIO(System.Data.IDbTransaction p_transaccion
        );

        /// <summary>
        /// p_usrnom_cod is VARCHAR2(30), longer than the four-character codes used for most keys
        /// here.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LEIDO")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LEIDO> __DAME_LEIDO_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(30)] System.String p_usrnom_cod
        );

        /// <summary>
        /// Takes p_ggalbtip_cod and p_n_albaran rather than p_ggpedtip_cod and p_n_pedido. p_lista
        /// is a nullable Decimal, the same C# type as p_lista in __DAME_DATOS_PEDIDO.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LINEAS_ALBARAN> __DAME_LINEAS_ALBARAN_VVVVNN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggalbtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_albaran,
        [NUMBER] System.Nullable<System.Decimal> p_lista
        );

        /// <summary>
        /// Keyed by p_gglptip_cod VARCHAR2(8) and p_n_lp, the same pair that
        /// __DAME_LISTAPREPARACION_VVVVNoDoNoV takes.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LINEAS_LISTAPREPARACION> __DAME_LINEAS_LISTAPREPARACION_VVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_gglptip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_lp
        );

        /// <summary>
        /// Same four inputs as __DAME_LINEAS_PDTES_GGCLIPR_VVVN; the two delegates differ only in
        /// row type.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR_P> __DAME_LINEAS_PDTES_GGCLIPR_P_VVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod
        );

        /// <summary>
        /// Four inputs ending with p_ggclipr_cod as nullable Int32, the type that
        /// __DAME_GGCLIPR_PEDIDO_VVVVNoV returns.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR> __DAME_LINEAS_PDTES_GGCLIPR_VVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod
        );

        /// <summary>
        /// Function returning VARCHAR2(4000) from eight inputs: the five-part key, p_n_lin as
        /// Int32, then p_ggalbtip_cod and p_n_albaran, giving the suffix VVVVNNVN. No
        /// p_mensaje_error out is declared.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEA_ALBARAN")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_LINEA_ALBARAN_VVVVNNVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [NUMBER] System.Nullable<System.Int32> p_n_lin,
        [VARCHAR2(8)] System.String p_ggalbtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_albaran
        );

        /// <summary>
        /// The only delegate here with a DATE out parameter: p_f_lp, a nullable DateTime written oD
        /// in the suffix. p_ggclipr_nombre is VARCHAR2(40), the size __DAME_DATOS_PEDIDO uses for
        /// its own p_ggclipr_nombre.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTAPREPARACION")]
        public delegate void __DAME_LISTAPREPARACION_VVVVNoDoNoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_gglptip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_lp,
        [DATE] out System.Nullable<System.DateTime> p_f_lp,
        [NUMBER] out System.Nullable<System.Int32> p_ggclipr_cod,
        [VARCHAR2(40)] out System.String p_ggclipr_nombre
        );

        /// <summary>
        /// Same parameters as __DAME_LISTA_GAART_VV, differing only in the row type
        /// IDAME_LISTA_GAART_P.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GAART_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GAART_P> __DAME_LISTA_GAART_P_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4000)] System.String p_opcion
        );

        /// <summary>
        /// Takes p_empgrupo_cod and p_opcion VARCHAR2(4000), without the p_id_lista_param_opc that
        /// accompanies p_opcion in some other delegates.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GAART")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GAART> __DAME_LISTA_GAART_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4000)] System.String p_opcion
        );

        /// <summary>
        /// Same three inputs as __DAME_LISTA_GGCLIPR_PEDIDO_VVV, with a distinct row type.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO_P> __DAME_LISTA_GGCLIPR_PEDIDO_P_VVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc
        );

        /// <summary>
        /// Three string inputs ending with the one-character p_tip_vc.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO> __DAME_LISTA_GGCLIPR_PEDIDO_VVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc
        );

        /// <summary>
        /// Passes p_gpoftip_cod VARCHAR2(4) and p_n_orden as Int32, then p_gaart_cod. It is
        /// identical to __DAME_LISTA_POSICIONES_VVVNV except for the row type.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_POSICIONES_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_POSICIONES_P> __DAME_LISTA_POSICIONES_P_VVVNV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(4)] System.String p_gpoftip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_orden,
        [VARCHAR2(20)] System.String p_gaart_cod
        );

        /// <summary>
        /// The p_gpoftip_cod and p_n_orden pair also appears, in the same order, at the end of
        /// __DAME_PALES_LEIDOS_OPC_VVVVVN.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_POSICIONES")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_POSICIONES> __DAME_LISTA_POSICIONES_VVVNV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(4)] System.String p_gpoftip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_orden,
        [VARCHAR2(20)] System.String p_gaart_cod
        );

        /// <summary>
        /// Takes p_gaalmnom_cod before p_gaart_cod, the same order as the __DAME_GALOTES delegates.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LOTES_INVENTARIO> __DAME_LOTES_INVENTARIO_VVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [VARCHAR2(20)] System.String p_gaart_cod
        );

        /// <summary>
        /// Single VARCHAR2(4) input and a VARCHAR2(4000) string result.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_NOMBRE_EMPGRUPO_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod
        );

        /// <summary>
        /// Function whose VARCHAR2(1000) result matches the size of p_obser_ped in
        /// __DAME_DATOS_PEDIDO, while p_mensaje_error still comes back as an out. p_ggobstip_cod
        /// VARCHAR2(4) follows p_ggclipr_cod.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR")]
        [return: VARCHAR2(1000)]
        public delegate System.String __DAME_OBSER_GGCLIPR_VVVNVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod,
        [VARCHAR2(4)] System.String p_ggobstip_cod,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Same result size and p_ggobstip_cod argument as __DAME_OBSER_GGCLIPR_VVVNVoV, but it
        /// takes the five-part key instead of p_tip_vc with p_ggclipr_cod.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OBSER_PEDIDO")]
        [return: VARCHAR2(1000)]
        public delegate System.String __DAME_OBSER_PEDIDO_VVVVNVoV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(1)] System.String p_tip_vc,
        [VARCHAR2(8)] System.String p_ggpedtip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_pedido,
        [VARCHAR2(4)] System.String p_ggobstip_cod,
        [VARCHAR2(4000)] out System.String p_mensaje_error
        );

        /// <summary>
        /// Takes p_empgrupo_cod, p_emp_cod and p_gaart_cod; rows are typed as IDAME_OF.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OF")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_OF> __DAME_OF_VVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(20)] System.String p_gaart_cod
        );

        /// <summary>
        /// Departs from the usual order: p_usrnom_cod and p_opcion come first, then p_empgrupo_cod,
        /// p_emp_cod, p_gpoftip_cod and p_n_orden. Because the first five are all strings, a
        /// misordered call still compiles.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_PALES_LEIDOS_OPC> __DAME_PALES_LEIDOS_OPC_VVVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(30)] System.String p_usrnom_cod,
        [VARCHAR2(4000)] System.String p_opcion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(4)] System.String p_gpoftip_cod,
        [NUMBER] System.Nullable<System.Int32> p_n_orden
        );

        /// <summary>
        /// Takes only p_usrnom_cod, like __DAME_LEIDO_V, but returns rows typed as
        /// IDAME_PALES_LEIDOS.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PALES_LEIDOS")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_PALES_LEIDOS> __DAME_PALES_LEIDOS_V(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(30)] System.String p_usrnom_cod
        );

        /// <summary>
        /// p_ggclipr_cod follows p_emp_cod directly, with no p_tip_vc; the parameters match
        /// __DAME_PEDIDOS_EXPEDICION_VVN.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_PEDIDOS_EXPEDICION_P> __DAME_PEDIDOS_EXPEDICION_P_VVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod
        );

        /// <summary>
        /// Same inputs as the _P counterpart above; rows are typed as IDAME_PEDIDOS_EXPEDICION.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_PEDIDOS_EXPEDICION> __DAME_PEDIDOS_EXPEDICION_VVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [NUMBER] System.Nullable<System.Int32> p_ggclipr_cod
        );

        /// <summary>
        /// Eleven inputs and a NUMBER result held as nullable Decimal, whereas
        /// __DAME_GGCLIPR_PEDIDO maps its NUMBER result to Int32. The quantities p_c_uni1 and
        /// p_c_uni2 are NUMBER(13, 4), and their unit codes p_gaunitip_uni1 and p_gaunitip_uni2
        /// come after them in the list rather than beside each one.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PESO_ARTICULO")]
        [return: NUMBER]
        public delegate System.Nullable<System.Decimal> __DAME_PESO_ARTICULO_VVVNNVVVVVN(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(20)] System.String p_gaart_cod,
        [VARCHAR2(6)] System.String p_gaalmnom_cod,
        [NUMBER(13, 4)] System.Nullable<System.Decimal> p_c_uni1,
        [NUMBER(13, 4)] System.Nullable<System.Decimal> p_c_uni2,
        [VARCHAR2(4)] System.String p_gaunitip_uni1,
        [VARCHAR2(4)] System.String p_gaunitip_uni2,
        [VARCHAR2(20)] System.String p_lote,
        [VARCHAR2(10)] System.String p_gaubic_cod,
        [VARCHAR2(4000)] System.String p_opcion,
        [NUMBER] System.Nullable<System.Decimal> p_id_lista_param_opc
        );

        /// <summary>
        /// p_opcion here is VARCHAR2(20), not the VARCHAR2(4000) that p_opcion has everywhere else
        /// in this class. p_modulo and p_doctip are VARCHAR2(10).
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION")]
        [return: VARCHAR2(4000)]
        public delegate System.String __DAME_PLANTILLA_IMPRESION_VVVVV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4)] System.String p_empgrupo_cod,
        [VARCHAR2(4)] System.String p_emp_cod,
        [VARCHAR2(10)] System.String p_modulo,
        [VARCHAR2(10)] System.String p_doctip,
        [VARCHAR2(20)] System.String p_opcion
        );

        /// <summary>
        /// p_tipo is VARCHAR2(4000) and p_cod is VARCHAR2(4); neither company code is passed.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_TIPOS_MOVIMIENTO> __DAME_TIPOS_MOVIMIENTO_VV(System.Data.IDbTransaction p_transaccion,
        [VARCHAR2(4000)] System.String p_tipo,
        [VARCHAR2(4)] System.String p_cod
        );
    }
}
