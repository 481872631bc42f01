/*
 * Exposes a set of database routines as static C# methods: each takes the caller's IDbTransaction,
 * asks Funcion.Crear for a routine-specific delegate on that transaction's connection, and
 * forwards its arguments to it. Results come back as a single string, as a sequence of row
 * interfaces, or through out parameters. Three routines also report their own error text through
 * an out value, and each of them has a second overload that hides that value and throws it
 * instead. The class holds no fields of its own, so calls share no state beyond the transaction
 * the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Throwing variant. It calls the overload that reports the routine's own error text
        /// through an out value, and raises that text as a DalrazoException. The outputs reach the
        /// caller only when no error text came back.
        /// </summary>
        public static void DAME_GGPEDLIN_DATOS_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] out string p_gaart_cod, [VARCHAR2(6)] out string p_gaalmnom_cod, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] out string p_ggalblin_n_lin)
        {
            string gaart_cod, gaalmnom_cod, ggalblin_n_lin, mensaje_error;
            // The trailing null fills the config parameter of the reporting overload, so this
            // variant cannot choose a config; a caller that needs one must use the reporting
            // overload and inspect the error text itself.
            DAME_GGPEDLIN_DATOS_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out gaart_cod, out gaalmnom_cod, p_ggalbtip_cod, p_n_albaran, out ggalblin_n_lin, out mensaje_error,null);
            // IsNullOrEmpty treats both null and "" as success, so with mensaje_error == "" the
            // outputs are copied out, while any other text, even a single space, throws. This
            // DalrazoException has no inner exception, unlike the ones built in the wrapper catch
            // blocks.
            if(!String.IsNullOrEmpty(mensaje_error))throw new DalrazoException(mensaje_error,"CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION");
            p_gaart_cod = gaart_cod;
            p_gaalmnom_cod = gaalmnom_cod;
            p_ggalblin_n_lin = ggalblin_n_lin;
        }
        
        /// <summary>
        /// Every wrapper in this class follows the same two steps. It builds a typed delegate for
        /// the routine on the transaction's connection, then invokes it inside that transaction.
        /// Each step has its own catch, and both rethrow as DalrazoException tagged
        /// "CS_ACCSPY_PKG.&lt;routine&gt;", keeping the first exception as the inner one.
        /// </summary>
        public static IEnumerable<IDAME_GGVEHICULOS> DAME_GGVEHICULOS(IDbTransaction p_transaccion, string p_ggmenvio_cod, Funcion.Config _p_config = null)
        {
            // Connection is read before either try block, so a null transaction raises a
            // NullReferenceException that reaches the caller as is, not wrapped in
            // DalrazoException.
            var c = p_transaccion.Connection;
            __DAME_GGVEHICULOS_V f;
            IEnumerable<IDAME_GGVEHICULOS> r;
            // Because creation and invocation each have their own try but build the same tag and
            // message form, the tag alone does not show which step failed; the inner exception's
            // stack does.
            try{
                // _p_config is forwarded untouched, null included, and null is what the throwing
                // variants pass down through their reporting overloads.
                f = Funcion.Crear<__DAME_GGVEHICULOS_V>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GGVEHICULOS", e);
            }
            try{
                // The sequence is returned as the delegate produced it. If its rows are produced
                // lazily, an error raised while the caller enumerates them later occurs outside
                // this try and is not turned into a DalrazoException.
                r = f(p_transaccion,p_ggmenvio_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GGVEHICULOS", e);
            }
            return r;
        }
        
        /// <summary>
        /// Returns one string instead of rows. Both numeric inputs are nullable, int? for
        /// p_n_pedido and decimal? for p_id_lista_param_opc, so null is passed through to the
        /// delegate without any check here.
        /// </summary>
        public static string DAME_GMENVIO_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_GMENVIO_PEDIDO_VVVVNVN f;
            string r;
            try{
                f = Funcion.Crear<__DAME_GMENVIO_PEDIDO_VVVVNVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO", e);
            }
            try{
                // Arguments follow the method's parameter order after the transaction. Five of
                // them are strings, so swapping two would still compile but would send each value
                // to the wrong routine parameter.
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_opcion,p_id_lista_param_opc);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO", e);
            }
            return r;
        }
        
        /// <summary>
        /// Nothing but the transaction and config is taken, so the delegate receives the
        /// transaction alone.
        /// </summary>
        public static IEnumerable<IDAME_GVPALLETIPS> DAME_GVPALLETIPS(IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_GVPALLETIPS f;
            IEnumerable<IDAME_GVPALLETIPS> r;
            try{
                f = Funcion.Crear<__DAME_GVPALLETIPS>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GVPALLETIPS", e);
            }
            try{
                r = f(p_transaccion);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_GVPALLETIPS", e);
            }
            return r;
        }
        
        /// <summary>
        /// No user code is passed in, so the result depends only on what the routine reads through
        /// the transaction's connection.
        /// </summary>
        public static string DAME_IDIOMA_USUARIO(IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_IDIOMA_USUARIO f;
            string r;
            try{
                f = Funcion.Crear<__DAME_IDIOMA_USUARIO>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO", e);
            }
            try{
                r = f(p_transaccion);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO", e);
            }
            return r;
        }
        
        /// <summary>
        /// The single string input is forwarded without a null check. DAME_PALES_LEIDOS further
        /// down takes the same input but binds a different delegate and row interface.
        /// </summary>
        public static IEnumerable<IDAME_LEIDO> DAME_LEIDO(IDbTransaction p_transaccion, string p_usrnom_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LEIDO_V f;
            IEnumerable<IDAME_LEIDO> r;
            try{
                f = Funcion.Crear<__DAME_LEIDO_V>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LEIDO", e);
            }
            try{
                r = f(p_transaccion,p_usrnom_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LEIDO", e);
            }
            return r;
        }
        
        /// <summary>
        /// p_n_albaran is int? while p_lista is decimal?; both may be null and go to the delegate
        /// unvalidated.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_ALBARAN> DAME_LINEAS_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, decimal? p_lista, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LINEAS_ALBARAN_VVVVNN f;
            IEnumerable<IDAME_LINEAS_ALBARAN> r;
            try{
                f = Funcion.Crear<__DAME_LINEAS_ALBARAN_VVVVNN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN", e);
            }
            try{
                // Four of these six arguments are strings, so their relative order is the only
                // thing routing each value to the right routine parameter.
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggalbtip_cod,p_n_albaran,p_lista);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN", e);
            }
            return r;
        }
        
        /// <summary>
        /// Same shape as DAME_LINEAS_ALBARAN but keyed by p_gglptip_cod and p_n_lp, with no extra
        /// list argument.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_LISTAPREPARACION> DAME_LINEAS_LISTAPREPARACION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, int? p_n_lp, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LINEAS_LISTAPREPARACION_VVVVN f;
            IEnumerable<IDAME_LINEAS_LISTAPREPARACION> r;
            try{
                f = Funcion.Crear<__DAME_LINEAS_LISTAPREPARACION_VVVVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_gglptip_cod,p_n_lp);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION", e);
            }
            return r;
        }
        
        /// <summary>
        /// This method and the _P method below take an identical parameter list and differ only in
        /// delegate type, row interface and tag, so each name has to stay paired with its own
        /// delegate, interface and tag string when either is edited.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR> DAME_LINEAS_PDTES_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LINEAS_PDTES_GGCLIPR_VVVN f;
            IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR> r;
            try{
                f = Funcion.Crear<__DAME_LINEAS_PDTES_GGCLIPR_VVVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggclipr_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR", e);
            }
            return r;
        }
        
        /// <summary>
        /// Inputs match DAME_LINEAS_PDTES_GGCLIPR exactly; only the delegate, the row interface and
        /// the tag in both catch blocks differ.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR_P> DAME_LINEAS_PDTES_GGCLIPR_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LINEAS_PDTES_GGCLIPR_P_VVVN f;
            IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR_P> r;
            try{
                f = Funcion.Crear<__DAME_LINEAS_PDTES_GGCLIPR_P_VVVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR_P", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggclipr_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR_P", e);
            }
            return r;
        }
        
        /// <summary>
        /// Takes both a pedido key and an albaran key and returns one string. p_n_pedido, p_n_lin
        /// and p_n_albaran are nullable and forwarded unchanged.
        /// </summary>
        public static string DAME_LINEA_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_ggalbtip_cod, int? p_n_albaran, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LINEA_ALBARAN_VVVVNNVN f;
            string r;
            try{
                f = Funcion.Crear<__DAME_LINEA_ALBARAN_VVVVNNVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEA_ALBARAN", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_n_lin,p_ggalbtip_cod,p_n_albaran);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LINEA_ALBARAN", e);
            }
            return r;
        }
        
        /// <summary>
        /// Results arrive only through the three out parameters, so the method is void and has no
        /// result local; p_f_lp and p_ggclipr_cod are nullable and may come back null.
        /// </summary>
        public static void DAME_LISTAPREPARACION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gglptip_cod, int? p_n_lp, out DateTime? p_f_lp, out int? p_ggclipr_cod, out string p_ggclipr_nombre, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTAPREPARACION_VVVVNoDoNoV f;
            try{
                f = Funcion.Crear<__DAME_LISTAPREPARACION_VVVVNoDoNoV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTAPREPARACION", e);
            }
            try{
                // The caller's out parameters go straight to the delegate. If the delegate throws,
                // this method leaves through the catch and never returns normally, so the caller
                // cannot read those variables as results of this call.
                f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_gglptip_cod,p_n_lp,out p_f_lp,out p_ggclipr_cod,out p_ggclipr_nombre);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTAPREPARACION", e);
            }
        }
        
        /// <summary>
        /// p_opcion is a plain string passed through without checking, so which values it accepts
        /// is decided by the routine. DAME_LISTA_GAART_P below takes the same two inputs.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GAART> DAME_LISTA_GAART(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_opcion, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_GAART_VV f;
            IEnumerable<IDAME_LISTA_GAART> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_GAART_VV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_opcion);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART", e);
            }
            return r;
        }
        
        /// <summary>
        /// Twin of DAME_LISTA_GAART with its own delegate, row interface and tag; the arguments and
        /// their order are identical.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GAART_P> DAME_LISTA_GAART_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_opcion, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_GAART_P_VV f;
            IEnumerable<IDAME_LISTA_GAART_P> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_GAART_P_VV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART_P", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_opcion);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART_P", e);
            }
            return r;
        }
        
        /// <summary>
        /// Three string keys and nothing else; DAME_LISTA_GGCLIPR_PEDIDO_P below has the same
        /// inputs, so keep each method tied to its own delegate type.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO> DAME_LISTA_GGCLIPR_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_GGCLIPR_PEDIDO_VVV f;
            IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_GGCLIPR_PEDIDO_VVV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO", e);
            }
            return r;
        }
        
        /// <summary>
        /// Same inputs as DAME_LISTA_GGCLIPR_PEDIDO; only the delegate, row interface and tag
        /// differ.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO_P> DAME_LISTA_GGCLIPR_PEDIDO_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_GGCLIPR_PEDIDO_P_VVV f;
            IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO_P> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_GGCLIPR_PEDIDO_P_VVV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO_P", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO_P", e);
            }
            return r;
        }
        
        /// <summary>
        /// p_n_orden is the only numeric input and sits between string arguments, so the argument
        /// list here must follow the delegate's order exactly.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_POSICIONES> DAME_LISTA_POSICIONES(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_POSICIONES_VVVNV f;
            IEnumerable<IDAME_LISTA_POSICIONES> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_POSICIONES_VVVNV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_gpoftip_cod,p_n_orden,p_gaart_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES", e);
            }
            return r;
        }
        
        /// <summary>
        /// Same inputs and order as DAME_LISTA_POSICIONES, bound to a different delegate and row
        /// interface.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_POSICIONES_P> DAME_LISTA_POSICIONES_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LISTA_POSICIONES_P_VVVNV f;
            IEnumerable<IDAME_LISTA_POSICIONES_P> r;
            try{
                f = Funcion.Crear<__DAME_LISTA_POSICIONES_P_VVVNV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES_P", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_gpoftip_cod,p_n_orden,p_gaart_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES_P", e);
            }
            return r;
        }
        
        /// <summary>
        /// All three inputs are strings, so swapping p_gaalmnom_cod and p_gaart_cod would compile
        /// and query with the values in the wrong places.
        /// </summary>
        public static IEnumerable<IDAME_LOTES_INVENTARIO> DAME_LOTES_INVENTARIO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_LOTES_INVENTARIO_VVV f;
            IEnumerable<IDAME_LOTES_INVENTARIO> r;
            try{
                f = Funcion.Crear<__DAME_LOTES_INVENTARIO_VVV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_gaalmnom_cod,p_gaart_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO", e);
            }
            return r;
        }
        
        /// <summary>
        /// Scalar lookup from a single code; a null p_empgrupo_cod is forwarded as is.
        /// </summary>
        public static string DAME_NOMBRE_EMPGRUPO(IDbTransaction p_transaccion, string p_empgrupo_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_NOMBRE_EMPGRUPO_V f;
            string r;
            try{
                f = Funcion.Crear<__DAME_NOMBRE_EMPGRUPO_V>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO", e);
            }
            return r;
        }
        
        /// <summary>
        /// Reporting form: the routine's error text comes back in p_mensaje_error next to the
        /// result, and this method does not throw because of that text; only creation or invocation
        /// failures raise DalrazoException here. Callers of this overload must check
        /// p_mensaje_error themselves.
        /// </summary>
        public static string DAME_OBSER_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggobstip_cod, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_OBSER_GGCLIPR_VVVNVoV f;
            string r;
            try{
                f = Funcion.Crear<__DAME_OBSER_GGCLIPR_VVVNVoV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR", e);
            }
            try{
                // p_mensaje_error is handed to the delegate as its out argument, so whatever text
                // the routine sets reaches the caller through this same variable.
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggclipr_cod,p_ggobstip_cod,out p_mensaje_error);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR", e);
            }
            // r is returned whether or not p_mensaje_error holds text, leaving the decision to the
            // caller.
            return r;
        }
        /// <summary>
        /// Throwing variant. It has no config parameter and always uses the default config. A
        /// non-empty error text becomes a DalrazoException, so callers only ever receive a result
        /// from a call that reported no error.
        /// </summary>
        public static string DAME_OBSER_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(4)] string p_ggobstip_cod)
        {
            string mensaje_error;
            // Passing an out variable plus null picks the reporting overload above, since this
            // overload has no config parameter of its own.
            var output = DAME_OBSER_GGCLIPR(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod,out mensaje_error,null);
            // If any text came back the output is discarded and the error text becomes the
            // exception message; with null or "" the output is returned.
            if(!String.IsNullOrEmpty(mensaje_error))throw new DalrazoException(mensaje_error,"CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR");
            return output;
        }
        
        /// <summary>
        /// Same reporting form as DAME_OBSER_GGCLIPR, keyed by p_ggpedtip_cod and p_n_pedido
        /// instead of p_ggclipr_cod.
        /// </summary>
        public static string DAME_OBSER_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_ggobstip_cod, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_OBSER_PEDIDO_VVVVNVoV f;
            string r;
            try{
                f = Funcion.Crear<__DAME_OBSER_PEDIDO_VVVVNVoV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OBSER_PEDIDO", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_tip_vc,p_ggpedtip_cod,p_n_pedido,p_ggobstip_cod,out p_mensaje_error);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OBSER_PEDIDO", e);
            }
            return r;
        }
        /// <summary>
        /// Throwing form of DAME_OBSER_PEDIDO: it calls the reporting overload with null for the
        /// config and turns any non-empty error text into a DalrazoException without an inner
        /// exception.
        /// </summary>
        public static string DAME_OBSER_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(4)] string p_ggobstip_cod)
        {
            string mensaje_error;
            var output = DAME_OBSER_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggobstip_cod,out mensaje_error,null);
            // For example, a routine that sets the error text to "" yields output here, while one
            // that sets it to any other text throws and output is dropped.
            if(!String.IsNullOrEmpty(mensaje_error))throw new DalrazoException(mensaje_error,"CS_ACCSPY_PKG.DAME_OBSER_PEDIDO");
            return output;
        }
        
        /// <summary>
        /// Keyed by p_empgrupo_cod, p_emp_cod and p_gaart_cod, all strings, so the argument order
        /// is the only guard against misrouting them.
        /// </summary>
        public static IEnumerable<IDAME_OF> DAME_OF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_OF_VVV f;
            IEnumerable<IDAME_OF> r;
            try{
                f = Funcion.Crear<__DAME_OF_VVV>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OF", e);
            }
            try{
                r = f(p_transaccion,p_empgrupo_cod,p_emp_cod,p_gaart_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_OF", e);
            }
            return r;
        }
        
        /// <summary>
        /// Takes the same single input as DAME_LEIDO but binds a different delegate and returns a
        /// different row interface.
        /// </summary>
        public static IEnumerable<IDAME_PALES_LEIDOS> DAME_PALES_LEIDOS(IDbTransaction p_transaccion, string p_usrnom_cod, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_PALES_LEIDOS_V f;
            IEnumerable<IDAME_PALES_LEIDOS> r;
            try{
                f = Funcion.Crear<__DAME_PALES_LEIDOS_V>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_PALES_LEIDOS", e);
            }
            try{
                r = f(p_transaccion,p_usrnom_cod);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_PALES_LEIDOS", e);
            }
            return r;
        }
        
        /// <summary>
        /// Here p_opcion comes second, ahead of the company keys, unlike DAME_LISTA_GAART where it
        /// follows p_empgrupo_cod; each wrapper keeps the order its own delegate expects.
        /// </summary>
        public static IEnumerable<IDAME_PALES_LEIDOS_OPC> DAME_PALES_LEIDOS_OPC(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, Funcion.Config _p_config = null)
        {
            var c = p_transaccion.Connection;
            __DAME_PALES_LEIDOS_OPC_VVVVVN f;
            IEnumerable<IDAME_PALES_LEIDOS_OPC> r;
            try{
                f = Funcion.Crear<__DAME_PALES_LEIDOS_OPC_VVVVVN>(c,_p_config);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC", e);
            }
            try{
                // Five string arguments come before p_n_orden, and the compiler cannot catch a
                // swap among them.
                r = f(p_transaccion,p_usrnom_cod,p_opcion,p_empgrupo_cod,p_emp_cod,p_gpoftip_cod,p_n_orden);
            }catch(Exception e){
                throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC", e);
            }
            return r;
        }
    }
}
