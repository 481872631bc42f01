/*
 * Thin static wrappers run database routines inside a caller's transaction, one method per
 * routine, each tagged with a qualified name such as "CS_ACCSPY_PKG.CREA_BULTO". Each full-form
 * method reads the connection from the transaction and asks Funcion.Crear for a delegate of a
 * routine-specific type. It then calls that delegate with the transaction and arguments and hands
 * back its result, out values or row sequence. Exceptions from either step are rethrown as
 * DalrazoException with the original as inner exception. Short-form overloads drop the
 * error-message out parameter and the config, call the full form, and throw when that message is
 * non-empty.
 */
#pragma warning disable IDE1006
#pragma warning disable CS1591
using System;
using System.Data;
using System.Collections.Generic;

namespace Dalrazo.Api.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Short form of COMPRUEBA_GGPEDCAB_TRASP: the procedure's error message never reaches the
        /// caller. A non-empty message becomes a DalrazoException, so a normal return means no
        /// error was reported.
        /// </summary>
        public static void COMPRUEBA_GGPEDCAB_TRASP (System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip_cod, [NUMBER] System.Nullable<System.Int32> p_n_pedido, [VARCHAR2(6)] out System.String p_gaalmnom_trasp)
        {
            // These locals take the full overload's out values, so the caller's p_gaalmnom_trasp
            // is written only after the message check passes; if the check throws, the caller's
            // variable is left untouched by this call.
            var _tp_gaalmnom_trasp = default(System.String);
            var _tp_mensaje_error = default(System.String);
            // This binds to the overload that also returns the error message. This short form has
            // no config parameter, so that overload runs with its default config.
            COMPRUEBA_GGPEDCAB_TRASP(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out _tp_gaalmnom_trasp, out _tp_mensaje_error);
            // IsNullOrEmpty treats both null and "" as success. A message made of a single space
            // is non-empty, so it is thrown even though it carries no visible text.
            if (!string.IsNullOrEmpty(_tp_mensaje_error))
            {
                // Unlike the wrapping done for call failures, this exception has no inner
                // exception: the procedure's own message text becomes the exception message.
                throw new DalrazoException(_tp_mensaje_error, "CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP");
            }
            // Reached only when no message came back, so the value handed out is one the procedure
            // produced without reporting an error.
            p_gaalmnom_trasp = _tp_gaalmnom_trasp;
            return;
        }
        
        /// <summary>
        /// Returns whatever string the database function yields, null included, without checking
        /// it; callers decide what a null or empty answer means. A null _p_config is passed
        /// straight to Funcion.Crear.
        /// </summary>
        public static System.String CONTROL_EXISTENCIAS_SN (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            // Read outside any try block. A null transaction therefore fails here with a plain
            // NullReferenceException, not a DalrazoException. The procedure runs on the
            // transaction's own connection so it sees the transaction's uncommitted work.
            _p_connection = p_transaccion.Connection;
            
            // The delegate type fixes the argument list and return type; the call below must match
            // it exactly or the code will not compile.
            Cs_accspy_pkg.__CONTROL_EXISTENCIAS_SN_VV _delegado;
            
            try
            {
                // If Funcion.Crear throws, the routine was never run; the caller gets a
                // DalrazoException whose Message copies the inner exception's message.
                _delegado = Funcion.Crear<Cs_accspy_pkg.__CONTROL_EXISTENCIAS_SN_VV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN", ex);
            }
            
            System.String resultado;
            try
            {
                // The transaction is passed again here, alongside the connection used to build the
                // delegate. They belong together because that connection was read from this same
                // transaction.
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (Exception ex)
            {
                // A call failure produces the same message source and routine name as a creation
                // failure above; only InnerException and its stack trace tell the two apart.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Forwards a nullable decimal and two code strings to a database function and returns its
        /// nullable decimal result unchanged. A null p_c_uni is forwarded, not rejected here.
        /// </summary>
        public static System.Nullable<System.Decimal> CONVIERTE_A_OTRA_UNIDAD (System.Data.IDbTransaction p_transaccion, System.String p_gaunitip_origen, System.Nullable<System.Decimal> p_c_uni, System.String p_gaunitip_destino, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            // As in CONTROL_EXISTENCIAS_SN, a null p_transaccion fails on this line with a
            // NullReferenceException before any wrapping applies.
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__CONVIERTE_A_OTRA_UNIDAD_VNV _delegado;
            
            try
            {
                // Delegate creation is wrapped on its own so a failure to build the call is still
                // reported under this routine's name.
                _delegado = Funcion.Crear<Cs_accspy_pkg.__CONVIERTE_A_OTRA_UNIDAD_VNV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD", ex);
            }
            
            System.Nullable<System.Decimal> resultado;
            try
            {
                // Any database error raised by the conversion surfaces here, wrapped as a
                // DalrazoException.
                resultado = _delegado(p_transaccion, p_gaunitip_origen, p_c_uni, p_gaunitip_destino);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD", ex);
            }
            
            return resultado;
        }
        
        /// <summary>
        /// Full form: the procedure reports problems through p_mensaje_error instead of throwing.
        /// This overload hands that message back unchecked, so a caller using it must test the
        /// message itself. Exceptions raised by creation or by the call are still wrapped.
        /// </summary>
        public static void CREA_BULTO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, System.Nullable<System.Int32> p_n_bulto, System.String p_gvpalletip_cod, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__CREA_BULTO_VVVVNNVoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__CREA_BULTO_VVVVNNVoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CREA_BULTO", ex);
            }
            
            try
            {
                // p_mensaje_error is assigned straight from the delegate's out argument. When the
                // call throws, C# does not require it to be assigned and the caller gets the
                // DalrazoException instead.
                _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_bulto, p_gvpalletip_cod, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CREA_BULTO", ex);
            }
            
            return;
        }
        
        /// <summary>
        /// Short form of CREA_BULTO: a non-empty error message from the procedure is turned into a
        /// DalrazoException. A normal return means the procedure reported no error.
        /// </summary>
        public static void CREA_BULTO (System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggalbtip_cod, [NUMBER] System.Nullable<System.Int32> p_n_albaran, [NUMBER] System.Nullable<System.Int32> p_n_bulto, [VARCHAR2(4)] System.String p_gvpalletip_cod)
        {
            // Starts null; the full overload overwrites it through its out argument before the
            // check below.
            var _tp_mensaje_error = default(System.String);
            CREA_BULTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_bulto, p_gvpalletip_cod, out _tp_mensaje_error);
            // Example: a returned null or "" lets the method return normally, while any other
            // text, even whitespace, is raised as a DalrazoException tagged
            // "CS_ACCSPY_PKG.CREA_BULTO".
            if (!string.IsNullOrEmpty(_tp_mensaje_error))
            {
                throw new DalrazoException(_tp_mensaje_error, "CS_ACCSPY_PKG.CREA_BULTO");
            }
            return;
        }
        
        /// <summary>
        /// Full form: one string result and an error message both come back as out values. Neither
        /// is checked here, so the caller sees p_gaubic_def even when the message is set.
        /// </summary>
        public static void DAMEUBICDEF (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gaart_cod, System.String p_gaalmnom_cod, out System.String p_gaubic_def, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAMEUBICDEF_VVVVoVoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAMEUBICDEF_VVVVoVoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAMEUBICDEF", ex);
            }
            
            try
            {
                // Out arguments flow straight to the caller's variables. p_gaubic_def holds
                // whatever the procedure set, even when p_mensaje_error is non-empty.
                _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, out p_gaubic_def, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAMEUBICDEF", ex);
            }
            
            return;
        }
        
        /// <summary>
        /// Short form of DAMEUBICDEF: p_gaubic_def is copied out only after the message check.
        /// Callers therefore receive a value only when the procedure reported no error, and the
        /// default config is used.
        /// </summary>
        public static void DAMEUBICDEF (System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(20)] System.String p_gaart_cod, [VARCHAR2(6)] System.String p_gaalmnom_cod, [VARCHAR2(10)] out System.String p_gaubic_def)
        {
            var _tp_gaubic_def = default(System.String);
            var _tp_mensaje_error = default(System.String);
            // Both results land in locals first so a reported error cannot leak a partial
            // p_gaubic_def to the caller.
            DAMEUBICDEF(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, out _tp_gaubic_def, out _tp_mensaje_error);
            if (!string.IsNullOrEmpty(_tp_mensaje_error))
            {
                throw new DalrazoException(_tp_mensaje_error, "CS_ACCSPY_PKG.DAMEUBICDEF");
            }
            // Copied last, so an exception from the check above leaves the caller's variable
            // untouched by this call.
            p_gaubic_def = _tp_gaubic_def;
            return;
        }

        /// <summary>
        /// Returns the row sequence the delegate produced for four code strings, typed as
        /// IDAME_ALBARANES_CAJA. An empty result is passed back as produced, not turned into an
        /// error.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALBARANES_CAJA> DAME_ALBARANES_CAJA (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_gacaja_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALBARANES_CAJA_VVVV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALBARANES_CAJA_VVVV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_CAJA", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALBARANES_CAJA> resultado;
            try
            {
                // Only this call is inside the try. If the returned sequence defers its reads
                // until it is enumerated, errors then arise in the caller's loop and are not
                // wrapped as DalrazoException. The same holds for every sequence-returning method
                // here.
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gacaja_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_CAJA", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Forwards four strings and a nullable int to the routine unchanged. Nulls are passed as
        /// given, and what a null means is left to the routine.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALBARANES_PED> DAME_ALBARANES_PED (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_opc, System.String p_emp_opc, System.String p_tip_vc_opc, System.String p_ggpedtip_opc, System.Nullable<System.Int32> p_ggpedlin_n_ped, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALBARANES_PED_VVVVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALBARANES_PED_VVVVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_PED", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALBARANES_PED> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_opc, p_emp_opc, p_tip_vc_opc, p_ggpedtip_opc, p_ggpedlin_n_ped);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_PED", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// One code string in, a sequence of IDAME_ALMACENES rows out, with the same two-stage
        /// wrapping as the other sequence methods.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES> DAME_ALMACENES (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALMACENES_V _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALMACENES_V>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// p_id_lista_param_opc is a nullable decimal forwarded as given; no check is made on
        /// p_opcion before the call.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES_ARTICULO> DAME_ALMACENES_ARTICULO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALMACENES_ARTICULO_VVVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALMACENES_ARTICULO_VVVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES_ARTICULO> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_opcion, p_id_lista_param_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// The argument list matches DAME_ALMACENES. Only the delegate type and row interface
        /// differ, so the compiler keeps the two results from being mixed up.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES_INVENTARIO> DAME_ALMACENES_INVENTARIO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALMACENES_INVENTARIO_V _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALMACENES_INVENTARIO_V>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ALMACENES_INVENTARIO> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Takes no input besides the transaction, and both outputs come only from the procedure.
        /// There is no error-message out parameter, so problems surface only as exceptions.
        /// </summary>
        public static void DAME_ALMACEN_PISTOLA (System.Data.IDbTransaction p_transaccion, out System.String p_empgrupo_cod, out System.String p_gaalmnom_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ALMACEN_PISTOLA_oVoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ALMACEN_PISTOLA_oVoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA", ex);
            }
            
            try
            {
                // If the call throws, neither out parameter has to be assigned; the
                // DalrazoException propagates instead and the caller must not read them.
                _delegado(p_transaccion, out p_empgrupo_cod, out p_gaalmnom_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA", ex);
            }
            
            return;
        }
        
        /// <summary>
        /// Returns five strings for one code through out parameters. There is no error-message out
        /// and no short form, so any failure reaches the caller only as an exception.
        /// </summary>
        public static void DAME_ARTICULO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, out System.String p_descrip, out System.String p_ubic_sn, out System.String p_lotes_sn, out System.String p_gaunitip_uni1, out System.String p_gaunitip_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULO_VVoVoVoVoVoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULO_VVoVoVoVoVoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO", ex);
            }
            
            try
            {
                // Any exception from the call is rethrown as a DalrazoException with the original
                // as the inner exception. The out values are then not observable.
                _delegado(p_transaccion, p_empgrupo_cod, p_gaart_cod, out p_descrip, out p_ubic_sn, out p_lotes_sn, out p_gaunitip_uni1, out p_gaunitip_uni2);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO", ex);
            }
            
            return;
        }

        /// <summary>
        /// Two code strings in, a sequence of IDAME_ARTICULOS_INVENTARIO rows out; the filters are
        /// passed to the routine without checks.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_INVENTARIO> DAME_ARTICULOS_INVENTARIO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_INVENTARIO_VV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_INVENTARIO_VV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_INVENTARIO> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Four string arguments, including p_opcion, are passed untouched. Which rows come back is
        /// decided by the routine, not by this method.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_LOTES> DAME_ARTICULOS_LOTES (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_LOTES_VVVV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_LOTES_VVVV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_LOTES> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Same arguments as DAME_ARTICULOS_LOTES, but it binds a separate delegate type and yields
        /// IDAME_ARTICULOS_LOTES_P rows, so the two calls aren't interchangeable.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_LOTES_P> DAME_ARTICULOS_LOTES_P (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_LOTES_P_VVVV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_LOTES_P_VVVV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES_P", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_LOTES_P> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES_P", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// p_ggclipr_cod is a nullable int forwarded as is; a null reaches the routine unchanged.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PDTES_CLIENTE> DAME_ARTICULOS_PDTES_CLIENTE (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.Nullable<System.Int32> p_ggclipr_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_PDTES_CLIENTE_VVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_PDTES_CLIENTE_VVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PDTES_CLIENTE> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Same argument list as DAME_ARTICULOS_PDTES_CLIENTE, bound to its own delegate type and
        /// row interface.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PDTES_CLIENTE_P> DAME_ARTICULOS_PDTES_CLIENTE_P (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.Nullable<System.Int32> p_ggclipr_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_PDTES_CLIENTE_P_VVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_PDTES_CLIENTE_P_VVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE_P", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PDTES_CLIENTE_P> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE_P", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Eight arguments are forwarded in declaration order. The delegate type's parameter order
        /// must match the routine's, because the values are passed by position.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES> DAME_ARTICULOS_PENDIENTES (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_VVVVNVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_VVVVNVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Same eight arguments as DAME_ARTICULOS_PENDIENTES; only the delegate type, the reported
        /// routine name and the row interface differ.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES_P> DAME_ARTICULOS_PENDIENTES_P (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_P_VVVVNVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_P_VVVVNVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_P", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES_P> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_P", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Third variant with the same arguments, giving IDAME_ARTICULOS_PENDIENTES_T rows. Errors
        /// are tagged with this routine's name, which tells the three apart in logs.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES_T> DAME_ARTICULOS_PENDIENTES_T (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_T_VVVVNVN _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_PENDIENTES_T_VVVVNVN>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_T", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_PENDIENTES_T> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES_T", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Three code strings in, a sequence of IDAME_ARTICULOS_UBICACION rows out, wrapped like
        /// the other sequence methods.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_UBICACION> DAME_ARTICULOS_UBICACION (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULOS_UBICACION_VVV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULOS_UBICACION_VVV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION", ex);
            }
            
            System.Collections.Generic.IEnumerable<Cs_accspy_pkg.IDAME_ARTICULOS_UBICACION> resultado;
            try
            {
                resultado = _delegado(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION", ex);
            }
            
            return resultado;
        }

        /// <summary>
        /// Returns nothing. Its only observable effect is whatever the procedure does inside the
        /// transaction; an error surfaces solely as a DalrazoException.
        /// </summary>
        public static void DAME_ARTICULO_COMPLETO (System.Data.IDbTransaction p_transaccion, System.Nullable<System.Decimal> p_lista, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULO_COMPLETO_N _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULO_COMPLETO_N>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO", ex);
            }
            
            try
            {
                // p_lista is the only input, forwarded unchanged even when null.
                _delegado(p_transaccion, p_lista);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO", ex);
            }
            
            return;
        }
        
        /// <summary>
        /// Full form: the procedure returns three results plus an error message, all as out values.
        /// None is checked here, so a caller of this overload must inspect p_mensaje_error before
        /// trusting p_gaart_cod, p_descrip or p_precio.
        /// </summary>
        public static void DAME_ARTICULO_PRECIO (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_cod, System.String p_opcion, System.Nullable<System.Decimal> p_lista, out System.String p_gaart_cod, out System.String p_descrip, out System.Nullable<System.Decimal> p_precio, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULO_PRECIO_VVVVNoVoVoNoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULO_PRECIO_VVVVNoVoVoNoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO", ex);
            }
            
            try
            {
                // The out values are written straight into the caller's variables, so they reflect
                // whatever the procedure set, even alongside a non-empty message.
                _delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cod, p_opcion, p_lista, out p_gaart_cod, out p_descrip, out p_precio, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO", ex);
            }
            
            return;
        }
        
        /// <summary>
        /// Short form of DAME_ARTICULO_PRECIO: all three results are copied to the caller only
        /// after the message check passes. When an error is reported, none of p_gaart_cod,
        /// p_descrip or p_precio is touched.
        /// </summary>
        public static void DAME_ARTICULO_PRECIO (System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(20)] System.String p_cod, [VARCHAR2(4000)] System.String p_opcion, [NUMBER] System.Nullable<System.Decimal> p_lista, [VARCHAR2(20)] out System.String p_gaart_cod, [VARCHAR2(40)] out System.String p_descrip, [NUMBER(13,4)] out System.Nullable<System.Decimal> p_precio)
        {
            var _tp_gaart_cod = default(System.String);
            var _tp_descrip = default(System.String);
            // These defaults are placeholders. The out call below overwrites each one, so none of
            // these initial values reaches the caller.
            var _tp_precio = default(System.Nullable<System.Decimal>);
            var _tp_mensaje_error = default(System.String);
            DAME_ARTICULO_PRECIO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cod, p_opcion, p_lista, out _tp_gaart_cod, out _tp_descrip, out _tp_precio, out _tp_mensaje_error);
            if (!string.IsNullOrEmpty(_tp_mensaje_error))
            {
                // Raised with the procedure's own message and no inner exception. Exceptions from
                // the full overload pass through unchanged, so both kinds arrive as
                // DalrazoException.
                throw new DalrazoException(_tp_mensaje_error, "CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO");
            }
            p_gaart_cod = _tp_gaart_cod;
            p_descrip = _tp_descrip;
            // p_precio is nullable, so a null from the procedure is passed on rather than turned
            // into zero.
            p_precio = _tp_precio;
            return;
        }
        
        /// <summary>
        /// Same inputs and first five outputs as DAME_ARTICULO, plus p_gaunitip_presen. It binds
        /// its own delegate type, so the two calls aren't interchangeable.
        /// </summary>
        public static void DAME_ARTICULO_PRESEN (System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, out System.String p_descrip, out System.String p_ubic_sn, out System.String p_lotes_sn, out System.String p_gaunitip_uni1, out System.String p_gaunitip_uni2, out System.String p_gaunitip_presen, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection _p_connection;
            _p_connection = p_transaccion.Connection;
            
            Cs_accspy_pkg.__DAME_ARTICULO_PRESEN_VVoVoVoVoVoVoV _delegado;
            
            try
            {
                _delegado = Funcion.Crear<Cs_accspy_pkg.__DAME_ARTICULO_PRESEN_VVoVoVoVoVoVoV>(_p_connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN", ex);
            }
            
            try
            {
                // All six out values are set only by the delegate. On an exception the caller
                // receives a DalrazoException and must not rely on any of them.
                _delegado(p_transaccion, p_empgrupo_cod, p_gaart_cod, out p_descrip, out p_ubic_sn, out p_lotes_sn, out p_gaunitip_uni1, out p_gaunitip_uni2, out p_gaunitip_presen);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN", ex);
            }
            
            return;
        }
    }
}
#pragma warning restore IDE1006
#pragma warning restore CS1591
