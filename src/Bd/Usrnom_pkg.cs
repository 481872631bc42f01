/*
 * Exposes the routines of the database package USRNOM_PKG as typed static C# methods. Each routine
 * has a delegate type, tagged with the same qualified name its error messages use and with
 * database types for its parameters and result, and a public method of the same name that uses it.
 * A call takes the connection from the caller's transaction and asks Funcion.Crear for an instance
 * of the delegate bound to that connection and the optional config. It invokes that instance with
 * the transaction and the arguments, then hands back the result or the out and ref values. The
 * class stores nothing between calls and never commits or rolls back, so the caller who owns the
 * transaction decides its outcome.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace Dalrazo.Api.Bd
{
  // Clase generada a partir del objeto: PKG USRNOM_PKG
  public static class Usrnom_pkg
  {
    /// <summary>
    /// Both string parameters are ref and declared VARCHAR2(4). The caller's current values go in,
    /// and whatever the delegate leaves in them comes back through the same variables.
    /// </summary>
    [Nombre("USRNOM_PKG.DAME_EMPRESA_ACTUAL")]
    public delegate void __DAME_EMPRESA_ACTUAL_ioVioV(IDbTransaction p_transaccion, [VARCHAR2( 4)] ref string p_empgrupo_cod, [VARCHAR2( 4)] ref string p_emp_cod);
    
    /// <summary>
    /// Because both strings are ref, C# requires the caller to assign them before calling; null
    /// satisfies that rule. No length check is made here, so a value longer than the declared 4
    /// characters reaches the delegate unchanged.
    /// </summary>
    public static void DAME_EMPRESA_ACTUAL(IDbTransaction p_transaccion, ref string p_empgrupo_cod, ref string p_emp_cod, Funcion.Config _p_config = null)
    {
      // The connection is read outside both try blocks. A null transaction therefore fails here
      // with a plain NullReferenceException, not a DalrazoException carrying the routine name.
      // Every wrapper in this class follows the same pattern.
      IDbConnection conexion = p_transaccion.Connection;
      // Declared before the try so it stays in scope for the second try, which uses it. The first
      // try either assigns it or throws, so it is definitely assigned by the time it is called.
      __DAME_EMPRESA_ACTUAL_ioVioV funcion;
      // The routine is bound in its own try, separate from the call. A failure while building the
      // delegate is still reported under this routine's name. Only the message is kept: the
      // original exception type and stack trace are not passed on to the DalrazoException.
      try { funcion = Funcion.Crear<__DAME_EMPRESA_ACTUAL_ioVioV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_EMPRESA_ACTUAL"); }
      // The ref arguments are forwarded by reference, so any value the delegate stores in them
      // lands directly in the caller's variables, with no copy back step in this method.
      try { funcion( p_transaccion, ref p_empgrupo_cod, ref p_emp_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_EMPRESA_ACTUAL"); }
    }
    
    /// <summary>
    /// The [return:] attribute gives the database type of the result, VARCHAR2(40), which is kept
    /// apart from the parameter attributes.
    /// </summary>
    [Nombre("USRNOM_PKG.DAME_TELEFONO")]
    [return: VARCHAR2( 40)]
    public delegate string __DAME_TELEFONO_V(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod);
    
    /// <summary>
    /// Returns the delegate's string as it is, with no trimming or null handling, so a null result
    /// reaches the caller as null.
    /// </summary>
    public static string DAME_TELEFONO(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __DAME_TELEFONO_V funcion;
      try { funcion = Funcion.Crear<__DAME_TELEFONO_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_TELEFONO"); }
      // The return sits inside the try, so a value is produced only if the call completes. Any
      // exception replaces it with a DalrazoException that keeps only the message text.
      try { return funcion( p_transaccion, p_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_TELEFONO"); }
    }
    
    /// <summary>
    /// The result is declared VARCHAR2(10), and p_usrnom_cod is declared VARCHAR2(30).
    /// </summary>
    [Nombre("USRNOM_PKG.DAME_USMENU_ACTUAL")]
    [return: VARCHAR2( 10)]
    public delegate string __DAME_USMENU_ACTUAL_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    /// <summary>
    /// Both arguments are strings and are forwarded in declaration order. Swapping them at a call
    /// site still compiles but passes the wrong values.
    /// </summary>
    public static string DAME_USMENU_ACTUAL(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __DAME_USMENU_ACTUAL_VV funcion;
      try { funcion = Funcion.Crear<__DAME_USMENU_ACTUAL_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USMENU_ACTUAL"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USMENU_ACTUAL"); }
    }
    
    /// <summary>
    /// The only input is the transaction itself, so nothing from the caller besides the connection
    /// context reaches the routine.
    /// </summary>
    [Nombre("USRNOM_PKG.DAME_USRNOM")]
    [return: VARCHAR2( 4000)]
    public delegate string __DAME_USRNOM(IDbTransaction p_transaccion);
    
    /// <summary>
    /// No argument is checked or transformed. This is the shortest form of the pattern that every
    /// wrapper in the class follows.
    /// </summary>
    public static string DAME_USRNOM(IDbTransaction p_transaccion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __DAME_USRNOM funcion;
      try { funcion = Funcion.Crear<__DAME_USRNOM>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USRNOM"); }
      try { return funcion(p_transaccion); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USRNOM"); }
    }
    
    /// <summary>
    /// The NUMBER result is typed decimal? instead of decimal, so the delegate can yield null as
    /// well as a number.
    /// </summary>
    [Nombre("USRNOM_PKG.DAME_USUARIOS_VIGENTES")]
    [return: NUMBER]
    public delegate decimal? __DAME_USUARIOS_VIGENTES_V(IDbTransaction p_transaccion, [VARCHAR2( 4000)] string p_opcion);
    
    /// <summary>
    /// Callers must handle a null result. For example, reading .Value on a null decimal? throws
    /// InvalidOperationException, while GetValueOrDefault() turns null into 0.
    /// </summary>
    public static decimal? DAME_USUARIOS_VIGENTES(IDbTransaction p_transaccion, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __DAME_USUARIOS_VIGENTES_V funcion;
      try { funcion = Funcion.Crear<__DAME_USUARIOS_VIGENTES_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USUARIOS_VIGENTES"); }
      try { return funcion( p_transaccion, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.DAME_USUARIOS_VIGENTES"); }
    }
    
    /// <summary>
    /// One input string is followed by three out strings declared VARCHAR2(100), VARCHAR2(100) and
    /// VARCHAR2(30).
    /// </summary>
    [Nombre("USRNOM_PKG.E_MAIL_OBTENER")]
    public delegate void __E_MAIL_OBTENER_VoVoVoV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod, [VARCHAR2( 100)] out string p_e_mail, [VARCHAR2( 100)] out string p_usrnom_mail, [VARCHAR2( 30)] out string p_password_mail);
    
    /// <summary>
    /// The three out parameters receive values only through the delegate call. If binding or
    /// calling fails, the method leaves by exception and the caller cannot read those variables as
    /// assigned.
    /// </summary>
    public static void E_MAIL_OBTENER(IDbTransaction p_transaccion, string p_cod, out string p_e_mail, out string p_usrnom_mail, out string p_password_mail, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __E_MAIL_OBTENER_VoVoVoV funcion;
      try { funcion = Funcion.Crear<__E_MAIL_OBTENER_VoVoVoV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.E_MAIL_OBTENER"); }
      // Passing the out parameters straight to the delegate meets C#'s rule that each out
      // parameter be assigned before a normal return. No default values are set in this method.
      try { funcion( p_transaccion, p_cod, out p_e_mail, out p_usrnom_mail, out p_password_mail ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.E_MAIL_OBTENER"); }
    }
    
    /// <summary>
    /// The result is a VARCHAR2(4000) string rather than a bool. The wrapper does no conversion, so
    /// callers compare the returned text themselves.
    /// </summary>
    [Nombre("USRNOM_PKG.ES_FORO_SN")]
    [return: VARCHAR2( 4000)]
    public delegate string __ES_FORO_SN_V(IDbTransaction p_transaccion, [VARCHAR2( 4000)] string p_usrnom);
    
    public static string ES_FORO_SN(IDbTransaction p_transaccion, string p_usrnom, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __ES_FORO_SN_V funcion;
      try { funcion = Funcion.Crear<__ES_FORO_SN_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.ES_FORO_SN"); }
      try { return funcion( p_transaccion, p_usrnom ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.ES_FORO_SN"); }
    }
    
    /// <summary>
    /// Here the user code parameter is declared VARCHAR2(4000), while most routines in this class
    /// declare p_usrnom_cod as VARCHAR2(30).
    /// </summary>
    [Nombre("USRNOM_PKG.ES_USUARIO_VALIDO")]
    [return: VARCHAR2( 4000)]
    public delegate string __ES_USUARIO_VALIDO_V(IDbTransaction p_transaccion, [VARCHAR2( 4000)] string p_usrnom_cod);
    
    /// <summary>
    /// Returns the delegate's string unchanged, so any interpretation of the text is left to the
    /// caller.
    /// </summary>
    public static string ES_USUARIO_VALIDO(IDbTransaction p_transaccion, string p_usrnom_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __ES_USUARIO_VALIDO_V funcion;
      try { funcion = Funcion.Crear<__ES_USUARIO_VALIDO_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.ES_USUARIO_VALIDO"); }
      try { return funcion( p_transaccion, p_usrnom_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.ES_USUARIO_VALIDO"); }
    }
    
    /// <summary>
    /// BOOLEAN maps to bool?, which has three outcomes: true, false and null.
    /// </summary>
    [Nombre("USRNOM_PKG.EXISTE")]
    [return: BOOLEAN]
    public delegate bool? __EXISTE_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    /// <summary>
    /// With a bool? result, `EXISTE(...) == true` treats null as false, while reading .Value on
    /// null throws. Callers should decide explicitly how null is handled.
    /// </summary>
    public static bool? EXISTE(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __EXISTE_VV funcion;
      try { funcion = Funcion.Crear<__EXISTE_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.EXISTE"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.EXISTE"); }
    }
    
    /// <summary>
    /// Four strings are taken, with both company codes declared VARCHAR2(4). Their order must match
    /// the call below, since all four are strings.
    /// </summary>
    [Nombre("USRNOM_PKG.GPOPER_DEF")]
    [return: VARCHAR2( 4000)]
    public delegate string __GPOPER_DEF_VVVV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4)] string p_empgrupo_cod, [VARCHAR2( 4)] string p_emp_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string GPOPER_DEF(IDbTransaction p_transaccion, string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __GPOPER_DEF_VVVV funcion;
      try { funcion = Funcion.Crear<__GPOPER_DEF_VVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.GPOPER_DEF"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.GPOPER_DEF"); }
    }
    
    /// <summary>
    /// The only void routine taking a date: the DATE parameter is typed DateTime?, and nothing is
    /// returned.
    /// </summary>
    [Nombre("USRNOM_PKG.GRABA_F_ULT_ACCESO_NOTICIAS")]
    public delegate void __GRABA_F_ULT_ACCESO_NOTICIAS_VD(IDbTransaction p_transaccion, [VARCHAR2( 4000)] string p_usrnom, [DATE] DateTime? p_fecha);
    
    /// <summary>
    /// p_fecha is nullable, and null is accepted and forwarded unchanged. No result comes back, so
    /// the only sign of failure is a DalrazoException.
    /// </summary>
    public static void GRABA_F_ULT_ACCESO_NOTICIAS(IDbTransaction p_transaccion, string p_usrnom, DateTime? p_fecha, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __GRABA_F_ULT_ACCESO_NOTICIAS_VD funcion;
      try { funcion = Funcion.Crear<__GRABA_F_ULT_ACCESO_NOTICIAS_VD>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.GRABA_F_ULT_ACCESO_NOTICIAS"); }
      try { funcion( p_transaccion, p_usrnom, p_fecha ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.GRABA_F_ULT_ACCESO_NOTICIAS"); }
    }
    
    /// <summary>
    /// The result is declared VARCHAR2(10).
    /// </summary>
    [Nombre("USRNOM_PKG.IDIOMAS_COD")]
    [return: VARCHAR2( 10)]
    public delegate string __IDIOMAS_COD_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string IDIOMAS_COD(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __IDIOMAS_COD_VV funcion;
      try { funcion = Funcion.Crear<__IDIOMAS_COD_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.IDIOMAS_COD"); }
      try { return funcion(p_transaccion, p_usrnom_cod, p_opcion); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.IDIOMAS_COD"); }
    }
    
    /// <summary>
    /// Two string inputs produce a VARCHAR2(4000) string result.
    /// </summary>
    [Nombre("USRNOM_PKG.LISTA_GGESTCAMPA_RESP")]
    [return: VARCHAR2( 4000)]
    public delegate string __LISTA_GGESTCAMPA_RESP_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string LISTA_GGESTCAMPA_RESP(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __LISTA_GGESTCAMPA_RESP_VV funcion;
      try { funcion = Funcion.Crear<__LISTA_GGESTCAMPA_RESP_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GGESTCAMPA_RESP"); }
      try { return funcion(p_transaccion, p_usrnom_cod, p_opcion); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GGESTCAMPA_RESP"); }
    }
    
    /// <summary>
    /// Five strings follow the transaction. The two company codes are VARCHAR2(4), and
    /// p_valor_parametro is VARCHAR2(400).
    /// </summary>
    [Nombre("USRNOM_PKG.LISTA_GGESTCAMPA_VALIDOS")]
    [return: VARCHAR2( 4000)]
    public delegate string __LISTA_GGESTCAMPA_VALIDOS_VVVVV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4)] string p_empgrupo_cod, [VARCHAR2( 4)] string p_emp_cod, [VARCHAR2( 400)] string p_valor_parametro, [VARCHAR2( 4000)] string p_opcion);
    
    /// <summary>
    /// All six values after the transaction are strings passed positionally. Reordering parameters
    /// here without changing the delegate and the call keeps compiling but misroutes the values.
    /// </summary>
    public static string LISTA_GGESTCAMPA_VALIDOS(IDbTransaction p_transaccion, string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_valor_parametro, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __LISTA_GGESTCAMPA_VALIDOS_VVVVV funcion;
      try { funcion = Funcion.Crear<__LISTA_GGESTCAMPA_VALIDOS_VVVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GGESTCAMPA_VALIDOS"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_valor_parametro, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GGESTCAMPA_VALIDOS"); }
    }
    
    /// <summary>
    /// Same shape as LISTA_GGESTCAMPA_VALIDOS, except that p_emp_cod is declared VARCHAR2(6) here
    /// rather than VARCHAR2(4).
    /// </summary>
    [Nombre("USRNOM_PKG.LISTA_GPOPER_VALIDOS")]
    [return: VARCHAR2( 4000)]
    public delegate string __LISTA_GPOPER_VALIDOS_VVVVV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4)] string p_empgrupo_cod, [VARCHAR2( 6)] string p_emp_cod, [VARCHAR2( 400)] string p_valor_parametro, [VARCHAR2( 4000)] string p_opcion);
    
    /// <summary>
    /// Argument order and types are identical to LISTA_GGESTCAMPA_VALIDOS. A call meant for one
    /// compiles against the other, so check the routine name at call sites.
    /// </summary>
    public static string LISTA_GPOPER_VALIDOS(IDbTransaction p_transaccion, string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, string p_valor_parametro, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __LISTA_GPOPER_VALIDOS_VVVVV funcion;
      try { funcion = Funcion.Crear<__LISTA_GPOPER_VALIDOS_VVVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GPOPER_VALIDOS"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_valor_parametro, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.LISTA_GPOPER_VALIDOS"); }
    }
    
    /// <summary>
    /// Takes a user code and an option string and returns a VARCHAR2(4000) string.
    /// </summary>
    [Nombre("USRNOM_PKG.NOMBRE")]
    [return: VARCHAR2( 4000)]
    public delegate string __NOMBRE_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string NOMBRE(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __NOMBRE_VV funcion;
      try { funcion = Funcion.Crear<__NOMBRE_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.NOMBRE"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.NOMBRE"); }
    }
    
    /// <summary>
    /// The result is declared VARCHAR2(400), the same size as the p_pie_mail argument of
    /// USRNOM_INSERTAR.
    /// </summary>
    [Nombre("USRNOM_PKG.PIE_MAIL")]
    [return: VARCHAR2( 400)]
    public delegate string __PIE_MAIL_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string PIE_MAIL(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __PIE_MAIL_VV funcion;
      try { funcion = Funcion.Crear<__PIE_MAIL_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.PIE_MAIL"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.PIE_MAIL"); }
    }
    
    /// <summary>
    /// The result is a VARCHAR2(4000) string, passed back without conversion.
    /// </summary>
    [Nombre("USRNOM_PKG.RECURSO_SN")]
    [return: VARCHAR2( 4000)]
    public delegate string __RECURSO_SN_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string RECURSO_SN(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __RECURSO_SN_VV funcion;
      try { funcion = Funcion.Crear<__RECURSO_SN_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.RECURSO_SN"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.RECURSO_SN"); }
    }
    
    /// <summary>
    /// The result is declared VARCHAR2(20).
    /// </summary>
    [Nombre("USRNOM_PKG.RSOCIAL_PER")]
    [return: VARCHAR2( 20)]
    public delegate string __RSOCIAL_PER_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4000)] string p_opcion);
    
    public static string RSOCIAL_PER(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __RSOCIAL_PER_VV funcion;
      try { funcion = Funcion.Crear<__RSOCIAL_PER_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.RSOCIAL_PER"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_opcion ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.RSOCIAL_PER"); }
    }
    
    /// <summary>
    /// The ROWID result is typed string.
    /// </summary>
    [Nombre("USRNOM_PKG.USRNOM_BORRAR")]
    [return: ROWID]
    public delegate string __USRNOM_BORRAR_V(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod);
    
    /// <summary>
    /// The returned ROWID text is passed back without parsing or checking. A null from the delegate
    /// reaches the caller as null.
    /// </summary>
    public static string USRNOM_BORRAR(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USRNOM_BORRAR_V funcion;
      try { funcion = Funcion.Crear<__USRNOM_BORRAR_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_BORRAR"); }
      try { return funcion( p_transaccion, p_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_BORRAR"); }
    }
    
    /// <summary>
    /// Two VARCHAR2(30) inputs are followed by a VARCHAR2(4000) out string for a message.
    /// </summary>
    [Nombre("USRNOM_PKG.USRNOM_COD_PASS_CORRECTO")]
    public delegate void __USRNOM_COD_PASS_CORRECTO_VVoV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_user, [VARCHAR2( 30)] string p_password, [VARCHAR2( 4000)] out string p_mensaje_error);
    
    /// <summary>
    /// This overload reports through p_mensaje_error and throws only when binding or calling fails.
    /// A non-empty message by itself does not throw here.
    /// </summary>
    public static void USRNOM_COD_PASS_CORRECTO(IDbTransaction p_transaccion, string p_user, string p_password, out string p_mensaje_error, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USRNOM_COD_PASS_CORRECTO_VVoV funcion;
      try { funcion = Funcion.Crear<__USRNOM_COD_PASS_CORRECTO_VVoV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_COD_PASS_CORRECTO"); }
      try { funcion( p_transaccion, p_user, p_password, out p_mensaje_error ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_COD_PASS_CORRECTO"); }
    }
    
    /// <summary>
    /// Turns the message into an exception by calling the overload above without a config and
    /// throwing when the message is non-empty. No config can be passed through this form, so the
    /// default null is always used.
    /// </summary>
    public static void USRNOM_COD_PASS_CORRECTO(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_user, [VARCHAR2( 30)] string p_password)
    {
      // Needs no initial value, since the call below must assign it before returning normally.
      string p_mensaje_error;
      // A DalrazoException raised inside this call passes through as it is, already tagged with
      // the routine name.
      USRNOM_COD_PASS_CORRECTO(p_transaccion, p_user, p_password, out p_mensaje_error);
      // IsNullOrEmpty treats null and "" as success. For example, a message of "x" throws with "x"
      // as its text, and a message of one space is non-empty and also throws.
      if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "USRNOM_PKG.USRNOM_COD_PASS_CORRECTO");
    }

    /// <summary>
    /// The order differs from the other routines here: the group code comes first and the user code
    /// third. All four arguments are strings, so a misordered call still compiles.
    /// </summary>
    [Nombre("USRNOM_PKG.USRNOM_GAMOVTIP_PERM")]
    [return: VARCHAR2( 4000)]
    public delegate string __USRNOM_GAMOVTIP_PERM_VVVV(IDbTransaction p_transaccion, [VARCHAR2( 4)] string p_empgrupo_cod, [VARCHAR2( 6)] string p_gaalmnom_cod, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 4)] string p_gamovtip_cod);
    
    public static string USRNOM_GAMOVTIP_PERM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_usrnom_cod, string p_gamovtip_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USRNOM_GAMOVTIP_PERM_VVVV funcion;
      try { funcion = Funcion.Crear<__USRNOM_GAMOVTIP_PERM_VVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_GAMOVTIP_PERM"); }
      try { return funcion( p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_usrnom_cod, p_gamovtip_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_GAMOVTIP_PERM"); }
    }
    
    /// <summary>
    /// Nineteen parameters follow the transaction: two DATE values typed DateTime? and seventeen
    /// strings, each with its own declared size. The result is a ROWID string.
    /// </summary>
    [Nombre("USRNOM_PKG.USRNOM_INSERTAR")]
    [return: ROWID]
    public delegate string __USRNOM_INSERTAR_VVVVVVVVVDDVVVVVVVV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod, [VARCHAR2( 30)] string p_password, [VARCHAR2( 1)] string p_admin_sn, [VARCHAR2( 30)] string p_nombre, [VARCHAR2( 4)] string p_idiomas_cod, [VARCHAR2( 1)] string p_cier_adm, [VARCHAR2( 4)] string p_empgrupo_cod, [VARCHAR2( 4)] string p_emp_cod, [VARCHAR2( 1)] string p_recurso_sn, [DATE] DateTime? p_f_baja, [DATE] DateTime? p_f_ult_acceso_noticias, [VARCHAR2( 1)] string p_tipo_ur, [VARCHAR2( 100)] string p_e_mail, [VARCHAR2( 100)] string p_usrnom_mail, [VARCHAR2( 30)] string p_password_mail, [VARCHAR2( 400)] string p_pie_mail, [VARCHAR2( 40)] string p_telefono, [VARCHAR2( 3)] string p_tipo_usr_dalrazo, [VARCHAR2( 400)] string p_firma_path);
    
    /// <summary>
    /// Every argument is forwarded by position. Only the two DateTime? slots would catch a
    /// misplaced value at compile time, so the seventeen strings must stay in the delegate's order
    /// when editing either signature.
    /// </summary>
    public static string USRNOM_INSERTAR(IDbTransaction p_transaccion, string p_cod, string p_password, string p_admin_sn, string p_nombre, string p_idiomas_cod, string p_cier_adm, string p_empgrupo_cod, string p_emp_cod, string p_recurso_sn, DateTime? p_f_baja, DateTime? p_f_ult_acceso_noticias, string p_tipo_ur, string p_e_mail, string p_usrnom_mail, string p_password_mail, string p_pie_mail, string p_telefono, string p_tipo_usr_dalrazo, string p_firma_path, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USRNOM_INSERTAR_VVVVVVVVVDDVVVVVVVV funcion;
      try { funcion = Funcion.Crear<__USRNOM_INSERTAR_VVVVVVVVVDDVVVVVVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_INSERTAR"); }
      try { return funcion( p_transaccion, p_cod, p_password, p_admin_sn, p_nombre, p_idiomas_cod, p_cier_adm, p_empgrupo_cod, p_emp_cod, p_recurso_sn, p_f_baja, p_f_ult_acceso_noticias, p_tipo_ur, p_e_mail, p_usrnom_mail, p_password_mail, p_pie_mail, p_telefono, p_tipo_usr_dalrazo, p_firma_path ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_INSERTAR"); }
    }
    
    /// <summary>
    /// Takes the old code and the new code as separate arguments, then the new value of each field.
    /// Each DateTime? is followed by a string argument of its own, for twenty-two parameters after
    /// the transaction.
    /// </summary>
    [Nombre("USRNOM_PKG.USRNOM_MODIFICAR")]
    [return: ROWID]
    public delegate string __USRNOM_MODIFICAR_VVVVVVVVVVDVDVVVVVVVVV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod_ant, [VARCHAR2( 30)] string p_cod_nue, [VARCHAR2( 30)] string p_password_nue, [VARCHAR2( 1)] string p_admin_sn_nue, [VARCHAR2( 30)] string p_nombre_nue, [VARCHAR2( 4)] string p_idiomas_cod_nue, [VARCHAR2( 1)] string p_cier_adm_nue, [VARCHAR2( 4)] string p_empgrupo_cod_nue, [VARCHAR2( 4)] string p_emp_cod_nue, [VARCHAR2( 1)] string p_recurso_sn_nue, [DATE] DateTime? p_f_baja_nue, [VARCHAR2( 4000)] string p_f_baja_mod_sn, [DATE] DateTime? p_f_ult_acceso_noticias_nue, [VARCHAR2( 4000)] string p_f_ult_acceso_noticias_mod_sn, [VARCHAR2( 1)] string p_tipo_ur_nue, [VARCHAR2( 100)] string p_e_mail_nue, [VARCHAR2( 100)] string p_usrnom_mail_nue, [VARCHAR2( 30)] string p_password_mail_nue, [VARCHAR2( 400)] string p_pie_mail_nue, [VARCHAR2( 40)] string p_telefono_nue, [VARCHAR2( 3)] string p_tipo_usr_dalrazo_nue, [VARCHAR2( 400)] string p_firma_path_nue);
    
    /// <summary>
    /// Adding or removing a field means changing the delegate, this signature and the call below
    /// together, at the same position in all three. Twenty of the values are strings that the
    /// compiler cannot tell apart.
    /// </summary>
    public static string USRNOM_MODIFICAR(IDbTransaction p_transaccion, string p_cod_ant, string p_cod_nue, string p_password_nue, string p_admin_sn_nue, string p_nombre_nue, string p_idiomas_cod_nue, string p_cier_adm_nue, string p_empgrupo_cod_nue, string p_emp_cod_nue, string p_recurso_sn_nue, DateTime? p_f_baja_nue, string p_f_baja_mod_sn, DateTime? p_f_ult_acceso_noticias_nue, string p_f_ult_acceso_noticias_mod_sn, string p_tipo_ur_nue, string p_e_mail_nue, string p_usrnom_mail_nue, string p_password_mail_nue, string p_pie_mail_nue, string p_telefono_nue, string p_tipo_usr_dalrazo_nue, string p_firma_path_nue, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USRNOM_MODIFICAR_VVVVVVVVVVDVDVVVVVVVVV funcion;
      try { funcion = Funcion.Crear<__USRNOM_MODIFICAR_VVVVVVVVVVDVDVVVVVVVVV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_MODIFICAR"); }
      try { return funcion( p_transaccion, p_cod_ant, p_cod_nue, p_password_nue, p_admin_sn_nue, p_nombre_nue, p_idiomas_cod_nue, p_cier_adm_nue, p_empgrupo_cod_nue, p_emp_cod_nue, p_recurso_sn_nue, p_f_baja_nue, p_f_baja_mod_sn, p_f_ult_acceso_noticias_nue, p_f_ult_acceso_noticias_mod_sn, p_tipo_ur_nue, p_e_mail_nue, p_usrnom_mail_nue, p_password_mail_nue, p_pie_mail_nue, p_telefono_nue, p_tipo_usr_dalrazo_nue, p_firma_path_nue ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USRNOM_MODIFICAR"); }
    }
    
    /// <summary>
    /// The parameters use a v_ prefix rather than p_, and the wrapper forwards them by position.
    /// </summary>
    [Nombre("USRNOM_PKG.USR_PERTENECE_A_ROL")]
    [return: VARCHAR2( 4000)]
    public delegate string __USR_PERTENECE_A_ROL_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string v_usrnom_cod, [VARCHAR2( 30)] string v_usrrol_cod);
    
    /// <summary>
    /// Returns the delegate's string unchanged. Both inputs are VARCHAR2(30) strings whose order
    /// must match the delegate's.
    /// </summary>
    public static string USR_PERTENECE_A_ROL(IDbTransaction p_transaccion, string v_usrnom_cod, string v_usrrol_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USR_PERTENECE_A_ROL_VV funcion;
      try { funcion = Funcion.Crear<__USR_PERTENECE_A_ROL_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USR_PERTENECE_A_ROL"); }
      try { return funcion(p_transaccion, v_usrnom_cod, v_usrrol_cod); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USR_PERTENECE_A_ROL"); }
    }
    
    /// <summary>
    /// Both inputs are declared VARCHAR2(30), and the result is a VARCHAR2(4000) string.
    /// </summary>
    [Nombre("USRNOM_PKG.USUARIO_EN_LISTA")]
    [return: VARCHAR2( 4000)]
    public delegate string __USUARIO_EN_LISTA_VV(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_usrnom_cod, [VARCHAR2( 30)] string p_lista);
    
    public static string USUARIO_EN_LISTA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_lista, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USUARIO_EN_LISTA_VV funcion;
      try { funcion = Funcion.Crear<__USUARIO_EN_LISTA_VV>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USUARIO_EN_LISTA"); }
      try { return funcion( p_transaccion, p_usrnom_cod, p_lista ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USUARIO_EN_LISTA"); }
    }
    
    /// <summary>
    /// A single VARCHAR2(30) input produces a VARCHAR2(4000) string result.
    /// </summary>
    [Nombre("USRNOM_PKG.USUARIO_ES_ROL")]
    [return: VARCHAR2( 4000)]
    public delegate string __USUARIO_ES_ROL_V(IDbTransaction p_transaccion, [VARCHAR2( 30)] string p_cod);
    
    /// <summary>
    /// Same bind-then-call pattern as every other wrapper here, with no extra checks on p_cod.
    /// </summary>
    public static string USUARIO_ES_ROL(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;
      __USUARIO_ES_ROL_V funcion;
      try { funcion = Funcion.Crear<__USUARIO_ES_ROL_V>(conexion, _p_config); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USUARIO_ES_ROL"); }
      try { return funcion( p_transaccion, p_cod ); }
      catch (Exception excepcion) { throw new DalrazoException(excepcion.Message, "USRNOM_PKG.USUARIO_ES_ROL"); }
    }

  }
}
