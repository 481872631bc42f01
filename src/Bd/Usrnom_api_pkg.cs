/*
 * Wraps two database routines, one that sets and one that reads a user's default company as a
 * group code plus a company code. Each routine has two overloads. The full overload takes an
 * optional call config, builds a typed delegate from the transaction's connection through
 * Funcion.Crear, and hands back the routine's error text in an out parameter. The short overload
 * calls the full one with the default config and turns non-empty error text into a
 * DalrazoException. The delegate types at the end name the routine and declare each parameter's
 * database type, and the wrappers pass them to Funcion.Crear as the type argument.
 */
namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    /// <summary>
    /// El Package Usrnom_api_pkg provee métodos para gestionar la empresa por defecto del usuario
    /// </summary>
    public static class Usrnom_api_pkg
    {
        /// <summary>
        /// Llamada a procedure Usrnom_api_pkg.CAMBIA_EMPRESA_PREDETERMINADA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        public static void CAMBIA_EMPRESA_PREDETERMINADA(
            IDbTransaction p_transaccion,
            String p_usrnom_cod,
            String p_empgrupo_cod,
            String p_emp_cod,
            out String p_mensaje_error,
            Funcion.Config _p_config = null) {
            // Reading Connection before any try block means a null transaction throws
            // NullReferenceException instead of DalrazoException.
            IDbConnection c = p_transaccion.Connection;

            __CAMBIA_EMPRESA_PREDETERMINADA_VVVoV m;
            try {
                m = Funcion.Crear<__CAMBIA_EMPRESA_PREDETERMINADA_VVVoV>(c, _p_config);
            } catch (Exception ex) {
                // Both catch blocks in this method use the same tag, so a caller can't tell from
                // the exception whether building the delegate or running the routine failed.
                throw new DalrazoException(ex.Message, "USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
            }

            try {
                // The routine fills p_mensaje_error itself. An error reported that way raises
                // nothing here, so callers of this overload must check the message.
                m(
                    p_transaccion,
                    p_usrnom_cod,
                    p_empgrupo_cod,
                    p_emp_cod,
                    out p_mensaje_error);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
            }
        }

        /// <summary>
        /// Llamada a procedure Usrnom_api_pkg.CAMBIA_EMPRESA_PREDETERMINADA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        public static void CAMBIA_EMPRESA_PREDETERMINADA(
            IDbTransaction p_transaccion,
            [VARCHAR2(30)] String p_usrnom_cod,
            [VARCHAR2(4)] String p_empgrupo_cod,
            [VARCHAR2(4)] String p_emp_cod) {
            // This variable only receives the routine's message. This overload has no config
            // parameter, so the inner call always runs with the default null config.
            String p_mensaje_error;
            // A DalrazoException thrown by the inner overload passes through unchanged, because
            // nothing catches it here.
            CAMBIA_EMPRESA_PREDETERMINADA(
                p_transaccion,
                p_usrnom_cod,
                p_empgrupo_cod,
                p_emp_cod,
                out p_mensaje_error);
            // Null and empty both count as success. Any other text is raised, even whitespace: a
            // message of " " throws.
            if (!String.IsNullOrEmpty(p_mensaje_error)) {
                throw new DalrazoException(p_mensaje_error, "USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
            }
        }

        /// <summary>
        /// Llamada a procedure Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        public static void DAME_EMPRESA_PREDETERMINADA(
            IDbTransaction p_transaccion,
            String p_usrnom_cod,
            out String p_empgrupo_cod,
            out String p_emp_cod,
            out String p_mensaje_error,
            Funcion.Config _p_config = null) {
            IDbConnection c = p_transaccion.Connection;

            __DAME_EMPRESA_PREDETERMINADA_VoVoVoV m;
            try {
                m = Funcion.Crear<__DAME_EMPRESA_PREDETERMINADA_VoVoVoV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA");
            }

            try {
                // The group and company codes come back exactly as the routine set them, including
                // when it also returns an error message.
                m(
                    p_transaccion,
                    p_usrnom_cod,
                    out p_empgrupo_cod,
                    out p_emp_cod,
                    out p_mensaje_error);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA");
            }
        }

        /// <summary>
        /// Llamada a procedure Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        public static void DAME_EMPRESA_PREDETERMINADA(
            IDbTransaction p_transaccion,
            [VARCHAR2(30)] String p_usrnom_cod,
            [VARCHAR2(4)] out String p_empgrupo_cod,
            [VARCHAR2(4)] out String p_emp_cod) {
            String p_mensaje_error;
            DAME_EMPRESA_PREDETERMINADA(
                p_transaccion,
                p_usrnom_cod,
                out p_empgrupo_cod,
                out p_emp_cod,
                out p_mensaje_error);
            // With an empty message, the codes written to the out parameters are the only result
            // the caller gets.
            if (!String.IsNullOrEmpty(p_mensaje_error)) {
                throw new DalrazoException(p_mensaje_error, "USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA");
            }
        }

        #region Tipos delegados

        /// <summary>
        /// The Nombre value matches the tag used in the wrappers' exceptions. The declared sizes
        /// are 30 for the user code, 4 for each company code and 4000 for the message.
        /// </summary>
        [Nombre("USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA")]
        public delegate void __CAMBIA_EMPRESA_PREDETERMINADA_VVVoV(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_usrnom_cod, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Three out parameters: the two 4-character codes and the 4000-character message. The full
        /// DAME_EMPRESA_PREDETERMINADA overload returns all three to its caller.
        /// </summary>
        [Nombre("USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA")]
        public delegate void __DAME_EMPRESA_PREDETERMINADA_VoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_usrnom_cod, [VARCHAR2(4)] out String p_empgrupo_cod, [VARCHAR2(4)] out String p_emp_cod, [VARCHAR2(4000)] out String p_mensaje_error);

        #endregion Tipos delegados
    }
}
