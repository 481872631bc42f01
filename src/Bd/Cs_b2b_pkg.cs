/*
 * Exposes routines of the CS_B2B_PKG database package to C# as static methods that each run on a
 * caller-supplied IDbTransaction. Each routine has two parts here. One is a delegate type whose
 * Nombre attribute names the routine and whose parameter attributes record database types and
 * sizes. The other is a public method that asks Funcion.Crear for an instance of that delegate
 * using the transaction's connection, then invokes it with the transaction and the caller's
 * arguments. Row-returning routines yield sequences of the nested read-only interfaces, one
 * interface per row shape. Routines with an error-message output also get a shorter overload that
 * turns a non-empty message into a DalrazoException; the class keeps no state, and every call asks
 * Funcion.Crear for its delegate again.
 */
namespace Dalrazo.Api.Bd {
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	/// <summary>
	/// Static wrappers over the CS_B2B_PKG database package. Each public method binds a delegate to
	/// a package routine through Funcion.Crear and runs it on the caller's transaction. Both
	/// binding and execution failures come back as DalrazoException carrying the routine name, so
	/// callers handle a single exception type.
	/// </summary>
	public static class Cs_b2b_pkg {
		/// <summary>
		/// Row shape returned by DAME_AGENTE. It has only getters, so rows cannot be changed
		/// through this interface. COD and GGCLIPR_PROV are nullable ints, so a row may carry no
		/// value for either, and readers must check HasValue before using .Value.
		/// </summary>
		public interface IDAME_AGENTE
		{
			string EMPGRUPO_COD { get; }
			Nullable<int> COD { get; }
			string NOMBRE { get; }
			Nullable<int> GGCLIPR_PROV { get; }
			string GGESTADO_COD { get; }
		}
		/// <summary>
		/// Row shape for DAME_ALB_ASOC_A_PED. IDAME_FAC_ASOC_A_ALB, IDAME_OFE_ASOC_A_PED,
		/// IDAME_PED_ASOC_A_ALB and IDAME_PED_ASOC_A_OFE declare the same three members, but all
		/// five are separate types with no shared base. Code that handles several of them must copy
		/// into a common shape or be written once per type.
		/// </summary>
		public interface IDAME_ALB_ASOC_A_PED
		{
			string GGXXXTIP_COD { get; }
			/// <summary>
			/// N_DOCUM and N_LIN are both nullable, so a row may identify a document without a line
			/// or carry neither number.
			/// </summary>
			Nullable<int> N_DOCUM { get; }
			Nullable<int> N_LIN { get; }
		}
		/// <summary>
		/// Row shape for DAME_ARTICULO. IDAME_ARTICULO_IDIOMAS declares exactly the same nineteen
		/// members, yet the two interfaces are unrelated types. A row from one routine cannot be
		/// passed where the other is expected without copying, and a member added to one list is
		/// not picked up by the other.
		/// </summary>
		public interface IDAME_ARTICULO
		{
			string EMPGRUPO_COD { get; }
			string COD { get; }
			string DESCRIP { get; }
			string CFIVATIP_COD { get; }
			/// <summary>
			/// F_VIGENCIA and F_BAJA are nullable dates, so a row may carry neither. A comparison
			/// such as F_BAJA &lt; DateTime.Today is simply false when F_BAJA is null, and that
			/// silently changes the meaning of a filter.
			/// </summary>
			Nullable<global::System.DateTime> F_VIGENCIA { get; }
			Nullable<global::System.DateTime> F_BAJA { get; }
			/// <summary>
			/// Members ending in _SN are plain strings, not booleans, so any test on them is a text
			/// comparison that must match exactly what the package returns.
			/// </summary>
			string GAALM_SN { get; }
			string LOTES_SN { get; }
			string HIST_SN { get; }
			string GAUNITIP_UNI1 { get; }
			string GAUNITIP_UNI2 { get; }
			string GAUNITIP_PR { get; }
			string GAUNITIP_EXPED { get; }
			string GAUNITIP_PRESEN { get; }
			string UBIC_SN { get; }
			/// <summary>
			/// GGCLIPR_DEF is the only numeric member of this shape. Every code-like member, COD
			/// and GAALMNOM_DEF included, is a string.
			/// </summary>
			Nullable<int> GGCLIPR_DEF { get; }
			string GAALMNOM_DEF { get; }
			string PRLEPITIP_COD { get; }
			string SGA_SN { get; }
		}
		/// <summary>
		/// Row shape for DAME_ARTICULO_IDIOMAS. Its method filters by more inputs than
		/// DAME_ARTICULO (p_tip_vc, p_ggobstip_cod, p_idiomas_cod), but the rows it returns expose
		/// the same nineteen members as IDAME_ARTICULO.
		/// </summary>
		public interface IDAME_ARTICULO_IDIOMAS
		{
			string EMPGRUPO_COD { get; }
			string COD { get; }
			string DESCRIP { get; }
			string CFIVATIP_COD { get; }
			Nullable<global::System.DateTime> F_VIGENCIA { get; }
			Nullable<global::System.DateTime> F_BAJA { get; }
			string GAALM_SN { get; }
			string LOTES_SN { get; }
			string HIST_SN { get; }
			string GAUNITIP_UNI1 { get; }
			string GAUNITIP_UNI2 { get; }
			string GAUNITIP_PR { get; }
			string GAUNITIP_EXPED { get; }
			string GAUNITIP_PRESEN { get; }
			string UBIC_SN { get; }
			Nullable<int> GGCLIPR_DEF { get; }
			string GAALMNOM_DEF { get; }
			string PRLEPITIP_COD { get; }
			string SGA_SN { get; }
		}
		/// <summary>
		/// Row shape for DAME_CLASI_ART. Every member except F_BAJA is a string, including
		/// DEFECTO_SN, so callers compare it as text.
		/// </summary>
		public interface IDAME_CLASI_ART
		{
			string GACLATIP_COD { get; }
			string COD { get; }
			string DESCRIP_ART { get; }
			Nullable<global::System.DateTime> F_BAJA { get; }
			string GACLATIP_PAD { get; }
			string GACLASIF_PAD { get; }
			string GPCOSTOTIP_COD { get; }
			string DEFECTO_SN { get; }
			string GRAFICO { get; }
			string OBSER { get; }
		}
		/// <summary>
		/// Row shape for DAME_EMPGRUPO, which is looked up by a single VARCHAR2(4) code.
		/// CONSOLTR_SN is text like the other _SN members.
		/// </summary>
		public interface IDAME_EMPGRUPO
		{
			string COD { get; }
			string NOMBRE { get; }
			string CONSOLTR_SN { get; }
			string MONEDAS_COD { get; }
		}
		/// <summary>
		/// Row shape for DAME_EMPRESA, which is called with a group code and a company code. Every
		/// member, LOGO included, is exposed as a string.
		/// </summary>
		public interface IDAME_EMPRESA
		{
			string EMPGRUPO_COD { get; }
			string COD { get; }
			string NOMBRE { get; }
			string RSOCIAL_COD { get; }
			string LOGO { get; }
		}
		/// <summary>
		/// Row shape for DAME_FAC_ASOC_A_ALB. Its N_LIN is a nullable int, while the method's own
		/// p_n_lin input is a string. A line number read from these rows must therefore be turned
		/// into text before it is passed back into this method or into DAME_PED_ASOC_A_ALB.
		/// </summary>
		public interface IDAME_FAC_ASOC_A_ALB
		{
			string GGXXXTIP_COD { get; }
			Nullable<int> N_DOCUM { get; }
			Nullable<int> N_LIN { get; }
		}
		/// <summary>
		/// Row shape for DAME_FORMA_PAGO. I_MIN is the only decimal member. N_VTOS, DIASPRIMVTO,
		/// CADENCIA and PENALIZACION are nullable ints and F_BAJA is a nullable date, so any of
		/// them may be missing on a given row.
		/// </summary>
		public interface IDAME_FORMA_PAGO
		{
			string COD { get; }
			string DESCRIP { get; }
			string TEFECT_COD { get; }
			Nullable<int> N_VTOS { get; }
			Nullable<int> DIASPRIMVTO { get; }
			string TCADENCIA { get; }
			Nullable<int> CADENCIA { get; }
			string FIN_MES_SN { get; }
			string DIAFIJO_SN { get; }
			Nullable<int> PENALIZACION { get; }
			Nullable<decimal> I_MIN { get; }
			string TIPO_GESTION { get; }
			Nullable<global::System.DateTime> F_BAJA { get; }
		}
		/// <summary>
		/// Same thirteen members as IDAME_FORMA_PAGO, but a distinct type. DAME_FORMA_PAGO_IDIOMAS
		/// adds p_idiomastab_tabla_cod and p_idiomas_cod to the lookup while the row shape stays
		/// the same.
		/// </summary>
		public interface IDAME_FORMA_PAGO_IDIOMAS
		{
			string COD { get; }
			string DESCRIP { get; }
			string TEFECT_COD { get; }
			Nullable<int> N_VTOS { get; }
			Nullable<int> DIASPRIMVTO { get; }
			string TCADENCIA { get; }
			Nullable<int> CADENCIA { get; }
			string FIN_MES_SN { get; }
			string DIAFIJO_SN { get; }
			Nullable<int> PENALIZACION { get; }
			Nullable<decimal> I_MIN { get; }
			string TIPO_GESTION { get; }
			Nullable<global::System.DateTime> F_BAJA { get; }
		}
		/// <summary>
		/// Row shape for DAME_GRUPO. NIVEL is the only numeric member. ID and ID_PADRE are strings,
		/// so any matching between their values is an ordinary string comparison.
		/// </summary>
		public interface IDAME_GRUPO
		{
			Nullable<int> NIVEL { get; }
			string ID { get; }
			string ID_PADRE { get; }
			string COD { get; }
			string DESCRIP { get; }
			string GRAFICO { get; }
			string ENLACE { get; }
		}
		/// <summary>
		/// Row shape for DAME_IDIOMAS. CULTURE_INFO is only text here; turning it into a
		/// System.Globalization.CultureInfo is left to the caller and throws
		/// CultureNotFoundException if the text is not a recognised culture name.
		/// </summary>
		public interface IDAME_IDIOMAS
		{
			string COD { get; }
			string DESCRIP { get; }
			string CULTURE_INFO { get; }
		}
		/// <summary>
		/// Row shape for DAME_OFE_ASOC_A_PED, with the same three members as the other _ASOC_
		/// shapes.
		/// </summary>
		public interface IDAME_OFE_ASOC_A_PED
		{
			string GGXXXTIP_COD { get; }
			Nullable<int> N_DOCUM { get; }
			Nullable<int> N_LIN { get; }
		}
		/// <summary>
		/// Row shape for DAME_PED_ASOC_A_ALB. The method behind it takes its line input as
		/// VARCHAR2(4) text, yet N_LIN comes back as a nullable int.
		/// </summary>
		public interface IDAME_PED_ASOC_A_ALB
		{
			string GGXXXTIP_COD { get; }
			Nullable<int> N_DOCUM { get; }
			Nullable<int> N_LIN { get; }
		}
		/// <summary>
		/// Row shape for DAME_PED_ASOC_A_OFE, whose method takes p_n_lin as NUMBER(4), so the int
		/// read from N_LIN can be passed back without conversion.
		/// </summary>
		public interface IDAME_PED_ASOC_A_OFE
		{
			string GGXXXTIP_COD { get; }
			Nullable<int> N_DOCUM { get; }
			Nullable<int> N_LIN { get; }
		}
		/// <summary>
		/// Row shape for DAME_TIPO_DESCUENTO. TIP_VC shares its name with the method's p_tip_vc
		/// input, which the delegate sizes as VARCHAR2(1).
		/// </summary>
		public interface IDAME_TIPO_DESCUENTO
		{
			string COD { get; }
			string DESCRIP { get; }
			string TIP_VC { get; }
		}
		/// <summary>
		/// Row shape for DAME_TIPO_OBSERVACION. TIP_VCAP shares its name with the one-character
		/// p_tip_vcap input of that method.
		/// </summary>
		public interface IDAME_TIPO_OBSERVACION
		{
			string COD { get; }
			string DESCRIP { get; }
			string TIP_VCAP { get; }
		}
		/// <summary>
		/// Each delegate below pairs a Nombre attribute naming a package routine with a signature
		/// whose first parameter is the transaction, while the remaining parameters carry
		/// attributes such as VARCHAR2(4) or NUMBER(8). The wrappers pass arguments positionally.
		/// Reordering parameters here without changing the matching call would shift values into
		/// the wrong slots, and many neighbours are strings, so that would still compile.
		/// ACTUALIZA_ESTADO_DOCUM returns nothing and has no outputs, so an exception is its only
		/// failure signal.
		/// </summary>
		[Nombre("CS_B2B_PKG.ACTUALIZA_ESTADO_DOCUM")]
		public delegate void __ACTUALIZA_ESTADO_DOCUM_VVVVNVNVN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggofetip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_ofe,[VARCHAR2(8)]string p_ggpedtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_pedido,[VARCHAR2(8)]string p_ggalbtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_albaran);
		/// <summary>
		/// ADJUNTAR_DOCUMENTO reports its outcome through two out strings as well as through
		/// exceptions. The public overloads decide whether a non-empty error string becomes a
		/// throw. Declared sizes vary widely: p_tipo_docum and p_opcion are 4000, p_descrip is 80
		/// and p_obser is 1000.
		/// </summary>
		[Nombre("CS_B2B_PKG.ADJUNTAR_DOCUMENTO")]
		public delegate void __ADJUNTAR_DOCUMENTO_VVVVVNVVVVVoVoV(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_docum,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_docum,[VARCHAR2(10)]string p_spgraftip_cod,[VARCHAR2(400)]string p_path_documento,[VARCHAR2(80)]string p_descrip,[VARCHAR2(1000)]string p_obser,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]out string p_mensaje_info,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// Outputs are p_carpeta_destino and p_fichero_destino, each VARCHAR2(400), plus an error
		/// string. Unlike ADJUNTAR_DOCUMENTO there is no info-message output.
		/// </summary>
		[Nombre("CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO")]
		public delegate void __CALCULAR_DESTINO_DOCUMENTO_VVVVVNVVVoVoVoV(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_docum,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_docum,[VARCHAR2(10)]string p_spgraftip_cod,[VARCHAR2(400)]string p_path_documento,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(400)]out string p_carpeta_destino,[VARCHAR2(400)]out string p_fichero_destino,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// A function rather than a procedure: the [return:NUMBER] attribute on the following line
		/// types its result, which comes back as Decimal? and may be null. Quantities and price are
		/// NUMBER(13,4), while p_id_lisparam_opc is an unconstrained NUMBER.
		/// </summary>
		[Nombre("CS_B2B_PKG.CALCULA_DTO")]
		[return:NUMBER]
		public delegate Decimal? __CALCULA_DTO_VVVNVDVNNNNVVVN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[NUMBER((byte)8)]Nullable<Int32> p_ggclipr_cod,[VARCHAR2(4)]string p_gatariftip_cod,[DATE]Nullable<global::System.DateTime> p_fecha,[VARCHAR2(20)]string p_gaart_cod,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_c_uni1,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_c_uni2,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_c_unipr,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_pr_precio,[VARCHAR2(4000)]string p_ggdtotip_sel,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]string p_auditar_desde_sql_sn,[NUMBER]Nullable<Decimal> p_id_lisparam_opc);
		/// <summary>
		/// CALCULA_PRECIO_ALB, CALCULA_PRECIO_OFE and CALCULA_PRECIO_PED each take one
		/// unconstrained NUMBER and return nothing. The parameter is named p_lista_param in the ALB
		/// and PED variants and p_lisparam in the OFE one, although the three shapes are otherwise
		/// identical.
		/// </summary>
		[Nombre("CS_B2B_PKG.CALCULA_PRECIO_ALB")]
		public delegate void __CALCULA_PRECIO_ALB_N(IDbTransaction p_transaccion,[NUMBER]Nullable<Decimal> p_lista_param);
		[Nombre("CS_B2B_PKG.CALCULA_PRECIO_OFE")]
		public delegate void __CALCULA_PRECIO_OFE_N(IDbTransaction p_transaccion,[NUMBER]Nullable<Decimal> p_lisparam);
		[Nombre("CS_B2B_PKG.CALCULA_PRECIO_PED")]
		public delegate void __CALCULA_PRECIO_PED_N(IDbTransaction p_transaccion,[NUMBER]Nullable<Decimal> p_lista_param);
		/// <summary>
		/// Two outputs: p_precio as NUMBER(13,4) and p_tabla as VARCHAR2(4000). There is no
		/// error-message output, so failures surface only as exceptions.
		/// </summary>
		[Nombre("CS_B2B_PKG.CALCULA_PRECIO")]
		public delegate void __CALCULA_PRECIO_VVVNVDVVNVVVNoNoV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[NUMBER((byte)8)]Nullable<Int32> p_ggclipr_cod,[VARCHAR2(4)]string p_gatariftip_cod,[DATE]Nullable<global::System.DateTime> p_fecha,[VARCHAR2(4)]string p_monedas_cod,[VARCHAR2(20)]string p_gaart_cod,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_c_unipr,[VARCHAR2(4)]string p_gaunitip_pr,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]string p_auditar_desde_sql_sn,[NUMBER]Nullable<Decimal> p_id_lisparam_opc,[NUMBER((byte)13,(byte)4)]out Decimal? p_precio,[VARCHAR2(4000)]out string p_tabla);
		/// <summary>
		/// Row-returning routines are declared with IEnumerable of the matching nested interface as
		/// the return type. Building those rows is done by the delegate that Funcion.Crear
		/// supplies, not by any code in this class.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_AGENTE")]
		public delegate IEnumerable<IDAME_AGENTE> __DAME_AGENTE_VN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[NUMBER((byte)8)]Nullable<Int32> p_cod);
		/// <summary>
		/// Takes p_n_lin as NUMBER(4), unlike DAME_FAC_ASOC_A_ALB and DAME_PED_ASOC_A_ALB, which
		/// take their line as VARCHAR2(4). p_series_exc is a single VARCHAR2(4000) value, not a
		/// collection.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_ALB_ASOC_A_PED")]
		public delegate IEnumerable<IDAME_ALB_ASOC_A_PED> __DAME_ALB_ASOC_A_PED_VVVVNNV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggpedtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_pedido,[NUMBER((byte)4)]Nullable<Int32> p_n_lin,[VARCHAR2(4000)]string p_series_exc);
		[Nombre("CS_B2B_PKG.DAME_ARTICULO_IDIOMAS")]
		public delegate IEnumerable<IDAME_ARTICULO_IDIOMAS> __DAME_ARTICULO_IDIOMAS_VVVVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(20)]string p_gaart_cod,[VARCHAR2(4)]string p_ggobstip_cod,[VARCHAR2(4)]string p_idiomas_cod);
		/// <summary>
		/// DAME_ARTICULO takes its article code as p_cod, VARCHAR2(20), the same size
		/// DAME_ARTICULO_IDIOMAS declares for p_gaart_cod.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_ARTICULO")]
		public delegate IEnumerable<IDAME_ARTICULO> __DAME_ARTICULO_VV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(20)]string p_cod);
		/// <summary>
		/// Both inputs are VARCHAR2(10) strings, so swapping them compiles without warning.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_CLASI_ART")]
		public delegate IEnumerable<IDAME_CLASI_ART> __DAME_CLASI_ART_VV(IDbTransaction p_transaccion,[VARCHAR2(10)]string p_gaclatip_cod,[VARCHAR2(10)]string p_cod);
		/// <summary>
		/// Returns its two quantities only through out parameters typed as unconstrained NUMBER, so
		/// either may be null even after a call that raised no exception.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_DISPONIBLE_GAALM")]
		public delegate void __DAME_DISPONIBLE_GAALM_VVVoNoN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(20)]string p_gaart_cod,[VARCHAR2(6)]string p_gaalmnom_cod,[NUMBER]out Decimal? p_c_dispo1,[NUMBER]out Decimal? p_c_dispo2);
		/// <summary>
		/// Fifteen inputs name three document and line pairs at once. p_n_lin_alb is VARCHAR2(4)
		/// text, while p_n_lin_ofe and p_n_lin_ped are NUMBER(4), so callers pass one line as a
		/// string and the other two as ints. The result is a nullable decimal.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_DTO_MEDIO_LINEA")]
		[return:NUMBER]
		public delegate Decimal? __DAME_DTO_MEDIO_LINEA_VVVVNNVNNVNVNNN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggofetip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_ofe,[NUMBER((byte)4)]Nullable<Int32> p_n_lin_ofe,[VARCHAR2(8)]string p_ggpedtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_pedido,[NUMBER((byte)4)]Nullable<Int32> p_n_lin_ped,[VARCHAR2(8)]string p_ggalbtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_albaran,[VARCHAR2(4)]string p_n_lin_alb,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_pr_precio,[NUMBER((byte)13,(byte)4)]Nullable<Decimal> p_c_unipr,[NUMBER((byte)14,(byte)2)]Nullable<Decimal> p_i_netoext);
		/// <summary>
		/// Takes only the group code and returns rows of IDAME_EMPGRUPO.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_EMPGRUPO")]
		public delegate IEnumerable<IDAME_EMPGRUPO> __DAME_EMPGRUPO_V(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod);
		[Nombre("CS_B2B_PKG.DAME_EMPRESA")]
		public delegate IEnumerable<IDAME_EMPRESA> __DAME_EMPRESA_VV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_cod);
		/// <summary>
		/// A function returning VARCHAR2(4000). Its inputs gru and tvc are VARCHAR2(4000), and cli
		/// is an unconstrained NUMBER mapped to Decimal? rather than the Nullable&lt;Int32&gt; used
		/// for p_ggclipr_cod elsewhere; an int? argument converts to it implicitly.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_EMP_MASTER_CLI")]
		[return:VARCHAR2(4000)]
		public delegate string __DAME_EMP_MASTER_CLI_VVN(IDbTransaction p_transaccion,[VARCHAR2(4000)]string gru,[VARCHAR2(4000)]string tvc,[NUMBER]Nullable<Decimal> cli);
		[Nombre("CS_B2B_PKG.DAME_FAC_ASOC_A_ALB")]
		public delegate IEnumerable<IDAME_FAC_ASOC_A_ALB> __DAME_FAC_ASOC_A_ALB_VVVVNVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggalbtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_albaran,[VARCHAR2(4)]string p_n_lin,[VARCHAR2(4000)]string p_series_exc);
		/// <summary>
		/// [return:DATE] makes the function result a nullable DateTime. DAME_IP_ULTIMO_ACCESO and
		/// DAME_ULTIMO_ACCESO take the same VARCHAR2(50) p_login input and return a VARCHAR2(15)
		/// string and a DATE plus VARCHAR2(15) pair respectively.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_FECHA_ULTIMO_ACCESO")]
		[return:DATE]
		public delegate Nullable<global::System.DateTime> __DAME_FECHA_ULTIMO_ACCESO_V(IDbTransaction p_transaccion,[VARCHAR2(50)]string p_login);
		/// <summary>
		/// p_cod is VARCHAR2(6), the same size DAME_FORMA_PAGO uses, and p_idiomastab_tabla_cod is
		/// VARCHAR2(20).
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_FORMA_PAGO_IDIOMAS")]
		public delegate IEnumerable<IDAME_FORMA_PAGO_IDIOMAS> __DAME_FORMA_PAGO_IDIOMAS_VVV(IDbTransaction p_transaccion,[VARCHAR2(6)]string p_cod,[VARCHAR2(20)]string p_idiomastab_tabla_cod,[VARCHAR2(4)]string p_idiomas_cod);
		[Nombre("CS_B2B_PKG.DAME_FORMA_PAGO")]
		public delegate IEnumerable<IDAME_FORMA_PAGO> __DAME_FORMA_PAGO_V(IDbTransaction p_transaccion,[VARCHAR2(6)]string p_cod);
		/// <summary>
		/// Three VARCHAR2(4) string inputs of identical size, so their order is the only thing
		/// keeping group, company and language codes apart.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_GRUPO")]
		public delegate IEnumerable<IDAME_GRUPO> __DAME_GRUPO_VVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(4)]string p_idiomas_cod);
		[Nombre("CS_B2B_PKG.DAME_IDIOMAS")]
		public delegate IEnumerable<IDAME_IDIOMAS> __DAME_IDIOMAS_V(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_cod);
		[Nombre("CS_B2B_PKG.DAME_IP_ULTIMO_ACCESO")]
		[return:VARCHAR2(15)]
		public delegate string __DAME_IP_ULTIMO_ACCESO_V(IDbTransaction p_transaccion,[VARCHAR2(50)]string p_login);
		[Nombre("CS_B2B_PKG.DAME_OFE_ASOC_A_PED")]
		public delegate IEnumerable<IDAME_OFE_ASOC_A_PED> __DAME_OFE_ASOC_A_PED_VVVVNNV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggpedtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_pedido,[NUMBER((byte)4)]Nullable<Int32> p_n_lin,[VARCHAR2(4000)]string p_series_exc);
		[Nombre("CS_B2B_PKG.DAME_PED_ASOC_A_ALB")]
		public delegate IEnumerable<IDAME_PED_ASOC_A_ALB> __DAME_PED_ASOC_A_ALB_VVVVNVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggalbtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_albaran,[VARCHAR2(4)]string p_n_lin,[VARCHAR2(4000)]string p_series_exc);
		[Nombre("CS_B2B_PKG.DAME_PED_ASOC_A_OFE")]
		public delegate IEnumerable<IDAME_PED_ASOC_A_OFE> __DAME_PED_ASOC_A_OFE_VVVVNNV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggofetip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_ofe,[NUMBER((byte)4)]Nullable<Int32> p_n_lin,[VARCHAR2(4000)]string p_series_exc);
		[Nombre("CS_B2B_PKG.DAME_TIPO_DESCUENTO")]
		public delegate IEnumerable<IDAME_TIPO_DESCUENTO> __DAME_TIPO_DESCUENTO_VV(IDbTransaction p_transaccion,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(4)]string p_cod);
		[Nombre("CS_B2B_PKG.DAME_TIPO_OBSERVACION")]
		public delegate IEnumerable<IDAME_TIPO_OBSERVACION> __DAME_TIPO_OBSERVACION_VV(IDbTransaction p_transaccion,[VARCHAR2(1)]string p_tip_vcap,[VARCHAR2(4)]string p_cod);
		/// <summary>
		/// Returns a DATE and a VARCHAR2(15) through out parameters in one call, whereas
		/// DAME_FECHA_ULTIMO_ACCESO and DAME_IP_ULTIMO_ACCESO each return one of those types as a
		/// function result.
		/// </summary>
		[Nombre("CS_B2B_PKG.DAME_ULTIMO_ACCESO")]
		public delegate void __DAME_ULTIMO_ACCESO_VoDoV(IDbTransaction p_transaccion,[VARCHAR2(50)]string p_login,[DATE]out Nullable<global::System.DateTime> p_fecha,[VARCHAR2(15)]out string p_ip);
		/// <summary>
		/// Has four NUMBER(14,2) outputs and no error-message output. Among the inputs,
		/// p_n_decim_emp is NUMBER(1), so the values it can hold are single digits from -9 to 9.
		/// </summary>
		[Nombre("CS_B2B_PKG.GGPEDCAB_DATOS_DERIVADOS")]
		public delegate void __GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggpedtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_pedido,[VARCHAR2(4)]string p_monedas_emp,[NUMBER((byte)1)]Nullable<Int32> p_n_decim_emp,[VARCHAR2(4000)]string p_opcion,[NUMBER((byte)14,(byte)2)]out Decimal? p_i_linext_pend,[NUMBER((byte)14,(byte)2)]out Decimal? p_i_linemp_pend,[NUMBER((byte)14,(byte)2)]out Decimal? p_i_pedext_pend,[NUMBER((byte)14,(byte)2)]out Decimal? p_i_pedemp_pend);
		/// <summary>
		/// Uses the same info and error out pair as ADJUNTAR_DOCUMENTO and gets the same pair of
		/// public overloads.
		/// </summary>
		[Nombre("CS_B2B_PKG.GGXXXCGRAF_ACTUALIZA")]
		public delegate void __GGXXXCGRAF_ACTUALIZA_VVVVNVVVVoVoV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_doc,[VARCHAR2(20)]string p_cod_descr,[VARCHAR2(400)]string p_path_fic,[VARCHAR2(4000)]string p_documento,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]out string p_mensaje_info,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// A function returning VARCHAR2(4000) text. The wrapper hands the string back unchanged,
		/// so interpreting it is left to the caller.
		/// </summary>
		[Nombre("CS_B2B_PKG.PERM_MODIF_DESCRIP_GAART_SN")]
		[return:VARCHAR2(4000)]
		public delegate string __PERM_MODIF_DESCRIP_GAART_SN_VVVNNV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[NUMBER((byte)8)]Nullable<Int32> p_gvagente_cod,[NUMBER((byte)8)]Nullable<Int32> p_ggclipr_cod,[VARCHAR2(20)]string p_gaart_cod);
		/// <summary>
		/// Inputs only, including p_acierto as VARCHAR2(1) and p_tipo_usuario as VARCHAR2(5).
		/// Nothing comes back, so completing without an exception is the only success signal.
		/// </summary>
		[Nombre("CS_B2B_PKG.REGISTRAR_ACCESO")]
		public delegate void __REGISTRAR_ACCESO_VVDVVV(IDbTransaction p_transaccion,[VARCHAR2(50)]string p_login,[VARCHAR2(100)]string p_empresa,[DATE]Nullable<global::System.DateTime> p_fecha,[VARCHAR2(15)]string p_ip,[VARCHAR2(1)]string p_acierto,[VARCHAR2(5)]string p_tipo_usuario);
		/// <summary>
		/// A function taking an unconstrained NUMBER and returning VARCHAR2(4000). The wrapper
		/// exposes the string as is.
		/// </summary>
		[Nombre("CS_B2B_PKG.SUPERADO_NUMERO_SESIONES")]
		[return:VARCHAR2(4000)]
		public delegate string __SUPERADO_NUMERO_SESIONES_N(IDbTransaction p_transaccion,[NUMBER]Nullable<Decimal> p_numero);
		/// <summary>
		/// The [ROWID] attribute marks p_rowid, which reaches C# as a plain string and is best
		/// treated as opaque text.
		/// </summary>
		[Nombre("CS_B2B_PKG.USRMAILDOC_ACTUALIZAR")]
		public delegate void __USRMAILDOC_ACTUALIZAR_VVNNVVVoRoVoV(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_operacion,[VARCHAR2(4)]string p_usrtmensa_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_informe,[NUMBER((byte)4)]Nullable<Int32> p_n_seq,[VARCHAR2(20)]string p_cod_descr,[VARCHAR2(400)]string p_path_fic,[VARCHAR2(4000)]string p_opcion,[ROWID]out string p_rowid,[VARCHAR2(4000)]out string p_mensaje_info,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// The largest signature here: ten inputs after the transaction and five outputs. Three
		/// outputs end in _resp, and the other two are the usual info and error strings.
		/// </summary>
		[Nombre("CS_B2B_PKG.USRMAIL_CREAR")]
		public delegate void __USRMAIL_CREAR_VVVVVVVVNVoVoNoNoVoV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_usrtmensa_cod,[VARCHAR2(30)]string p_usrnom_ori,[VARCHAR2(30)]string p_usrnom_des,[VARCHAR2(60)]string p_descriptor,[VARCHAR2(4000)]string p_descrip,[VARCHAR2(20)]string p_rsocial_cod,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(1)]string p_tip_vc,[NUMBER((byte)8)]Nullable<Int32> p_ggclipr_cod,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4)]out string p_usrtmensa_resp,[NUMBER((byte)8)]out Nullable<Int32> p_n_informe_resp,[NUMBER((byte)4)]out Nullable<Int32> p_n_seq_resp,[VARCHAR2(4000)]out string p_mensaje_info,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// Its p_usrtmensa_cod, p_n_informe and p_n_seq inputs have the same types, VARCHAR2(4),
		/// NUMBER(8) and NUMBER(4), as the _resp outputs of USRMAIL_CREAR and of this routine.
		/// </summary>
		[Nombre("CS_B2B_PKG.USRMAIL_RESPONDER")]
		public delegate void __USRMAIL_RESPONDER_VNNVVoVoNoNoVoV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_usrtmensa_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_informe,[NUMBER((byte)4)]Nullable<Int32> p_n_seq,[VARCHAR2(4000)]string p_descrip,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4)]out string p_usrtmensa_resp,[NUMBER((byte)8)]out Nullable<Int32> p_n_informe_resp,[NUMBER((byte)4)]out Nullable<Int32> p_n_seq_resp,[VARCHAR2(4000)]out string p_mensaje_info,[VARCHAR2(4000)]out string p_mensaje_error);
		/// <summary>
		/// USUARIO_DAME_COD_AGENTE and USUARIO_DAME_COD_CLIENTE have identical signatures: a group
		/// code, a VARCHAR2(50) login and a VARCHAR2(4000) password. They differ only in the
		/// routine named by Nombre, and each returns NUMBER(8) as a nullable int.
		/// </summary>
		[Nombre("CS_B2B_PKG.USUARIO_DAME_COD_AGENTE")]
		[return:NUMBER((byte)8)]
		public delegate Nullable<Int32> __USUARIO_DAME_COD_AGENTE_VVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(50)]string p_login,[VARCHAR2(4000)]string p_password);
		[Nombre("CS_B2B_PKG.USUARIO_DAME_COD_CLIENTE")]
		[return:NUMBER((byte)8)]
		public delegate Nullable<Int32> __USUARIO_DAME_COD_CLIENTE_VVV(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(50)]string p_login,[VARCHAR2(4000)]string p_password);
		/// <summary>
		/// The connection is read from the transaction before any try block. A null p_transaccion
		/// therefore raises NullReferenceException directly and is not wrapped in
		/// DalrazoException. The same holds in every wrapper below.
		/// </summary>
		public static void ACTUALIZA_ESTADO_DOCUM(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggofetip_cod,Nullable<Int32> p_n_ofe,string p_ggpedtip_cod,Nullable<Int32> p_n_pedido,string p_ggalbtip_cod,Nullable<Int32> p_n_albaran,Funcion.Config _p_config=null) {
			// Funcion.Crear receives only the connection, while the transaction travels as the
			// first argument when the delegate is invoked, so the two must belong to the same
			// session.
			IDbConnection __con__=p_transaccion.Connection;
			__ACTUALIZA_ESTADO_DOCUM_VVVVNVNVN __proc__;
			// The first try covers only binding the delegate, so a DalrazoException from here
			// means the routine could not be resolved or prepared, not that it ran and failed.
			try {
				// _p_config defaults to null in each full wrapper, and the short overloads cannot
				// pass one at all, so unless a caller supplies a config, Funcion.Crear is handed
				// null.
				__proc__=Funcion.Crear<__ACTUALIZA_ESTADO_DOCUM_VVVVNVNVN>(__con__, _p_config);
			} catch (Exception ex) {
				// Only ex.Message is carried over. The original exception is not attached to the
				// new DalrazoException here, so its type and stack trace are not available to
				// callers through it.
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.ACTUALIZA_ESTADO_DOCUM");
			}
			// Binding and execution failures get the same exception type and the same routine
			// name, so the message text is the only way to tell them apart.
			try {
				// The three type and number pairs are passed through as given; the wrapper does
				// not require any of them to be filled in, so nulls reach the routine unchanged.
				__proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggofetip_cod,p_n_ofe,p_ggpedtip_cod,p_n_pedido,p_ggalbtip_cod,p_n_albaran);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.ACTUALIZA_ESTADO_DOCUM");
			}
		}

		/// <summary>
		/// Full ADJUNTAR_DOCUMENTO overload: both message outputs go back to the caller, and a
		/// non-empty p_mensaje_error does not throw here, so the caller must inspect it. Exceptions
		/// raised by the call itself are still wrapped.
		/// </summary>
		public static void ADJUNTAR_DOCUMENTO(IDbTransaction p_transaccion,string p_tipo_docum,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggxxxtip_cod,Nullable<Int32> p_n_docum,string p_spgraftip_cod,string p_path_documento,string p_descrip,string p_obser,string p_opcion,out string p_mensaje_info,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__ADJUNTAR_DOCUMENTO_VVVVVNVVVVVoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__ADJUNTAR_DOCUMENTO_VVVVVNVVVVVoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.ADJUNTAR_DOCUMENTO");
			}
			try {
				// The delegate assigns both out strings. If it throws instead, the
				// DalrazoException below replaces any normal return and the outputs should not be
				// relied on.
				__proc__(p_transaccion,p_tipo_docum,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_docum,p_spgraftip_cod,p_path_documento,p_descrip,p_obser,p_opcion,out p_mensaje_info,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.ADJUNTAR_DOCUMENTO");
			}
		}

		/// <summary>
		/// Short overload with no _p_config parameter, so it always calls the full version with the
		/// default null config. Because it lacks the trailing out p_mensaje_error, C# overload
		/// resolution picks it whenever a caller leaves that argument out.
		/// </summary>
		public static void ADJUNTAR_DOCUMENTO(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_docum,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_docum,[VARCHAR2(10)]string p_spgraftip_cod,[VARCHAR2(400)]string p_path_documento,[VARCHAR2(80)]string p_descrip,[VARCHAR2(1000)]string p_obser,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]out string p_mensaje_info) {
			string __p_mensaje_error__;
			ADJUNTAR_DOCUMENTO(p_transaccion,p_tipo_docum,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_docum,p_spgraftip_cod,p_path_documento,p_descrip,p_obser,p_opcion,out p_mensaje_info,out __p_mensaje_error__);
			// IsNullOrEmpty treats null and "" the same, so only text of at least one character
			// throws; a single space counts as an error. p_mensaje_info has already been written
			// to the caller's variable by the time the throw happens.
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				// The package's error text becomes the exception message under the same routine
				// name used for binding and execution failures, so catch blocks cannot tell these
				// three origins apart by routine name.
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.ADJUNTAR_DOCUMENTO");
			}
		}

		/// <summary>
		/// Returns the function's Decimal? exactly as produced, null included. Nothing here
		/// substitutes zero, rounds to the NUMBER(13,4) scale of the inputs or validates the
		/// result.
		/// </summary>
		public static Decimal? CALCULA_DTO(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,Nullable<Int32> p_ggclipr_cod,string p_gatariftip_cod,Nullable<global::System.DateTime> p_fecha,string p_gaart_cod,Nullable<Decimal> p_c_uni1,Nullable<Decimal> p_c_uni2,Nullable<Decimal> p_c_unipr,Nullable<Decimal> p_pr_precio,string p_ggdtotip_sel,string p_opcion,string p_auditar_desde_sql_sn,Nullable<Decimal> p_id_lisparam_opc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULA_DTO_VVVNVDVNNNNVVVN __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULA_DTO_VVVNVDVNNNNVVVN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_DTO");
			}
			try {
				// The return sits inside the try, so an exception from the call is wrapped, while
				// the value itself passes through untouched.
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggclipr_cod,p_gatariftip_cod,p_fecha,p_gaart_cod,p_c_uni1,p_c_uni2,p_c_unipr,p_pr_precio,p_ggdtotip_sel,p_opcion,p_auditar_desde_sql_sn,p_id_lisparam_opc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_DTO");
			}
		}

		/// <summary>
		/// p_precio and p_tabla are assigned only by the delegate. With no error-text output,
		/// success means only that no exception was thrown, and p_precio may still be null.
		/// </summary>
		public static void CALCULA_PRECIO(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,Nullable<Int32> p_ggclipr_cod,string p_gatariftip_cod,Nullable<global::System.DateTime> p_fecha,string p_monedas_cod,string p_gaart_cod,Nullable<Decimal> p_c_unipr,string p_gaunitip_pr,string p_opcion,string p_auditar_desde_sql_sn,Nullable<Decimal> p_id_lisparam_opc,out Decimal? p_precio,out string p_tabla,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULA_PRECIO_VVVNVDVVNVVVNoNoV __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULA_PRECIO_VVVNVDVVNVVVNoNoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO");
			}
			try {
				__proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggclipr_cod,p_gatariftip_cod,p_fecha,p_monedas_cod,p_gaart_cod,p_c_unipr,p_gaunitip_pr,p_opcion,p_auditar_desde_sql_sn,p_id_lisparam_opc,out p_precio,out p_tabla);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO");
			}
		}

		/// <summary>
		/// Sends one nullable decimal and returns nothing. Passing null is not blocked here; null
		/// goes to the routine as is.
		/// </summary>
		public static void CALCULA_PRECIO_ALB(IDbTransaction p_transaccion,Nullable<Decimal> p_lista_param,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULA_PRECIO_ALB_N __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULA_PRECIO_ALB_N>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_ALB");
			}
			try {
				__proc__(p_transaccion,p_lista_param);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_ALB");
			}
		}

		/// <summary>
		/// Same shape as CALCULA_PRECIO_ALB. Only the bound routine and the parameter name
		/// p_lisparam differ.
		/// </summary>
		public static void CALCULA_PRECIO_OFE(IDbTransaction p_transaccion,Nullable<Decimal> p_lisparam,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULA_PRECIO_OFE_N __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULA_PRECIO_OFE_N>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_OFE");
			}
			try {
				__proc__(p_transaccion,p_lisparam);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_OFE");
			}
		}

		/// <summary>
		/// Same shape as CALCULA_PRECIO_ALB, bound to the PED routine.
		/// </summary>
		public static void CALCULA_PRECIO_PED(IDbTransaction p_transaccion,Nullable<Decimal> p_lista_param,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULA_PRECIO_PED_N __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULA_PRECIO_PED_N>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_PED");
			}
			try {
				__proc__(p_transaccion,p_lista_param);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULA_PRECIO_PED");
			}
		}

		/// <summary>
		/// Full overload: the caller receives p_mensaje_error and must check it, since a non-empty
		/// value does not throw here. The two destination outputs are returned whatever that
		/// message holds.
		/// </summary>
		public static void CALCULAR_DESTINO_DOCUMENTO(IDbTransaction p_transaccion,string p_tipo_docum,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggxxxtip_cod,Nullable<Int32> p_n_docum,string p_spgraftip_cod,string p_path_documento,string p_opcion,out string p_carpeta_destino,out string p_fichero_destino,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__CALCULAR_DESTINO_DOCUMENTO_VVVVVNVVVoVoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__CALCULAR_DESTINO_DOCUMENTO_VVVVVNVVVoVoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO");
			}
			try {
				__proc__(p_transaccion,p_tipo_docum,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_docum,p_spgraftip_cod,p_path_documento,p_opcion,out p_carpeta_destino,out p_fichero_destino,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO");
			}
		}

		/// <summary>
		/// Short overload without config or error output. It delegates to the full version and
		/// throws when the routine reports error text.
		/// </summary>
		public static void CALCULAR_DESTINO_DOCUMENTO(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_docum,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_docum,[VARCHAR2(10)]string p_spgraftip_cod,[VARCHAR2(400)]string p_path_documento,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(400)]out string p_carpeta_destino,[VARCHAR2(400)]out string p_fichero_destino) {
			string __p_mensaje_error__;
			CALCULAR_DESTINO_DOCUMENTO(p_transaccion,p_tipo_docum,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_docum,p_spgraftip_cod,p_path_documento,p_opcion,out p_carpeta_destino,out p_fichero_destino,out __p_mensaje_error__);
			// Both destination outputs are already assigned when this throw happens, but callers
			// that catch the exception should treat them as unusable for this call.
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.CALCULAR_DESTINO_DOCUMENTO");
			}
		}

		/// <summary>
		/// Returns the sequence exactly as the delegate produced it. The try covers only obtaining
		/// the sequence: if rows are produced lazily, an error raised while the caller enumerates
		/// them comes from the enumeration and is not turned into DalrazoException by this method.
		/// The same holds for every IEnumerable wrapper below.
		/// </summary>
		public static IEnumerable<IDAME_AGENTE> DAME_AGENTE(IDbTransaction p_transaccion,string p_empgrupo_cod,Nullable<Int32> p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_AGENTE_VN __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_AGENTE_VN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_AGENTE");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_AGENTE");
			}
		}

		/// <summary>
		/// p_n_lin is an int here. p_series_exc is forwarded as one string, so any list inside it
		/// has to be encoded by the caller in whatever form the routine reads.
		/// </summary>
		public static IEnumerable<IDAME_ALB_ASOC_A_PED> DAME_ALB_ASOC_A_PED(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,Nullable<Int32> p_n_pedido,Nullable<Int32> p_n_lin,string p_series_exc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_ALB_ASOC_A_PED_VVVVNNV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_ALB_ASOC_A_PED_VVVVNNV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ALB_ASOC_A_PED");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_n_lin,p_series_exc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ALB_ASOC_A_PED");
			}
		}

		/// <summary>
		/// Two string inputs, group then article code. Swapping them compiles, but the lookup would
		/// use the wrong values.
		/// </summary>
		public static IEnumerable<IDAME_ARTICULO> DAME_ARTICULO(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_ARTICULO_VV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_ARTICULO_VV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ARTICULO");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ARTICULO");
			}
		}

		/// <summary>
		/// Five string arguments with declared sizes 4, 1, 20, 4 and 4 are forwarded in this exact
		/// order. Because they all share the type string, a misordered call compiles silently, so
		/// the order matters when editing either side.
		/// </summary>
		public static IEnumerable<IDAME_ARTICULO_IDIOMAS> DAME_ARTICULO_IDIOMAS(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_tip_vc,string p_gaart_cod,string p_ggobstip_cod,string p_idiomas_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_ARTICULO_IDIOMAS_VVVVV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_ARTICULO_IDIOMAS_VVVVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ARTICULO_IDIOMAS");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_tip_vc,p_gaart_cod,p_ggobstip_cod,p_idiomas_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ARTICULO_IDIOMAS");
			}
		}

		/// <summary>
		/// Forwards p_gaclatip_cod then p_cod, both VARCHAR2(10) strings.
		/// </summary>
		public static IEnumerable<IDAME_CLASI_ART> DAME_CLASI_ART(IDbTransaction p_transaccion,string p_gaclatip_cod,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_CLASI_ART_VV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_CLASI_ART_VV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_CLASI_ART");
			}
			try {
				return __proc__(p_transaccion,p_gaclatip_cod,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_CLASI_ART");
			}
		}

		/// <summary>
		/// Both quantities come back as nullable decimals. A caller adding them must handle null,
		/// since null plus a number in C# lifted arithmetic gives null, not the number.
		/// </summary>
		public static void DAME_DISPONIBLE_GAALM(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_gaart_cod,string p_gaalmnom_cod,out Decimal? p_c_dispo1,out Decimal? p_c_dispo2,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_DISPONIBLE_GAALM_VVVoNoN __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_DISPONIBLE_GAALM_VVVoNoN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_DISPONIBLE_GAALM");
			}
			try {
				__proc__(p_transaccion,p_empgrupo_cod,p_gaart_cod,p_gaalmnom_cod,out p_c_dispo1,out p_c_dispo2);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_DISPONIBLE_GAALM");
			}
		}

		/// <summary>
		/// Forwards fifteen inputs positionally, mixing strings, ints and decimals. p_n_lin_alb is
		/// the one line number passed as a string, so an int line from an IDAME row must be
		/// converted first.
		/// </summary>
		public static Decimal? DAME_DTO_MEDIO_LINEA(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggofetip_cod,Nullable<Int32> p_n_ofe,Nullable<Int32> p_n_lin_ofe,string p_ggpedtip_cod,Nullable<Int32> p_n_pedido,Nullable<Int32> p_n_lin_ped,string p_ggalbtip_cod,Nullable<Int32> p_n_albaran,string p_n_lin_alb,Nullable<Decimal> p_pr_precio,Nullable<Decimal> p_c_unipr,Nullable<Decimal> p_i_netoext,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_DTO_MEDIO_LINEA_VVVVNNVNNVNVNNN __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_DTO_MEDIO_LINEA_VVVVNNVNNVNVNNN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_DTO_MEDIO_LINEA");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggofetip_cod,p_n_ofe,p_n_lin_ofe,p_ggpedtip_cod,p_n_pedido,p_n_lin_ped,p_ggalbtip_cod,p_n_albaran,p_n_lin_alb,p_pr_precio,p_c_unipr,p_i_netoext);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_DTO_MEDIO_LINEA");
			}
		}

		/// <summary>
		/// Takes a single group code and returns its rows unchanged.
		/// </summary>
		public static IEnumerable<IDAME_EMPGRUPO> DAME_EMPGRUPO(IDbTransaction p_transaccion,string p_empgrupo_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_EMPGRUPO_V __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_EMPGRUPO_V>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMPGRUPO");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMPGRUPO");
			}
		}

		/// <summary>
		/// cli is Decimal?, so an int client code converts implicitly, while a decimal with a
		/// fraction is also accepted here and passed on unchanged.
		/// </summary>
		public static string DAME_EMP_MASTER_CLI(IDbTransaction p_transaccion,string gru,string tvc,Nullable<Decimal> cli,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_EMP_MASTER_CLI_VVN __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_EMP_MASTER_CLI_VVN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMP_MASTER_CLI");
			}
			try {
				return __proc__(p_transaccion,gru,tvc,cli);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMP_MASTER_CLI");
			}
		}

		/// <summary>
		/// Forwards group code and company code in that order, both VARCHAR2(4) strings.
		/// </summary>
		public static IEnumerable<IDAME_EMPRESA> DAME_EMPRESA(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_EMPRESA_VV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_EMPRESA_VV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMPRESA");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_EMPRESA");
			}
		}

		/// <summary>
		/// p_n_lin is a string here although the rows return N_LIN as a nullable int. Passing null
		/// for it leaves the routine to decide how a missing line is treated.
		/// </summary>
		public static IEnumerable<IDAME_FAC_ASOC_A_ALB> DAME_FAC_ASOC_A_ALB(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggalbtip_cod,Nullable<Int32> p_n_albaran,string p_n_lin,string p_series_exc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_FAC_ASOC_A_ALB_VVVVNVV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_FAC_ASOC_A_ALB_VVVVNVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FAC_ASOC_A_ALB");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggalbtip_cod,p_n_albaran,p_n_lin,p_series_exc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FAC_ASOC_A_ALB");
			}
		}

		/// <summary>
		/// Returns the DATE result as a nullable DateTime, so callers must handle a login with no
		/// stored date arriving as null.
		/// </summary>
		public static Nullable<global::System.DateTime> DAME_FECHA_ULTIMO_ACCESO(IDbTransaction p_transaccion,string p_login,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_FECHA_ULTIMO_ACCESO_V __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_FECHA_ULTIMO_ACCESO_V>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FECHA_ULTIMO_ACCESO");
			}
			try {
				return __proc__(p_transaccion,p_login);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FECHA_ULTIMO_ACCESO");
			}
		}

		/// <summary>
		/// Looks up by a single VARCHAR2(6) code and yields IDAME_FORMA_PAGO rows.
		/// </summary>
		public static IEnumerable<IDAME_FORMA_PAGO> DAME_FORMA_PAGO(IDbTransaction p_transaccion,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_FORMA_PAGO_V __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_FORMA_PAGO_V>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FORMA_PAGO");
			}
			try {
				return __proc__(p_transaccion,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FORMA_PAGO");
			}
		}

		/// <summary>
		/// Three string inputs forwarded positionally; the rows match IDAME_FORMA_PAGO member for
		/// member but are of the separate _IDIOMAS type.
		/// </summary>
		public static IEnumerable<IDAME_FORMA_PAGO_IDIOMAS> DAME_FORMA_PAGO_IDIOMAS(IDbTransaction p_transaccion,string p_cod,string p_idiomastab_tabla_cod,string p_idiomas_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_FORMA_PAGO_IDIOMAS_VVV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_FORMA_PAGO_IDIOMAS_VVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FORMA_PAGO_IDIOMAS");
			}
			try {
				return __proc__(p_transaccion,p_cod,p_idiomastab_tabla_cod,p_idiomas_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_FORMA_PAGO_IDIOMAS");
			}
		}

		/// <summary>
		/// Forwards three VARCHAR2(4) codes. DAME_GRUPO rows carry NIVEL, ID and ID_PADRE for
		/// callers that arrange them.
		/// </summary>
		public static IEnumerable<IDAME_GRUPO> DAME_GRUPO(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_idiomas_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_GRUPO_VVV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_GRUPO_VVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_GRUPO");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_idiomas_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_GRUPO");
			}
		}

		/// <summary>
		/// Takes one code; CULTURE_INFO in the rows still needs parsing by the caller.
		/// </summary>
		public static IEnumerable<IDAME_IDIOMAS> DAME_IDIOMAS(IDbTransaction p_transaccion,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_IDIOMAS_V __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_IDIOMAS_V>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_IDIOMAS");
			}
			try {
				return __proc__(p_transaccion,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_IDIOMAS");
			}
		}

		/// <summary>
		/// Returns the string result unchanged; a null or empty value is passed through without
		/// being checked.
		/// </summary>
		public static string DAME_IP_ULTIMO_ACCESO(IDbTransaction p_transaccion,string p_login,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_IP_ULTIMO_ACCESO_V __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_IP_ULTIMO_ACCESO_V>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_IP_ULTIMO_ACCESO");
			}
			try {
				return __proc__(p_transaccion,p_login);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_IP_ULTIMO_ACCESO");
			}
		}

		/// <summary>
		/// Same inputs and types as DAME_ALB_ASOC_A_PED, bound to a different routine and returning
		/// IDAME_OFE_ASOC_A_PED rows.
		/// </summary>
		public static IEnumerable<IDAME_OFE_ASOC_A_PED> DAME_OFE_ASOC_A_PED(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,Nullable<Int32> p_n_pedido,Nullable<Int32> p_n_lin,string p_series_exc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_OFE_ASOC_A_PED_VVVVNNV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_OFE_ASOC_A_PED_VVVVNNV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_OFE_ASOC_A_PED");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_n_lin,p_series_exc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_OFE_ASOC_A_PED");
			}
		}

		/// <summary>
		/// Same input types as DAME_FAC_ASOC_A_ALB, including the string p_n_lin, returning
		/// IDAME_PED_ASOC_A_ALB rows.
		/// </summary>
		public static IEnumerable<IDAME_PED_ASOC_A_ALB> DAME_PED_ASOC_A_ALB(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggalbtip_cod,Nullable<Int32> p_n_albaran,string p_n_lin,string p_series_exc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_PED_ASOC_A_ALB_VVVVNVV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_PED_ASOC_A_ALB_VVVVNVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_PED_ASOC_A_ALB");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggalbtip_cod,p_n_albaran,p_n_lin,p_series_exc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_PED_ASOC_A_ALB");
			}
		}

		/// <summary>
		/// Takes the offer type and number with an int line, returning IDAME_PED_ASOC_A_OFE rows.
		/// </summary>
		public static IEnumerable<IDAME_PED_ASOC_A_OFE> DAME_PED_ASOC_A_OFE(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggofetip_cod,Nullable<Int32> p_n_ofe,Nullable<Int32> p_n_lin,string p_series_exc,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_PED_ASOC_A_OFE_VVVVNNV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_PED_ASOC_A_OFE_VVVVNNV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_PED_ASOC_A_OFE");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggofetip_cod,p_n_ofe,p_n_lin,p_series_exc);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_PED_ASOC_A_OFE");
			}
		}

		/// <summary>
		/// Forwards p_tip_vc then p_cod, sized VARCHAR2(1) and VARCHAR2(4), and returns the rows
		/// unchanged.
		/// </summary>
		public static IEnumerable<IDAME_TIPO_DESCUENTO> DAME_TIPO_DESCUENTO(IDbTransaction p_transaccion,string p_tip_vc,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_TIPO_DESCUENTO_VV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_TIPO_DESCUENTO_VV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_TIPO_DESCUENTO");
			}
			try {
				return __proc__(p_transaccion,p_tip_vc,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_TIPO_DESCUENTO");
			}
		}

		/// <summary>
		/// Forwards p_tip_vcap then p_cod, sized like the DAME_TIPO_DESCUENTO inputs.
		/// </summary>
		public static IEnumerable<IDAME_TIPO_OBSERVACION> DAME_TIPO_OBSERVACION(IDbTransaction p_transaccion,string p_tip_vcap,string p_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_TIPO_OBSERVACION_VV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_TIPO_OBSERVACION_VV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_TIPO_OBSERVACION");
			}
			try {
				return __proc__(p_transaccion,p_tip_vcap,p_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_TIPO_OBSERVACION");
			}
		}

		/// <summary>
		/// Fills both outputs from one call. Either may be null, and the wrapper does not check
		/// whether they are consistent with each other.
		/// </summary>
		public static void DAME_ULTIMO_ACCESO(IDbTransaction p_transaccion,string p_login,out Nullable<global::System.DateTime> p_fecha,out string p_ip,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__DAME_ULTIMO_ACCESO_VoDoV __proc__;
			try {
				__proc__=Funcion.Crear<__DAME_ULTIMO_ACCESO_VoDoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ULTIMO_ACCESO");
			}
			try {
				__proc__(p_transaccion,p_login,out p_fecha,out p_ip);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.DAME_ULTIMO_ACCESO");
			}
		}

		/// <summary>
		/// The four pending amounts come back only through out parameters as Decimal?. The wrapper
		/// does not round them to p_n_decim_emp or check them for null.
		/// </summary>
		public static void GGPEDCAB_DATOS_DERIVADOS(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggpedtip_cod,Nullable<Int32> p_n_pedido,string p_monedas_emp,Nullable<Int32> p_n_decim_emp,string p_opcion,out Decimal? p_i_linext_pend,out Decimal? p_i_linemp_pend,out Decimal? p_i_pedext_pend,out Decimal? p_i_pedemp_pend,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN __proc__;
			try {
				__proc__=Funcion.Crear<__GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.GGPEDCAB_DATOS_DERIVADOS");
			}
			try {
				__proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_monedas_emp,p_n_decim_emp,p_opcion,out p_i_linext_pend,out p_i_linemp_pend,out p_i_pedext_pend,out p_i_pedemp_pend);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.GGPEDCAB_DATOS_DERIVADOS");
			}
		}

		/// <summary>
		/// Full overload: p_mensaje_error is returned and not thrown, so callers using this form
		/// must check it themselves.
		/// </summary>
		public static void GGXXXCGRAF_ACTUALIZA(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,string p_ggxxxtip_cod,Nullable<Int32> p_n_doc,string p_cod_descr,string p_path_fic,string p_documento,string p_opcion,out string p_mensaje_info,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__GGXXXCGRAF_ACTUALIZA_VVVVNVVVVoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__GGXXXCGRAF_ACTUALIZA_VVVVNVVVVoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.GGXXXCGRAF_ACTUALIZA");
			}
			try {
				__proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_doc,p_cod_descr,p_path_fic,p_documento,p_opcion,out p_mensaje_info,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.GGXXXCGRAF_ACTUALIZA");
			}
		}

		/// <summary>
		/// Short overload: uses the default config, discards the error output and throws
		/// DalrazoException when that output is non-empty.
		/// </summary>
		public static void GGXXXCGRAF_ACTUALIZA(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(4)]string p_emp_cod,[VARCHAR2(1)]string p_tip_vc,[VARCHAR2(8)]string p_ggxxxtip_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_doc,[VARCHAR2(20)]string p_cod_descr,[VARCHAR2(400)]string p_path_fic,[VARCHAR2(4000)]string p_documento,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4000)]out string p_mensaje_info) {
			string __p_mensaje_error__;
			GGXXXCGRAF_ACTUALIZA(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggxxxtip_cod,p_n_doc,p_cod_descr,p_path_fic,p_documento,p_opcion,out p_mensaje_info,out __p_mensaje_error__);
			// Null or empty error text means success. Any other text, even whitespace, throws
			// after p_mensaje_info has been assigned.
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.GGXXXCGRAF_ACTUALIZA");
			}
		}

		/// <summary>
		/// Returns the function's string unchanged, null included, so a caller testing it for a
		/// particular value must also cover null.
		/// </summary>
		public static string PERM_MODIF_DESCRIP_GAART_SN(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_emp_cod,string p_tip_vc,Nullable<Int32> p_gvagente_cod,Nullable<Int32> p_ggclipr_cod,string p_gaart_cod,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__PERM_MODIF_DESCRIP_GAART_SN_VVVNNV __proc__;
			try {
				__proc__=Funcion.Crear<__PERM_MODIF_DESCRIP_GAART_SN_VVVNNV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.PERM_MODIF_DESCRIP_GAART_SN");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_gvagente_cod,p_ggclipr_cod,p_gaart_cod);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.PERM_MODIF_DESCRIP_GAART_SN");
			}
		}

		/// <summary>
		/// All six values go straight to the routine. A null p_fecha is passed on as null, and this
		/// wrapper does not fill in the current time or the caller's address.
		/// </summary>
		public static void REGISTRAR_ACCESO(IDbTransaction p_transaccion,string p_login,string p_empresa,Nullable<global::System.DateTime> p_fecha,string p_ip,string p_acierto,string p_tipo_usuario,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__REGISTRAR_ACCESO_VVDVVV __proc__;
			try {
				__proc__=Funcion.Crear<__REGISTRAR_ACCESO_VVDVVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.REGISTRAR_ACCESO");
			}
			try {
				__proc__(p_transaccion,p_login,p_empresa,p_fecha,p_ip,p_acierto,p_tipo_usuario);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.REGISTRAR_ACCESO");
			}
		}

		/// <summary>
		/// p_numero is Decimal?, so an int converts implicitly. The returned text is passed back
		/// without interpretation.
		/// </summary>
		public static string SUPERADO_NUMERO_SESIONES(IDbTransaction p_transaccion,Nullable<Decimal> p_numero,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__SUPERADO_NUMERO_SESIONES_N __proc__;
			try {
				__proc__=Funcion.Crear<__SUPERADO_NUMERO_SESIONES_N>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.SUPERADO_NUMERO_SESIONES");
			}
			try {
				return __proc__(p_transaccion,p_numero);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.SUPERADO_NUMERO_SESIONES");
			}
		}

		/// <summary>
		/// Full overload: all five outputs, including p_mensaje_error, go to the caller, and a
		/// non-empty error message does not throw here.
		/// </summary>
		public static void USRMAIL_CREAR(IDbTransaction p_transaccion,string p_usrtmensa_cod,string p_usrnom_ori,string p_usrnom_des,string p_descriptor,string p_descrip,string p_rsocial_cod,string p_empgrupo_cod,string p_tip_vc,Nullable<Int32> p_ggclipr_cod,string p_opcion,out string p_usrtmensa_resp,out Nullable<Int32> p_n_informe_resp,out Nullable<Int32> p_n_seq_resp,out string p_mensaje_info,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__USRMAIL_CREAR_VVVVVVVVNVoVoNoNoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__USRMAIL_CREAR_VVVVVVVVNVoVoNoNoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAIL_CREAR");
			}
			try {
				__proc__(p_transaccion,p_usrtmensa_cod,p_usrnom_ori,p_usrnom_des,p_descriptor,p_descrip,p_rsocial_cod,p_empgrupo_cod,p_tip_vc,p_ggclipr_cod,p_opcion,out p_usrtmensa_resp,out p_n_informe_resp,out p_n_seq_resp,out p_mensaje_info,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAIL_CREAR");
			}
		}

		/// <summary>
		/// Short overload: drops the error output, always uses the default config and throws when
		/// the routine sets error text, after the three _resp outputs and p_mensaje_info have been
		/// assigned.
		/// </summary>
		public static void USRMAIL_CREAR(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_usrtmensa_cod,[VARCHAR2(30)]string p_usrnom_ori,[VARCHAR2(30)]string p_usrnom_des,[VARCHAR2(60)]string p_descriptor,[VARCHAR2(4000)]string p_descrip,[VARCHAR2(20)]string p_rsocial_cod,[VARCHAR2(4)]string p_empgrupo_cod,[VARCHAR2(1)]string p_tip_vc,[NUMBER((byte)8)]Nullable<Int32> p_ggclipr_cod,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4)]out string p_usrtmensa_resp,[NUMBER((byte)8)]out Nullable<Int32> p_n_informe_resp,[NUMBER((byte)4)]out Nullable<Int32> p_n_seq_resp,[VARCHAR2(4000)]out string p_mensaje_info) {
			string __p_mensaje_error__;
			USRMAIL_CREAR(p_transaccion,p_usrtmensa_cod,p_usrnom_ori,p_usrnom_des,p_descriptor,p_descrip,p_rsocial_cod,p_empgrupo_cod,p_tip_vc,p_ggclipr_cod,p_opcion,out p_usrtmensa_resp,out p_n_informe_resp,out p_n_seq_resp,out p_mensaje_info,out __p_mensaje_error__);
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.USRMAIL_CREAR");
			}
		}

		/// <summary>
		/// Full overload returning p_rowid with both message strings; only exceptions from binding
		/// or execution throw.
		/// </summary>
		public static void USRMAILDOC_ACTUALIZAR(IDbTransaction p_transaccion,string p_tipo_operacion,string p_usrtmensa_cod,Nullable<Int32> p_n_informe,Nullable<Int32> p_n_seq,string p_cod_descr,string p_path_fic,string p_opcion,out string p_rowid,out string p_mensaje_info,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__USRMAILDOC_ACTUALIZAR_VVNNVVVoRoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__USRMAILDOC_ACTUALIZAR_VVNNVVVoRoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAILDOC_ACTUALIZAR");
			}
			try {
				__proc__(p_transaccion,p_tipo_operacion,p_usrtmensa_cod,p_n_informe,p_n_seq,p_cod_descr,p_path_fic,p_opcion,out p_rowid,out p_mensaje_info,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAILDOC_ACTUALIZAR");
			}
		}

		/// <summary>
		/// Short overload: throws DalrazoException when p_mensaje_error is non-empty, by which time
		/// p_rowid has already been written to the caller's variable.
		/// </summary>
		public static void USRMAILDOC_ACTUALIZAR(IDbTransaction p_transaccion,[VARCHAR2(4000)]string p_tipo_operacion,[VARCHAR2(4)]string p_usrtmensa_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_informe,[NUMBER((byte)4)]Nullable<Int32> p_n_seq,[VARCHAR2(20)]string p_cod_descr,[VARCHAR2(400)]string p_path_fic,[VARCHAR2(4000)]string p_opcion,[ROWID]out string p_rowid,[VARCHAR2(4000)]out string p_mensaje_info) {
			string __p_mensaje_error__;
			USRMAILDOC_ACTUALIZAR(p_transaccion,p_tipo_operacion,p_usrtmensa_cod,p_n_informe,p_n_seq,p_cod_descr,p_path_fic,p_opcion,out p_rowid,out p_mensaje_info,out __p_mensaje_error__);
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.USRMAILDOC_ACTUALIZAR");
			}
		}

		/// <summary>
		/// Full overload: the three _resp values and both messages are returned, and the caller
		/// decides what a non-empty p_mensaje_error means.
		/// </summary>
		public static void USRMAIL_RESPONDER(IDbTransaction p_transaccion,string p_usrtmensa_cod,Nullable<Int32> p_n_informe,Nullable<Int32> p_n_seq,string p_descrip,string p_opcion,out string p_usrtmensa_resp,out Nullable<Int32> p_n_informe_resp,out Nullable<Int32> p_n_seq_resp,out string p_mensaje_info,out string p_mensaje_error,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__USRMAIL_RESPONDER_VNNVVoVoNoNoVoV __proc__;
			try {
				__proc__=Funcion.Crear<__USRMAIL_RESPONDER_VNNVVoVoNoNoVoV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAIL_RESPONDER");
			}
			try {
				__proc__(p_transaccion,p_usrtmensa_cod,p_n_informe,p_n_seq,p_descrip,p_opcion,out p_usrtmensa_resp,out p_n_informe_resp,out p_n_seq_resp,out p_mensaje_info,out p_mensaje_error);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USRMAIL_RESPONDER");
			}
		}

		/// <summary>
		/// Short overload following the same pattern: default config, error output discarded, and
		/// an exception raised when that output is non-empty.
		/// </summary>
		public static void USRMAIL_RESPONDER(IDbTransaction p_transaccion,[VARCHAR2(4)]string p_usrtmensa_cod,[NUMBER((byte)8)]Nullable<Int32> p_n_informe,[NUMBER((byte)4)]Nullable<Int32> p_n_seq,[VARCHAR2(4000)]string p_descrip,[VARCHAR2(4000)]string p_opcion,[VARCHAR2(4)]out string p_usrtmensa_resp,[NUMBER((byte)8)]out Nullable<Int32> p_n_informe_resp,[NUMBER((byte)4)]out Nullable<Int32> p_n_seq_resp,[VARCHAR2(4000)]out string p_mensaje_info) {
			string __p_mensaje_error__;
			USRMAIL_RESPONDER(p_transaccion,p_usrtmensa_cod,p_n_informe,p_n_seq,p_descrip,p_opcion,out p_usrtmensa_resp,out p_n_informe_resp,out p_n_seq_resp,out p_mensaje_info,out __p_mensaje_error__);
			if (!string.IsNullOrEmpty(__p_mensaje_error__)) {
				throw new DalrazoException(__p_mensaje_error__, "CS_B2B_PKG.USRMAIL_RESPONDER");
			}
		}

		/// <summary>
		/// The password string goes to the routine exactly as given, with no trimming or
		/// transformation here. A null result is returned as null, leaving the caller to decide
		/// what a missing code means.
		/// </summary>
		public static Nullable<Int32> USUARIO_DAME_COD_AGENTE(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_login,string p_password,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__USUARIO_DAME_COD_AGENTE_VVV __proc__;
			try {
				__proc__=Funcion.Crear<__USUARIO_DAME_COD_AGENTE_VVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USUARIO_DAME_COD_AGENTE");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_login,p_password);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USUARIO_DAME_COD_AGENTE");
			}
		}

		/// <summary>
		/// Identical flow to USUARIO_DAME_COD_AGENTE, bound to the client routine instead. A null
		/// return is passed through unchanged.
		/// </summary>
		public static Nullable<Int32> USUARIO_DAME_COD_CLIENTE(IDbTransaction p_transaccion,string p_empgrupo_cod,string p_login,string p_password,Funcion.Config _p_config=null) {
			IDbConnection __con__=p_transaccion.Connection;
			__USUARIO_DAME_COD_CLIENTE_VVV __proc__;
			try {
				__proc__=Funcion.Crear<__USUARIO_DAME_COD_CLIENTE_VVV>(__con__, _p_config);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USUARIO_DAME_COD_CLIENTE");
			}
			try {
				return __proc__(p_transaccion,p_empgrupo_cod,p_login,p_password);
			} catch (Exception ex) {
				throw new DalrazoException(ex.Message, "CS_B2B_PKG.USUARIO_DAME_COD_CLIENTE");
			}
		}

	}
}
