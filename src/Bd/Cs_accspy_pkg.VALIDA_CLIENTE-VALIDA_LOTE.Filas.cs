/*
 * Wraps four validation routines of the CS_ACCSPY_PKG partial class and declares the read-only row
 * interfaces used beside them. Each routine comes as a pair of overloads. The long overload takes
 * an optional Funcion.Config and gets a typed delegate from Funcion.Crear for the transaction's
 * connection. It then invokes that delegate and hands back both the returned string and an out
 * error message. The short overload calls the long one and turns a non-empty error message into a
 * DalrazoException. The interfaces expose only getters, and the two trailing void delegate types
 * share one signature but carry different Nombre attributes.
 */
using System;
using System.Data;
namespace Dalrazo.Api.Bd {

    public static partial class Cs_accspy_pkg {
        /// <summary>
        /// Valida que existe el cliente
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_master"></param>
        /// <param name="p_cod"></param>
        /// <param name="p_nombre"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config"></param>
        /// <returns></returns>
        public static System.String VALIDA_CLIENTE_EXPEDICION_SN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_master, System.Nullable<System.Int32> p_cod, out System.String p_nombre, out System.String p_mensaje_error, Funcion.Config _p_config = null) {
            // The connection is taken from the transaction below, so the delegate is built for the
            // same connection the call later runs in.
            System.Data.IDbConnection _v_conexion;
            // This delegate type must accept the arguments passed at the invoke step: two strings,
            // a nullable int, and two out strings, after the transaction.
            __VALIDA_CLIENTE_EXPEDICION_SN_VVNoVoV _v_delegado;
            System.String _v_respuesta;
            // A null p_transaccion fails on this property read, before either try block, so it
            // reaches the caller as a NullReferenceException rather than a DalrazoException.
            _v_conexion = p_transaccion.Connection;
            try {
                // Funcion.Crear gets the connection and the optional config. When _p_config is
                // left at its default null, Crear receives null. Any exception from this step is
                // caught and rewrapped.
                _v_delegado = Funcion.Crear<__VALIDA_CLIENTE_EXPEDICION_SN_VVNoVoV>(_v_conexion, _p_config);
            } catch (System.Exception _excep) {
                // The wrapper copies the original message and keeps the original as inner
                // exception. The routine name string is identical in both catch blocks, so only
                // the inner exception shows whether creating or invoking the delegate failed.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN", _excep);
            }
            try {
                // Both out values come straight from the delegate. A non-empty p_mensaje_error
                // does not throw in this overload; the caller or the short overload must check it.
                _v_respuesta = _v_delegado(p_transaccion, p_empgrupo_cod, p_emp_master, p_cod, out p_nombre, out p_mensaje_error);
            } catch (System.Exception _excep) {
                // Exceptions raised while the delegate runs get the same treatment as creation
                // failures: same routine name, original message, original exception as inner.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN", _excep);
            }
            // The response string is passed through untouched; this method never inspects it.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe el cliente
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_master"></param>
        /// <param name="p_cod"></param>
        /// <param name="p_nombre"></param>
        /// <returns></returns>
        public static System.String VALIDA_CLIENTE_EXPEDICION_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_master, [NUMBER] System.Nullable<System.Int32> p_cod, [VARCHAR2(40)] out System.String p_nombre) {
            // The short overload has no config parameter and no error out parameter. It throws
            // instead of reporting the error through an out value.
            System.String _v_respuesta;
            // Holds the name in a local so the caller's p_nombre is written only once the error
            // check has passed.
            System.String _v_nombre;
            System.String _v_mensaje_error;
            // Named arguments route to the long overload with _p_config omitted, so the delegate
            // is always built with a null config. A caller that needs a config must use the long
            // form and check the message itself.
            _v_respuesta = VALIDA_CLIENTE_EXPEDICION_SN(p_transaccion: p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_emp_master: p_emp_master, p_cod: p_cod, p_nombre: out _v_nombre, p_mensaje_error: out _v_mensaje_error);
            // IsNullOrEmpty treats both null and "" as success. Any other text counts as failure,
            // even a single space.
            if (!string.IsNullOrEmpty(_v_mensaje_error)) {
                // This exception carries no inner exception, because the failure is a message
                // returned by the routine, not a thrown error.
                throw new DalrazoException(_v_mensaje_error, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN");
            }
            // If the check above throws, this assignment never runs, so the caller's variable is
            // not written.
            p_nombre = _v_nombre;
            // On success the response string from the long overload is returned as is.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe el tipo de almacén
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_cod"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config"></param>
        /// <returns></returns>
        public static System.String VALIDA_GAALMNOM_COD_SN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_cod, out System.String p_mensaje_error, Funcion.Config _p_config = null) {
            // Same two-step shape as the client check, with one input fewer: group code and code
            // go in, an error message comes out, and no name is returned.
            System.Data.IDbConnection _v_conexion;
            __VALIDA_GAALMNOM_COD_SN_VVoV _v_delegado;
            System.String _v_respuesta;
            // A null transaction fails on this read before the try blocks, so the caller sees it
            // unwrapped.
            _v_conexion = p_transaccion.Connection;
            try {
                // The delegate is created anew on every call from the current connection and
                // config. No instance is kept between calls in this method.
                _v_delegado = Funcion.Crear<__VALIDA_GAALMNOM_COD_SN_VVoV>(_v_conexion, _p_config);
            } catch (System.Exception _excep) {
                // The exception message text is copied unchanged, and the routine name string lets
                // callers see which wrapper raised it.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN", _excep);
            }
            try {
                // p_mensaje_error is passed straight through from the delegate's out value, and
                // this overload never tests it.
                _v_respuesta = _v_delegado(p_transaccion, p_empgrupo_cod, p_cod, out p_mensaje_error);
            } catch (System.Exception _excep) {
                // A failure during the call is wrapped the same way as a creation failure; only
                // the inner exception tells them apart.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN", _excep);
            }
            // The returned string goes back unchanged; checking p_mensaje_error is the caller's
            // job here.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe el tipo de almacén
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_cod"></param>
        /// <returns></returns>
        public static System.String VALIDA_GAALMNOM_COD_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(6)] System.String p_cod) {
            // The short form tags p_cod with VARCHAR2(6), while the location check below tags its
            // warehouse code parameter with VARCHAR2(10).
            System.String _v_respuesta;
            System.String _v_mensaje_error;
            // Calls the long overload without a config, so Funcion.Crear receives null for it.
            _v_respuesta = VALIDA_GAALMNOM_COD_SN(p_transaccion: p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_cod: p_cod, p_mensaje_error: out _v_mensaje_error);
            // A null or "" message means success. Any other message text, whatever it says, raises
            // the exception below.
            if (!string.IsNullOrEmpty(_v_mensaje_error)) {
                // No inner exception is attached, since the text came back as an out value rather
                // than as a thrown error.
                throw new DalrazoException(_v_mensaje_error, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN");
            }
            // Reached only when the error message was null or empty.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe la ubicación
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_gaalmnom_cod"></param>
        /// <param name="p_cod"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config"></param>
        /// <returns></returns>
        public static System.String VALIDA_GAUBIC_COD_SN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, System.String p_cod, out System.String p_mensaje_error, Funcion.Config _p_config = null) {
            // Adds a warehouse code between group and code, and passes the three strings in that
            // order to the delegate.
            System.Data.IDbConnection _v_conexion;
            __VALIDA_GAUBIC_COD_SN_VVVoV _v_delegado;
            System.String _v_respuesta;
            // The connection comes from the transaction, which is also passed to the delegate, so
            // both steps use the same connection.
            _v_conexion = p_transaccion.Connection;
            try {
                // Creation errors, for example one raised by Funcion.Crear for the given
                // connection and config, are wrapped with the routine name below.
                _v_delegado = Funcion.Crear<__VALIDA_GAUBIC_COD_SN_VVVoV>(_v_conexion, _p_config);
            } catch (System.Exception _excep) {
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN", _excep);
            }
            try {
                // Argument order matters here: group, warehouse code, then location code, matching
                // the delegate's parameter order. Swapping two string arguments would still
                // compile.
                _v_respuesta = _v_delegado(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out p_mensaje_error);
            } catch (System.Exception _excep) {
                // Invoke failures carry the same routine name as creation failures.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN", _excep);
            }
            // The error message is only reported, never thrown, in this overload.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe la ubicación
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_gaalmnom_cod"></param>
        /// <param name="p_cod"></param>
        /// <returns></returns>
        public static System.String VALIDA_GAUBIC_COD_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(10)] System.String p_gaalmnom_cod, [VARCHAR2(10)] System.String p_cod) {
            // The short form tags both p_gaalmnom_cod and p_cod with VARCHAR2(10).
            System.String _v_respuesta;
            System.String _v_mensaje_error;
            // Forwards all three codes by name, so parameter order here cannot be mixed up, and
            // the config stays at null.
            _v_respuesta = VALIDA_GAUBIC_COD_SN(p_transaccion: p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_gaalmnom_cod: p_gaalmnom_cod, p_cod: p_cod, p_mensaje_error: out _v_mensaje_error);
            // The same null-or-empty rule as the other short overloads decides between returning
            // and throwing.
            if (!string.IsNullOrEmpty(_v_mensaje_error)) {
                // The message from the routine becomes the exception message, with the routine
                // name attached.
                throw new DalrazoException(_v_mensaje_error, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN");
            }
            // Returned only after an empty or null error message.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe el lote
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_gaart_cod"></param>
        /// <param name="p_gaalmnom_cod"></param>
        /// <param name="p_gaubic_cod"></param>
        /// <param name="p_lote"></param>
        /// <param name="p_mensaje_error"></param>
        /// <param name="_p_config"></param>
        /// <returns></returns>
        public static System.String VALIDA_LOTE_SN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_lote, out System.String p_mensaje_error, Funcion.Config _p_config = null) {
            // The widest of the four checks: five string inputs (group, article, warehouse,
            // location, batch) and one out error message.
            System.Data.IDbConnection _v_conexion;
            __VALIDA_LOTE_SN_VVVVVoV _v_delegado;
            System.String _v_respuesta;
            // As in the other wrappers, a null transaction throws here, outside the try blocks.
            _v_conexion = p_transaccion.Connection;
            try {
                // A fresh delegate of the five-string shape is requested from Funcion.Crear on
                // each call.
                _v_delegado = Funcion.Crear<__VALIDA_LOTE_SN_VVVVVoV>(_v_conexion, _p_config);
            } catch (System.Exception _excep) {
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_LOTE_SN", _excep);
            }
            try {
                // All five inputs are strings, so the compiler won't catch two swapped positional
                // arguments, for example article and batch; the order must match the delegate's
                // parameter list.
                _v_respuesta = _v_delegado(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, out p_mensaje_error);
            } catch (System.Exception _excep) {
                // Wraps the call's failure with the same routine name used for creation failures.
                throw new DalrazoException(_excep.Message, "CS_ACCSPY_PKG.VALIDA_LOTE_SN", _excep);
            }
            // The response goes back together with whatever p_mensaje_error the delegate set;
            // nothing here throws on that message.
            return _v_respuesta;
        }

        /// <summary>
        /// Valida que existe el lote
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_gaart_cod"></param>
        /// <param name="p_gaalmnom_cod"></param>
        /// <param name="p_gaubic_cod"></param>
        /// <param name="p_lote"></param>
        /// <returns></returns>
        public static System.String VALIDA_LOTE_SN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(20)] System.String p_gaart_cod, [VARCHAR2(6)] System.String p_gaalmnom_cod, [VARCHAR2(10)] System.String p_gaubic_cod, [VARCHAR2(20)] System.String p_lote) {
            // Size tags differ per input: VARCHAR2(20) for article and batch, VARCHAR2(6) for
            // warehouse, VARCHAR2(10) for location, VARCHAR2(4) for group.
            System.String _v_respuesta;
            System.String _v_mensaje_error;
            // Named arguments route every input to the matching parameter of the long overload,
            // which runs with a null config.
            _v_respuesta = VALIDA_LOTE_SN(p_transaccion: p_transaccion, p_empgrupo_cod: p_empgrupo_cod, p_gaart_cod: p_gaart_cod, p_gaalmnom_cod: p_gaalmnom_cod, p_gaubic_cod: p_gaubic_cod, p_lote: p_lote, p_mensaje_error: out _v_mensaje_error);
            // A non-empty message turns into an exception; null or "" lets the response through.
            if (!string.IsNullOrEmpty(_v_mensaje_error)) {
                // The thrown exception has no inner exception, only the routine's message and
                // name.
                throw new DalrazoException(_v_mensaje_error, "CS_ACCSPY_PKG.VALIDA_LOTE_SN");
            }
            // Reached only when the routine reported no error text.
            return _v_respuesta;
        }

        /// <summary>
        /// Each interface in this block only declares getters, so code that holds a row through one
        /// of them can read it but not set it.
        /// </summary>
        public interface IDAME_ALBARANES_CAJA {
            System.String GGALBTIP_COD { get; }
            /// <summary>
            /// Numbers are Nullable&lt;Int32&gt;, so a row can report no value, which is distinct
            /// from zero.
            /// </summary>
            System.Nullable<System.Int32> N_ALBARAN { get; }
        }

        /// <summary>
        /// Shares N_ALBARAN with IDAME_ALBARANES_CAJA but adds state, date and reference fields;
        /// the two are separate types and not interchangeable.
        /// </summary>
        public interface IDAME_ALBARANES_PED {
            System.String TIPO { get; }
            System.Nullable<System.Int32> N_ALBARAN { get; }
            System.String ESTADO { get; }
            /// <summary>
            /// F_ALBARAN is a nullable DateTime, so consumers must handle a row without a date.
            /// </summary>
            System.Nullable<System.DateTime> F_ALBARAN { get; }
            System.String SU_REF_ALB { get; }
        }

        /// <summary>
        /// IDAME_ALMACENES, IDAME_ALMACENES_ARTICULO and IDAME_ALMACENES_INVENTARIO declare the
        /// same two string members, yet a value typed as one cannot be used as another unless its
        /// class implements both.
        /// </summary>
        public interface IDAME_ALMACENES {
            System.String GAALMNOM_COD { get; }
            System.String GAALMNOM_DESCRIP { get; }
        }

        public interface IDAME_ALMACENES_ARTICULO {
            /// <summary>
            /// GAALMNOM_COD is the same kind of code that VALIDA_GAALMNOM_COD_SN takes as p_cod.
            /// </summary>
            System.String GAALMNOM_COD { get; }
            System.String GAALMNOM_DESCRIP { get; }
        }

        public interface IDAME_ALMACENES_INVENTARIO {
            System.String GAALMNOM_COD { get; }
            System.String GAALMNOM_DESCRIP { get; }
        }

        /// <summary>
        /// Pairs an article code with its description; the same two members reappear in
        /// IDAME_ARTICULOS_UBICACION.
        /// </summary>
        public interface IDAME_ARTICULOS_INVENTARIO {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
        }

        /// <summary>
        /// IDAME_ARTICULOS_LOTES and IDAME_ARTICULOS_LOTES_P list the same eight members in the
        /// same order.
        /// </summary>
        public interface IDAME_ARTICULOS_LOTES {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String LOTE { get; }
            /// <summary>
            /// Quantities are Nullable&lt;Decimal&gt;. With lifted +, adding 3 and a null C_UNID1
            /// gives null, not 3, so totals need ?? 0 or GetValueOrDefault.
            /// </summary>
            System.Nullable<System.Decimal> C_UNID1 { get; }
            System.Nullable<System.Decimal> C_UNID2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
        }

        public interface IDAME_ARTICULOS_LOTES_P {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String LOTE { get; }
            System.Nullable<System.Decimal> C_UNID1 { get; }
            System.Nullable<System.Decimal> C_UNID2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
        }

        /// <summary>
        /// IDAME_ARTICULOS_PDTES_CLIENTE and IDAME_ARTICULOS_PDTES_CLIENTE_P are member-for-member
        /// identical, seventeen getters each.
        /// </summary>
        public interface IDAME_ARTICULOS_PDTES_CLIENTE {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String DESCRIP_LIN { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_SERV1 { get; }
            System.Nullable<System.Decimal> C_PEND1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
            System.Nullable<System.Decimal> C_SERV2 { get; }
            System.Nullable<System.Decimal> C_PEND2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            /// <summary>
            /// UBIC_SN and LOTES_SN are strings, not booleans; their values are not interpreted
            /// anywhere here.
            /// </summary>
            System.String UBIC_SN { get; }
            System.String LOTES_SN { get; }
            /// <summary>
            /// N_LIN is a nullable int here, whereas NUMLIN in the bulto interfaces below is a
            /// string.
            /// </summary>
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAALMNOM_COD { get; }
        }

        public interface IDAME_ARTICULOS_PDTES_CLIENTE_P {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String DESCRIP_LIN { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_SERV1 { get; }
            System.Nullable<System.Decimal> C_PEND1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
            System.Nullable<System.Decimal> C_SERV2 { get; }
            System.Nullable<System.Decimal> C_PEND2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            System.String UBIC_SN { get; }
            System.String LOTES_SN { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAALMNOM_COD { get; }
        }

        /// <summary>
        /// The three PENDIENTES interfaces share seventeen members. Compared with the PDTES_CLIENTE
        /// pair they drop GGPEDTIP_COD and N_PEDIDO and add GAUBIC_DEF and RECORRIDO.
        /// </summary>
        public interface IDAME_ARTICULOS_PENDIENTES {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String DESCRIP_LIN { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_SERV1 { get; }
            System.Nullable<System.Decimal> C_PEND1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
            System.Nullable<System.Decimal> C_SERV2 { get; }
            System.Nullable<System.Decimal> C_PEND2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            System.String UBIC_SN { get; }
            System.String LOTES_SN { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAALMNOM_COD { get; }
            /// <summary>
            /// GAUBIC_DEF has the same string type as the location codes checked by
            /// VALIDA_GAUBIC_COD_SN.
            /// </summary>
            System.String GAUBIC_DEF { get; }
            System.String RECORRIDO { get; }
        }

        public interface IDAME_ARTICULOS_PENDIENTES_P {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String DESCRIP_LIN { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_SERV1 { get; }
            System.Nullable<System.Decimal> C_PEND1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
            System.Nullable<System.Decimal> C_SERV2 { get; }
            System.Nullable<System.Decimal> C_PEND2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            System.String UBIC_SN { get; }
            System.String LOTES_SN { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAALMNOM_COD { get; }
            System.String GAUBIC_DEF { get; }
            System.String RECORRIDO { get; }
        }

        public interface IDAME_ARTICULOS_PENDIENTES_T {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.String DESCRIP_LIN { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_SERV1 { get; }
            System.Nullable<System.Decimal> C_PEND1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
            System.Nullable<System.Decimal> C_SERV2 { get; }
            System.Nullable<System.Decimal> C_PEND2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            System.String UBIC_SN { get; }
            System.String LOTES_SN { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAALMNOM_COD { get; }
            System.String GAUBIC_DEF { get; }
            System.String RECORRIDO { get; }
        }

        /// <summary>
        /// Only code and description, the same shape as IDAME_ARTICULOS_INVENTARIO.
        /// </summary>
        public interface IDAME_ARTICULOS_UBICACION {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
        }

        /// <summary>
        /// IDAME_BOTON and IDAME_BOTONES have identical members, all plain strings.
        /// </summary>
        public interface IDAME_BOTON {
            System.String COD { get; }
            System.String ICONO { get; }
            System.String TEXTO { get; }
            System.String ACCION { get; }
            System.String AREA { get; }
        }

        public interface IDAME_BOTONES {
            System.String COD { get; }
            System.String ICONO { get; }
            System.String TEXTO { get; }
            System.String ACCION { get; }
            System.String AREA { get; }
        }

        /// <summary>
        /// The four BULTOS interfaces share the same six members.
        /// </summary>
        public interface IDAME_BULTOS_ALBARAN {
            System.String GGALBTIP_COD { get; }
            System.Nullable<System.Int32> N_ALBARAN { get; }
            System.Nullable<System.Int32> N_BULTO { get; }
            /// <summary>
            /// NUMLIN is typed as string, so it cannot be compared directly with the nullable int
            /// N_LIN used in other interfaces.
            /// </summary>
            System.String NUMLIN { get; }
            System.String GAART_COD { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
        }

        public interface IDAME_BULTOS_ALBARAN_P {
            System.String GGALBTIP_COD { get; }
            System.Nullable<System.Int32> N_ALBARAN { get; }
            System.Nullable<System.Int32> N_BULTO { get; }
            System.String NUMLIN { get; }
            System.String GAART_COD { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
        }

        public interface IDAME_BULTOS_PEDIDO {
            System.String GGALBTIP_COD { get; }
            System.Nullable<System.Int32> N_ALBARAN { get; }
            System.Nullable<System.Int32> N_BULTO { get; }
            System.String NUMLIN { get; }
            System.String GAART_COD { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
        }

        public interface IDAME_BULTOS_PEDIDO_P {
            System.String GGALBTIP_COD { get; }
            System.Nullable<System.Int32> N_ALBARAN { get; }
            System.Nullable<System.Int32> N_BULTO { get; }
            System.String NUMLIN { get; }
            System.String GAART_COD { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
        }

        /// <summary>
        /// Pairs a nullable int COD with NOMBRE, the same types that VALIDA_CLIENTE_EXPEDICION_SN
        /// takes as p_cod and returns as p_nombre.
        /// </summary>
        public interface IDAME_CLIENTES_EXPEDICION {
            System.Nullable<System.Int32> COD { get; }
            System.String NOMBRE { get; }
        }

        /// <summary>
        /// IDAME_CODIGO_ARTICULO and its _P form carry the same code and description strings.
        /// </summary>
        public interface IDAME_CODIGO_ARTICULO {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        public interface IDAME_CODIGO_ARTICULO_P {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// Exposes group and company codes alongside the company name.
        /// </summary>
        public interface IDAME_EMPRESA {
            System.String EMPGRUPO_COD { get; }
            System.String EMP_COD { get; }
            System.String EMP_NOMBRE { get; }
        }

        /// <summary>
        /// Code and description strings, the same shape as IDAME_LISTA_GAART.
        /// </summary>
        public interface IDAME_GAALMNOM_USUARIO {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// The three GALOTES interfaces carry the four keys that VALIDA_LOTE_SN takes (warehouse,
        /// article, location, batch), plus quantities, expiry date and description.
        /// </summary>
        public interface IDAME_GALOTES {
            System.String GAALMNOM_COD { get; }
            System.String GAART_COD { get; }
            System.String GAUBIC_COD { get; }
            System.String LOTE { get; }
            System.Nullable<System.Decimal> C_UNID1 { get; }
            System.Nullable<System.Decimal> C_UNID2 { get; }
            /// <summary>
            /// F_CADUCIDAD can be null, so ordering rows by it must decide where nulls go.
            /// </summary>
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAART_DESCRIP { get; }
        }

        public interface IDAME_GALOTES_OPC {
            System.String GAALMNOM_COD { get; }
            System.String GAART_COD { get; }
            System.String GAUBIC_COD { get; }
            System.String LOTE { get; }
            System.Nullable<System.Decimal> C_UNID1 { get; }
            System.Nullable<System.Decimal> C_UNID2 { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAART_DESCRIP { get; }
        }

        public interface IDAME_GALOTES_OPC_P {
            System.String GAALMNOM_COD { get; }
            System.String GAART_COD { get; }
            System.String GAUBIC_COD { get; }
            System.String LOTE { get; }
            System.Nullable<System.Decimal> C_UNID1 { get; }
            System.Nullable<System.Decimal> C_UNID2 { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAART_DESCRIP { get; }
        }

        /// <summary>
        /// The key is named GGCLIPR_COD here, whereas IDAME_CLIENTES_EXPEDICION calls its nullable
        /// int COD.
        /// </summary>
        public interface IDAME_GGCLIPR {
            System.Nullable<System.Int32> GGCLIPR_COD { get; }
            System.String NOMBRE { get; }
        }

        /// <summary>
        /// Carries order type, number, state and a nullable date, but no client field of its own.
        /// </summary>
        public interface IDAME_GGPEDCAB_GGCLIPR {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.String ESTADO { get; }
            System.Nullable<System.DateTime> F_PEDIDO { get; }
        }

        public interface IDAME_GGPEDCLASI_GXCLASI {
            System.String X { get; }
            System.String GXCLATIP_COD { get; }
            System.String GXCLASIF_COD { get; }
            System.String VALOR { get; }
        }

        public interface IDAME_GGPEDCLASI_GXCLASI_P {
            System.String X { get; }
            System.String GXCLATIP_COD { get; }
            System.String GXCLASIF_COD { get; }
            System.String VALOR { get; }
        }

        /// <summary>
        /// IDAME_GGPEDDTOC and its _P form hold a type code and a nullable decimal value.
        /// </summary>
        public interface IDAME_GGPEDDTOC {
            System.String GGDTOTIP_COD { get; }
            System.Nullable<System.Decimal> PJI_VALOR { get; }
        }

        public interface IDAME_GGPEDDTOC_P {
            System.String GGDTOTIP_COD { get; }
            System.Nullable<System.Decimal> PJI_VALOR { get; }
        }

        /// <summary>
        /// Vehicle rows carry GGMENVIO_COD alongside their own COD, the same two codes the
        /// ACTUALIZA delegates take as p_ggmenvio_cod and p_ggvehiculo_cod.
        /// </summary>
        public interface IDAME_GGVEHICULOS {
            System.String GGMENVIO_COD { get; }
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        public interface IDAME_GVPALLETIPS {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// Identifies a row by user, group, company, order type and order number, with a nullable
        /// decimal CANTIDAD.
        /// </summary>
        public interface IDAME_LEIDO {
            System.String USRNOM_COD { get; }
            System.String EMPGRUPO_COD { get; }
            System.String EMP_COD { get; }
            System.String GPOFTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.Decimal> CANTIDAD { get; }
        }

        /// <summary>
        /// Quantities come as two nullable decimals, C_UNI1 and C_UNI2.
        /// </summary>
        public interface IDAME_LINEAS_ALBARAN {
            System.String GAART_COD { get; }
            System.String DESCRIP { get; }
            System.Nullable<System.Decimal> C_UNI1 { get; }
            System.Nullable<System.Decimal> C_UNI2 { get; }
        }

        /// <summary>
        /// Holds both its own N_LIN and N_LIN_PED, so a row can point at an order line distinct
        /// from its own line number.
        /// </summary>
        public interface IDAME_LINEAS_LISTAPREPARACION {
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.Nullable<System.Int32> N_LIN_PED { get; }
            System.Nullable<System.Decimal> C_PREP1 { get; }
            System.Nullable<System.Decimal> C_PREP2 { get; }
            System.Nullable<System.Decimal> C_CONF1 { get; }
            System.Nullable<System.Decimal> C_CONF2 { get; }
            System.String GAUNITIP_UNI1 { get; }
            System.String GAUNITIP_UNI2 { get; }
            System.String GAALMNOM_COD { get; }
        }

        /// <summary>
        /// The GGCLIPR pending-lines pair exposes a single nullable C_PENDIENTE quantity instead of
        /// the unit/served/pending triples above.
        /// </summary>
        public interface IDAME_LINEAS_PDTES_GGCLIPR {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.Nullable<System.Decimal> C_PENDIENTE { get; }
            System.String GAALMNOM_COD { get; }
        }

        public interface IDAME_LINEAS_PDTES_GGCLIPR_P {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
            System.Nullable<System.Int32> N_LIN { get; }
            System.String GAART_COD { get; }
            System.String GAART_DESCRIP { get; }
            System.Nullable<System.Decimal> C_PENDIENTE { get; }
            System.String GAALMNOM_COD { get; }
        }

        public interface IDAME_LISTA_GAART {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        public interface IDAME_LISTA_GAART_P {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// The _PEDIDO pair uses the same nullable int COD and NOMBRE shape as
        /// IDAME_CLIENTES_EXPEDICION.
        /// </summary>
        public interface IDAME_LISTA_GGCLIPR_PEDIDO {
            System.Nullable<System.Int32> COD { get; }
            System.String NOMBRE { get; }
        }

        public interface IDAME_LISTA_GGCLIPR_PEDIDO_P {
            System.Nullable<System.Int32> COD { get; }
            System.String NOMBRE { get; }
        }

        /// <summary>
        /// Position rows pair a nullable int N_POSIC with a description string.
        /// </summary>
        public interface IDAME_LISTA_POSICIONES {
            System.Nullable<System.Int32> N_POSIC { get; }
            System.String DESCRIP { get; }
        }

        public interface IDAME_LISTA_POSICIONES_P {
            System.Nullable<System.Int32> N_POSIC { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// The smallest interface here: a single LOTE string.
        /// </summary>
        public interface IDAME_LOTES_INVENTARIO {
            System.String LOTE { get; }
        }

        /// <summary>
        /// Order rows: type, nullable number and nullable creation date.
        /// </summary>
        public interface IDAME_OF {
            System.String GPOFTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.DateTime> F_CREACION { get; }
        }

        /// <summary>
        /// IDAME_PALES_LEIDOS and its _OPC form are identical; they extend the IDAME_LEIDO fields
        /// with SSCC and a nullable F_CIER date.
        /// </summary>
        public interface IDAME_PALES_LEIDOS {
            System.String USRNOM_COD { get; }
            System.String SSCC { get; }
            System.Nullable<System.Decimal> CANTIDAD { get; }
            System.String EMPGRUPO_COD { get; }
            System.String EMP_COD { get; }
            System.String GPOFTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.DateTime> F_CIER { get; }
        }

        public interface IDAME_PALES_LEIDOS_OPC {
            System.String USRNOM_COD { get; }
            System.String SSCC { get; }
            System.Nullable<System.Decimal> CANTIDAD { get; }
            System.String EMPGRUPO_COD { get; }
            System.String EMP_COD { get; }
            System.String GPOFTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.DateTime> F_CIER { get; }
        }

        /// <summary>
        /// Order type and nullable order number, shared by both PEDIDOS_EXPEDICION interfaces.
        /// </summary>
        public interface IDAME_PEDIDOS_EXPEDICION {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
        }

        public interface IDAME_PEDIDOS_EXPEDICION_P {
            System.String GGPEDTIP_COD { get; }
            System.Nullable<System.Int32> N_PEDIDO { get; }
        }

        public interface IDAME_TIPOS_MOVIMIENTO {
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// Carrier rows pair GGMENVIO_COD with a name.
        /// </summary>
        public interface IDAME_TRANSPORTISTAS {
            System.String GGMENVIO_COD { get; }
            System.String GGMENVIO_NOMBRE { get; }
        }

        /// <summary>
        /// Both UBICACIONES interfaces expose location and warehouse codes, the pair that
        /// VALIDA_GAUBIC_COD_SN checks.
        /// </summary>
        public interface IDAME_UBICACIONES_ALMACEN {
            System.String GAUBIC_COD { get; }
            System.String GAALMNOM_COD { get; }
        }

        public interface IDAME_UBICACIONES_INVENTARIO {
            System.String GAUBIC_COD { get; }
            System.String GAALMNOM_COD { get; }
        }

        /// <summary>
        /// The LOTES, LOTES_LISTA and LOTES_P interfaces share eight members; quantities here are
        /// named CANTIDAD1/CANTIDAD2 rather than C_UNID1/C_UNID2.
        /// </summary>
        public interface IDAME_UBICACIONES_LOTES {
            System.String LOTE { get; }
            System.String GAUBIC_COD { get; }
            System.Nullable<System.Decimal> CANTIDAD1 { get; }
            System.Nullable<System.Decimal> CANTIDAD2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
        }

        public interface IDAME_UBICACIONES_LOTES_LISTA {
            System.String LOTE { get; }
            System.String GAUBIC_COD { get; }
            System.Nullable<System.Decimal> CANTIDAD1 { get; }
            System.Nullable<System.Decimal> CANTIDAD2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
        }

        public interface IDAME_UBICACIONES_LOTES_P {
            System.String LOTE { get; }
            System.String GAUBIC_COD { get; }
            System.Nullable<System.Decimal> CANTIDAD1 { get; }
            System.Nullable<System.Decimal> CANTIDAD2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
        }

        /// <summary>
        /// The UBIC pair repeats the eight lot-location members and adds a nullable decimal
        /// PR_PRECIO.
        /// </summary>
        public interface IDAME_UBICACIONES_LOTES_UBIC {
            System.String LOTE { get; }
            System.String GAUBIC_COD { get; }
            System.Nullable<System.Decimal> CANTIDAD1 { get; }
            System.Nullable<System.Decimal> CANTIDAD2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
            System.Nullable<System.Decimal> PR_PRECIO { get; }
        }

        public interface IDAME_UBICACIONES_LOTES_UBIC_P {
            System.String LOTE { get; }
            System.String GAUBIC_COD { get; }
            System.Nullable<System.Decimal> CANTIDAD1 { get; }
            System.Nullable<System.Decimal> CANTIDAD2 { get; }
            System.Nullable<System.Decimal> C_RESFIRM1 { get; }
            System.Nullable<System.Decimal> C_RESFIRM2 { get; }
            System.String GAALMNOM_COD { get; }
            System.Nullable<System.DateTime> F_CADUCIDAD { get; }
            System.Nullable<System.Decimal> PR_PRECIO { get; }
        }

        /// <summary>
        /// Rows carry their own type and code plus TIP_VC_PAD, GGCLATIP_PAD and GGCLASIF_PAD, so a
        /// consumer can link each entry to another by those three values.
        /// </summary>
        public interface ILISTAR_GGCLASIF {
            System.String TIP_VC { get; }
            System.String GGCLATIP_COD { get; }
            System.String COD { get; }
            System.String DESCRIP { get; }
            /// <summary>
            /// F_BAJA is a nullable date; how rows with a value here are treated is not decided in
            /// this interface.
            /// </summary>
            System.Nullable<System.DateTime> F_BAJA { get; }
            System.String TIP_VC_PAD { get; }
            System.String GGCLATIP_PAD { get; }
            System.String GGCLASIF_PAD { get; }
            System.String DEFECTO_SN { get; }
            System.String OBSER { get; }
        }

        /// <summary>
        /// N_SEC is a nullable int, so sorting entries by it must decide where missing values go.
        /// </summary>
        public interface IMENUFAV {
            System.Nullable<System.Int32> N_SEC { get; }
            System.String USMENU_COD { get; }
            System.String ETIQUETA { get; }
            System.String FORMATO { get; }
            System.String ICONO { get; }
        }

        /// <summary>
        /// ACTUALIZA EL/LOS DATO/S DEL PEDIDO (TIPO DE PEDIDO Y VEHICULO DE TRANSPORTE)
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_tip_vc"></param>
        /// <param name="p_ggpedtip_cod"></param>
        /// <param name="p_n_pedido"></param>
        /// <param name="p_ggmenvio_cod"></param>
        /// <param name="p_ggvehiculo_cod"></param>
        /// <param name="p_mensaje_error"></param>
        [Nombre("CS_ACCSPY_PKG.ACTUALIZADATOSPED")]
        public delegate void __ACTUALIZADATOSPED_VVVVNVVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip_cod, [NUMBER] System.Nullable<System.Int32> p_n_pedido, [VARCHAR2(4)] System.String p_ggmenvio_cod, [VARCHAR2(10)] System.String p_ggvehiculo_cod, [VARCHAR2(4000)] out System.String p_mensaje_error);

        /// <summary>
        /// ACTUALIZA EL/LOS DATO/S DEL PEDIDO (TIPO DE PEDIDO Y VEHICULO DE TRANSPORTE)
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_tip_vc"></param>
        /// <param name="p_ggpedtip_cod"></param>
        /// <param name="p_n_pedido"></param>
        /// <param name="p_ggmenvio_cod"></param>
        /// <param name="p_ggvehiculo_cod"></param>
        /// <param name="p_mensaje_error"></param>
        [Nombre("CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO")]
        public delegate void __ACTUALIZA_DATOS_ENVIO_PEDIDO_VVVVNVVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] System.String p_empgrupo_cod, [VARCHAR2(4)] System.String p_emp_cod, [VARCHAR2(1)] System.String p_tip_vc, [VARCHAR2(8)] System.String p_ggpedtip_cod, [NUMBER] System.Nullable<System.Int32> p_n_pedido, [VARCHAR2(4)] System.String p_ggmenvio_cod, [VARCHAR2(10)] System.String p_ggvehiculo_cod, [VARCHAR2(4000)] out System.String p_mensaje_error);
    }
}
