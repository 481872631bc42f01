/*
 * Wraps three procedures of the CS_UTIL_PKG database package as typed static methods: a table
 * copy, a lookup of email settings for a process, and a URL call that hands back two output
 * values. Each public method reads the connection from the caller's transaction and asks
 * Funcion.Crear for a delegate matching the signature declared just above it. It then invokes that
 * delegate with the same transaction and arguments. Failures in either step are rethrown as
 * DalrazoException tagged with the package procedure name. No state is kept between calls, and the
 * caller owns the transaction and its commit or rollback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Procedimientos, funciones y tipos del package CS_UTIL_PKG
    /// </summary>
    public static class Cs_util_pkg
    {
        /// <summary>
        /// Device_procesamiento: P-VVVVVVVNV; Acceso_datos: N-VVVVVVVNV
        /// </summary>
        [Nombre("CS_UTIL_PKG.COPIAR_TABLA")]
        public delegate void __COPIAR_TABLA_VVVVVVVNV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_tabla_ori,
            [VARCHAR2(4000)] string p_owner_ori,
            [VARCHAR2(4000)] string p_alias_ori,
            [VARCHAR2(4000)] string p_tabla_des,
            [VARCHAR2(4000)] string p_owner_des,
            [VARCHAR2(4000)] string p_where,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lisparam,
            [VARCHAR2(4000)] string p_mostrar_traza_sn);

        /// <summary>
        /// Llama al procedimiento CS_UTIL_PKG.COPIAR_TABLA
        /// </summary>
        public static void COPIAR_TABLA(
            IDbTransaction p_transaccion,
            string p_tabla_ori,
            string p_owner_ori,
            string p_alias_ori,
            string p_tabla_des,
            string p_owner_des,
            string p_where,
            string p_opcion,
            decimal? p_id_lisparam,
            string p_mostrar_traza_sn,
            Funcion.Config _p_config = null)
        {
            // The connection is taken from the transaction, so a null p_transaccion fails here
            // with a NullReferenceException before any DalrazoException wrapping applies.
            IDbConnection cn = p_transaccion.Connection;
            __COPIAR_TABLA_VVVVVVVNV vd;
            try
            {
                // A fresh delegate is requested on every call, since nothing is cached in this
                // class, and _p_config is passed through unchanged even when it is left at its
                // null default.
                vd = Funcion.Crear<__COPIAR_TABLA_VVVVVVVNV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                // Only ex.Message and the procedure name reach DalrazoException, so the original
                // exception object is not passed along, and setup and call failures carry the same
                // name and differ only in their message.
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.COPIAR_TABLA");
            }

            try
            {
                // Arguments are passed by position in the delegate's declared order, so reordering
                // one parameter list without the other would silently swap same-typed values such
                // as p_tabla_ori and p_tabla_des.
                vd(
                    p_transaccion,
                    p_tabla_ori,
                    p_owner_ori,
                    p_alias_ori,
                    p_tabla_des,
                    p_owner_des,
                    p_where,
                    p_opcion,
                    p_id_lisparam,
                    p_mostrar_traza_sn);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.COPIAR_TABLA");
            }
        }

        /// <summary>
        /// Read-only view of one row returned by DAME_DATOS_EMAIL; only getters are declared, so
        /// callers can read each value but cannot change it through this interface.
        /// </summary>
        public interface IDAME_DATOS_EMAIL
        {
            string ORIGEN_EMAIL { get; }
            string DESTINO_EMAIL { get; }
            string ASUNTO_EMAIL { get; }
            string CUERPO_TEXTO_EMAIL { get; }
            string CUERPO_HTML_EMAIL { get; }
            string URL { get; }
            string NOMBRE_ADJUNTO { get; }
            string DOMINIO_EMAIL { get; }
            string USUARIO_EMAIL { get; }
            string PASSWORD_EMAIL { get; }
            string TIPO { get; }
        }

        /// <summary>
        /// Device_procesamiento: T-V; Acceso_datos: N-V
        /// </summary>
        [Nombre("CS_UTIL_PKG.DAME_DATOS_EMAIL")]
        public delegate IEnumerable<IDAME_DATOS_EMAIL> __DAME_DATOS_EMAIL_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_proceso);

        /// <summary>
        /// Llama al procedimiento CS_UTIL_PKG.DAME_DATOS_EMAIL
        /// </summary>
        public static IEnumerable<IDAME_DATOS_EMAIL> DAME_DATOS_EMAIL(
            IDbTransaction p_transaccion,
            string p_proceso,
            Funcion.Config _p_config = null)
        {
            // As with COPIAR_TABLA, p_transaccion must be non-null because its connection is read
            // before any wrapping try block.
            IDbConnection cn = p_transaccion.Connection;
            __DAME_DATOS_EMAIL_V vd;
            try
            {
                vd = Funcion.Crear<__DAME_DATOS_EMAIL_V>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.DAME_DATOS_EMAIL");
            }

            try
            {
                // The sequence is returned exactly as the delegate produced it; if it is evaluated
                // lazily, errors raised while a caller enumerates it occur after this try block
                // has exited and are not converted into DalrazoException.
                return vd(
                    p_transaccion,
                    p_proceso);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.DAME_DATOS_EMAIL");
            }
        }

        /// <summary>
        /// Device_procesamiento: P-VNVVoVoV; Acceso_datos: N-VNVVoVoV
        /// </summary>
        [Nombre("CS_UTIL_PKG.LLAMADA_URL")]
        public delegate void __LLAMADA_URL_VNVVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_servidor,
            [NUMBER] decimal? p_puerto,
            [VARCHAR2(4000)] string p_url,
            [VARCHAR2(4000)] string p_opcion,
            [VARCHAR2(4000)] out string p_resultado,
            [VARCHAR2(4000)] out string p_texto_error);

        /// <summary>
        /// Llama al procedimiento CS_UTIL_PKG.LLAMADA_URL
        ///  - p_puerto es una variable del tipo number
        /// </summary>
        public static void LLAMADA_URL(
            IDbTransaction p_transaccion,
            string p_servidor,
            decimal? p_puerto,
            string p_url,
            string p_opcion,
            out string p_resultado,
            out string p_texto_error,
            Funcion.Config _p_config = null)
        {
            IDbConnection cn = p_transaccion.Connection;
            __LLAMADA_URL_VNVVoVoV vd;
            try
            {
                vd = Funcion.Crear<__LLAMADA_URL_VNVVoVoV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                // If Crear fails, the out parameters are never assigned, which C# allows because
                // this path ends in a throw.
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.LLAMADA_URL");
            }

            try
            {
                // p_resultado and p_texto_error are set only if the call returns; when it throws,
                // the caller receives the DalrazoException and never sees the out values.
                vd(
                    p_transaccion,
                    p_servidor,
                    p_puerto,
                    p_url,
                    p_opcion,
                    out p_resultado,
                    out p_texto_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_UTIL_PKG.LLAMADA_URL");
            }
        }
    }
}
