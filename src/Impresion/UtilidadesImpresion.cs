using System.Data;
using System.Collections.Generic;
using System;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Bd;

#region Usings

using System.Security.Cryptography;

#endregion Usings

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Controlador de impresion de informes.
    /// </summary>
    /// <!-- published public -->
    public static class UtilidadesImpresion
    {
        /// <summary>
        /// Controla la impresión de albaranes.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirAlbaran(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
        {
            // Defaults p_tip_vc to "V", with no value setting and no copy count.
            return p_controlador.ImprimirAlbaran(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, null, p_destino);
        }

        /// <summary>
        /// Controla la impresión de albaranes.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirAlbaran(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
        {
            // Same call as below, with value setting and copy count left null.
            return p_controlador.ImprimirAlbaran(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, null, p_destino);
        }

        /// <summary>
        /// Controla la impresión de albaranes.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <param name="p_valorado">Indica si el albarán debe imprimirse valorado.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirAlbaran(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, bool? p_valorado, IDestinoImpresion p_destino)
        {
            // Leaves the copy count null, so no copies parameter is sent.
            return p_controlador.ImprimirAlbaran(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_valorado, null, p_destino);
        }

        /// <summary>
        /// Controla la impresión de albaranes.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <param name="p_valorado">Indica si el albarán debe imprimirse valorado.</param>
        /// <param name="p_copias">Número de copias que se desean imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirAlbaran(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, bool? p_valorado, int? p_copias, IDestinoImpresion p_destino)
        {
            string plantilla;
            try
            {
                // The template is looked up under the key "ALBARANES", the delivery note type and
                // p_opcion. A failure is rewrapped with context, and the original is kept as the
                // inner exception.
                plantilla = Ggautdoc_pkg.PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, "ALBARANES", p_ggalbtip_cod, p_opcion, null);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al obtener la plantilla para imprimir albarán:\n{0}", ex.Message), ex);
            }

            // Each "_des"/"_has" pair gets the same value, so the range selects exactly one
            // delivery note. p_opcion is also sent to the report as p_plantilla.
            var parametros = new Dictionary<string, object>
                {
                    {
                    "p_empgrupo_cod", p_empgrupo_cod
                    },
                    {
                    "p_emp_cod", p_emp_cod
                    },
                    {
                    "p_tip_vc", p_tip_vc
                    },
                    {
                    "p_ggalbtip_cod_des", p_ggalbtip_cod
                    },
                    {
                    "p_ggalbtip_cod_has", p_ggalbtip_cod
                    },
                    {
                    "p_n_albaran_des", p_n_albaran
                    },
                    {
                    "p_n_albaran_has", p_n_albaran
                    },
                    {
                    "p_impreso_sn", "N"
                    },
                    {
                    "paramform", "NO"
                    },
                    {
                    "p_plantilla", p_opcion
                    }
                };

            // When p_valorado is null, P_VALORADO_SN is left out, so the report uses its own
            // default.
            if (p_valorado != null)
            {
                // The flag is sent as "S" or "N", not as a boolean.
                parametros.Add("P_VALORADO_SN", p_valorado.Value ? "S" : "N");
            }

            // Comparing a null int? with 1 gives false. So P_COPIAS is sent only for 2 or more
            // copies, and null, 0 and 1 all add nothing.
            if (p_copias > 1)
            {
                parametros.Add("P_COPIAS", p_copias.Value);
            }

            // Printing errors are rewrapped with a delivery-note-specific message, and the
            // original is kept as the inner exception.
            try
            {
                return p_controlador.Imprimir(p_transaccion, plantilla, parametros, p_destino);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al imprimir albarán:\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Controla la impresión de etiquetas de un albarán.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirEtiqueta(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
        {
            // Defaults p_tip_vc to "V".
            return p_controlador.ImprimirEtiqueta(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_destino);
        }

        /// <summary>
        /// Controla la impresión de etiquetas de un albarán.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggalbtip_cod">Código de tipo de albarán.</param>
        /// <param name="p_n_albaran"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirEtiqueta(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, IDestinoImpresion p_destino)
        {
            string plantilla;
            try
            {
                // The key here is p_tip_vc followed by the type code, for example "V" and "01"
                // give "V01". Delivery notes use the type code alone.
                plantilla = Ggautdoc_pkg.PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, "ALBETIQ", p_tip_vc + p_ggalbtip_cod, p_opcion, null);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al obtener la plantilla para imprimir etiqueta:\n{0}", ex.Message), ex);
            }

            // Unlike delivery notes, labels send no p_plantilla, value setting or copy count.
            var parametros = new Dictionary<string, object>
                {
                    {
                    "p_empgrupo_cod", p_empgrupo_cod
                    },
                    {
                    "p_emp_cod", p_emp_cod
                    },
                    {
                    "p_tip_vc", p_tip_vc
                    },
                    {
                    "p_ggalbtip_cod_des", p_ggalbtip_cod
                    },
                    {
                    "p_ggalbtip_cod_has", p_ggalbtip_cod
                    },
                    {
                    "p_n_albaran_des", p_n_albaran
                    },
                    {
                    "p_n_albaran_has", p_n_albaran
                    },
                    {
                    "p_impreso_sn", "N"
                    },
                    {
                    "paramform", "NO"
                    }
                };

            // Errors are rewrapped as label errors, and the original is kept as the inner
            // exception.
            try
            {
                return p_controlador.Imprimir(p_transaccion, plantilla, parametros, p_destino);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al imprimir etiqueta:\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Controla la impresión de facturas.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_tip_vc">Código de tipo</param>
        /// <param name="p_factutipo_cod">Código de tipo de factura.</param>
        /// <param name="p_n_factura"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirFactura(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_factutipo_cod, int? p_n_factura, IDestinoImpresion p_destino)
        {
            string plantilla;
            try
            {
                // Invoices use DAME_PLANTILLA, which takes p_tip_vc as its own argument instead of
                // folding it into the type code.
                plantilla = Ggautdoc_pkg.DAME_PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, "FACTURAS", p_factutipo_cod, p_opcion, p_tip_vc, null, null);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al obtener la plantilla para imprimir factura:\n{0}", ex.Message), ex);
            }

            // Each range pair gets the same invoice type and number, so one invoice is selected.
            // This list sends no paramform or p_plantilla, unlike delivery notes.
            var parametros = new Dictionary<string, object>
                {
                    {
                    "p_empgrupo_cod", p_empgrupo_cod
                    },
                    {
                    "p_emp_cod", p_emp_cod
                    },
                    {
                    "p_tip_vc", p_tip_vc
                    },
                    {
                    "p_factutipo_cod_des", p_factutipo_cod
                    },
                    {
                    "p_factutipo_cod_has", p_factutipo_cod
                    },
                    {
                    "p_n_factura_des", p_n_factura
                    },
                    {
                    "p_n_factura_has", p_n_factura
                    },
                    {
                    "p_impreso_sn", "N"
                    }
                };

            // Errors are rewrapped as invoice errors, and the original is kept as the inner
            // exception.
            try
            {
                return p_controlador.Imprimir(p_transaccion, plantilla, parametros, p_destino);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al imprimir factura:\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Controla la impresión de ofertas.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggofetip_cod">Código del tipo de oferta.</param>
        /// <param name="p_n_ofe"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirOferta(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int? p_n_ofe, IDestinoImpresion p_destino)
        {
            // Defaults p_tip_vc to "V".
            return p_controlador.ImprimirOferta(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_destino);
        }

        /// <summary>
        /// Controla la impresión de ofertas.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggofetip_cod">Código del tipo de oferta.</param>
        /// <param name="p_n_ofe"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirOferta(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int? p_n_ofe, IDestinoImpresion p_destino)
        {
            string plantilla;
            try
            {
                // The template is looked up under the key "OFERTAS".
                plantilla = Ggautdoc_pkg.DAME_PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, "OFERTAS", p_ggofetip_cod, p_opcion, p_tip_vc, null, null);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al obtener la plantilla para imprimir oferta:\n{0}", ex.Message), ex);
            }

            // The quote report uses different parameter names: p_grupo, p_emp, p_oferta_* and
            // p_ofe_*. It also receives the fixed values p_tipo "V", p_HISTORICO "S" and p_idioma
            // "CAS".
            var parametros = new Dictionary<string, object>
                {
                    {
                    "p_grupo", p_empgrupo_cod
                    },
                    {
                    "p_emp", p_emp_cod
                    },
                    {
                    "p_tip_vc", p_tip_vc
                    },
                    {
                    "p_oferta_des", p_ggofetip_cod
                    },
                    {
                    "p_oferta_has", p_ggofetip_cod
                    },
                    {
                    "p_ofe_des", p_n_ofe
                    },
                    {
                    "p_ofe_has", p_n_ofe
                    },
                    {
                    "p_tipo", "V"
                    },
                    {
                    "p_HISTORICO", "S"
                    },
                    {
                    "p_idioma", "CAS"
                    },
                    {
                    "p_impreso_sn", "N"
                    },
                    {
                    "paramform", "NO"
                    },
                    {
                    "p_plantilla", p_opcion
                    }
                };

            // Errors are rewrapped as quote errors, and the original is kept as the inner
            // exception.
            try
            {
                return p_controlador.Imprimir(p_transaccion, plantilla, parametros, p_destino);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al imprimir oferta:\n{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Controla la impresión de pedidios.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggpedtip_cod">Código de tipo de pedido.</param>
        /// <param name="p_n_pedido"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirPedido(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int? p_n_pedido, IDestinoImpresion p_destino)
        {
            // Defaults p_tip_vc to "V".
            return p_controlador.ImprimirPedido(p_transaccion, p_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_destino);
        }

        /// <summary>
        /// Controla la impresión de pedidios.
        /// </summary>
        /// <param name="p_controlador"></param>
        /// <param name="p_opcion">Tal vez sea "O" para el original y "F" para el duplicado o copia.</param>
        /// <param name="p_empgrupo_cod">Código de grupo de la empresa.</param>
        /// <param name="p_emp_cod">Código de empresa</param>
        /// <param name="p_ggpedtip_cod">Código de tipo de pedido.</param>
        /// <param name="p_n_pedido"></param>
        /// <param name="p_destino">Impresora donde se vaya a imprimir.</param>
        /// <returns></returns>
        /// <!-- published public -->
        public static object ImprimirPedido(this IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_opcion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, IDestinoImpresion p_destino)
        {
            string plantilla;
            try
            {
                // The template is looked up under the key "PEDIDOS". p_tip_vc is sent to the
                // report but is not used in this lookup.
                plantilla = Ggautdoc_pkg.PLANTILLA(p_transaccion, p_empgrupo_cod, p_emp_cod, "PEDIDOS", p_ggpedtip_cod, p_opcion, null);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al obtener la plantilla para imprimir pedido:\n{0}", ex.Message), ex);
            }

            // The range pairs get the same order type and number, so one order is selected.
            // p_opcion goes out as p_plantilla.
            var parametros = new Dictionary<string, object>
                {
                    {
                    "p_empgrupo_cod", p_empgrupo_cod
                    },
                    {
                    "p_emp_cod", p_emp_cod
                    },
                    {
                    "p_tip_vc", p_tip_vc
                    },
                    {
                    "p_ggpedtip_cod_des", p_ggpedtip_cod
                    },
                    {
                    "p_ggpedtip_cod_has", p_ggpedtip_cod
                    },
                    {
                    "p_n_pedido_des", p_n_pedido
                    },
                    {
                    "p_n_pedido_has", p_n_pedido
                    },
                    {
                    "p_impreso_sn", "N"
                    },
                    {
                    "paramform", "NO"
                    },
                    {
                    "p_plantilla", p_opcion
                    }
                };

            // Errors are rewrapped as order errors, and the original is kept as the inner
            // exception.
            try
            {
                return p_controlador.Imprimir(p_transaccion, plantilla, parametros, p_destino);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error al imprimir pedido:\n{0}", ex.Message), ex);
            }
        }
    }
}
