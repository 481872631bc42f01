/*
 * Exposes the blocks of one database package as static methods. Each one is a thin call-through:
 * it takes the connection from the caller's transaction, asks Funcion.Crear for a delegate of a
 * type specific to that block, and invokes the delegate with the transaction and the arguments in
 * a fixed order. Any failure in either step comes back as a DalrazoException tagged with the
 * block's name. Blocks that report problems through an out error message also get a second
 * overload, which drops that parameter and the config and throws when the message is non-empty. No
 * delegate or other state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Dalrazo.Api.Bd {
  /// <summary>
  /// Transformación del package físico CS_ACCSPY_PKG en una libreria NET.
  ///
  /// Incluye los métodos y tipos que se hayan utilizado en el proyecto.
  /// </summary>
  public static partial class Cs_accspy_pkg {
    /// <remarks>
    /// Bloque:CS_ACCSPY_PKG.INICIA_BULTOS
    /// Verificar los datos introducidos
    /// </remarks>
    /// <returns>n_bultos</returns>
    public static int? INICIA_BULTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // The connection comes from the transaction, so the block runs on the same connection as the
      // caller's other work in that transaction. A null transaction fails here with a plain
      // NullReferenceException, outside both try blocks, so it is not wrapped in a
      // DalrazoException.
      var cnn = p_transaccion.Connection;
      // The delegate is declared outside the first try so the second try can use it. The compiler
      // accepts it as definitely assigned because the catch always throws. The same pattern
      // repeats in every block method below.
      __INICIA_BULTOS_VVVVNoV __f;
      try {
        // Creating the call and running it are wrapped separately, but both raise
        // DalrazoException tagged with the same block name. The original exception is kept as the
        // inner exception, so inspect it to tell a setup failure from a database failure.
        __f = Funcion.Crear<__INICIA_BULTOS_VVVVNoV>(cnn, _p_config);
      } catch (Exception exc) {
        throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INICIA_BULTOS", exc);
      }
      try {
        // The delegate receives the arguments by position, so their order and types must match the
        // parameter list of the delegate type exactly. The returned int? can be null, and
        // p_mensaje_error is whatever the delegate assigned to it. Neither value is inspected in
        // this overload.
        return __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out  p_mensaje_error);
      } catch (Exception exc) {
        throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INICIA_BULTOS", exc);
      }
  }

  /// <remarks>
  /// Conversion del método INICIA_BULTOS(...) <hr/>
  /// Verificar los datos introducidos
  /// </remarks>
  /// <returns>n_bultos</returns>
  public static int? INICIA_BULTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran) {
    // This overload hides the error message from its caller. The message lands in this local and
    // is then either turned into an exception or dropped.
    string p_mensaje_error;
    // Passing no config reaches the full overload with _p_config left at its default of null.
    // Callers of this form cannot choose a config.
    var __v = INICIA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
    // Both null and "" count as success. Any other text, even a single space, raises an exception.
    // Example: a message of "X" throws, and the computed count is discarded.
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      // This exception is built without an inner exception and carries the database's own message
      // text, which sets it apart from the wrapped failures of the full overload.
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.INICIA_BULTOS");
    }
    // The count is reached only when no message came back. It may still be null, because the full
    // overload returns it unchecked.
    return __v;
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.INICIA_ENTREGA
  /// Verificaciones al preparar un pedido
  /// </remarks>
  /// <returns></returns>
  public static void INICIA_ENTREGA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_opcion, decimal? p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, out string p_rowid, out string p_ggalbtip_cod, out int? p_n_albaran, Funcion.Config _p_config = null) {
    // This block has no throwing overload. Problems come back as the p_tipo_mensaje and p_mensaje
    // pair, which is handed to the caller as is and never turned into an exception here, so the
    // caller must inspect it.
    var cnn = p_transaccion.Connection;
    __INICIA_ENTREGA_VVVVNVNoVoVoRoVoN __f;
    try {
      __f = Funcion.Crear<__INICIA_ENTREGA_VVVVNVNoVoVoRoVoN>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INICIA_ENTREGA", exc);
    }
    try {
      // p_rowid, p_ggalbtip_cod and p_n_albaran are assigned only by the delegate. If the call
      // throws, the caller gets the DalrazoException instead of any of the five outputs. p_opcion
      // and p_id_lista_param_opc follow p_n_pedido in this order.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc, out  p_tipo_mensaje, out  p_mensaje, out  p_rowid, out  p_ggalbtip_cod, out  p_n_albaran);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INICIA_ENTREGA", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO
  /// Inserción de un movimiento desde arc_mesa
  /// </remarks>
  public static void INSERTA_MOVIMIENTO_INTERNO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, decimal? p_cantidad1, decimal? p_cantidad2, string p_gamovtip_cod, Funcion.Config _p_config = null) {
    // No out parameter and no return value exist here. Success is simply the absence of an
    // exception, so any failure the block reports can reach the caller only as an exception from
    // the delegate.
    var cnn = p_transaccion.Connection;
    __INSERTA_MOVIMIENTO_INTERNO_VVVVVNNV __f;
    try {
      __f = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO_VVVVVNNV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO", exc);
    }
    try {
      // Both quantities are decimal? and go through untouched. Nothing here checks that
      // p_cantidad1 or p_cantidad2 is present, positive or within a range.
      __f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP
  /// Inserción de un movimiento desde arc_mesa. En este caso, el parámetro lo pasas empresa por parámetro en lugar de coger la que tenga el trabajador al conectarse
  /// </remarks>
  public static void INSERTA_MOVIMIENTO_INTERNO_EMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, decimal? p_cantidad1, decimal? p_cantidad2, string p_gamovtip_cod, Funcion.Config _p_config = null) {
    // The only difference from INSERTA_MOVIMIENTO_INTERNO is p_emp_cod, placed right after
    // p_empgrupo_cod. Because the delegate type differs, the two blocks cannot be swapped by only
    // adding or dropping that argument.
    var cnn = p_transaccion.Connection;
    __INSERTA_MOVIMIENTO_INTERNO_EMP_VVVVVVNNV __f;
    try {
      __f = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO_EMP_VVVVVVNNV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP", exc);
    }
    try {
      // The argument order is group, company, article, then the two location codes, lot, both
      // quantities and movement type. Swapping two string arguments still compiles, but it sends
      // each value to the wrong database parameter.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP
  /// Inserción de un movimiento desde arc_mesa con usuario LP
  /// </remarks>
  public static void INSERTA_MOVIMIENTO_INTERNO_LP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, decimal? p_cantidad1, decimal? p_cantidad2, string p_gamovtip_cod, string p_opcion, decimal? p_id_lista_param_opc, Funcion.Config _p_config = null) {
    // This variant takes the same ten inputs as INSERTA_MOVIMIENTO_INTERNO_EMP plus p_opcion and
    // p_id_lista_param_opc at the end. Like the other movement inserts, it reports nothing back
    // except through an exception.
    var cnn = p_transaccion.Connection;
    __INSERTA_MOVIMIENTO_INTERNO_LP_VVVVVVNNVVN __f;
    try {
      __f = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO_LP_VVVVVVNNVVN>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod, p_opcion, p_id_lista_param_opc);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.LISTAR_GGCLASIF
  /// Llamada a los MRs para grabación de tipo de incidencia
  /// </remarks>
  /// <returns>p_resultado</returns>
  public static IEnumerable<ILISTAR_GGCLASIF> LISTAR_GGCLASIF(IDbTransaction p_transaccion, string p_tip_vc, string p_ggclatip_cod, string p_opcion, Funcion.Config _p_config = null) {
    // Unlike most blocks here, this one takes no group or company code, only p_tip_vc,
    // p_ggclatip_cod and p_opcion. The rows come back as ILISTAR_GGCLASIF items.
    var cnn = p_transaccion.Connection;
    __LISTAR_GGCLASIF_VVV __f;
    try {
      __f = Funcion.Crear<__LISTAR_GGCLASIF_VVV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.LISTAR_GGCLASIF", exc);
    }
    try {
      // The try covers only the call that returns the sequence. If rows are read later, while the
      // caller enumerates, an exception raised then escapes this method and is not wrapped in a
      // DalrazoException.
      return __f(p_transaccion, p_tip_vc, p_ggclatip_cod, p_opcion);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.LISTAR_GGCLASIF", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.LLENA_BULTO
  /// Llenado del bulto
  /// </remarks>
  public static void LLENA_BULTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, int? p_n_bulto, decimal? p_c_uni1, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // p_n_lin is a string here, while p_n_bulto and p_n_albaran are int?. The delegate type fixes
    // these types, so a line number cannot be passed as a number.
    var cnn = p_transaccion.Connection;
    __LLENA_BULTO_VVVVNVNNoV __f;
    try {
      __f = Funcion.Crear<__LLENA_BULTO_VVVVNVNNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.LLENA_BULTO", exc);
    }
    try {
      // p_c_uni1 is passed unchanged, including null. The only output is p_mensaje_error, so the
      // caller of this form must check that message to learn whether the package was filled.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_n_bulto, p_c_uni1, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.LLENA_BULTO", exc);
    }
  }

  /// <remarks>
  /// Conversion del método LLENA_BULTO(...) <hr/>
  /// Llenado del bulto
  /// </remarks>
  public static void LLENA_BULTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin, [NUMBER] int? p_n_bulto, [NUMBER(13,4)] decimal? p_c_uni1) {
    // The attributes on these parameters carry sizes such as 4, 8 or 13,4. This overload passes
    // every value through unchanged and checks none of those sizes itself. Example: a p_emp_cod of
    // six characters reaches the block as is.
    string p_mensaje_error;
    LLENA_BULTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_n_bulto, p_c_uni1, out p_mensaje_error);
    // A non-empty message is the only failure signal besides an exception. With no return value, a
    // call that returns normally means the block reported no message.
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.LLENA_BULTO");
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.MENUFAV
  /// Proceso de extraccion de los menus favoritos
  /// </remarks>
  /// <returns>r_salida</returns>
  public static IEnumerable<IMENUFAV> MENUFAV(IDbTransaction p_transaccion, string p_usrnom_cod, decimal? p_lista, Funcion.Config _p_config = null) {
    // The menu rows are keyed only by p_usrnom_cod and p_lista, but the connection still comes
    // from the supplied transaction.
    var cnn = p_transaccion.Connection;
    __MENUFAV_VN __f;
    try {
      __f = Funcion.Crear<__MENUFAV_VN>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.MENUFAV", exc);
    }
    try {
      // The same rule applies as for LISTAR_GGCLASIF: only failures raised before the sequence is
      // returned are wrapped with this block's name.
      return __f(p_transaccion, p_usrnom_cod, p_lista);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.MENUFAV", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN
  /// Verificar si el pedido puede entregar en el albarán indicado
  /// </remarks>
  /// <returns>resultado</returns>
  public static string PEDIDO_ENTREGABLE_EN_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_ggalbtip_cod, int? p_n_albaran, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // Both the string result and the error message are returned, so the caller of this form
    // decides how to treat a result that arrives together with a message.
    var cnn = p_transaccion.Connection;
    __PEDIDO_ENTREGABLE_EN_ALBARAN_VVVVNNVNoV __f;
    try {
      __f = Funcion.Crear<__PEDIDO_ENTREGABLE_EN_ALBARAN_VVVVNNVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN", exc);
    }
    try {
      // p_n_lin is int? here, unlike the string line number of LLENA_BULTO. The order and
      // delivery-note keys follow it in the sequence the delegate expects.
      return __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN", exc);
    }
  }

  /// <remarks>
  /// Conversion del método PEDIDO_ENTREGABLE_EN_ALBARAN(...) <hr/>
  /// Verificar si el pedido puede entregar en el albarán indicado
  /// </remarks>
  /// <returns>resultado</returns>
  public static string PEDIDO_ENTREGABLE_EN_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran) {
    // The result is dropped whenever a message is present. A caller that needs the result even
    // when a message comes back must use the full overload.
    string p_mensaje_error;
    var __v = PEDIDO_ENTREGABLE_EN_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN");
    }
    return __v;
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN
  /// Indica si debe insertarse un movimiento SUMINISTRO INTERNO
  /// </remarks>
  public static void PED_GESTIONA_MOVIS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_ggclipr_cod, out string p_genera_movis_sn, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // Two outputs come back, a flag and an error message, and only the message decides whether the
    // simplified overload throws.
    var cnn = p_transaccion.Connection;
    __PED_GESTIONA_MOVIS_SN_VVVVNNoVoV __f;
    try {
      __f = Funcion.Crear<__PED_GESTIONA_MOVIS_SN_VVVVNNoVoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, out  p_genera_movis_sn, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN", exc);
    }
  }

  /// <remarks>
  /// Conversion del método PED_GESTIONA_MOVIS_SN(...) <hr/>
  /// Indica si debe insertarse un movimiento SUMINISTRO INTERNO
  /// </remarks>
  public static void PED_GESTIONA_MOVIS_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(4000)] out string p_genera_movis_sn) {
    // Only the error message is absorbed here. p_genera_movis_sn stays an out parameter and is
    // passed straight through, so the caller still receives the flag.
    string p_mensaje_error;
    PED_GESTIONA_MOVIS_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, out p_genera_movis_sn, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      // When this throws, the caller must not rely on p_genera_movis_sn, since the method ends
      // with an exception instead of returning normally.
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN");
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S
  /// gestion de históricos
  /// </remarks>
  public static void PON_GGPEDCAB_HIST_S(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // The only output is p_mensaje_error. The full form leaves checking it to the caller, and the
    // simplified form below throws on it.
    var cnn = p_transaccion.Connection;
    __PON_GGPEDCAB_HIST_S_VVVVNoV __f;
    try {
      __f = Funcion.Crear<__PON_GGPEDCAB_HIST_S_VVVVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S", exc);
    }
  }

  /// <remarks>
  /// Conversion del método PON_GGPEDCAB_HIST_S(...) <hr/>
  /// gestion de históricos
  /// </remarks>
  public static void PON_GGPEDCAB_HIST_S(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido) {
    string p_mensaje_error;
    PON_GGPEDCAB_HIST_S(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S");
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.REALIZA_CIERRE
  /// Gestión del cierre
  /// </remarks>
  public static void REALIZA_CIERRE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int? p_n_orden, string p_gaart_cod, decimal? p_c_uni1, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // This block is keyed by p_gpoftip_cod and p_n_orden instead of an order or delivery-note type
    // and number. The article code and p_c_uni1 follow in that order.
    var cnn = p_transaccion.Connection;
    __REALIZA_CIERRE_VVVNVNoV __f;
    try {
      __f = Funcion.Crear<__REALIZA_CIERRE_VVVNVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.REALIZA_CIERRE", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_c_uni1, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.REALIZA_CIERRE", exc);
    }
  }

  /// <remarks>
  /// Conversion del método REALIZA_CIERRE(...) <hr/>
  /// Gestión del cierre
  /// </remarks>
  public static void REALIZA_CIERRE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_gpoftip_cod, [NUMBER] int? p_n_orden, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13,4)] decimal? p_c_uni1) {
    // The caller loses access to the message text except through the exception's message, which is
    // the text returned in p_mensaje_error.
    string p_mensaje_error;
    REALIZA_CIERRE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_c_uni1, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.REALIZA_CIERRE");
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.TERMINA_BULTOS
  /// Finalización normal de la lista de empaquetado
  /// </remarks>
  public static void TERMINA_BULTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // This takes the same six inputs as INICIA_BULTOS but returns no count. Its error message
    // follows the same empty-means-success rule in the simplified overload.
    var cnn = p_transaccion.Connection;
    __TERMINA_BULTOS_VVVVNoV __f;
    try {
      __f = Funcion.Crear<__TERMINA_BULTOS_VVVVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_BULTOS", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_BULTOS", exc);
    }
  }

  /// <remarks>
  /// Conversion del método TERMINA_BULTOS(...) <hr/>
  /// Finalización normal de la lista de empaquetado
  /// </remarks>
  public static void TERMINA_BULTOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER] int? p_n_albaran) {
    // Because the message is checked only for null or empty, a message that is present but carries
    // no real error still raises.
    string p_mensaje_error;
    TERMINA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.TERMINA_BULTOS");
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.TERMINA_ENTREGA
  /// Entrega de un pedido
  /// </remarks>
  public static void TERMINA_ENTREGA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_ggmenvio_cod, decimal? p_c_peso, long? p_c_bultos, string p_gvpalletip_cod, string p_opcion, decimal? p_id_lista_param_opc, string p_su_ref_alb, out string p_tipo_mensaje, out string p_mensaje, Funcion.Config _p_config = null) {
    // p_c_bultos is a long? here, while counts elsewhere are int?. Outcomes return as
    // p_tipo_mensaje and p_mensaje with no throwing overload, so the caller must read them after
    // every call.
    var cnn = p_transaccion.Connection;
    __TERMINA_ENTREGA_VVVVNVNNVVNVoVoV __f;
    try {
      __f = Funcion.Crear<__TERMINA_ENTREGA_VVVVNVNNVVNVoVoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA", exc);
    }
    try {
      // Thirteen inputs go in by position before the two outputs. Adding a parameter means
      // changing this call, the method signature and the delegate type together.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggmenvio_cod, p_c_peso, p_c_bultos, p_gvpalletip_cod, p_opcion, p_id_lista_param_opc, p_su_ref_alb, out  p_tipo_mensaje, out  p_mensaje);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE
  /// Bloque: CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE
  /// </remarks>
  public static void TERMINA_ENTREGA_BULTO_LOTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_ggmenvio_cod, decimal? p_c_peso, long? p_c_bultos, string p_gvpalletip_cod, string p_opcion, decimal? p_id_lista_param_opc, string p_su_ref_alb, string p_tratam_bultos, out string p_tipo_mensaje, out string p_mensaje, Funcion.Config _p_config = null) {
    // This has the same inputs and outputs as TERMINA_ENTREGA plus p_tratam_bultos, which sits
    // between p_su_ref_alb and the two outputs.
    var cnn = p_transaccion.Connection;
    __TERMINA_ENTREGA_BULTO_LOTE_VVVVNVNNVVNVVoVoV __f;
    try {
      __f = Funcion.Crear<__TERMINA_ENTREGA_BULTO_LOTE_VVVVNVNNVVNVVoVoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE", exc);
    }
    try {
      // As with TERMINA_ENTREGA, the two output messages are returned without inspection, and only
      // exceptions are wrapped with this block's name.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_ggmenvio_cod, p_c_peso, p_c_bultos, p_gvpalletip_cod, p_opcion, p_id_lista_param_opc, p_su_ref_alb, p_tratam_bultos, out  p_tipo_mensaje, out  p_mensaje);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA
  /// Entrega de una línea de un pedido. Que se entegra la línea entera.
  /// </remarks>
  public static void TERMINA_ENTREGA_LINEA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin_ped, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin_alb, string p_opcion, decimal? p_id_lista_param_opc, out string p_tipo_mensaje, out string p_mensaje, Funcion.Config _p_config = null) {
    // Order and delivery-note lines use different types: p_n_lin_ped is int? while p_n_lin_alb is
    // a string. Mixing them up fails to compile.
    var cnn = p_transaccion.Connection;
    __TERMINA_ENTREGA_LINEA_VVVVNNVNVVNoVoV __f;
    try {
      __f = Funcion.Crear<__TERMINA_ENTREGA_LINEA_VVVVNNVNVVNoVoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA", exc);
    }
    try {
      // The result comes back only as the p_tipo_mensaje and p_mensaje pair. A normal return does
      // not by itself show that the line was delivered.
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_opcion, p_id_lista_param_opc, out  p_tipo_mensaje, out  p_mensaje);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA", exc);
    }
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN
  /// Pedido con lineas pendientes de servir
  /// </remarks>
  /// <returns>lineas_pendientes_sn</returns>
  public static string TIENE_LINEAS_PENDIENTES_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // The function result and the error message are separate outputs. The full form returns the
    // result even when a message is set.
    var cnn = p_transaccion.Connection;
    __TIENE_LINEAS_PENDIENTES_SN_VVVVNoV __f;
    try {
      __f = Funcion.Crear<__TIENE_LINEAS_PENDIENTES_SN_VVVVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN", exc);
    }
    try {
      return __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN", exc);
    }
  }

  /// <remarks>
  /// Conversion del método TIENE_LINEAS_PENDIENTES_SN(...) <hr/>
  /// Pedido con lineas pendientes de servir
  /// </remarks>
  /// <returns>lineas_pendientes_sn</returns>
  public static string TIENE_LINEAS_PENDIENTES_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido) {
    // The string result reaches the caller only when p_mensaje_error is null or empty. Otherwise
    // the result is discarded and the message is thrown.
    string p_mensaje_error;
    var __v = TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN");
    }
    return __v;
  }

  /// <remarks>
  /// Bloque:CS_ACCSPY_PKG.VALIDA_ARTICULO
  /// Consulta de existencias
  /// </remarks>
  public static void VALIDA_ARTICULO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod, decimal? p_lista, out string p_mensaje_error, Funcion.Config _p_config = null) {
    // This is a void block whose only feedback is p_mensaje_error, and p_lista is passed as
    // decimal? while the order keys are int?.
    var cnn = p_transaccion.Connection;
    __VALIDA_ARTICULO_VVVVNNVNoV __f;
    try {
      __f = Funcion.Crear<__VALIDA_ARTICULO_VVVVNNVNoV>(cnn, _p_config);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.VALIDA_ARTICULO", exc);
    }
    try {
      __f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_lista, out  p_mensaje_error);
    } catch (Exception exc) {
      throw new DalrazoException(exc.Message, "CS_ACCSPY_PKG.VALIDA_ARTICULO", exc);
    }
  }

  /// <remarks>
  /// Conversion del método VALIDA_ARTICULO(...) <hr/>
  /// Consulta de existencias
  /// </remarks>
  public static void VALIDA_ARTICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_lista) {
    // The simplified form turns any message into an exception, so a normal return means the block
    // produced no message for this article and line.
    string p_mensaje_error;
    VALIDA_ARTICULO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_lista, out p_mensaje_error);
    // The exception carries no inner exception, because no exception was caught here. The failure
    // is only the text the block returned.
    if (!string.IsNullOrEmpty(p_mensaje_error)) {
      throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.VALIDA_ARTICULO");
    }
  }
  }
}
