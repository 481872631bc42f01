namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    /// <summary>
    /// El package Param_pkg provee métodos y funciones para gestionar parámetros y su valor, incluyendo valores específicos para una empresa o usuario, listas de valores y formularios asociados a esos parámetros
    /// </summary>
    public static class Param_pkg
    {
        /// <summary>
        /// Llamada a procedure Param_pkg.ACTUALIZAR_PARAMETRO_PROYECTOS.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_valor"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        public static void ACTUALIZAR_PARAMETRO_PROYECTOS(
            IDbTransaction p_transaccion,
            String p_valor,
            Funcion.Config _p_config = null) {
            // The connection is read before any try block, so a null transaction raises a
            // NullReferenceException that is not wrapped in DalrazoException. The same applies to
            // every wrapper in this class.
            IDbConnection c = p_transaccion.Connection;

            // The delegate type is the only link to the database routine. Its Nombre attribute and
            // parameter attributes, declared at the end of the class, decide what is bound.
            __ACTUALIZAR_PARAMETRO_PROYECTOS_V m;
            // Building the callable is kept apart from running it. A binding failure then surfaces
            // before any statement runs inside the transaction.
            try {
                m = Funcion.Crear<__ACTUALIZAR_PARAMETRO_PROYECTOS_V>(c, _p_config);
            } catch (Exception ex) {
                // Only the message is carried into DalrazoException, tagged with the
                // package-qualified routine name. The original exception type and stack trace are
                // not kept.
                throw new DalrazoException(ex.Message, "PARAM_PKG.ACTUALIZAR_PARAMETRO_PROYECTOS");
            }

            // The call runs inside the caller's transaction. This method never commits or rolls
            // back, so the caller decides whether the update persists.
            try {
                m(
                    p_transaccion,
                    p_valor);
            } catch (Exception ex) {
                // The same routine tag is used as in the binding step. The caller cannot tell from
                // the tag alone whether binding or execution failed.
                throw new DalrazoException(ex.Message, "PARAM_PKG.ACTUALIZAR_PARAMETRO_PROYECTOS");
            }
        }

        /// <summary>
        /// Llamada a procedure Param_pkg.ACTUALIZA_VALOR.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param"></param>
        /// <param name="p_valor"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_opcion"></param>
        /// <param name="p_operacion"></param>
        /// <param name="p_id_lisparam_opc"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        public static void ACTUALIZA_VALOR(
            IDbTransaction p_transaccion,
            String p_param,
            String p_valor,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_usrnom_cod,
            String p_opcion,
            String p_operacion,
            decimal? p_id_lisparam_opc,
            Funcion.Config _p_config = null) {
            // The transaction's connection is used for binding, so the routine sees the
            // transaction's uncommitted work.
            IDbConnection c = p_transaccion.Connection;

            // The declared sizes cap p_param at 30 characters, p_valor at 400, and the company
            // group and company codes at 4. A longer string is expected to fail in the database,
            // not here.
            __ACTUALIZA_VALOR_VVVVVVVN m;
            try {
                // A failure to build the callable is reported under the same tag as a failure
                // inside the routine.
                m = Funcion.Crear<__ACTUALIZA_VALOR_VVVVVVVN>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.ACTUALIZA_VALOR");
            }

            // Nine arguments are passed in the delegate's declared order. Reordering them here or
            // in the delegate would send values to the wrong routine parameter.
            try {
                m(
                    p_transaccion,
                    p_param,
                    p_valor,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_usrnom_cod,
                    p_opcion,
                    p_operacion,
                    p_id_lisparam_opc);
            } catch (Exception ex) {
                // Any database error, including one raised by the routine itself, reaches the
                // caller only as a DalrazoException message.
                throw new DalrazoException(ex.Message, "PARAM_PKG.ACTUALIZA_VALOR");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.CODIGO_EN_LISTA_OPCION.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param_valor"></param>
        /// <param name="p_param"></param>
        /// <param name="p_codigo"></param>
        /// <param name="p_opcion"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String CODIGO_EN_LISTA_OPCION(
            IDbTransaction p_transaccion,
            String p_param_valor,
            String p_param,
            String p_codigo,
            String p_opcion,
            Funcion.Config _p_config = null) {
            // Every lookup function follows the same pattern: take the connection from the
            // transaction, bind the delegate, call it, and wrap failures.
            IDbConnection c = p_transaccion.Connection;

            __CODIGO_EN_LISTA_OPCION_VVVV m;
            try {
                // The delegate declares the return as VARCHAR2(4000), which bounds the length of
                // the string that comes back.
                m = Funcion.Crear<__CODIGO_EN_LISTA_OPCION_VVVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.CODIGO_EN_LISTA_OPCION");
            }

            try {
                // The returned string comes straight from the database function and may be null.
                return m(
                    p_transaccion,
                    p_param_valor,
                    p_param,
                    p_codigo,
                    p_opcion);
            } catch (Exception ex) {
                // An error raised inside the function is re-thrown with only its message kept.
                throw new DalrazoException(ex.Message, "PARAM_PKG.CODIGO_EN_LISTA_OPCION");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.CODIGO_EN_LISTA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param_valor"></param>
        /// <param name="p_param"></param>
        /// <param name="p_codigo"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String CODIGO_EN_LISTA(
            IDbTransaction p_transaccion,
            String p_param_valor,
            String p_param,
            String p_codigo,
            Funcion.Config _p_config = null) {
            // This is the same lookup as CODIGO_EN_LISTA_OPCION but without the p_opcion argument.
            // It binds a different routine.
            IDbConnection c = p_transaccion.Connection;

            __CODIGO_EN_LISTA_VVV m;
            try {
                // The delegate's Nombre attribute selects PARAM_PKG.CODIGO_EN_LISTA.
                m = Funcion.Crear<__CODIGO_EN_LISTA_VVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.CODIGO_EN_LISTA");
            }

            try {
                // Arguments go in the order p_param_valor, p_param, p_codigo, matching the
                // delegate.
                return m(
                    p_transaccion,
                    p_param_valor,
                    p_param,
                    p_codigo);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.CODIGO_EN_LISTA");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.DAME_EMPPARAM.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String DAME_EMPPARAM(
            IDbTransaction p_transaccion,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_usrnom_cod,
            String p_param,
            Funcion.Config _p_config = null) {
            // The value depends on company group, company and user codes together. The group and
            // company codes are declared as VARCHAR2(4).
            IDbConnection c = p_transaccion.Connection;

            __DAME_EMPPARAM_VVVV m;
            try {
                // The delegate names the user argument p_usrnom_cod and declares it as
                // VARCHAR2(30).
                m = Funcion.Crear<__DAME_EMPPARAM_VVVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_EMPPARAM");
            }

            try {
                // No default value is substituted here when the function returns null.
                return m(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_usrnom_cod,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_EMPPARAM");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.DAME_FORM_AGRUPACION.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_agrupacion"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String DAME_FORM_AGRUPACION(
            IDbTransaction p_transaccion,
            String p_agrupacion,
            Funcion.Config _p_config = null) {
            // This lookup takes a single argument, declared up to 4000 characters.
            IDbConnection c = p_transaccion.Connection;

            __DAME_FORM_AGRUPACION_V m;
            try {
                m = Funcion.Crear<__DAME_FORM_AGRUPACION_V>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_FORM_AGRUPACION");
            }

            try {
                return m(
                    p_transaccion,
                    p_agrupacion);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_FORM_AGRUPACION");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.DAME_PARAM_COMPLETO.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_usrnom"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String DAME_PARAM_COMPLETO(
            IDbTransaction p_transaccion,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_usrnom,
            String p_param,
            Funcion.Config _p_config = null) {
            // The user argument is named p_usrnom in the delegate, not p_usrnom_cod. Both are
            // declared as VARCHAR2(30).
            IDbConnection c = p_transaccion.Connection;

            __DAME_PARAM_COMPLETO_VVVV m;
            try {
                m = Funcion.Crear<__DAME_PARAM_COMPLETO_VVVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM_COMPLETO");
            }

            try {
                // The argument order is company group, company, user, then parameter. This differs
                // from the order used by VALOR_EN_PARAM_EMP.
                return m(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_usrnom,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM_COMPLETO");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.DAME_PARAM_EMP.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String DAME_PARAM_EMP(
            IDbTransaction p_transaccion,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_param,
            Funcion.Config _p_config = null) {
            // This is the company-level lookup, without a user argument.
            IDbConnection c = p_transaccion.Connection;

            __DAME_PARAM_EMP_VVV m;
            try {
                m = Funcion.Crear<__DAME_PARAM_EMP_VVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM_EMP");
            }

            try {
                // Arguments go in the order company group, company, parameter name.
                return m(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM_EMP");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.DAME_PARAM.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String DAME_PARAM(
            IDbTransaction p_transaccion,
            String p_param,
            Funcion.Config _p_config = null) {
            // This is the general lookup: only the parameter name, up to 30 characters, is sent.
            IDbConnection c = p_transaccion.Connection;

            __DAME_PARAM_V m;
            try {
                m = Funcion.Crear<__DAME_PARAM_V>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM");
            }

            try {
                return m(
                    p_transaccion,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.EXISTE_PARAM_SN.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String EXISTE_PARAM_SN(
            IDbTransaction p_transaccion,
            String p_param,
            Funcion.Config _p_config = null) {
            // The result is returned as a string from the function, not converted to a bool here.
            IDbConnection c = p_transaccion.Connection;

            __EXISTE_PARAM_SN_V m;
            try {
                m = Funcion.Crear<__EXISTE_PARAM_SN_V>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.EXISTE_PARAM_SN");
            }

            try {
                // A null result is passed through unchanged.
                return m(
                    p_transaccion,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.EXISTE_PARAM_SN");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.PERMITIR_MODIF_PARAM_SN.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_usrnom_cod"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String PERMITIR_MODIF_PARAM_SN(
            IDbTransaction p_transaccion,
            String p_usrnom_cod,
            Funcion.Config _p_config = null) {
            // The check is per user. The user code is declared as VARCHAR2(30).
            IDbConnection c = p_transaccion.Connection;

            __PERMITIR_MODIF_PARAM_SN_V m;
            try {
                m = Funcion.Crear<__PERMITIR_MODIF_PARAM_SN_V>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.PERMITIR_MODIF_PARAM_SN");
            }

            try {
                // The result comes back as a string; interpreting it is left to the caller.
                return m(
                    p_transaccion,
                    p_usrnom_cod);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.PERMITIR_MODIF_PARAM_SN");
            }
        }

        /// <summary>
        /// Llamada a procedure Param_pkg.REEMPLAZA_PARAM.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_param_old"></param>
        /// <param name="p_param_new"></param>
        /// <param name="p_borrar_old_sn"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        public static void REEMPLAZA_PARAM(
            IDbTransaction p_transaccion,
            String p_param_old,
            String p_param_new,
            String p_borrar_old_sn,
            Funcion.Config _p_config = null) {
            // This procedure returns nothing, so success is known only from the absence of an
            // exception.
            IDbConnection c = p_transaccion.Connection;

            // Both parameter names are declared as VARCHAR2(30), while p_borrar_old_sn allows up
            // to 4000 characters.
            __REEMPLAZA_PARAM_VVV m;
            try {
                m = Funcion.Crear<__REEMPLAZA_PARAM_VVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.REEMPLAZA_PARAM");
            }

            try {
                // The call runs in the caller's transaction. Any change it makes is undone if the
                // caller rolls back.
                m(
                    p_transaccion,
                    p_param_old,
                    p_param_new,
                    p_borrar_old_sn);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.REEMPLAZA_PARAM");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.SUSTITUIR_PATH_SI_WEB.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_path_ori"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_usrnom"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String SUSTITUIR_PATH_SI_WEB(
            IDbTransaction p_transaccion,
            String p_path_ori,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_usrnom,
            Funcion.Config _p_config = null) {
            // The path argument and the returned string are each declared up to 4000 characters.
            IDbConnection c = p_transaccion.Connection;

            __SUSTITUIR_PATH_SI_WEB_VVVV m;
            try {
                m = Funcion.Crear<__SUSTITUIR_PATH_SI_WEB_VVVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.SUSTITUIR_PATH_SI_WEB");
            }

            try {
                // Arguments go in the order path, company group, company, user.
                return m(
                    p_transaccion,
                    p_path_ori,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_usrnom);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.SUSTITUIR_PATH_SI_WEB");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.VALOR_EN_PARAM.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_valor"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo decimal?.</returns>
        public static decimal? VALOR_EN_PARAM(
            IDbTransaction p_transaccion,
            String p_valor,
            String p_param,
            Funcion.Config _p_config = null) {
            // The return type is decimal? because the function is declared as NUMBER and may yield
            // a database null.
            IDbConnection c = p_transaccion.Connection;

            __VALOR_EN_PARAM_VV m;
            try {
                m = Funcion.Crear<__VALOR_EN_PARAM_VV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM");
            }

            try {
                // p_valor is declared up to 400 characters, the same size ACTUALIZA_VALOR uses for
                // values.
                return m(
                    p_transaccion,
                    p_valor,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.VALOR_EN_PARAM_EMP.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_valor"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo decimal?.</returns>
        public static decimal? VALOR_EN_PARAM_EMP(
            IDbTransaction p_transaccion,
            String p_empgrupo_cod,
            String p_emp_cod,
            String p_valor,
            String p_param,
            Funcion.Config _p_config = null) {
            // This is the company-scoped variant of VALOR_EN_PARAM, binding a different routine.
            IDbConnection c = p_transaccion.Connection;

            __VALOR_EN_PARAM_EMP_VVVV m;
            try {
                m = Funcion.Crear<__VALOR_EN_PARAM_EMP_VVVV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM_EMP");
            }

            try {
                // Here the company codes come before the value and parameter name. This is the
                // reverse of DAME_PARAM_COMPLETO, where the parameter name comes last after the
                // user.
                return m(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_valor,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM_EMP");
            }
        }

        /// <summary>
        /// Llamada a function Param_pkg.VALOR_EN_PARAM2.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_valor"></param>
        /// <param name="p_param"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo decimal?.</returns>
        public static decimal? VALOR_EN_PARAM2(
            IDbTransaction p_transaccion,
            String p_valor,
            String p_param,
            Funcion.Config _p_config = null) {
            // This has the same signature as VALOR_EN_PARAM but binds PARAM_PKG.VALOR_EN_PARAM2
            // through its own delegate.
            IDbConnection c = p_transaccion.Connection;

            __VALOR_EN_PARAM2_VV m;
            try {
                m = Funcion.Crear<__VALOR_EN_PARAM2_VV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM2");
            }

            try {
                // A null result is returned as null, not zero.
                return m(
                    p_transaccion,
                    p_valor,
                    p_param);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "PARAM_PKG.VALOR_EN_PARAM2");
            }
        }

        #region Tipos delegados

        /// <summary>
        /// The Nombre attribute holds the qualified routine name that Funcion.Crear binds. Renaming
        /// the delegate does not change the target.
        /// </summary>
        [Nombre("PARAM_PKG.ACTUALIZAR_PARAMETRO_PROYECTOS")]
        public delegate void __ACTUALIZAR_PARAMETRO_PROYECTOS_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_valor);

        /// <summary>
        /// Each parameter attribute declares the database type and size. They must stay in the same
        /// order as the arguments the wrapper passes.
        /// </summary>
        [Nombre("PARAM_PKG.ACTUALIZA_VALOR")]
        public delegate void __ACTUALIZA_VALOR_VVVVVVVN(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_param, [VARCHAR2(400)] String p_valor, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(30)] String p_usrnom_cod, [VARCHAR2(4000)] String p_opcion, [VARCHAR2(4000)] String p_operacion, [NUMBER] decimal? p_id_lisparam_opc);

        /// <summary>
        /// The return attribute declares the size of the value read back from the function.
        /// </summary>
        [Nombre("PARAM_PKG.CODIGO_EN_LISTA_OPCION")]
        [return: VARCHAR2(4000)]
        public delegate String __CODIGO_EN_LISTA_OPCION_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_param_valor, [VARCHAR2(30)] String p_param, [VARCHAR2(400)] String p_codigo, [VARCHAR2(4000)] String p_opcion);

        [Nombre("PARAM_PKG.CODIGO_EN_LISTA")]
        [return: VARCHAR2(4000)]
        public delegate String __CODIGO_EN_LISTA_VVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_param_valor, [VARCHAR2(30)] String p_param, [VARCHAR2(400)] String p_codigo);

        [Nombre("PARAM_PKG.DAME_EMPPARAM")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_EMPPARAM_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(30)] String p_usrnom_cod, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.DAME_FORM_AGRUPACION")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_FORM_AGRUPACION_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_agrupacion);

        [Nombre("PARAM_PKG.DAME_PARAM_COMPLETO")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_PARAM_COMPLETO_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(30)] String p_usrnom, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.DAME_PARAM_EMP")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_PARAM_EMP_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.DAME_PARAM")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_PARAM_V(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.EXISTE_PARAM_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __EXISTE_PARAM_SN_V(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.PERMITIR_MODIF_PARAM_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __PERMITIR_MODIF_PARAM_SN_V(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_usrnom_cod);

        /// <summary>
        /// A delegate with a void return is used for procedures. Function delegates carry a return
        /// attribute.
        /// </summary>
        [Nombre("PARAM_PKG.REEMPLAZA_PARAM")]
        public delegate void __REEMPLAZA_PARAM_VVV(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_param_old, [VARCHAR2(30)] String p_param_new, [VARCHAR2(4000)] String p_borrar_old_sn);

        [Nombre("PARAM_PKG.SUSTITUIR_PATH_SI_WEB")]
        [return: VARCHAR2(4000)]
        public delegate String __SUSTITUIR_PATH_SI_WEB_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_path_ori, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(30)] String p_usrnom);

        /// <summary>
        /// NUMBER maps to decimal? so that a database null can be represented.
        /// </summary>
        [Nombre("PARAM_PKG.VALOR_EN_PARAM2")]
        [return: NUMBER]
        public delegate decimal? __VALOR_EN_PARAM2_VV(IDbTransaction p_transaccion, [VARCHAR2(400)] String p_valor, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.VALOR_EN_PARAM_EMP")]
        [return: NUMBER]
        public delegate decimal? __VALOR_EN_PARAM_EMP_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(400)] String p_valor, [VARCHAR2(30)] String p_param);

        [Nombre("PARAM_PKG.VALOR_EN_PARAM")]
        [return: NUMBER]
        public delegate decimal? __VALOR_EN_PARAM_VV(IDbTransaction p_transaccion, [VARCHAR2(400)] String p_valor, [VARCHAR2(30)] String p_param);

        #endregion Tipos delegados
    }
}
