/*
 * Wraps four functions of the EMPGRUPO_PKG database package, each keyed by a group code declared
 * as VARCHAR2(4): the group's currency, its name, a permission check for a user, and whether the
 * group has several currencies. Every method builds a delegate through Funcion.Crear from the
 * transaction's connection, using the signature declared above it. It then calls that delegate
 * with the transaction and arguments and returns the function's result directly. Exceptions from
 * either step are replaced by DalrazoException carrying the message and the function name, and the
 * class holds no state.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Procedimientos, funciones y tipos del package EMPGRUPO_PKG
    /// </summary>
    public static class Empgrupo_pkg
    {
        /// <summary>
        /// Device_procesamiento: T-V; Acceso_datos: N-V
        /// </summary>
        [Nombre("EMPGRUPO_PKG.DAME_MONEDA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MONEDA_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod);

        /// <summary>
        /// Llama al procedimiento EMPGRUPO_PKG.DAME_MONEDA
        /// </summary>
        public static string DAME_MONEDA(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            Funcion.Config _p_config = null)
        {
            // The connection is dereferenced outside any try block, so a null transaction escapes
            // as NullReferenceException instead of DalrazoException.
            IDbConnection cn = p_transaccion.Connection;
            __DAME_MONEDA_V vd;
            try
            {
                vd = Funcion.Crear<__DAME_MONEDA_V>(cn, _p_config);
            }
            catch (Exception ex)
            {
                // Setup failures use the same function-name tag as the execution failure below, so
                // callers catching DalrazoException cannot tell the two apart by that tag alone.
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_MONEDA");
            }

            try
            {
                // The delegate declares p_empgrupo_cod as VARCHAR2(4), so a group code longer than
                // four characters is expected to be rejected by the database and arrive here as a
                // DalrazoException.
                return vd(
                    p_transaccion,
                    p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_MONEDA");
            }
        }

        /// <summary>
        /// Device_procesamiento: T-V; Acceso_datos: N-V
        /// </summary>
        [Nombre("EMPGRUPO_PKG.DAME_NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod);

        /// <summary>
        /// Llama al procedimiento EMPGRUPO_PKG.DAME_NOMBRE
        /// </summary>
        public static string DAME_NOMBRE(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            Funcion.Config _p_config = null)
        {
            IDbConnection cn = p_transaccion.Connection;
            __DAME_NOMBRE_V vd;
            try
            {
                vd = Funcion.Crear<__DAME_NOMBRE_V>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_NOMBRE");
            }

            try
            {
                // The string returned by the database function, declared VARCHAR2(4000), is passed
                // back with no trimming or null check, so whatever the function yields reaches the
                // caller unchanged.
                return vd(
                    p_transaccion,
                    p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_NOMBRE");
            }
        }

        /// <summary>
        /// Device_procesamiento: T-VVV; Acceso_datos: N-VVV
        /// </summary>
        [Nombre("EMPGRUPO_PKG.HAY_PERMISO_EN_GRUPO")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_GRUPO_VVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(30)] string p_usrnom_cod,
            [VARCHAR2(4000)] string p_opcion);

        /// <summary>
        /// Llama al procedimiento EMPGRUPO_PKG.HAY_PERMISO_EN_GRUPO
        /// </summary>
        public static string HAY_PERMISO_EN_GRUPO(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_usrnom_cod,
            string p_opcion,
            Funcion.Config _p_config = null)
        {
            IDbConnection cn = p_transaccion.Connection;
            __HAY_PERMISO_EN_GRUPO_VVV vd;
            try
            {
                vd = Funcion.Crear<__HAY_PERMISO_EN_GRUPO_VVV>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.HAY_PERMISO_EN_GRUPO");
            }

            try
            {
                // The result is a string rather than a bool, and this method does no conversion,
                // so the caller must interpret the permission answer. The three arguments go
                // across by position as group code (VARCHAR2(4)), user code (VARCHAR2(30)) and
                // option.
                return vd(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_usrnom_cod,
                    p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.HAY_PERMISO_EN_GRUPO");
            }
        }

        /// <summary>
        /// Device_procesamiento: T-V; Acceso_datos: N-V
        /// </summary>
        [Nombre("EMPGRUPO_PKG.HAY_VARIAS_MONEDAS")]
        [return: BOOLEAN]
        public delegate bool? __HAY_VARIAS_MONEDAS_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod);

        /// <summary>
        /// Llama al procedimiento EMPGRUPO_PKG.HAY_VARIAS_MONEDAS
        /// </summary>
        public static bool? HAY_VARIAS_MONEDAS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            Funcion.Config _p_config = null)
        {
            IDbConnection cn = p_transaccion.Connection;
            __HAY_VARIAS_MONEDAS_V vd;
            try
            {
                vd = Funcion.Crear<__HAY_VARIAS_MONEDAS_V>(cn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.HAY_VARIAS_MONEDAS");
            }

            try
            {
                // The BOOLEAN result maps to bool?, and a null value is passed through unchanged,
                // so callers face three outcomes rather than two; a check such as == true treats
                // null the same as false.
                return vd(
                    p_transaccion,
                    p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                // As in the other wrappers here, only the message and the function name survive
                // into DalrazoException.
                throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.HAY_VARIAS_MONEDAS");
            }
        }
    }
}
