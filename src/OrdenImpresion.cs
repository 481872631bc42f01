namespace Dalrazo.Api 
{
    /// <summary>
    /// Datos de la orden de impresión de un documento que no es una oferta, pedido, albarán o factura
    /// </summary>
    public class OrdenImpresion : Models.ConOpciones
    {
        /// <summary>
        /// Grupo de empresas propietario del documento
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Empresa propietaria del documento
        /// </summary>
        public string EMP_COD { get; set; }
        /// <summary>
        /// Parámetros que deben sustituirse en la plantilla
        /// </summary>
        /// <remarks>
        /// El nombre de cada propiedad del objeto será tomado como el nombre del parámetro de la plantilla y el valor de la propiedad como el valor que debe ser presentado.
        /// </remarks>
        public object Parametros { get; set; }
        /// <summary>
        /// Módulo al que pertenece el documento
        /// </summary>
        public string MODULO { get; set; }
        /// <summary>
        /// Tipo de documento de la oferta (GGAUTDOC.TIPO)
        /// </summary>
        public string DOCTIP { get; set; }
        /// <summary>
        /// Opción que se ejecuta al imprimir el documento (GGAUTDOC.OPCION)
        /// </summary>
        public string OPCION { get; set; }
    }

    /// <summary>
    /// Datos de la orden de impresión de una oferta
    /// </summary>
    public class OrdenImpresionOferta : Models.ConOpciones
    {
        /// <summary>
        /// Grupo de empresas propietario del documento
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Empresa propietaria del documento
        /// </summary>
        public string EMP_COD { get; set; }
        /// <summary>
        /// Tipo de valor comercial propietario del documento (GGOFECAB.TIP_VC)
        /// </summary>
        public string TIP_VC { get; set; }
        /// <summary>
        /// Tipo de oferta (GGOFECAB.GGOFETIP_COD)
        /// </summary>
        public string GGOFETIP_COD { get; set; }
        /// <summary>
        /// Número de oferta (GGOFECAB.N_OFE)
        /// </summary>
        public int N_OFE { get; set; }
        /// <summary>
        /// Opción que se ejecuta al imprimir el documento (GGAUTDOC.OPCION)
        /// </summary>
        public string OPCION { get; set; }
    }

    /// <summary>
    /// Datos de la orden de impresión de un pedido
    /// </summary>
    public class OrdenImpresionPedido : Models.ConOpciones
    {
        /// <summary>
        /// Grupo de empresas propietario del documento
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Empresa propietaria del documento
        /// </summary>
        public string EMP_COD { get; set; }
        /// <summary>
        /// Tipo de valor comercial propietario del documento (GGPEDCAB.TIP_VC)
        /// </summary>
        public string TIP_VC { get; set; }
        /// <summary>
        /// Tipo de pedido (GGPEDCAB.GGPEDTIP_COD)
        /// </summary>
        public string GGPEDTIP_COD { get; set; }
        /// <summary>
        /// Número de pedido (GGPEDCAB.N_PEDIDO)
        /// </summary>
        public int N_PEDIDO { get; set; }
        /// <summary>
        /// Opción que se ejecuta al imprimir el documento (GGAUTDOC.OPCION)
        /// </summary>
        public string OPCION { get; set; }
    }

    /// <summary>
    /// Datos de la orden de impresión de un albarán
    /// </summary>
    public class OrdenImpresionAlbaran : Models.ConOpciones
    {
        /// <summary>
        /// Grupo de empresas propietario del documento
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Empresa propietaria del documento
        /// </summary>
        public string EMP_COD { get; set; }
        /// <summary>
        /// Tipo de valor comercial propietario del documento (GGALBCAB.TIP_VC)
        /// </summary>
        public string TIP_VC { get; set; }
        /// <summary>
        /// Tipo de albarán (GGALBCAB.GGALBTIP_COD)
        /// </summary>
        public string GGALBTIP_COD { get; set; }
        /// <summary>
        /// Número de albarán (GGALBCAB.N_ALBARAN)
        /// </summary>
        public int N_ALBARAN { get; set; }
        /// <summary>
        /// Opción que se ejecuta al imprimir el documento (GGAUTDOC.OPCION)
        /// </summary>
        public string OPCION { get; set; }
    }

    /// <summary>
    /// Datos de la orden de impresión de una factura
    /// </summary>
    public class OrdenImpresionFactura : Models.ConOpciones
    {
        /// <summary>
        /// Grupo de empresas propietario del documento
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Empresa propietaria del documento
        /// </summary>
        public string EMP_COD { get; set; }
        /// <summary>
        /// Tipo de valor comercial propietario del documento (GGFACCAB.TIP_VC)
        /// </summary>
        public string TIP_VC { get; set; }
        /// <summary>
        /// Tipo de factura (GGFACCAB.FACTUTIPO_COD)
        /// </summary>
        public string FACTUTIPO_COD { get; set; }
        /// <summary>
        /// Número de factura (GGFACCAB.N_FACTURA)
        /// </summary>
        public int N_FACTURA { get; set; }
        /// <summary>
        /// Opción que se ejecuta al imprimir el documento (GGAUTDOC.OPCION)
        /// </summary>
        public string OPCION { get; set; }
    }
}
