using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {

        /// <summary>
        /// Pedidos disponibles para ser servidos o parcialmente pendientes de servir
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_ggclipr_cod">Código del cliente</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (ggpedtip_cod, n_pedido)</returns>
        public static IEnumerable<IDAME_PEDIDOS_EXPEDICION> DAME_PEDIDOS_EXPEDICION(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                int? p_ggclipr_cod, 
                Funcion.Config _p_config = null)
        {
            // A null transaction fails on this line with a NullReferenceException, before any try
            // block, so the caller gets it unwrapped rather than as a DalrazoException. Every
            // method in this class behaves the same way.
            var conn = p_transaccion.Connection;
            __DAME_PEDIDOS_EXPEDICION_VVN __f;
            // Building the call and running it sit in separate try blocks, but both rethrow with
            // the same message and routine name. The only way to tell a setup failure from a
            // database failure is the inner exception, which is kept.
            try { __f = Funcion.Crear<__DAME_PEDIDOS_EXPEDICION_VVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION", ex); }

            IEnumerable<IDAME_PEDIDOS_EXPEDICION> __result;
            // The call gets the transaction, not just the connection, so the routine's work joins
            // the caller's unit of work and is committed or rolled back with it.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION", ex); }

            // The sequence is returned as received. Anything thrown later, while the caller
            // enumerates it, happens outside this try block and is not wrapped with the routine
            // name.
            return __result;
        }

        /// <summary>
        /// Pedidos disponibles para ser servidos o parcialmente pendientes de servir
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_ggclipr_cod">Código del cliente</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (ggpedtip_cod, n_pedido)</returns>
        public static IEnumerable<IDAME_PEDIDOS_EXPEDICION_P> DAME_PEDIDOS_EXPEDICION_P(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                int? p_ggclipr_cod, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_PEDIDOS_EXPEDICION_P_VVN __f;
            // The list has the same parameters and the same documented columns as
            // DAME_PEDIDOS_EXPEDICION, but it goes through its own delegate type and result
            // interface. Results from the two methods cannot be swapped without a conversion.
            try { __f = Funcion.Crear<__DAME_PEDIDOS_EXPEDICION_P_VVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION_P", ex); }

            IEnumerable<IDAME_PEDIDOS_EXPEDICION_P> __result;
            // A null client code is passed through as it is. Whether null means "all clients" is
            // decided by the database routine, not here.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION_P", ex); }

            return __result;
        }

        /// <summary>
        /// Obtiene el peso del articulo
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_c_uni1">Cantidad de unidad 1</param>
        /// <param name="p_c_uni2">Cantidad de unidad 2</param>
        /// <param name="p_gaunitip_uni1">Código tipo de unidad 1</param>
        /// <param name="p_gaunitip_uni2">Código tipo de unidad 2</param>
        /// <param name="p_lote">Código del lote</param>
        /// <param name="p_gaubic_cod">Código de la ubicación</param>
        /// <param name="p_opcion">Opción LP = Listas de parámetros</param>
        /// <param name="p_id_lista_param_opc">ID de lista de parámetros (Si opción = LP)</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>numeric aściŨ</returns>
        public static decimal? DAME_PESO_ARTICULO(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                decimal? p_c_uni1, 
                decimal? p_c_uni2, 
                string p_gaunitip_uni1, 
                string p_gaunitip_uni2, 
                string p_lote, 
                string p_gaubic_cod, 
                string p_opcion, 
                decimal? p_id_lista_param_opc, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_PESO_ARTICULO_VVVNNVVVVVN __f;
            // Twelve arguments after the transaction are passed by position. The delegate's
            // parameter order must match this call exactly, since a swap between two strings or
            // two decimals would still compile.
            try { __f = Funcion.Crear<__DAME_PESO_ARTICULO_VVVNNVVVVVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PESO_ARTICULO", ex); }

            decimal? __result;
            // Quantities, units, lot and location are all nullable and are not checked here. A
            // null result is a valid return value, and callers must handle it separately from
            // zero.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_c_uni1, p_c_uni2, p_gaunitip_uni1, p_gaunitip_uni2, p_lote, p_gaubic_cod, p_opcion, p_id_lista_param_opc); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PESO_ARTICULO", ex); }

            return __result;
        }

        /// <summary>
        /// Obtener la plantilla de impresión 
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_modulo">Código del modulo (VE,CO,ST)</param>
        /// <param name="p_doctip">Código de la plantilla</param>
        /// <param name="p_opcion">Si opción = CO + Código de cliente; Si opción = EM + TIP_EMA</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string DAME_PLANTILLA_IMPRESION(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_modulo, 
                string p_doctip, 
                string p_opcion, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_PLANTILLA_IMPRESION_VVVVV __f;
            // The option argument carries a prefix plus a code, as the parameter doc describes. It
            // is forwarded untouched, so any building of the prefix is the caller's job.
            try { __f = Funcion.Crear<__DAME_PLANTILLA_IMPRESION_VVVVV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION", ex); }

            string __result;
            // A null or empty string can come back when no template matches. Nothing here turns
            // that case into an error.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_modulo, p_doctip, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION", ex); }

            return __result;
        }

        /// <summary>
        /// Tipos de movimientos de inventario
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_tipo">Tipo (MA = tipos movimiento alamcén; MEA = Tipos movimiento entrada almacén; MSA = Tipos movimiento salida almacén)</param>
        /// <param name="p_cod">Código tipo de movimiento de inventario</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAMOVTIP_COD, GAMOVTIP_DES, GAMOVTIP_APB, GAMOVTIP_TPPXD, GAMOVTIP_XMOVIM, GAMOVTIP_APBX, GAMOVTIP_JUST, GAMOVTIP_GENJS, GAMOVTIP_LCONT, GAMOVTIP_CC_OBL, GAMOVTIP_AREA_OBL, GAMOVTIP_CON_OBL, GAMOVTIP_SUCURSAL, GAMOVTIP_PORT_OBL, GAMOVTIP_GACEC, GAMOVTIP_TPVBA, GAMOVTIP_SMOV, GAMOVTIP_IND_PGE, GAMOVTIP_CLASIFICACION, GAMOVTIP_UBIC_ORIG, GAMOVTIP_UBIC_DEST, GAMOVTIP_APBFUD, GAMOVTIP_PCARGA, GAMOVTIP_CARGA, GAMOVTIP_LCONT_SN, GAMOVTIP_PSSCC)</returns>
        public static IEnumerable<IDAME_TIPOS_MOVIMIENTO> DAME_TIPOS_MOVIMIENTO(
                IDbTransaction p_transaccion,
                string p_tipo, 
                string p_cod, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_TIPOS_MOVIMIENTO_VV __f;
            try { __f = Funcion.Crear<__DAME_TIPOS_MOVIMIENTO_VV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO", ex); }

            IEnumerable<IDAME_TIPOS_MOVIMIENTO> __result;
            // Type and code are plain strings with no check against the documented values. An
            // unknown type reaches the database as it is.
            try { __result = __f(p_transaccion, p_tipo, p_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO", ex); }

            return __result;
        }

        /// <summary>
        /// Transportistas
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_id_lista_param_opc">ID para recuperación de parámetros (No usar)</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (ggtransp_cod, ggtransp_us_gs, ggtransp_razsoc, ggtransp_snombre, ggtransp_domici, ggtransp_cpostal, ggtransp_ggpobla_cod, ggtransp_tfno1, ggtransp_tfno2, ggtransp_fax1, ggtransp_fax2, ggtransp_estanterias, ggtransp_racks_altos, ggtransp_racks_anchos, ggtransp_racks_longitud, ggtransp_palets_hor, ggtransp_palets_vert, ggtransp_ggalm_autom, ggtransp_ggalm_no_autom, ggtransp_un_max_pale, ggtransp_compet, ggtransp_tarjeta_chofer, ggtransp_ggalmnom_rechazos, ggtransp_plazo_reserva_almacen, ggtransp_gaidfored, ggtransp_val_res_gs, resultado, condiciones, c_emails, c_telefonos, seleccionado, c_tipo_costecliente, id_costecliente, importe_costecliente, precio_costecliente, gapais_pos_orden, gapais_cod, gapais_des, ggpobla_des, gaidfor_cod, gaidfor_razsoc, t_crit_bultos_palets, c_datos_adicionales, c_diasplazo_distancia, c_coordenadas, c_coordenadas_destino)</returns>
        public static IEnumerable<IDAME_TRANSPORTISTAS> DAME_TRANSPORTISTAS(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_opcion, 
                decimal? p_id_lista_param_opc, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_TRANSPORTISTAS_VVVN __f;
            try { __f = Funcion.Crear<__DAME_TRANSPORTISTAS_VVVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_TRANSPORTISTAS", ex); }

            IEnumerable<IDAME_TRANSPORTISTAS> __result;
            // The list-id argument is documented as not to be used, but it is still forwarded.
            // Passing null keeps to that rule.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opcion, p_id_lista_param_opc); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_TRANSPORTISTAS", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones Almacén
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAALMNOM_COD, GAUBIC_COD, GAUBIC_DES, GAUBIC_GAALMTIP_COD, GA_ALMTIP_DES, GAUBIC_GAUBITIP_COD, GA_UBITIP_DES, GAUBIC_ARRX, GAUBIC_LINYALT, GAUBIC_COLUMNA, GAUBIC_ALTURA, GAUBIC_TIPO_EDIFICIO, GAUBIC_PORTICO, GAUBIC_M3_UBIC, GAUBIC_UNI_UBIC, GAUBIC_PASILLO, GAUBIC_PASILLOTXT, GAUBIC_RACK, GAUBIC_ZONA, GAUBIC_INCCA, GAUBIC_MAXGAART_NUM, GAUBIC_MAXGAUNITIP_COD, GAUBIC_MAXGAART_VOL, GAUBIC_MAXGAUNITI_V_COD, GAUBIC_MAXPESO, GAUBIC_MAXPE_UNI_COD, GAUBIC_ENSENAR, GAUBIC_SALIOUT_N, GAUBIC_SALIOUT_S, GAUBIC_GAALMNOM_COD_T, GAALM_T_DES, GAUBIC_GAALMZON_COD_T, GAUBIC_GAALMPAS_COD_T, GAUBIC_GAUREFT_COD, GAUBIC_UROW, GAUBIC_USECTOR, GAUBIC_UXINI, GAUBIC_UYINI, GAUBIC_UZINI, GAUBIC_USELDIM, GAUBIC_UXDIM, GAUBIC_UYDIM, GAUBIC_UZDIM)</returns>
        public static IEnumerable<IDAME_UBICACIONES_ALMACEN> DAME_UBICACIONES_ALMACEN(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaalmnom_cod, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_ALMACEN_VV __f;
            // This call has the same arguments as DAME_UBICACIONES_INVENTARIO and the same
            // documented columns, but a different delegate type. Keep the two separate when
            // changing either one.
            try { __f = Funcion.Crear<__DAME_UBICACIONES_ALMACEN_VV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN", ex); }

            IEnumerable<IDAME_UBICACIONES_ALMACEN> __result;
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones de inventario
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAALMNOM_COD, GAUBIC_COD, GAUBIC_DES, GAUBIC_GAALMTIP_COD, GA_ALMTIP_DES, GAUBIC_GAUBITIP_COD, GA_UBITIP_DES, GAUBIC_ARRX, GAUBIC_LINYALT, GAUBIC_COLUMNA, GAUBIC_ALTURA, GAUBIC_TIPO_EDIFICIO, GAUBIC_PORTICO, GAUBIC_M3_UBIC, GAUBIC_UNI_UBIC, GAUBIC_PASILLO, GAUBIC_PASILLOTXT, GAUBIC_RACK, GAUBIC_ZONA, GAUBIC_INCCA, GAUBIC_MAXGAART_NUM, GAUBIC_MAXGAUNITIP_COD, GAUBIC_MAXGAART_VOL, GAUBIC_MAXGAUNITI_V_COD, GAUBIC_MAXPESO, GAUBIC_MAXPE_UNI_COD, GAUBIC_ENSENAR, GAUBIC_SALIOUT_N, GAUBIC_SALIOUT_S, GAUBIC_GAALMNOM_COD_T, GAALM_T_DES, GAUBIC_GAALMZON_COD_T, GAUBIC_GAALMPAS_COD_T, GAUBIC_GAUREFT_COD, GAUBIC_UROW, GAUBIC_USECTOR, GAUBIC_UXINI, GAUBIC_UYINI, GAUBIC_UZINI, GAUBIC_USELDIM, GAUBIC_UXDIM, GAUBIC_UYDIM, GAUBIC_UZDIM)</returns>
        public static IEnumerable<IDAME_UBICACIONES_INVENTARIO> DAME_UBICACIONES_INVENTARIO(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaalmnom_cod, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_INVENTARIO_VV __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_INVENTARIO_VV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO", ex); }

            IEnumerable<IDAME_UBICACIONES_INVENTARIO> __result;
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones de lotes disponibles
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAART_B, GAART_VOLUMEN_CM3, GAALM_GAALMTIP_COD, GAALM_TIPO_CONTROL_UBICACIONES, GAART_SECTOR, GAART_ROW, GAART_AREAALMACENAMIENTO, GA_AREAALM_DES, GAART_PERENTREGA, GAART_PAS2, GAART_PSECTOR, GAART_PROW, GAART_PAREA, GAART_CROTACION, GAART_UNITIP_UNI1, GAART_UNITIP_UNI2, GAART_UNI_CONT, GAART_UNICON_TIP, GAART_GAARTTIP_COD, GAART_COD, GAART_DES, GAART_TIPO_LOTE, GAART_TIPO_CONTROL, GAART_BUL_REAL, GAART_RESERVA, GAART_TALLA, GAART_COLOR, GAART_CODIGO_EXTERNO, GAART_COD_GENCOD, GAUBIC_COD, GAUBIC_D, GAALMNOM_COD, GAART_STOM, ARR_ALM_ID)</returns>
        public static IEnumerable<IDAME_UBICACIONES_LOTES> DAME_UBICACIONES_LOTES(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_opcion, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_LOTES_VVVV __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_LOTES_VVVV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES", ex); }

            IEnumerable<IDAME_UBICACIONES_LOTES> __result;
            // This method, the _LISTA and _P variants, and the _UBIC variants document the same
            // cursor columns. Each still has its own result interface, so a column change must be
            // made in every one of them.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones de lotes disponibles
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_lista">id. de lista</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAART_B, GAART_VOLUMEN_CM3, GAALM_GAALMTIP_COD, GAALM_TIPO_CONTROL_UBICACIONES, GAART_SECTOR, GAART_ROW, GAART_AREAALMACENAMIENTO, GA_AREAALM_DES, GAART_PERENTREGA, GAART_PAS2, GAART_PSECTOR, GAART_PROW, GAART_PAREA, GAART_CROTACION, GAART_UNITIP_UNI1, GAART_UNITIP_UNI2, GAART_UNI_CONT, GAART_UNICON_TIP, GAART_GAARTTIP_COD, GAART_COD, GAART_DES, GAART_TIPO_LOTE, GAART_TIPO_CONTROL, GAART_BUL_REAL, GAART_RESERVA, GAART_TALLA, GAART_COLOR, GAART_CODIGO_EXTERNO, GAART_COD_GENCOD, GAUBIC_COD, GAUBIC_D, GAALMNOM_COD, GAART_STOM, ARR_ALM_ID)</returns>
        public static IEnumerable<IDAME_UBICACIONES_LOTES_LISTA> DAME_UBICACIONES_LOTES_LISTA(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_opcion, 
                decimal? p_lista, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_LOTES_LISTA_VVVVN __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_LOTES_LISTA_VVVVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA", ex); }

            IEnumerable<IDAME_UBICACIONES_LOTES_LISTA> __result;
            // The list id is a nullable decimal and is forwarded as is. A null id is not rejected
            // here.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_opcion, p_lista); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones de lotes disponibles
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_lista">id. de lista</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAART_B, GAART_VOLUMEN_CM3, GAALM_GAALMTIP_COD, GAALM_TIPO_CONTROL_UBICACIONES, GAART_SECTOR, GAART_ROW, GAART_AREAALMACENAMIENTO, GA_AREAALM_DES, GAART_PERENTREGA, GAART_PAS2, GAART_PSECTOR, GAART_PROW, GAART_PAREA, GAART_CROTACION, GAART_UNITIP_UNI1, GAART_UNITIP_UNI2, GAART_UNI_CONT, GAART_UNICON_TIP, GAART_GAARTTIP_COD, GAART_COD, GAART_DES, GAART_TIPO_LOTE, GAART_TIPO_CONTROL, GAART_BUL_REAL, GAART_RESERVA, GAART_TALLA, GAART_COLOR, GAART_CODIGO_EXTERNO, GAART_COD_GENCOD, GAUBIC_COD, GAUBIC_D, GAALMNOM_COD, GAART_STOM, ARR_ALM_ID)</returns>
        public static IEnumerable<IDAME_UBICACIONES_LOTES_P> DAME_UBICACIONES_LOTES_P(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_opcion, 
                decimal? p_lista, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_LOTES_P_VVVVN __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_LOTES_P_VVVVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_P", ex); }

            IEnumerable<IDAME_UBICACIONES_LOTES_P> __result;
            // This call has the same signature as DAME_UBICACIONES_LOTES_LISTA but is a distinct
            // routine with its own delegate type. Do not merge the two on the strength of matching
            // parameters.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_opcion, p_lista); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_P", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones y lotes
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_gaubic_cod">Código de la ubicación</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAART_B, GAART_VOLUMEN_CM3, GAALM_GAALMTIP_COD, GAALM_TIPO_CONTROL_UBICACIONES, GAART_SECTOR, GAART_ROW, GAART_AREAALMACENAMIENTO, GA_AREAALM_DES, GAART_PERENTREGA, GAART_PAS2, GAART_PSECTOR, GAART_PROW, GAART_PAREA, GAART_CROTACION, GAART_UNITIP_UNI1, GAART_UNITIP_UNI2, GAART_UNI_CONT, GAART_UNICON_TIP, GAART_GAARTTIP_COD, GAART_COD, GAART_DES, GAART_TIPO_LOTE, GAART_TIPO_CONTROL, GAART_BUL_REAL, GAART_RESERVA, GAART_TALLA, GAART_COLOR, GAART_CODIGO_EXTERNO, GAART_COD_GENCOD, GAUBIC_COD, GAUBIC_D, GAALMNOM_COD, GAART_STOM, ARR_ALM_ID)</returns>
        public static IEnumerable<IDAME_UBICACIONES_LOTES_UBIC> DAME_UBICACIONES_LOTES_UBIC(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_gaubic_cod, 
                string p_opcion, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_LOTES_UBIC_VVVVV __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_LOTES_UBIC_VVVVV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC", ex); }

            IEnumerable<IDAME_UBICACIONES_LOTES_UBIC> __result;
            // The location code narrows the lot search. A null location is passed through without
            // any substitution.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC", ex); }

            return __result;
        }

        /// <summary>
        /// Ubicaciones y lotes
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_gaubic_cod">Código de la ubicación</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>sys_refcursor with columns (GAART_B, GAART_VOLUMEN_CM3, GAALM_GAALMTIP_COD, GAALM_TIPO_CONTROL_UBICACIONES, GAART_SECTOR, GAART_ROW, GAART_AREAALMACENAMIENTO, GA_AREAALM_DES, GAART_PERENTREGA, GAART_PAS2, GAART_PSECTOR, GAART_PROW, GAART_PAREA, GAART_CROTACION, GAART_UNITIP_UNI1, GAART_UNITIP_UNI2, GAART_UNI_CONT, GAART_UNICON_TIP, GAART_GAARTTIP_COD, GAART_COD, GAART_DES, GAART_TIPO_LOTE, GAART_TIPO_CONTROL, GAART_BUL_REAL, GAART_RESERVA, GAART_TALLA, GAART_COLOR, GAART_CODIGO_EXTERNO, GAART_COD_GENCOD, GAUBIC_COD, GAUBIC_D, GAALMNOM_COD, GAART_STOM, ARR_ALM_ID)</returns>
        public static IEnumerable<IDAME_UBICACIONES_LOTES_UBIC_P> DAME_UBICACIONES_LOTES_UBIC_P(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_gaubic_cod, 
                string p_opcion, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DAME_UBICACIONES_LOTES_UBIC_P_VVVVV __f;
            try { __f = Funcion.Crear<__DAME_UBICACIONES_LOTES_UBIC_P_VVVVV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC_P", ex); }

            IEnumerable<IDAME_UBICACIONES_LOTES_UBIC_P> __result;
            // Like the _P list variant, this call mirrors DAME_UBICACIONES_LOTES_UBIC argument for
            // argument but is bound to a separate routine.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC_P", ex); }

            return __result;
        }

        /// <summary>
        /// Obtiene el tipo de movimiento de salida para los movimientos especiales
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrup_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_gamovtip_cod">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string DIME_MOV_SALIDA(
                IDbTransaction p_transaccion,
                string p_empgrup_cod, 
                string p_emp_cod, 
                out string p_gamovtip_cod, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DIME_MOV_SALIDA_VVoV __f;
            try { __f = Funcion.Crear<__DIME_MOV_SALIDA_VVoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_MOV_SALIDA", ex); }

            string __result;
            // This routine hands back two strings: the return value and the movement-type code
            // through the out parameter. Callers need to read both, because the out value is not
            // copied into the result.
            try { __result = __f(p_transaccion, p_empgrup_cod, p_emp_cod, out p_gamovtip_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_MOV_SALIDA", ex); }

            return __result;
        }

        /// <summary>
        /// Indica si el palé está leído
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_sscc">SSCC</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string DIME_SI_PALE_LEIDO_SN(
                IDbTransaction p_transaccion,
                string p_sscc, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DIME_SI_PALE_LEIDO_SN_V __f;
            try { __f = Funcion.Crear<__DIME_SI_PALE_LEIDO_SN_V>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN", ex); }

            string __result;
            // The SSCC string is forwarded without any format or length check.
            try { __result = __f(p_transaccion, p_sscc); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN", ex); }

            return __result;
        }

        /// <summary>
        /// Indica si un pedido está cumplimentado en todas sus líneas
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Tipo (V/C)</param>
        /// <param name="p_ggpedtip_cod">Código de tipo de pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string DIME_SI_TOTALMENTE_SERVIDO_SN(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggpedtip_cod, 
                int? p_n_pedido, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __DIME_SI_TOTALMENTE_SERVIDO_SN_VVVVN __f;
            try { __f = Funcion.Crear<__DIME_SI_TOTALMENTE_SERVIDO_SN_VVVVN>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN", ex); }

            string __result;
            // The answer comes back as a string, not a bool. Callers compare it themselves, and a
            // null order number is passed on unchanged.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN", ex); }

            return __result;
        }

        /// <summary>
        /// Eliminar bultos de un albarán
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Tipo (C/V)</param>
        /// <param name="p_ggalbtip_cod">Código de tipo albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_mensaje_error">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        public static void ELIMINAR_BULTOS(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggalbtip_cod, 
                int? p_n_albaran, 
                out string p_mensaje_error, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ELIMINAR_BULTOS_VVVVNoV __f;
            try { __f = Funcion.Crear<__ELIMINAR_BULTOS_VVVVNoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ELIMINAR_BULTOS", ex); }

            // The error text only comes back through the out parameter. This overload never
            // inspects it, so a non-empty message with no exception still means the packages were
            // not removed.
            try { __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ELIMINAR_BULTOS", ex); }
        }

        /// <summary>
        /// Eliminar bultos de un albarán
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Tipo (C/V)</param>
        /// <param name="p_ggalbtip_cod">Código de tipo albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        public static void ELIMINAR_BULTOS(
                IDbTransaction p_transaccion,
                [VARCHAR2(4)] string p_empgrupo_cod, 
                [VARCHAR2(4)] string p_emp_cod, 
                [VARCHAR2(1)] string p_tip_vc, 
                [VARCHAR2(8)] string p_ggalbtip_cod, 
                [NUMBER] int? p_n_albaran)
        {
            // This overload is the checked form: it calls the full version with a null config and
            // turns any returned error text into an exception.
            string p_mensaje_error;
            ELIMINAR_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error, null);
            // Null and empty text both count as success. Any other text, even whitespace alone,
            // throws with the routine name attached.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.ELIMINAR_BULTOS");
        }

        /// <summary>
        /// Entrega total o parcial de línea de subcontratación
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Tipo (C/V)</param>
        /// <param name="p_ggpedtip_cod">Código de tipo de pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin">Número de línea</param>
        /// <param name="p_c_uni1">Cantidad unidad 1</param>
        /// <param name="p_c_uni2">Cantidad unidad 2</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_tipo_mensaje">out parameter</param>
        /// <param name="p_mensaje_error">out parameter</param>
        /// <param name="p_ggalblin_n_lin">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string ENTREGAR_LINEA_SUBCONTRATACION(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggpedtip_cod, 
                int? p_n_pedido, 
                int? p_n_lin, 
                decimal? p_c_uni1, 
                decimal? p_c_uni2, 
                string p_ggalbtip_cod, 
                int? p_n_albaran, 
                out string p_tipo_mensaje, 
                out string p_mensaje_error, 
                out string p_ggalblin_n_lin, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ENTREGAR_LINEA_SUBCONTRATACION_VVVVNNNNVNoVoVoV __f;
            try { __f = Funcion.Crear<__ENTREGAR_LINEA_SUBCONTRATACION_VVVVNNNNVNoVoVoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGAR_LINEA_SUBCONTRATACION", ex); }

            string __result;
            // The result and three out values all come from the same call. The albarán line number
            // comes back as a string, not an int, so callers must convert it if they need a
            // number.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_c_uni1, p_c_uni2, p_ggalbtip_cod, p_n_albaran, out p_tipo_mensaje, out p_mensaje_error, out p_ggalblin_n_lin); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGAR_LINEA_SUBCONTRATACION", ex); }

            return __result;
        }

        /// <summary>
        /// Entrega total de una linea
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Venta/Compra</param>
        /// <param name="p_ggpedtip_cod">Código de tipo pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin_ped">Número de línea de pedido</param>
        /// <param name="p_ggalbtip_cod">Código de tipo albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_c_uni1">Cantidad de unidad 1</param>
        /// <param name="p_c_uni2">Cantidad de unidad 2</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_id_lista_param_opc">Identificador de lista de parámetros</param>
        /// <param name="p_tipo_mensaje">out parameter</param>
        /// <param name="p_mensaje">out parameter</param>
        /// <param name="p_rowid">out parameter</param>
        /// <param name="p_n_lin_alb">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        public static void ENTREGA_LINEA(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggpedtip_cod, 
                int? p_n_pedido, 
                int? p_n_lin_ped, 
                string p_ggalbtip_cod, 
                int? p_n_albaran, 
                decimal? p_c_uni1, 
                decimal? p_c_uni2, 
                string p_opcion, 
                decimal? p_id_lista_param_opc, 
                out string p_tipo_mensaje, 
                out string p_mensaje, 
                out string p_rowid, 
                out string p_n_lin_alb, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ENTREGA_LINEA_VVVVNNVNNNVNoVoVoRoV __f;
            // Of the four outputs, only the rowid is bound with a different kind in the delegate
            // type. The other three are strings.
            try { __f = Funcion.Crear<__ENTREGA_LINEA_VVVVNNVNNNVNoVoVoRoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LINEA", ex); }

            // No exception is raised for a business-level rejection. The message type and message
            // text are the only signal, so callers must check them after every call.
            try { __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_c_uni1, p_c_uni2, p_opcion, p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje, out p_rowid, out p_n_lin_alb); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LINEA", ex); }
        }

        /// <summary>
        /// Entrega total de una linea de LP
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Venta/Compra</param>
        /// <param name="p_ggpedtip_cod">Código de tipo pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin_ped">Número de línea de pedido</param>
        /// <param name="p_ggalbtip_cod">Código de tipo albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_c_uni1">Cantidad de unidad 1</param>
        /// <param name="p_c_uni2">Cantidad de unidad 2</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_gglptip_cod">Código tipo de LP</param>
        /// <param name="p_n_lp">Número de LP</param>
        /// <param name="p_n_lin_lp">Número de línea de LP</param>
        /// <param name="p_id_lista_param_opc">Identificador de lista de parámetros</param>
        /// <param name="p_tipo_mensaje">out parameter</param>
        /// <param name="p_mensaje">out parameter</param>
        /// <param name="p_rowid">out parameter</param>
        /// <param name="p_n_lin_alb">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        public static void ENTREGA_LINEA_LP(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggpedtip_cod, 
                int? p_n_pedido, 
                int? p_n_lin_ped, 
                string p_ggalbtip_cod, 
                int? p_n_albaran, 
                decimal? p_c_uni1, 
                decimal? p_c_uni2, 
                string p_opcion, 
                string p_gglptip_cod, 
                int? p_n_lp, 
                int? p_n_lin_lp, 
                decimal? p_id_lista_param_opc, 
                out string p_tipo_mensaje, 
                out string p_mensaje, 
                out string p_rowid, 
                out string p_n_lin_alb, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ENTREGA_LINEA_LP_VVVVNNVNNNVVNNNoVoVoRoV __f;
            try { __f = Funcion.Crear<__ENTREGA_LINEA_LP_VVVVNNVNNNVVNNNoVoVoRoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LINEA_LP", ex); }

            // This call has the same argument sequence as ENTREGA_LINEA, plus the three LP fields
            // inserted before the parameter-list id. Putting them in the wrong place would still
            // compile, since an int? and a decimal? both sit in that region.
            try { __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_c_uni1, p_c_uni2, p_opcion, p_gglptip_cod, p_n_lp, p_n_lin_lp, p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje, out p_rowid, out p_n_lin_alb); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LINEA_LP", ex); }
        }

        /// <summary>
        /// Entrega lote de art.
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Cód. grupo de empresa</param>
        /// <param name="p_emp_cod">Cód. empresa</param>
        /// <param name="p_tip_vc">Venta/Compra</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin_ped">Número de línea</param>
        /// <param name="p_ggalbtip_cod">Cód.Albarán</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_n_lin_alb">Número de línea del albarán</param>
        /// <param name="p_gaart_cod">Artículo</param>
        /// <param name="p_gaalmnom_cod">Código almacén</param>
        /// <param name="p_gaubic_cod">Código de ubicación</param>
        /// <param name="p_lote">Código de lote</param>
        /// <param name="p_c_uni1">Cantidad uni. 1</param>
        /// <param name="p_c_uni2">Cantidad uni. 2</param>
        /// <param name="p_opcion">Opción</param>
        /// <param name="p_id_lista_param_opc">ID parametro de opción</param>
        /// <param name="p_tipo_mensaje">out parameter</param>
        /// <param name="p_mensaje">out parameter</param>
        /// <param name="p_rowid">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        public static void ENTREGA_LOTE(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                string p_ggpedtip_cod, 
                int? p_n_pedido, 
                int? p_n_lin_ped, 
                string p_ggalbtip_cod, 
                int? p_n_albaran, 
                string p_n_lin_alb, 
                string p_gaart_cod, 
                string p_gaalmnom_cod, 
                string p_gaubic_cod, 
                string p_lote, 
                decimal? p_c_uni1, 
                decimal? p_c_uni2, 
                string p_opcion, 
                decimal? p_id_lista_param_opc, 
                out string p_tipo_mensaje, 
                out string p_mensaje, 
                out string p_rowid, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ENTREGA_LOTE_VVVVNNVNVVVVVNNVNoVoVoR __f;
            try { __f = Funcion.Crear<__ENTREGA_LOTE_VVVVNNVNVVVVVNNVNoVoVoR>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LOTE", ex); }

            // The albarán line is an input here, while the line-delivery methods return it.
            // Deliver the order line first so that a line number exists to pass in.
            try { __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_c_uni1, p_c_uni2, p_opcion, p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje, out p_rowid); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENTREGA_LOTE", ex); }
        }

        /// <summary>
        /// Enviar mensajes
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_usrnom_err">Usuario a informar</param>
        /// <param name="p_usrtmensa_err">Tipo de mensaje. Em blanco generará únicamente el log</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>numeric asciĹ«</returns>
        public static decimal? ENVIAR_MENSAJES(
                IDbTransaction p_transaccion,
                string p_usrnom_err, 
                string p_usrtmensa_err, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ENVIAR_MENSAJES_VV __f;
            try { __f = Funcion.Crear<__ENVIAR_MENSAJES_VV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENVIAR_MENSAJES", ex); }

            decimal? __result;
            // A blank message type is documented to produce only the log entry. The value is
            // forwarded as given, so empty and null reach the routine as distinct values.
            try { __result = __f(p_transaccion, p_usrnom_err, p_usrtmensa_err); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ENVIAR_MENSAJES", ex); }

            return __result;
        }

        /// <summary>
        /// Indica si el ggclipr es válido
        /// </summary>
        /// <param name="p_transaccion">Transaccion Oracle</param>
        /// <param name="p_empgrupo_cod">Código grupo de empresa</param>
        /// <param name="p_emp_cod">Código de la empresa</param>
        /// <param name="p_tip_vc">Tipo (V/C)</param>
        /// <param name="p_ggclipr_cod">Código de cliente o proveedor</param>
        /// <param name="p_mensaje_error">out parameter</param>
        /// <param name="_p_config">Configurción de entorno</param>
        /// <returns>varchar2</returns>
        public static string ES_GGCLIPR_PENDIENTE_VALIDO(
                IDbTransaction p_transaccion,
                string p_empgrupo_cod, 
                string p_emp_cod, 
                string p_tip_vc, 
                int? p_ggclipr_cod, 
                out string p_mensaje_error, 
                Funcion.Config _p_config = null)
        {
            var conn = p_transaccion.Connection;
            __ES_GGCLIPR_PENDIENTE_VALIDO_VVVNoV __f;
            try { __f = Funcion.Crear<__ES_GGCLIPR_PENDIENTE_VALIDO_VVVNoV>(conn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO", ex); }

            string __result;
            // Validity comes back as a string result, with the reason in the out error text. A
            // call can finish without throwing and still report the client or supplier as invalid.
            try { __result = __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, out p_mensaje_error); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO", ex); }

            return __result;
        }

    }
}
