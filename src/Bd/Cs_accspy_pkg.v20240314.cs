using Oracle.ManagedDataAccess.Client;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable CS0618

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Funciones para la aplicacion Dalrazo: accesos directos al Dalrazo ubicados
    /// en pedidos, operaciones de almacen, albaranes, su salidas a almacen 
    /// proveniente de produccion, su entradas de almacen desde produccion etc.
    /// </summary>
    #pragma warning disable 618
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Método que comprueba si la cabecera del comprobante incumple con la integridad referencial de los partes de trabajo 
        /// que apunta.Devuelve S / N indicando si se realizarán o NO los movimientos de los partes de trabajo que
        /// tiene el documento o NO se realizarán.En caso de no poder realizarse los partes, da el mensaje de error 
        /// correspondiente.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggpedtip_cod">Tipo documento, p.ejemplo «PEV»</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_ggclipr_cod">Cliente/proveedor de la cabecera del documento</param>
        /// <param name="p_genera_movis_sn">(out) ¿Se deben también eliminar los movimientos de los partes de trabajo?</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor si genera S o N los movimientos de partes y no indica error</param>
        [Nombre("CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN")]
        public delegate void __PED_GESTIONA_MOVIS_SN_VVVVNNoVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod,
            [NUMBER] int? p_n_pedido,
            [NUMBER] int? p_ggclipr_cod,
            [VARCHAR2(4000)] out string p_genera_movis_sn,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Método que genera la instrucción de eliminación del documento [seleccionado en la pantalla]( ej. PEVD ) 
        /// solo si el documento no tiene referencias de otros documentos
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggpedtip_cod">Tipo documento, p.ejemplo «PEV»</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor si genera S o N los movimientos de partes y no indica error</param>
        [Nombre("CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S")]
        public delegate void __PON_GGPEDCAB_HIST_S_VVVVNoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod,
            [NUMBER] int? p_n_pedido,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Este método genera las instrucciones de cierre cuando un pedido ya está
        /// sirviéndose y ya se han entregado algunas líneas. El uso es para: 
        /// * gaartnom_pv_wv.eventchangevalue 
        /// * gaartnom_pv_wv.boton_cerrar :: Cerrado via borrado de líneas
        /// * pligrupo_pv_wv.boton_cerrar :: Cerrado de las líneas seleccionadas
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_gpoftip_cod">Grupo del tipo de documento Pedidos</param>
        /// <param name="p_n_orden">Número de operación a cerrar / borrar</param>
        /// <param name="p_gaart_cod">Artículo a cerrar / borrar</param>
        /// <param name="p_c_uni1">Cantidad a cerrar / borrar</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor</param>
        [Nombre("CS_ACCSPY_PKG.REALIZA_CIERRE")]
        public delegate void __REALIZA_CIERRE_VVVNVNoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4)] string p_gpoftip_cod,
            [NUMBER] int? p_n_orden,
            [VARCHAR2(20)] string p_gaart_cod,
            [NUMBER(13, 4)] decimal? p_c_uni1,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Método que genera las instrucciones para Termina Bultos
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggalbtip_cod">Tipo documento de albaranes</param>
        /// <param name="p_n_albaran">Número de albarán</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor</param>
        [Nombre("CS_ACCSPY_PKG.TERMINA_BULTOS")]
        public delegate void __TERMINA_BULTOS_VVVVNoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER] int? p_n_albaran,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Método que genera las instrucciones para la entrega física en la aplicación TPV 
        /// * PLIGRUPO_PC_WV.TERMINAENTREGAF :: Desde Cabecera
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggalbtip_cod">Tipo documento de albaranes</param>
        /// <param name="p_n_albaran">número de albarán</param>
        /// <param name="p_ggmenvio_cod">Forma de enviar</param>
        /// <param name="p_c_peso">Peso</param>
        /// <param name="p_c_bultos">Número de bultos</param>
        /// <param name="p_gvpalletip_cod">Tipo de pallet</param>
        /// <param name="p_opcion">Opción de entrega desde documento (ej: S, A, X)</param>
        /// <param name="p_id_lista_param_opc">Opciones</param>
        /// <param name="p_su_ref_alb">Su referencia NOTA: "Referencia cliente" en la aplicación TPV</param>
        /// <param name="p_tratam_bultos">Cadena con información referente a los bultos. Tipo lisbulxxx,nbultos;lisbulxxx,nbultos</param>
        /// <param name="p_tipo_mensaje">(out) Tipo de mensaje que ha generado el COnştructor</param>
        /// <param name="p_mensaje">(out) Mensaje de error si es que lo hay</param>
        [Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE")]
        public delegate void __TERMINA_ENTREGA_BULTO_LOTE_VVVVNVNNVVNVVoVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER] int? p_n_albaran,
            [VARCHAR2(4)] string p_ggmenvio_cod,
            [NUMBER(13, 4)] decimal? p_c_peso,
            [NUMBER] long? p_c_bultos,
            [VARCHAR2(4)] string p_gvpalletip_cod,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lista_param_opc,
            [VARCHAR2(100)] string p_su_ref_alb,
            [VARCHAR2(4000)] string p_tratam_bultos,
            [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje);

        /// <summary>
        /// Método que genera las instrucciones para la entrega física en la aplicación TPV 
        /// * TPVSITES.ENTRLINEA :: Desde línea
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggpedtip_cod">Tipo documento de pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin_ped">Número de línea</param>
        /// <param name="p_ggalbtip_cod">Tipo documento de albaranes</param>
        /// <param name="p_n_albaran">Número de albarán origen</param>
        /// <param name="p_n_lin_alb">Número de línea de albarán origen</param>
        /// <param name="p_opcion">Indica qué se entrega? Tipo linepedxxx</param>
        /// <param name="p_id_lista_param_opc">Información de cantidades o bultos que se deben entregar</param>
        /// <param name="p_tipo_mensaje">(out) Tipo de mensaje que ha generado el Constructor</param>
        /// <param name="p_mensaje">(out) Mensaje de error si es que lo hay</param>
        [Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA")]
        public delegate void __TERMINA_ENTREGA_LINEA_VVVVNNVNVVNoVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod,
            [NUMBER] int? p_n_pedido,
            [NUMBER] int? p_n_lin_ped,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER] int? p_n_albaran,
            [VARCHAR2(4)] string p_n_lin_alb,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lista_param_opc,
            [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje);

        /// <summary>
        /// Método que genera las instrucciones para la entrega física en la aplicación TPV 
        /// * PLIGRUPO_PC_WV.TERMINAENTREGAF :: Desde Cabecera
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggalbtip_cod">Tipo documento de albaranes</param>
        /// <param name="p_n_albaran">número de albarán</param>
        /// <param name="p_ggmenvio_cod">Forma de enviar</param>
        /// <param name="p_c_peso">Peso</param>
        /// <param name="p_c_bultos">Número de bultos</param>
        /// <param name="p_gvpalletip_cod">Tipo de pallet</param>
        /// <param name="p_opcion">Opción de entrega desde documento (ej: S, A, X)</param>
        /// <param name="p_id_lista_param_opc">Opciones</param>
        /// <param name="p_su_ref_alb">Su referencia NOTA: "Referencia cliente" en la aplicación TPV</param>
        /// <param name="p_tipo_mensaje">(out) Tipo de mensaje que ha generado el COnştructor</param>
        /// <param name="p_mensaje">(out) Mensaje de error si es que lo hay</param>
        [Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA")]
        public delegate void __TERMINA_ENTREGA_VVVVNVNNVVNVoVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER] int? p_n_albaran,
            [VARCHAR2(4)] string p_ggmenvio_cod,
            [NUMBER(13, 4)] decimal? p_c_peso,
            [NUMBER] long? p_c_bultos,
            [VARCHAR2(4)] string p_gvpalletip_cod,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lista_param_opc,
            [VARCHAR2(100)] string p_su_ref_alb,
            [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje);

        /// <summary>
        /// Método que comprueba si el pedido tiene líneas pendientes comprobando que tenga los campos nrealv2 y nplanv2 
        /// a NULL o la cantidad a preparar) y semanalmente peso y bultos
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggpedtip_cod">Tipo documento, p.ejemplo «PEV»</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor</param>
        [Nombre("CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __TIENE_LINEAS_PENDIENTES_SN_VVVVNoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod,
            [NUMBER] int? p_n_pedido,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Función que comprueba si la referencia es la operativa
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_emp_cod">Empresa donde se trabaja</param>
        /// <param name="p_tip_vc">V -&gt; Ventas, C -&gt; Compras</param>
        /// <param name="p_ggpedtip_cod">Tipo documento de pedido</param>
        /// <param name="p_n_pedido">Número de pedido</param>
        /// <param name="p_n_lin">Número de línea</param>
        /// <param name="p_gaart_cod">Artículo seleccionado</param>
        /// <param name="p_lista">Lista que se ha introducido</param>
        /// <param name="p_mensaje_error">(out) No tiene un valor</param>
        [Nombre("CS_ACCSPY_PKG.VALIDA_ARTICULO")]
        public delegate void __VALIDA_ARTICULO_VVVVNNVNoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod,
            [NUMBER] int? p_n_pedido,
            [NUMBER] int? p_n_lin,
            [VARCHAR2(20)] string p_gaart_cod,
            [NUMBER] decimal? p_lista,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Método que valida si un cliente de expedición existe o no. El método: 
        /// * Admite parámetros de entrada CS o null en que caso buscará el cliente en GACLI linkado con GACLIMASTER 
        /// * Si encuentra el cliente, el cursor devolverá una fila indicando cod y nombre del cliente, 
        ///     en caso contrario el sistema interpreta que es un error. 
        /// * El método está preparado para ser usado en aplicaciones V6.9 a través de OracleCommand, en los clientes .NET, 
        ///     la única manera de invocar el método es siguiendo el criterio de ORACLE Data Access Components
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa agrupada</param>
        /// <param name="p_emp_master">Empresa del cliente de la cabecera del documento</param>
        /// <param name="p_cod">Código del cliente</param>
        /// <param name="p_nombre">(out) Nombre del cliente</param>
        /// <param name="p_mensaje_error">(out) Mensaje en caso de de que el cliente no exista</param>
        [Nombre("CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __VALIDA_CLIENTE_EXPEDICION_SN_VVNoVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_master,
            [NUMBER] int? p_cod,
            [VARCHAR2(40)] out string p_nombre,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Comprueba que un almacén exista con una cierta cadena de caracteres
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_cod">Almacén</param>
        /// <param name="p_mensaje_error">(out) Mensaje de error cuando no es S</param>
        [Nombre("CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __VALIDA_GAALMNOM_COD_SN_VVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_cod,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Comprueba que una ubicación exista con una cierta cadena de caracteres
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_gaalmnom_cod">Almacén</param>
        /// <param name="p_cod">Ubicación</param>
        /// <param name="p_mensaje_error">(out) Mensaje de error cuando no es S</param>        
        [Nombre("CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __VALIDA_GAUBIC_COD_SN_VVVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(10)] string p_gaalmnom_cod,
            [VARCHAR2(10)] string p_cod,
            [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Método que valida el uso de un lote registrado
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos donde s ejecuta</param>
        /// <param name="p_empgrupo_cod">Empresa Agrupada</param>
        /// <param name="p_gaart_cod">Artículo para buscar el lote o serie</param>
        /// <param name="p_gaalmnom_cod">Almacén de filtro</param>
        /// <param name="p_gaubic_cod">Ubicación de filtro</param>
        /// <param name="p_lote">Lote o serie a buscar que coincida en filtros</param>
        /// <param name="p_mensaje_error">(out) Mensaje de error cuando no es S</param>        
        [Nombre("CS_ACCSPY_PKG.VALIDA_LOTE_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __VALIDA_LOTE_SN_VVVVVoV(
            System.Data.IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(20)] string p_gaart_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod,
            [VARCHAR2(10)] string p_gaubic_cod,
            [VARCHAR2(20)] string p_lote,
            [VARCHAR2(4000)] out string p_mensaje_error);
    }
}
