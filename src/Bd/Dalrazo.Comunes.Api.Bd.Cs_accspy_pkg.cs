/*
 * Wraps a set of database routines as static methods that run inside a transaction the caller
 * supplies. Each wrapper reads the transaction's connection and asks Funcion.Crear for a typed
 * routine object bound to that connection and an optional configuration. It then calls Invoke with
 * the same transaction and its arguments in declared order. Any exception from either step is
 * rethrown as a DalrazoException that keeps the original message, a tag of the form
 * CS_ACCSPY_PKG.NAME and the original as inner exception. For the four routines with a message
 * output, a shorter overload turns a non-empty message into a DalrazoException and copies the
 * other outputs only on success.
 */
namespace Dalrazo.Api.Bd
{
	public static partial class Cs_accspy_pkg
	{
		/// <summary>Empaquetado de dame_boton</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BOTON> DAME_BOTON(System.Data.IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Reading Connection happens outside both try blocks. A null transaction therefore
			// surfaces as a NullReferenceException, not a DalrazoException. The same transaction
			// is passed to Invoke, so the call runs inside the caller's unit of work.
			var _conexion = p_transaccion.Connection;
			// Declared before the try blocks so the assignment made inside the first one is still
			// in scope for the second. Definite assignment holds because each catch always
			// rethrows, so control never reaches Invoke with _funcion unset.
			__DAME_BOTON_V _funcion;
			// Holds the routine's result between the second try block and the return, so the
			// return can sit outside the exception wrapping.
			System.Collections.Generic.IEnumerable<IDAME_BOTON> _resultado;
			// Obtaining the routine object is wrapped separately from running it, but both catches
			// use the same tag, so only the inner exception shows which of the two steps failed.
			try { _funcion = Funcion.Crear<__DAME_BOTON_V>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BOTON", ex); }
			// Both the transaction and the single code go to Invoke. This method does not check
			// p_cod, so null or an empty string reaches the routine object as given.
			try { _resultado = _funcion.Invoke(p_transaccion, p_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BOTON", ex); }
			// Returned exactly as Invoke produced it. No copy, filter or null check is applied
			// here, so an empty or null sequence reaches the caller unchanged.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_botones</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BOTONES> DAME_BOTONES(System.Data.IDbTransaction p_transaccion, string p_area, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Same two-step shape as DAME_BOTON. The area code is the only input besides the
			// transaction, and a different routine object type is requested, so the two wrappers
			// share nothing but the pattern.
			var _conexion = p_transaccion.Connection;
			__DAME_BOTONES_V _funcion;
			System.Collections.Generic.IEnumerable<IDAME_BOTONES> _resultado;
			// The generic argument alone selects which routine object Funcion.Crear returns.
			// Copying this block for a new routine without changing that type would silently call
			// the previous routine.
			try { _funcion = Funcion.Crear<__DAME_BOTONES_V>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BOTONES", ex); }
			// Any failure inside Invoke becomes a DalrazoException tagged DAME_BOTONES. Callers
			// that need the provider's own exception type must read InnerException.
			try { _resultado = _funcion.Invoke(p_transaccion, p_area); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BOTONES", ex); }
			// The caller receives the row interfaces exactly as Invoke handed them back.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_bultos_albaran</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_ALBARAN> DAME_BULTOS_ALBARAN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_gaart_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// The six inputs pick a delivery note and an article. The note number is int?, so null
			// can be sent, but a value outside the int range cannot be passed at all.
			var _conexion = p_transaccion.Connection;
			__DAME_BULTOS_ALBARAN_VVVVNV _funcion;
			System.Collections.Generic.IEnumerable<IDAME_BULTOS_ALBARAN> _resultado;
			// The routine type's name is used as it stands; the tag passed to the exception drops
			// its suffix and keeps only the routine name.
			try { _funcion = Funcion.Crear<__DAME_BULTOS_ALBARAN_VVVVNV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN", ex); }
			// Arguments follow the method's parameter order. If two neighbouring string arguments
			// such as p_emp_cod and p_tip_vc were swapped, the compiler could not catch it when
			// the routine object takes strings in both positions.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_gaart_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN", ex); }
			// The result comes back as a sequence of IDAME_BULTOS_ALBARAN rows, with no
			// post-processing in this method.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_bultos_albaran_p</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_ALBARAN_P> DAME_BULTOS_ALBARAN_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_gaart_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Takes exactly the same inputs as DAME_BULTOS_ALBARAN but requests a different
			// routine object with its own row interface. A change to one wrapper does not carry
			// over to the other.
			var _conexion = p_transaccion.Connection;
			__DAME_BULTOS_ALBARAN_P_VVVVNV _funcion;
			System.Collections.Generic.IEnumerable<IDAME_BULTOS_ALBARAN_P> _resultado;
			// A distinct routine type is requested here, so failures are tagged
			// DAME_BULTOS_ALBARAN_P and never DAME_BULTOS_ALBARAN.
			try { _funcion = Funcion.Crear<__DAME_BULTOS_ALBARAN_P_VVVVNV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN_P", ex); }
			// Argument order matches DAME_BULTOS_ALBARAN one for one: group, company, type, note
			// type, note number, article.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_gaart_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN_P", ex); }
			// Returned as the _P row interface, which callers cannot substitute for the rows of
			// DAME_BULTOS_ALBARAN.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_bultos_pedido</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_PEDIDO> DAME_BULTOS_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_gaart_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// The order counterpart of the delivery-note query. p_ggpedtip_cod and p_n_pedido take
			// the places of the note type and note number, and p_n_pedido is int? for the same
			// reason.
			var _conexion = p_transaccion.Connection;
			__DAME_BULTOS_PEDIDO_VVVVNV _funcion;
			System.Collections.Generic.IEnumerable<IDAME_BULTOS_PEDIDO> _resultado;
			// Requests the order-side routine object, separate from both delivery-note variants.
			try { _funcion = Funcion.Crear<__DAME_BULTOS_PEDIDO_VVVVNV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO", ex); }
			// The sixth argument is still the article code, in the same position as in the
			// delivery-note wrappers.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_gaart_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO", ex); }
			// Returned untouched as IDAME_BULTOS_PEDIDO rows.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_bultos_pedido_p</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_PEDIDO_P> DAME_BULTOS_PEDIDO_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_gaart_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Same inputs as DAME_BULTOS_PEDIDO, routed to the _P routine and its own row
			// interface.
			var _conexion = p_transaccion.Connection;
			__DAME_BULTOS_PEDIDO_P_VVVVNV _funcion;
			System.Collections.Generic.IEnumerable<IDAME_BULTOS_PEDIDO_P> _resultado;
			// A failure here is tagged DAME_BULTOS_PEDIDO_P, which is how callers tell it apart
			// from the non-_P order query.
			try { _funcion = Funcion.Crear<__DAME_BULTOS_PEDIDO_P_VVVVNV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO_P", ex); }
			// The forwarding order is identical to DAME_BULTOS_PEDIDO.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_gaart_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO_P", ex); }
			// Returned as IDAME_BULTOS_PEDIDO_P rows.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_clientes_expedicion</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_CLIENTES_EXPEDICION> DAME_CLIENTES_EXPEDICION(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_master, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Two string inputs, the group code and p_emp_master, are forwarded without checks.
			var _conexion = p_transaccion.Connection;
			__DAME_CLIENTES_EXPEDICION_VV _funcion;
			System.Collections.Generic.IEnumerable<IDAME_CLIENTES_EXPEDICION> _resultado;
			// Like every wrapper here, this uses the caller's configuration when one is given, and
			// default(Funcion.Config) otherwise.
			try { _funcion = Funcion.Crear<__DAME_CLIENTES_EXPEDICION_VV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION", ex); }
			// p_empgrupo_cod goes first and p_emp_master second. Both are strings, so their order
			// is held only by this line.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_master); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION", ex); }
			// The sequence is returned without change.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_codigo_articulo</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_CODIGO_ARTICULO> DAME_CODIGO_ARTICULO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = default(Funcion.Config))
		{
			// p_id_lista_param_opc is decimal? and goes to the routine as given, so a null is
			// passed through rather than replaced with a number here.
			var _conexion = p_transaccion.Connection;
			__DAME_CODIGO_ARTICULO_VVVN _funcion;
			System.Collections.Generic.IEnumerable<IDAME_CODIGO_ARTICULO> _resultado;
			// Requests the article-code routine object for this connection and configuration.
			try { _funcion = Funcion.Crear<__DAME_CODIGO_ARTICULO_VVVN>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO", ex); }
			// Forwards the group, code, option and list id in that order.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_cod, p_opcion, p_id_lista_param_opc); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO", ex); }
			// Returned as IDAME_CODIGO_ARTICULO rows.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_codigo_articulo_p</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_CODIGO_ARTICULO_P> DAME_CODIGO_ARTICULO_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Same four inputs as DAME_CODIGO_ARTICULO, aimed at the _P routine and row interface.
			var _conexion = p_transaccion.Connection;
			__DAME_CODIGO_ARTICULO_P_VVVN _funcion;
			System.Collections.Generic.IEnumerable<IDAME_CODIGO_ARTICULO_P> _resultado;
			// Creation errors carry the DAME_CODIGO_ARTICULO_P tag.
			try { _funcion = Funcion.Crear<__DAME_CODIGO_ARTICULO_P_VVVN>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO_P", ex); }
			// Forwarding order matches the non-_P wrapper exactly.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_cod, p_opcion, p_id_lista_param_opc); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO_P", ex); }
			// Returned as IDAME_CODIGO_ARTICULO_P rows.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_codigo_real</summary>
		public static string DAME_CODIGO_REAL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gacodbar_cod, System.DateTime? p_fecha, string p_codificaciones, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Unlike the sequence wrappers, this one returns a single string. It is the only
			// wrapper here that takes a date, and p_fecha is nullable, so the caller may omit it
			// by passing null.
			var _conexion = p_transaccion.Connection;
			__DAME_CODIGO_REAL_VVDVVN _funcion;
			string _resultado;
			// Requests the routine object for a scalar string result.
			try { _funcion = Funcion.Crear<__DAME_CODIGO_REAL_VVDVVN>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_REAL", ex); }
			// Six inputs are forwarded in order: group, barcode, date, codificaciones, option,
			// list id.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_gacodbar_cod, p_fecha, p_codificaciones, p_opcion, p_id_lista_param_opc); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_CODIGO_REAL", ex); }
			// Null is a possible result and is handed back as is, because no check sits between
			// Invoke and the return.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_datos_albaran</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggalbtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_albaran">NUMBER</param>
		/// <param name="p_lista">NUMBER</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		/// <param name="p_ggmenvio_des">VARCHAR2(25)</param>
		/// <param name="p_ggvehiculo_des">VARCHAR2(40)</param>
		/// <param name="p_c_bultos">NUMBER</param>
		/// <param name="p_c_peso">NUMBER(13,4)</param>
		/// <param name="p_albval_sn">VARCHAR2(1)</param>
		/// <param name="p_rfexp_ver_albval">VARCHAR2(400)</param>
		public static void DAME_DATOS_ALBARAN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, decimal? p_lista, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_ggmenvio_des, out string p_ggvehiculo_des, out long? p_c_bultos, out decimal? p_c_peso, out string p_albval_sn, out string p_rfexp_ver_albval, out string p_mensaje_error, Funcion.Config _p_config = default(Funcion.Config))
		{
			// The full overload exposes p_mensaje_error and the configuration. Callers that need
			// the raw message, or a non-default configuration, must use this one.
			var _conexion = p_transaccion.Connection;
			__DAME_DATOS_ALBARAN_VVVVNNoVoVoVoVoNoNoVoVoV _funcion;
			// Routine creation is wrapped the same way as in the sequence wrappers, using the
			// DAME_DATOS_ALBARAN tag.
			try { _funcion = Funcion.Crear<__DAME_DATOS_ALBARAN_VVVVNNoVoVoVoVoNoNoVoVoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ALBARAN", ex); }
			// p_mensaje_error is written straight into the caller's variable and never inspected
			// here. A business error therefore returns normally from this overload, and the caller
			// must check the message or use the shorter overload.
			try { _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_lista, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_ggmenvio_des, out p_ggvehiculo_des, out p_c_bultos, out p_c_peso, out p_albval_sn, out p_rfexp_ver_albval, out p_mensaje_error); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ALBARAN", ex); }
		}
		/// <summary>Empaquetado de dame_datos_albaran</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggalbtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_albaran">NUMBER</param>
		/// <param name="p_lista">NUMBER</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		/// <param name="p_ggmenvio_des">VARCHAR2(25)</param>
		/// <param name="p_ggvehiculo_des">VARCHAR2(40)</param>
		/// <param name="p_c_bultos">NUMBER</param>
		/// <param name="p_c_peso">NUMBER(13,4)</param>
		/// <param name="p_albval_sn">VARCHAR2(1)</param>
		/// <param name="p_rfexp_ver_albval">VARCHAR2(400)</param>
		public static void DAME_DATOS_ALBARAN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [NUMBER] decimal? p_lista, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(10)] out string p_ggvehiculo_cod, [VARCHAR2(25)] out string p_ggmenvio_des, [VARCHAR2(40)] out string p_ggvehiculo_des, [NUMBER] out long? p_c_bultos, [NUMBER(13, 4)] out decimal? p_c_peso, [VARCHAR2(1)] out string p_albval_sn, [VARCHAR2(400)] out string p_rfexp_ver_albval)
		{
			// Every output, the message included, lands in a local first. This overload passes no
			// configuration, so it always runs with default(Funcion.Config).
			string _variable_procedimiento_p_ggmenvio_cod; string _variable_procedimiento_p_ggvehiculo_cod; string _variable_procedimiento_p_ggmenvio_des; string _variable_procedimiento_p_ggvehiculo_des; long? _variable_procedimiento_p_c_bultos; decimal? _variable_procedimiento_p_c_peso; string _variable_procedimiento_p_albval_sn; string _variable_procedimiento_p_rfexp_ver_albval; string _variable_procedimiento_p_mensaje_error;
			// This overload calls the full one, so database failures already arrive here as
			// DalrazoException and are not wrapped again.
			DAME_DATOS_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_lista, out _variable_procedimiento_p_ggmenvio_cod, out _variable_procedimiento_p_ggvehiculo_cod, out _variable_procedimiento_p_ggmenvio_des, out _variable_procedimiento_p_ggvehiculo_des, out _variable_procedimiento_p_c_bultos, out _variable_procedimiento_p_c_peso, out _variable_procedimiento_p_albval_sn, out _variable_procedimiento_p_rfexp_ver_albval, out _variable_procedimiento_p_mensaje_error);
			// The procedure reports a business error through its message output rather than by
			// raising a database error, so any non-empty message becomes a DalrazoException
			// tagged with the routine name. A null or empty message counts as success. No inner
			// exception is attached because nothing was thrown underneath.
			if (!(string.IsNullOrEmpty(_variable_procedimiento_p_mensaje_error))) { throw new DalrazoException(_variable_procedimiento_p_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_ALBARAN"); }
			// Runs only when the message was null or empty, so the caller's variables are written
			// only on success. p_c_peso, declared NUMBER(13,4), can carry up to nine integer
			// digits and four decimals, for example 123456789.1234.
			p_ggmenvio_cod = _variable_procedimiento_p_ggmenvio_cod; p_ggvehiculo_cod = _variable_procedimiento_p_ggvehiculo_cod; p_ggmenvio_des = _variable_procedimiento_p_ggmenvio_des; p_ggvehiculo_des = _variable_procedimiento_p_ggvehiculo_des; p_c_bultos = _variable_procedimiento_p_c_bultos; p_c_peso = _variable_procedimiento_p_c_peso; p_albval_sn = _variable_procedimiento_p_albval_sn; p_rfexp_ver_albval = _variable_procedimiento_p_rfexp_ver_albval;
		}
		/// <summary>Empaquetado de dame_datos_articulo_inventario</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">VARCHAR2(20)</param>
		/// <param name="p_gaart_descrip">VARCHAR2(40)</param>
		/// <param name="p_ubic_sn">VARCHAR2(1)</param>
		/// <param name="p_lotes_sn">VARCHAR2(1)</param>
		/// <param name="p_c_exist1">NUMBER(13,4)</param>
		/// <param name="p_c_exist2">NUMBER(13,4)</param>
		public static void DAME_DATOS_ARTICULO_INVENTARIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, out string p_gaart_descrip, out string p_ubic_sn, out string p_lotes_sn, out decimal? p_c_exist1, out decimal? p_c_exist2, out string p_mensaje_error, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Warehouse and article codes are the inputs. The description, two flags, two stock
			// quantities and a message come back through out parameters.
			var _conexion = p_transaccion.Connection;
			__DAME_DATOS_ARTICULO_INVENTARIO_VVVoVoVoVoNoNoV _funcion;
			// Requests the inventory routine object bound to the transaction's connection.
			try { _funcion = Funcion.Crear<__DAME_DATOS_ARTICULO_INVENTARIO_VVVoVoVoVoNoNoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO", ex); }
			// As in the other full overloads, the message is passed out unchecked, so a non-empty
			// message does not raise an exception here.
			try { _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, out p_gaart_descrip, out p_ubic_sn, out p_lotes_sn, out p_c_exist1, out p_c_exist2, out p_mensaje_error); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO", ex); }
		}
		/// <summary>Empaquetado de dame_datos_articulo_inventario</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_gaalmnom_cod">VARCHAR2(6)</param>
		/// <param name="p_gaart_cod">VARCHAR2(20)</param>
		/// <param name="p_gaart_descrip">VARCHAR2(40)</param>
		/// <param name="p_ubic_sn">VARCHAR2(1)</param>
		/// <param name="p_lotes_sn">VARCHAR2(1)</param>
		/// <param name="p_c_exist1">NUMBER(13,4)</param>
		/// <param name="p_c_exist2">NUMBER(13,4)</param>
		public static void DAME_DATOS_ARTICULO_INVENTARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(40)] out string p_gaart_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [NUMBER(13, 4)] out decimal? p_c_exist1, [NUMBER(13, 4)] out decimal? p_c_exist2)
		{
			// Locals catch all six outputs, so a failed call leaves the caller's variables
			// unassigned by this method.
			string _variable_procedimiento_p_gaart_descrip; string _variable_procedimiento_p_ubic_sn; string _variable_procedimiento_p_lotes_sn; decimal? _variable_procedimiento_p_c_exist1; decimal? _variable_procedimiento_p_c_exist2; string _variable_procedimiento_p_mensaje_error;
			// Calls the full overload with the default configuration. Exceptions from it are
			// already DalrazoException and pass through unchanged.
			DAME_DATOS_ARTICULO_INVENTARIO(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, out _variable_procedimiento_p_gaart_descrip, out _variable_procedimiento_p_ubic_sn, out _variable_procedimiento_p_lotes_sn, out _variable_procedimiento_p_c_exist1, out _variable_procedimiento_p_c_exist2, out _variable_procedimiento_p_mensaje_error);
			// A non-empty message becomes a DalrazoException tagged
			// DAME_DATOS_ARTICULO_INVENTARIO, and the stock values are then discarded.
			if (!(string.IsNullOrEmpty(_variable_procedimiento_p_mensaje_error))) { throw new DalrazoException(_variable_procedimiento_p_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO"); }
			// Copies the five data outputs. p_c_exist1 and p_c_exist2 are both decimal? and may be
			// null if the routine returns none.
			p_gaart_descrip = _variable_procedimiento_p_gaart_descrip; p_ubic_sn = _variable_procedimiento_p_ubic_sn; p_lotes_sn = _variable_procedimiento_p_lotes_sn; p_c_exist1 = _variable_procedimiento_p_c_exist1; p_c_exist2 = _variable_procedimiento_p_c_exist2;
		}
		/// <summary>Empaquetado de dame_datos_envio_pedido</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggpedtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_pedido">NUMBER</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		public static void DAME_DATOS_ENVIO_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_mensaje_error, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Takes the five order-identifying inputs and returns only the shipping method code,
			// the vehicle code and a message.
			var _conexion = p_transaccion.Connection;
			__DAME_DATOS_ENVIO_PEDIDO_VVVVNoVoVoV _funcion;
			// Requests the shipping-data routine object for the order.
			try { _funcion = Funcion.Crear<__DAME_DATOS_ENVIO_PEDIDO_VVVVNoVoVoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO", ex); }
			// The two codes and the message are written directly to the caller's variables, and
			// the message is left for the caller to check.
			try { _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_mensaje_error); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO", ex); }
		}
		/// <summary>Empaquetado de dame_datos_envio_pedido</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggpedtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_pedido">NUMBER</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		public static void DAME_DATOS_ENVIO_PEDIDO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(10)] out string p_ggvehiculo_cod)
		{
			// Three locals, one per output of the full overload, including the message that this
			// overload does not expose.
			string _variable_procedimiento_p_ggmenvio_cod; string _variable_procedimiento_p_ggvehiculo_cod; string _variable_procedimiento_p_mensaje_error;
			// Delegates with the default configuration. p_n_pedido stays int?, so null can still
			// be forwarded.
			DAME_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out _variable_procedimiento_p_ggmenvio_cod, out _variable_procedimiento_p_ggvehiculo_cod, out _variable_procedimiento_p_mensaje_error);
			// Same message rule as the other short overloads: any non-empty text aborts with a
			// DalrazoException tagged DAME_DATOS_ENVIO_PEDIDO.
			if (!(string.IsNullOrEmpty(_variable_procedimiento_p_mensaje_error))) { throw new DalrazoException(_variable_procedimiento_p_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO"); }
			// Only reached on success. Both codes are copied, and either may be null.
			p_ggmenvio_cod = _variable_procedimiento_p_ggmenvio_cod; p_ggvehiculo_cod = _variable_procedimiento_p_ggvehiculo_cod;
		}
		/// <summary>Empaquetado de dame_datos_pedido</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggpedtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_pedido">NUMBER</param>
		/// <param name="p_lista">NUMBER</param>
		/// <param name="p_ggclipr_cod">NUMBER</param>
		/// <param name="p_ggclipr_nombre">VARCHAR2(40)</param>
		/// <param name="p_obser_ped">VARCHAR2(1000)</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		/// <param name="p_ggmenvio_des">VARCHAR2(25)</param>
		/// <param name="p_ggvehiculo_des">VARCHAR2(40)</param>
		public static void DAME_DATOS_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, decimal? p_lista, out int? p_ggclipr_cod, out string p_ggclipr_nombre, out string p_obser_ped, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_ggmenvio_des, out string p_ggvehiculo_des, out string p_mensaje_error, Funcion.Config _p_config = default(Funcion.Config))
		{
			// The order counterpart of DAME_DATOS_ALBARAN. It returns the customer code as int?,
			// the name, the observations and the shipping descriptions, together with a message.
			var _conexion = p_transaccion.Connection;
			__DAME_DATOS_PEDIDO_VVVVNNoNoVoVoVoVoVoVoV _funcion;
			// Requests the order-data routine object.
			try { _funcion = Funcion.Crear<__DAME_DATOS_PEDIDO_VVVVNNoNoVoVoVoVoVoVoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_PEDIDO", ex); }
			// Seven data outputs plus the message are passed back directly, with no message check
			// at this level.
			try { _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_lista, out p_ggclipr_cod, out p_ggclipr_nombre, out p_obser_ped, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_ggmenvio_des, out p_ggvehiculo_des, out p_mensaje_error); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_PEDIDO", ex); }
		}
		/// <summary>Empaquetado de dame_datos_pedido</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggpedtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_pedido">NUMBER</param>
		/// <param name="p_lista">NUMBER</param>
		/// <param name="p_ggclipr_cod">NUMBER</param>
		/// <param name="p_ggclipr_nombre">VARCHAR2(40)</param>
		/// <param name="p_obser_ped">VARCHAR2(1000)</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		/// <param name="p_ggvehiculo_cod">VARCHAR2(10)</param>
		/// <param name="p_ggmenvio_des">VARCHAR2(25)</param>
		/// <param name="p_ggvehiculo_des">VARCHAR2(40)</param>
		public static void DAME_DATOS_PEDIDO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] decimal? p_lista, [NUMBER] out int? p_ggclipr_cod, [VARCHAR2(40)] out string p_ggclipr_nombre, [VARCHAR2(1000)] out string p_obser_ped, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(10)] out string p_ggvehiculo_cod, [VARCHAR2(25)] out string p_ggmenvio_des, [VARCHAR2(40)] out string p_ggvehiculo_des)
		{
			// p_ggclipr_cod is held as int? while the remaining outputs are strings, matching the
			// full overload's out parameter types.
			int? _variable_procedimiento_p_ggclipr_cod; string _variable_procedimiento_p_ggclipr_nombre; string _variable_procedimiento_p_obser_ped; string _variable_procedimiento_p_ggmenvio_cod; string _variable_procedimiento_p_ggvehiculo_cod; string _variable_procedimiento_p_ggmenvio_des; string _variable_procedimiento_p_ggvehiculo_des; string _variable_procedimiento_p_mensaje_error;
			// Delegates to the full overload, so the default configuration always applies here.
			DAME_DATOS_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_lista, out _variable_procedimiento_p_ggclipr_cod, out _variable_procedimiento_p_ggclipr_nombre, out _variable_procedimiento_p_obser_ped, out _variable_procedimiento_p_ggmenvio_cod, out _variable_procedimiento_p_ggvehiculo_cod, out _variable_procedimiento_p_ggmenvio_des, out _variable_procedimiento_p_ggvehiculo_des, out _variable_procedimiento_p_mensaje_error);
			// A non-empty message is thrown with only its text and the DAME_DATOS_PEDIDO tag, and
			// no inner exception.
			if (!(string.IsNullOrEmpty(_variable_procedimiento_p_mensaje_error))) { throw new DalrazoException(_variable_procedimiento_p_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_PEDIDO"); }
			// Copies all seven data outputs to the caller. p_obser_ped is declared VARCHAR2(1000),
			// the longest text output among these routines.
			p_ggclipr_cod = _variable_procedimiento_p_ggclipr_cod; p_ggclipr_nombre = _variable_procedimiento_p_ggclipr_nombre; p_obser_ped = _variable_procedimiento_p_obser_ped; p_ggmenvio_cod = _variable_procedimiento_p_ggmenvio_cod; p_ggvehiculo_cod = _variable_procedimiento_p_ggvehiculo_cod; p_ggmenvio_des = _variable_procedimiento_p_ggmenvio_des; p_ggvehiculo_des = _variable_procedimiento_p_ggvehiculo_des;
		}
		/// <summary>Empaquetado de dame_descripcion_almacen</summary>
		public static string DAME_DESCRIPCION_ALMACEN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// A scalar lookup: the group and warehouse codes go in, and a single string comes out.
			var _conexion = p_transaccion.Connection;
			__DAME_DESCRIPCION_ALMACEN_VV _funcion;
			string _resultado;
			// Requests the warehouse-description routine object.
			try { _funcion = Funcion.Crear<__DAME_DESCRIPCION_ALMACEN_VV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN", ex); }
			// Forwards the two codes in declared order.
			try { _resultado = _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN", ex); }
			// A null description is returned to the caller without being replaced.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_descrip_ggvehiculo</summary>
		public static string DAME_DESCRIP_GGVEHICULO(System.Data.IDbTransaction p_transaccion, string p_ggmenvio_cod, string p_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Takes a shipping method code and a vehicle code. Both are strings, so their order at
			// the call to Invoke is the only thing that keeps them apart.
			var _conexion = p_transaccion.Connection;
			__DAME_DESCRIP_GGVEHICULO_VV _funcion;
			string _resultado;
			// Requests the vehicle-description routine object.
			try { _funcion = Funcion.Crear<__DAME_DESCRIP_GGVEHICULO_VV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO", ex); }
			// The shipping method code goes first and the vehicle code second.
			try { _resultado = _funcion.Invoke(p_transaccion, p_ggmenvio_cod, p_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO", ex); }
			// Returns whatever string the routine produced, including null.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_descrip_gvpalletip</summary>
		public static string DAME_DESCRIP_GVPALLETIP(System.Data.IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// A single-code lookup with the same shape as the carrier description wrapper below.
			var _conexion = p_transaccion.Connection;
			__DAME_DESCRIP_GVPALLETIP_V _funcion;
			string _resultado;
			// Failures are tagged DAME_DESCRIP_GVPALLETIP.
			try { _funcion = Funcion.Crear<__DAME_DESCRIP_GVPALLETIP_V>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP", ex); }
			// Only the transaction and p_cod are forwarded.
			try { _resultado = _funcion.Invoke(p_transaccion, p_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP", ex); }
			// Returned without further handling.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_descrip_transportista</summary>
		public static string DAME_DESCRIP_TRANSPORTISTA(System.Data.IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// A single-code lookup that returns the carrier description as a string.
			var _conexion = p_transaccion.Connection;
			__DAME_DESCRIP_TRANSPORTISTA_V _funcion;
			string _resultado;
			// Requests the carrier-description routine object.
			try { _funcion = Funcion.Crear<__DAME_DESCRIP_TRANSPORTISTA_V>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA", ex); }
			// p_cod is forwarded unchecked.
			try { _resultado = _funcion.Invoke(p_transaccion, p_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA", ex); }
			// The string goes back as the routine returned it.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_empresa</summary>
		public static System.Collections.Generic.IEnumerable<IDAME_EMPRESA> DAME_EMPRESA(System.Data.IDbTransaction p_transaccion, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Takes only an option string and a nullable list id, with no group or company code,
			// and returns a sequence of IDAME_EMPRESA rows.
			var _conexion = p_transaccion.Connection;
			__DAME_EMPRESA_VN _funcion;
			System.Collections.Generic.IEnumerable<IDAME_EMPRESA> _resultado;
			// Requests the company-list routine object.
			try { _funcion = Funcion.Crear<__DAME_EMPRESA_VN>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EMPRESA", ex); }
			// The option and the list id are forwarded in that order.
			try { _resultado = _funcion.Invoke(p_transaccion, p_opcion, p_id_lista_param_opc); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EMPRESA", ex); }
			// Returned as received from Invoke.
			return _resultado;
		}
		/// <summary>Empaquetado de dame_empresa_predeterminada</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		public static void DAME_EMPRESA_PREDETERMINADA(System.Data.IDbTransaction p_transaccion, out string p_empgrupo_cod, out string p_emp_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// No input besides the transaction. Both company codes are outputs only.
			var _conexion = p_transaccion.Connection;
			__DAME_EMPRESA_PREDETERMINADA_oVoV _funcion;
			// Wrapped the same way as every other creation step, with the
			// DAME_EMPRESA_PREDETERMINADA tag.
			try { _funcion = Funcion.Crear<__DAME_EMPRESA_PREDETERMINADA_oVoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA", ex); }
			// The procedure has no error message output, so only exceptions thrown by the call are
			// turned into DalrazoException. Null codes are passed back as they are.
			try { _funcion.Invoke(p_transaccion, out p_empgrupo_cod, out p_emp_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA", ex); }
		}
		/// <summary>Empaquetado de dame_etiqueta</summary>
		/// <param name="p_transaccion">IDbTransaction utilizada en la operación</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_tip_vc">VARCHAR2(1)</param>
		/// <param name="p_ggalbtip_cod">VARCHAR2(8)</param>
		/// <param name="p_n_albaran">NUMBER</param>
		/// <param name="p_n_lin">VARCHAR2(3)</param>
		/// <param name="p_c_peso">NUMBER</param>
		/// <param name="p_ggmenvio_cod">VARCHAR2(4)</param>
		public static void DAME_ETIQUETA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_opcion, decimal? p_id_lista_param_opc, out decimal? p_c_peso, out string p_ggmenvio_cod, Funcion.Config _p_config = default(Funcion.Config))
		{
			// Has eight inputs and two outputs but no message output and no shorter overload.
			// Errors show up only as exceptions. p_n_lin is a string declared VARCHAR2(3), so it
			// holds at most three characters, for example "12".
			var _conexion = p_transaccion.Connection;
			__DAME_ETIQUETA_VVVVNVVNoNoV _funcion;
			// Requests the label routine object bound to the transaction's connection.
			try { _funcion = Funcion.Crear<__DAME_ETIQUETA_VVVVNVVNoNoV>(_conexion, _p_config); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ETIQUETA", ex); }
			// p_c_peso and p_ggmenvio_cod are written directly to the caller's variables. Any
			// failure becomes a DalrazoException tagged DAME_ETIQUETA.
			try { _funcion.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_opcion, p_id_lista_param_opc, out p_c_peso, out p_ggmenvio_cod); }
			catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ETIQUETA", ex); }
		}
	} // Clase
} // Fin del espacio de nombres
