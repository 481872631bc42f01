/*
 * Provides five PUT actions that print a document. Each action receives a connection and an
 * IControladorImpresion from the header binders and an order from the request body, and throws on
 * missing required fields before any database work. It then passes the key "destino", Imprimir and
 * "pdf" to the order's Desactivable to get a printing function. Inside UtilidadesBd.Ejecutar on
 * the connection, it feeds that function the print call for its kind of document and wraps the
 * outcome with ResultadoActionResult.Crear. The generic report looks up a template and builds a
 * parameter dictionary itself, while offers, orders, delivery notes and invoices delegate to
 * UtilidadesImpresion.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json.Linq;

using Dalrazo.Api.Bd;
using Dalrazo.Api.Binders;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Controllers
{
    public class ImpresionController : ApiController
    {
        /// <summary>
        /// Only the destination "pdf" is accepted, matched case-sensitively; any other value, null
        /// included, reaches default and throws InvalidOperationException. For "pdf", a new
        /// DestinoPdfMemoria is created for each call and handed to the action.
        /// </summary>
        private static Resultado<object> Imprimir(string p_tipoDestino, Func<IDestinoImpresion, object> p_accion)
        {
            switch (p_tipoDestino)
            {
                case "pdf":
                    {
                        IDestinoImpresion destino = new DestinoPdfMemoria();
                        object v_resultado = p_accion(destino);

                        // The action's result is cast to string, encoded with Encoding.Default and
                        // returned as Base64 inside Resultado.EsOk, with null as the second
                        // argument. For example, "ab" becomes the bytes 61 62 and then "YWI=".
                        string v_datos = Convert.ToBase64String(Encoding.Default.GetBytes((string)v_resultado));
                        return Resultado.EsOk<object>(v_datos, null);
                    }
                default:
                    throw new InvalidOperationException("Debe indicar un destino de impresión válido.");
            }
        }

        /// <summary>
        /// Prints a generic document: the group, company, module, document type and option choose a
        /// template, which the controller fills from Parametros.
        /// </summary>
        [HttpPut]
        public IHttpActionResult ImprimirReport(
            [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection p_conexion,
            [ModelBinder(typeof(ControladorImpresionBinder_Header))] IControladorImpresion p_controlador,
            [FromBody] OrdenImpresion p_impresion
        )
        {
            // Every check here runs before UtilidadesBd.Ejecutar is reached, so an incomplete
            // order throws without any database call.
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");

            if (p_impresion == null)
                throw new ArgumentNullException("p_impresion");

            // MODULO is passed to the template lookup but is not checked, so it may arrive null or
            // empty.
            if (string.IsNullOrEmpty(p_impresion.EMPGRUPO_COD))
                throw new ArgumentException("EMPGRUPO_COD", $"{nameof(p_impresion.EMPGRUPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.EMP_COD))
                throw new ArgumentException("EMP_COD", $"{nameof(p_impresion.EMP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.DOCTIP))
                throw new ArgumentException("DOCTIP", $"{nameof(p_impresion.DOCTIP)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.OPCION))
                throw new ArgumentException("OPCION", $"{nameof(p_impresion.OPCION)} no puede ser nulo ni vacío");

            // v_imprimir takes the document-specific print call. Because of the ?. further down, a
            // null v_imprimir means nothing is printed and ResultadoActionResult.Crear receives
            // null.
            var v_imprimir =
                p_impresion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>(
                    "destino",
                    Imprimir,
                    "pdf"
                );

            return
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (p_transaccion) => {
                        string v_plantilla;
                        try
                        {
                            // The template lookup gets null as its last argument. Any failure is
                            // rethrown as a plain Exception whose message adds a prefix to the
                            // original text and whose inner exception is the original, so the
                            // cause is kept.
                            v_plantilla =
                                Ggautdoc_pkg.PLANTILLA(
                                    p_transaccion,
                                    p_impresion.EMPGRUPO_COD,
                                    p_impresion.EMP_COD,
                                    p_impresion.MODULO,
                                    p_impresion.DOCTIP,
                                    p_impresion.OPCION,
                                    null
                                );
                        }
                        catch (Exception e)
                        {
                            throw new Exception(
                                $"Error al obtener la plantilla para imprimir oferta:\n{e.Message}",
                                e
                            );
                        }

                        // Every member of the JSON object Parametros (any other object: every public
                        // property) becomes one template parameter, name to value. A null Parametros
                        // throws here; an object with no members gives an empty dictionary.
                        var v_parametros = p_impresion.Parametros is JObject v_objeto
                                           ? v_objeto.Properties().ToDictionary(p_propiedad => p_propiedad.Name,
                                                                                p_propiedad => p_propiedad.Value.ToObject<object>())
                                           : p_impresion.Parametros.GetType().GetProperties().
                                           ToDictionary(p_propiedad => p_propiedad.Name,
                                                        p_propiedad => p_propiedad.GetValue(p_impresion.Parametros));

                        // The print runs in the same transaction as the template lookup. The
                        // controller receives the template, the dictionary and the destination
                        // that Imprimir created, and its result goes through Imprimir's Base64
                        // step.
                        return
                            ResultadoActionResult.Crear(
                                this,
                                v_imprimir?.Invoke(
                                    (p_destino) => p_controlador.Imprimir(
                                        p_transaccion,
                                        v_plantilla,
                                        v_parametros,
                                        p_destino
                                    )
                                )
                            );
                    }
                );
        }

        /// <summary>
        /// Prints an offer identified by group, company, TIP_VC, offer type and offer number,
        /// leaving the template and data work to UtilidadesImpresion.ImprimirOferta.
        /// </summary>
        [HttpPut]
        public IHttpActionResult ImprimirOferta(
            [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection p_conexion,
            [ModelBinder(typeof(ControladorImpresionBinder_Header))] IControladorImpresion p_controlador,
            [FromBody] OrdenImpresionOferta p_impresion
        )
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");

            if (p_impresion == null)
                throw new ArgumentNullException("p_impresion");

            // TIP_VC is forwarded without a check. N_OFE is an int, so a body that omits it leaves
            // the default 0 and that value is still passed on.
            if (string.IsNullOrEmpty(p_impresion.EMPGRUPO_COD))
                throw new ArgumentException("EMPGRUPO_COD", $"{nameof(p_impresion.EMPGRUPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.EMP_COD))
                throw new ArgumentException("EMP_COD", $"{nameof(p_impresion.EMP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.GGOFETIP_COD))
                throw new ArgumentException("GGOFETIP_COD", $"{nameof(p_impresion.GGOFETIP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.OPCION))
                throw new ArgumentException("OPCION", $"{nameof(p_impresion.OPCION)} no puede ser nulo ni vacío");

            var v_imprimir =
                p_impresion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>(
                    "destino",
                    Imprimir,
                    "pdf"
                );

            // The print call runs within UtilidadesBd.Ejecutar over the bound connection, and the
            // transaction it supplies is forwarded to UtilidadesImpresion.
            return
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (p_transaccion) =>
                        ResultadoActionResult.Crear(
                            this,
                            v_imprimir?.Invoke(
                                (p_destino) => UtilidadesImpresion.ImprimirOferta(
                                    p_controlador,
                                    p_transaccion,
                                    p_impresion.OPCION,
                                    p_impresion.EMPGRUPO_COD,
                                    p_impresion.EMP_COD,
                                    p_impresion.TIP_VC,
                                    p_impresion.GGOFETIP_COD,
                                    p_impresion.N_OFE,
                                    p_destino
                                )
                            )
                        )
                );
        }

        /// <summary>
        /// Prints an order identified by group, company, TIP_VC, order type and N_PEDIDO through
        /// UtilidadesImpresion.ImprimirPedido.
        /// </summary>
        [HttpPut]
        public IHttpActionResult ImprimirPedido(
            [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection p_conexion,
            [ModelBinder(typeof(ControladorImpresionBinder_Header))] IControladorImpresion p_controlador,
            [FromBody] OrdenImpresionPedido p_impresion
        )
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");

            if (p_impresion == null)
                throw new ArgumentNullException("p_impresion");

            // As with offers, TIP_VC is not validated, and N_PEDIDO is an int whose absence leaves
            // 0.
            if (string.IsNullOrEmpty(p_impresion.EMPGRUPO_COD))
                throw new ArgumentException("EMPGRUPO_COD", $"{nameof(p_impresion.EMPGRUPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.EMP_COD))
                throw new ArgumentException("EMP_COD", $"{nameof(p_impresion.EMP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.GGPEDTIP_COD))
                throw new ArgumentException("GGPEDTIP_COD", $"{nameof(p_impresion.GGPEDTIP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.OPCION))
                throw new ArgumentException("OPCION", $"{nameof(p_impresion.OPCION)} no puede ser nulo ni vacío");

            // The same destination handling as the other actions applies: the "destino" option and
            // the "pdf" default go to Desactivable, with Imprimir as the function it wraps.
            var v_imprimir =
                p_impresion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>(
                    "destino",
                    Imprimir,
                    "pdf"
                );

            return
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (p_transaccion) =>
                        ResultadoActionResult.Crear(
                            this,
                            v_imprimir?.Invoke(
                                (p_destino) => UtilidadesImpresion.ImprimirPedido(
                                    p_controlador,
                                    p_transaccion,
                                    p_impresion.OPCION,
                                    p_impresion.EMPGRUPO_COD,
                                    p_impresion.EMP_COD,
                                    p_impresion.TIP_VC,
                                    p_impresion.GGPEDTIP_COD,
                                    p_impresion.N_PEDIDO,
                                    p_destino
                                )
                            )
                        )
                );
        }

        /// <summary>
        /// Prints a delivery note identified by group, company, TIP_VC, delivery-note type and
        /// N_ALBARAN through UtilidadesImpresion.ImprimirAlbaran.
        /// </summary>
        [HttpPut]
        public IHttpActionResult ImprimirAlbaran(
            [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection p_conexion,
            [ModelBinder(typeof(ControladorImpresionBinder_Header))] IControladorImpresion p_controlador,
            [FromBody] OrdenImpresionAlbaran p_impresion
        )
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");

            if (p_impresion == null)
                throw new ArgumentNullException("p_impresion");

            // TIP_VC is passed on without a check, and N_ALBARAN, being an int, arrives as 0 when
            // the body leaves it out.
            if (string.IsNullOrEmpty(p_impresion.EMPGRUPO_COD))
                throw new ArgumentException("EMPGRUPO_COD", $"{nameof(p_impresion.EMPGRUPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.EMP_COD))
                throw new ArgumentException("EMP_COD", $"{nameof(p_impresion.EMP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.GGALBTIP_COD))
                throw new ArgumentException("GGALBTIP_COD", $"{nameof(p_impresion.GGALBTIP_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.OPCION))
                throw new ArgumentException("OPCION", $"{nameof(p_impresion.OPCION)} no puede ser nulo ni vacío");

            var v_imprimir =
                p_impresion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>(
                    "destino",
                    Imprimir,
                    "pdf"
                );

            // If v_imprimir is null the lambda below is never run, and the action returns whatever
            // ResultadoActionResult.Crear makes of null.
            return
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (p_transaccion) =>
                        ResultadoActionResult.Crear(
                            this,
                            v_imprimir?.Invoke(
                                (p_destino) => UtilidadesImpresion.ImprimirAlbaran(
                                    p_controlador,
                                    p_transaccion,
                                    p_impresion.OPCION,
                                    p_impresion.EMPGRUPO_COD,
                                    p_impresion.EMP_COD,
                                    p_impresion.TIP_VC,
                                    p_impresion.GGALBTIP_COD,
                                    p_impresion.N_ALBARAN,
                                    p_destino
                                )
                            )
                        )
                );
        }

        /// <summary>
        /// Prints an invoice identified by group, company, TIP_VC, invoice type and N_FACTURA
        /// through UtilidadesImpresion.ImprimirFactura.
        /// </summary>
        [HttpPut]
        public IHttpActionResult ImprimirFactura(
            [ModelBinder(typeof(ConnectionBinder_Header))] IDbConnection p_conexion,
            [ModelBinder(typeof(ControladorImpresionBinder_Header))] IControladorImpresion p_controlador,
            [FromBody] OrdenImpresionFactura p_impresion
        )
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");

            if (p_impresion == null)
                throw new ArgumentNullException("p_impresion");

            if (string.IsNullOrEmpty(p_impresion.EMPGRUPO_COD))
                throw new ArgumentException("EMPGRUPO_COD", $"{nameof(p_impresion.EMPGRUPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.EMP_COD))
                throw new ArgumentException("EMP_COD", $"{nameof(p_impresion.EMP_COD)} no puede ser nulo ni vacío");

            // Of the five actions, only this one also requires TIP_VC to be non-empty.
            if (string.IsNullOrEmpty(p_impresion.TIP_VC))
                throw new ArgumentException("TIP_VC", $"{nameof(p_impresion.TIP_VC)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.FACTUTIPO_COD))
                throw new ArgumentException("FACTUTIPO_COD", $"{nameof(p_impresion.FACTUTIPO_COD)} no puede ser nulo ni vacío");

            if (string.IsNullOrEmpty(p_impresion.OPCION))
                throw new ArgumentException("OPCION", $"{nameof(p_impresion.OPCION)} no puede ser nulo ni vacío");

            var v_imprimir =
                p_impresion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>(
                    "destino",
                    Imprimir,
                    "pdf"
                );

            // As in the other document actions, validation has already finished, so only the
            // template and printing work happen inside the transaction.
            return
                UtilidadesBd.Ejecutar(
                    p_conexion,
                    (p_transaccion) =>
                        ResultadoActionResult.Crear(
                            this,
                            v_imprimir?.Invoke(
                                (p_destino) => UtilidadesImpresion.ImprimirFactura(
                                    p_controlador,
                                    p_transaccion,
                                    p_impresion.OPCION,
                                    p_impresion.EMPGRUPO_COD,
                                    p_impresion.EMP_COD,
                                    p_impresion.TIP_VC,
                                    p_impresion.FACTUTIPO_COD,
                                    p_impresion.N_FACTURA,
                                    p_destino
                                )
                            )
                        )
                );
        }
    }
}
