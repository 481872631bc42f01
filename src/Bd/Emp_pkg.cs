using System;
using System.Data;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Every wrapper here follows the same shape. It takes the connection from the transaction,
    /// builds a typed delegate for the stored routine through Funcion.Crear, and then calls it.
    /// Both steps sit in separate try blocks, so a failure to bind the routine and a failure while
    /// running it are both reported under the same procedure name.
    /// </summary>
    public static class Emp_pkg
    {
        /// <summary>
        /// The Nombre attribute gives the package routine the delegate is bound to. The VARCHAR2
        /// and NUMBER attributes give the database sizes of each parameter, so a changed signature
        /// on the database side must be mirrored here.
        /// </summary>
        [Nombre("EMP_PKG.CARGA_EMPRESA_ACTUAL")]
        public delegate void __CARGA_EMPRESA_ACTUAL_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Carga la empresa y el grupo actual</summary>
        public static void CARGA_EMPRESA_ACTUAL
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            // If the transaction is null, this line throws a NullReferenceException before any try
            // block. That error is therefore not wrapped in DalrazoException, unlike every
            // failure after this point.
            IDbConnection conexion = p_transaccion.Connection;

            __CARGA_EMPRESA_ACTUAL_VV CARGA_EMPRESA_ACTUAL;
            // Only the message of the caught exception is passed on, together with the qualified
            // routine name. Callers that inspect the exception type of the driver will only ever
            // see DalrazoException from this method.
            try { CARGA_EMPRESA_ACTUAL = Funcion.Crear<__CARGA_EMPRESA_ACTUAL_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.CARGA_EMPRESA_ACTUAL"); }

            // The transaction is passed by name and last, while the delegate declares it first. C#
            // named arguments make the order irrelevant, so the two lists may be kept in different
            // orders.
            try
            {
                // This loads the current group and company. DAME_EMPRESA_ACTUAL,
                // DAME_DATOS_EMPRESA_ACTUAL and DAME_IDIOMA_EMPRESA_ACTUAL read back what this
                // call loads, so it has to run first on the same connection.
                CARGA_EMPRESA_ACTUAL
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.CARGA_EMPRESA_ACTUAL"); }
        }

        /// <summary>
        /// The user name is declared as VARCHAR2(4000). Other routines in this package take the
        /// user as VARCHAR2(30), so a value accepted here may be too long for those.
        /// </summary>
        [Nombre("EMP_PKG.CARGA_EMPRESA_USUARIO")]
        public delegate void __CARGA_EMPRESA_USUARIO_V
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_usrnom
        );

        /// <summary>Carga la empresa y el grupo asociados a un usuario</summary>
        public static void CARGA_EMPRESA_USUARIO
        (
            IDbTransaction p_transaccion,
            string p_usrnom,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __CARGA_EMPRESA_USUARIO_V CARGA_EMPRESA_USUARIO;
            try { CARGA_EMPRESA_USUARIO = Funcion.Crear<__CARGA_EMPRESA_USUARIO_V>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.CARGA_EMPRESA_USUARIO"); }

            try
            {
                // This is an alternative to CARGA_EMPRESA_ACTUAL. The group and company are chosen
                // from the user rather than passed in, so later reads of the current company
                // depend on which of the two ran last.
                CARGA_EMPRESA_USUARIO
                (
                    p_usrnom: p_usrnom,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.CARGA_EMPRESA_USUARIO"); }
        }

        /// <summary>
        /// The certificate comes back as a string limited to VARCHAR2(4000). Per the summary, the
        /// result may be empty or null when the company has no certificate.
        /// </summary>
        [Nombre("EMP_PKG.DAME_CERTIFICADO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CERTIFICADO_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Devuelve el certificado digital de la empresa, si tiene alguno</summary>
        public static string DAME_CERTIFICADO
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_CERTIFICADO_VV DAME_CERTIFICADO;
            try { DAME_CERTIFICADO = Funcion.Crear<__DAME_CERTIFICADO_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_CERTIFICADO"); }

            try
            {
                var resultado = DAME_CERTIFICADO
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );

                // The result is returned as the routine produced it, with no check for null.
                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_CERTIFICADO"); }
        }

        /// <summary>
        /// The five codes are all VARCHAR2(4). The last three are the master companies assigned to
        /// the current one for items, suppliers and customers, in that order.
        /// </summary>
        [Nombre("EMP_PKG.DAME_DATOS_EMPRESA_ACTUAL")]
        public delegate void __DAME_DATOS_EMPRESA_ACTUAL_oVoVoVoVoV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] out string p_empgrupo_cod,
            [VARCHAR2(4)] out string p_emp_cod,
            [VARCHAR2(4)] out string p_emp_art,
            [VARCHAR2(4)] out string p_emp_prove,
            [VARCHAR2(4)] out string p_emp_cli
        );

        /// <summary>Devuelve la empresa y el grupo asociados en CARGA_EMPRESA_ACTUAL y los datos de las
        /// empresas maestras asignadas a esta.</summary>
        public static void DAME_DATOS_EMPRESA_ACTUAL
        (
            IDbTransaction p_transaccion,
            out string p_empgrupo_cod,
            out string p_emp_cod,
            out string p_emp_art,
            out string p_emp_prove,
            out string p_emp_cli,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_DATOS_EMPRESA_ACTUAL_oVoVoVoVoV DAME_DATOS_EMPRESA_ACTUAL;
            // The delegate name ends in a code for its parameters. A lowercase o marks an out
            // parameter, and the uppercase letters follow the declared kinds: V for the VARCHAR2
            // strings, N for the NUMBER values.
            try { DAME_DATOS_EMPRESA_ACTUAL = Funcion.Crear<__DAME_DATOS_EMPRESA_ACTUAL_oVoVoVoVoV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_DATOS_EMPRESA_ACTUAL"); }

            try
            {
                // The out values are assigned only if the call returns. If the routine fails, the
                // exception propagates and the caller's variables are never read as assigned.
                DAME_DATOS_EMPRESA_ACTUAL
                (
                    p_empgrupo_cod: out p_empgrupo_cod,
                    p_emp_cod: out p_emp_cod,
                    p_emp_art: out p_emp_art,
                    p_emp_prove: out p_emp_prove,
                    p_emp_cli: out p_emp_cli,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_DATOS_EMPRESA_ACTUAL"); }
        }

        /// <summary>
        /// This returns the values loaded by CARGA_EMPRESA_ACTUAL or CARGA_EMPRESA_USUARIO. It does
        /// not look up a company by itself.
        /// </summary>
        [Nombre("EMP_PKG.DAME_EMPRESA_ACTUAL")]
        public delegate void __DAME_EMPRESA_ACTUAL_oVoV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] out string p_empgrupo_cod,
            [VARCHAR2(4)] out string p_emp_cod
        );

        /// <summary>Devuelve la empresa y el grupo actuales</summary>
        public static void DAME_EMPRESA_ACTUAL
        (
            IDbTransaction p_transaccion,
            out string p_empgrupo_cod,
            out string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_EMPRESA_ACTUAL_oVoV DAME_EMPRESA_ACTUAL;
            try { DAME_EMPRESA_ACTUAL = Funcion.Crear<__DAME_EMPRESA_ACTUAL_oVoV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_EMPRESA_ACTUAL"); }

            try
            {
                // The caller must pass out arguments by name or in the same order as the outer
                // method. Both outputs share the type string, so swapping group and company would
                // still compile.
                DAME_EMPRESA_ACTUAL
                (
                    p_empgrupo_cod: out p_empgrupo_cod,
                    p_emp_cod: out p_emp_cod,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_EMPRESA_ACTUAL"); }
        }

        /// <summary>
        /// The option is declared as VARCHAR2(4000), while the group and company it returns are
        /// VARCHAR2(4).
        /// </summary>
        [Nombre("EMP_PKG.DAME_EMPRESA")]
        public delegate void __DAME_EMPRESA_VoVoV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_opcion,
            [VARCHAR2(4)] out string p_empgrupo_cod,
            [VARCHAR2(4)] out string p_emp_cod
        );

        /// <summary>Devuelve la empresa y el grupo asociados a una opción</summary>
        public static void DAME_EMPRESA
        (
            IDbTransaction p_transaccion,
            string p_opcion,
            out string p_empgrupo_cod,
            out string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_EMPRESA_VoVoV DAME_EMPRESA;
            try { DAME_EMPRESA = Funcion.Crear<__DAME_EMPRESA_VoVoV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_EMPRESA"); }

            try
            {
                DAME_EMPRESA
                (
                    p_opcion: p_opcion,
                    p_empgrupo_cod: out p_empgrupo_cod,
                    p_emp_cod: out p_emp_cod,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_EMPRESA"); }
        }

        /// <summary>
        /// The two bounds are NUMBER(8), so any value has at most eight digits and fits in an int.
        /// They are nullable because the routine returns NULL for a missing bound.
        /// </summary>
        [Nombre("EMP_PKG.DAME_GGCLIPR_INI_DESHAS")]
        public delegate void __DAME_GGCLIPR_INI_DESHAS_VVVoNoN
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] out int? p_ggclipr_des,
            [NUMBER(8)] out int? p_ggclipr_has
        );

        /// <summary>Dado un tipo de cliente-proveedor local (NACIONAL, UE o EXTRANJERO) de la empresa
        /// indicada, devuelve los valores desde y hasta correspondientes.
        /// Si para alguno no hay valor, devolverá NULL.
        /// Se ha creado para poder seleccionar los grupos ggclipr válidos para cada tipo de local</summary>
        public static void DAME_GGCLIPR_INI_DESHAS
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            out int? p_ggclipr_des,
            out int? p_ggclipr_has,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_GGCLIPR_INI_DESHAS_VVVoNoN DAME_GGCLIPR_INI_DESHAS;
            try { DAME_GGCLIPR_INI_DESHAS = Funcion.Crear<__DAME_GGCLIPR_INI_DESHAS_VVVoNoN>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_GGCLIPR_INI_DESHAS"); }

            try
            {
                // Each bound may be null independently, so a range can be open at either end.
                // p_tip_vc is a single character, VARCHAR2(1).
                DAME_GGCLIPR_INI_DESHAS
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,
                    p_tip_vc: p_tip_vc,
                    p_ggclipr_des: out p_ggclipr_des,
                    p_ggclipr_has: out p_ggclipr_has,

                    p_transaccion: p_transaccion
                );
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_GGCLIPR_INI_DESHAS"); }
        }

        /// <summary>
        /// This takes no group or company. It answers for the company loaded into the session, so
        /// it depends on a prior CARGA_EMPRESA_ACTUAL or CARGA_EMPRESA_USUARIO.
        /// </summary>
        [Nombre("EMP_PKG.DAME_IDIOMA_EMPRESA_ACTUAL")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_IDIOMA_EMPRESA_ACTUAL(IDbTransaction p_transaccion);

        /// <summary>Devuelve el codigo del idioma asociado al grupo y a la empresa en la que hemos entrado</summary>
        public static string DAME_IDIOMA_EMPRESA_ACTUAL
        (
            IDbTransaction p_transaccion,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_IDIOMA_EMPRESA_ACTUAL DAME_IDIOMA_EMPRESA_ACTUAL;
            try { DAME_IDIOMA_EMPRESA_ACTUAL = Funcion.Crear<__DAME_IDIOMA_EMPRESA_ACTUAL>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_IDIOMA_EMPRESA_ACTUAL"); }

            try
            {
                var resultado = DAME_IDIOMA_EMPRESA_ACTUAL
                (
                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_IDIOMA_EMPRESA_ACTUAL"); }
        }

        /// <summary>
        /// Unlike most routines here, the parameters are named grupo and empresa. The named
        /// arguments in the call below must use these exact names.
        /// </summary>
        [Nombre("EMP_PKG.DAME_LOGO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_LOGO_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa
        );

        /// <summary>Devuelve la ruta del logo de la empresa que indiquemos</summary>
        public static string DAME_LOGO
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_LOGO_VV DAME_LOGO;
            try { DAME_LOGO = Funcion.Crear<__DAME_LOGO_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_LOGO"); }

            try
            {
                // The returned value is a path of up to 4000 characters. Per the summary, this
                // method does not load the logo itself.
                var resultado = DAME_LOGO
                (
                    grupo: grupo,
                    empresa: empresa,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_LOGO"); }
        }

        /// <summary>
        /// The name is limited to VARCHAR2(40), much shorter than the 4000 used for the legal name,
        /// so display code should not assume the two have similar lengths.
        /// </summary>
        [Nombre("EMP_PKG.DAME_NOMBRE")]
        [return: VARCHAR2(40)]
        public delegate string __DAME_NOMBRE_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Devuelve el nombre de la empresa indicada</summary>
        public static string DAME_NOMBRE
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_NOMBRE_VV DAME_NOMBRE;
            try { DAME_NOMBRE = Funcion.Crear<__DAME_NOMBRE_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_NOMBRE"); }

            try
            {
                var resultado = DAME_NOMBRE
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_NOMBRE"); }
        }

        /// <summary>
        /// This returns the country code of the given company, not of the current one. Both codes
        /// are required inputs.
        /// </summary>
        [Nombre("EMP_PKG.DAME_PAIS_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PAIS_EMPRESA_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Devuelve el código del país donde está la empresa indicada</summary>
        public static string DAME_PAIS_EMPRESA
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_PAIS_EMPRESA_VV DAME_PAIS_EMPRESA;
            try { DAME_PAIS_EMPRESA = Funcion.Crear<__DAME_PAIS_EMPRESA_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_PAIS_EMPRESA"); }

            try
            {
                var resultado = DAME_PAIS_EMPRESA
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_PAIS_EMPRESA"); }
        }

        /// <summary>
        /// The legal name is returned as VARCHAR2(4000). This differs from DAME_NOMBRE, which
        /// returns a 40-character name.
        /// </summary>
        [Nombre("EMP_PKG.DAME_RSOCIAL_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_RSOCIAL_EMPRESA_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Devuelve la razón social de la empresa indicada</summary>
        public static string DAME_RSOCIAL_EMPRESA
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __DAME_RSOCIAL_EMPRESA_VV DAME_RSOCIAL_EMPRESA;
            try { DAME_RSOCIAL_EMPRESA = Funcion.Crear<__DAME_RSOCIAL_EMPRESA_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_RSOCIAL_EMPRESA"); }

            try
            {
                var resultado = DAME_RSOCIAL_EMPRESA
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_RSOCIAL_EMPRESA"); }
        }

        /// <summary>
        /// The result is a flag, S when the company generates its own movements and N when it is
        /// only a master of other companies.
        /// </summary>
        [Nombre("EMP_PKG.EMP_GENERA_MOVI_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EMP_GENERA_MOVI_SN_VV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod
        );

        /// <summary>Indica si una empresa genera movimientos asociados a ella (S) o si solo es maestra de sociedades (N)</summary>
        public static string EMP_GENERA_MOVI_SN
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __EMP_GENERA_MOVI_SN_VV EMP_GENERA_MOVI_SN;
            try { EMP_GENERA_MOVI_SN = Funcion.Crear<__EMP_GENERA_MOVI_SN_VV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.EMP_GENERA_MOVI_SN"); }

            try
            {
                var resultado = EMP_GENERA_MOVI_SN
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.EMP_GENERA_MOVI_SN"); }
        }

        /// <summary>
        /// Only the group is passed. Per the summary, the routine looks for the single company of
        /// type COMUN in that group, so a group with none or with several returns no company.
        /// </summary>
        [Nombre("EMP_PKG.EMPRESA_CONSOLIDADA")]
        [return: VARCHAR2(4000)]
        public delegate string __EMPRESA_CONSOLIDADA_V
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod
        );

        /// <summary>Devuelve el código de empresa asociado a un grupo que tiene la indicación TIPO_EMPRESA = COMUN.
        /// Solo debe haber una en cada grupo o no se localizará</summary>
        public static string EMPRESA_CONSOLIDADA
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __EMPRESA_CONSOLIDADA_V EMPRESA_CONSOLIDADA;
            try { EMPRESA_CONSOLIDADA = Funcion.Crear<__EMPRESA_CONSOLIDADA_V>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.EMPRESA_CONSOLIDADA"); }

            try
            {
                var resultado = EMPRESA_CONSOLIDADA
                (
                    p_empgrupo_cod: p_empgrupo_cod,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.EMPRESA_CONSOLIDADA"); }
        }

        /// <summary>
        /// The article code is VARCHAR2(20). All HAY_PERMISO routines return the answer as a string
        /// rather than a bool, so callers compare against the flag value.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_ARTICULO")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_ARTICULO_VVV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [VARCHAR2(20)] string articulo
        );

        /// <summary>Hay permiso si:
        /// · La empresa está indicada como MAESTRA DE ARTÍCULOS en alguna empresa consolidada del grupo y en la empresa consolidada hay algún artículo igual.
        /// · La empresa está indicada en alguna empresa consolidada del grupo con TIPO_EMPRESA=ARTICULOS y en la empresa consolidada hay algún artículo igual.
        /// · La empresa o bien es la empresa maestra de artículos que tenemos asociada para el grupo en que estamos o bien la empresa en la que estamos considerada a efectos de artículos y coincide con la empresa que consultamos.
        /// 
        /// El artículo se captura de cualquier empresa consolidada que cumpla una de las condiciones anteriores</summary>
        public static string HAY_PERMISO_EN_ARTICULO
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            string articulo,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_ARTICULO_VVV HAY_PERMISO_EN_ARTICULO;
            try { HAY_PERMISO_EN_ARTICULO = Funcion.Crear<__HAY_PERMISO_EN_ARTICULO_VVV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_ARTICULO"); }

            try
            {
                // Per the summary, permission is granted if any one of the three conditions holds,
                // and the article may be taken from any consolidated company that meets one of
                // them.
                var resultado = HAY_PERMISO_EN_ARTICULO
                (
                    grupo: grupo,
                    empresa: empresa,
                    articulo: articulo,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_ARTICULO"); }
        }

        /// <summary>
        /// The customer code is NUMBER(8) and nullable. A null is passed to the routine as given,
        /// with no check here.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_CLIENTE")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_CLIENTE_VVN
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [NUMBER(8)] int? cliente
        );

        /// <summary>Hay permiso si:
        /// · La empresa está indicada como MAESTRA DE CLIENTES en alguna empresa consolidada del grupo y en la empresa consolidada hay algún cliente igual.
        /// · La empresa está indicada en alguna empresa consolidada del grupo con TIPO_EMPRESA=CLIENTES y en la empresa consolidada hay algún cliente igual.
        /// · La empresa o bien es la empresa maestra de clientes que tenemos asociada para el grupo en que estamos o bien la empresa en la que estamos considerada a efectos de clientes y coincide con la empresa que consultamos.
        /// 
        /// El cliente se captura de cualquier empresa consolidada que cumpla una de las condiciones anteriores</summary>
        public static string HAY_PERMISO_EN_CLIENTE
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            int? cliente,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_CLIENTE_VVN HAY_PERMISO_EN_CLIENTE;
            try { HAY_PERMISO_EN_CLIENTE = Funcion.Crear<__HAY_PERMISO_EN_CLIENTE_VVN>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_CLIENTE"); }

            try
            {
                var resultado = HAY_PERMISO_EN_CLIENTE
                (
                    grupo: grupo,
                    empresa: empresa,
                    cliente: cliente,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_CLIENTE"); }
        }

        /// <summary>
        /// tipo_vc is a single character that selects whether cli_pro is read as a customer or a
        /// supplier. The same number can therefore give different answers depending on this flag.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_CLI_PRO")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_CLI_PRO_VVNV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [NUMBER(8)] int? cli_pro,
            [VARCHAR2(1)] string tipo_vc
        );

        /// <summary>Hay permiso si:
        /// · La empresa está indicada como MAESTRA DE CLIENTES en alguna empresa consolidada del grupo y en la empresa consolidada hay algún {cliente | proveedor} igual.
        /// · La empresa está indicada en alguna empresa consolidada del grupo con TIPO_EMPRESA={CLIENTES | PROVEEDORES | COMUN} y en la empresa consolidada hay algún {cliente | proveedor} igual.
        /// · La empresa o bien es la empresa maestra de {clientes | proveedores} que tenemos asociada para el grupo en que estamos o bien la empresa en la que estamos considerada a efectos de las ventas o compras y coincide con la empresa que consultamos.
        /// 
        /// El {cliente | proveedor} se captura de cualquier empresa consolidada que cumpla una de las condiciones anteriores, en una ventana nueva que sale al pulsar por ejemplo sobre el NIF</summary>
        public static string HAY_PERMISO_EN_CLI_PRO
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            int? cli_pro,
            string tipo_vc,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_CLI_PRO_VVNV HAY_PERMISO_EN_CLI_PRO;
            try { HAY_PERMISO_EN_CLI_PRO = Funcion.Crear<__HAY_PERMISO_EN_CLI_PRO_VVNV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_CLI_PRO"); }

            try
            {
                // Per the summary, the TIPO_EMPRESA check accepts CLIENTES, PROVEEDORES or COMUN.
                // This makes it broader than HAY_PERMISO_EN_CLIENTE or HAY_PERMISO_EN_PROVEEDOR
                // alone.
                var resultado = HAY_PERMISO_EN_CLI_PRO
                (
                    grupo: grupo,
                    empresa: empresa,
                    cli_pro: cli_pro,
                    tipo_vc: tipo_vc,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_CLI_PRO"); }
        }

        /// <summary>
        /// The user is VARCHAR2(30), and the answer is S or N per the summary.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_EMPRESA")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_EMPRESA_VVV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [VARCHAR2(30)] string usuario
        );

        /// <summary>'S' si el usuario tiene permisos en la empresa indicada, en caso contrario 'N'</summary>
        public static string HAY_PERMISO_EN_EMPRESA
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            string usuario,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_EMPRESA_VVV HAY_PERMISO_EN_EMPRESA;
            try { HAY_PERMISO_EN_EMPRESA = Funcion.Crear<__HAY_PERMISO_EN_EMPRESA_VVV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_EMPRESA"); }

            try
            {
                var resultado = HAY_PERMISO_EN_EMPRESA
                (
                    grupo: grupo,
                    empresa: empresa,
                    usuario: usuario,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_EMPRESA"); }
        }

        /// <summary>
        /// The process code is VARCHAR2(10). The rules follow the same three-way pattern as the
        /// article, customer and supplier checks.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_PROCESO")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_PROCESO_VVV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [VARCHAR2(10)] string proceso
        );

        /// <summary>Hay permiso si:
        /// · La empresa está indicada como MAESTRA DE PROCESOS en alguna empresa consolidada del grupo y en la empresa consolidada hay algún proceso igual.
        /// · La empresa está indicada en alguna empresa consolidada del grupo con TIPO_EMPRESA=PROCESOS y en la empresa consolidada hay algún proceso igual.
        /// · La empresa o bien es la empresa maestra de proceso que tenemos asociada para el grupo en que estamos o bien la empresa en la que estamos considerada a efectos de proceso y coincide con la empresa que consultamos.
        /// 
        /// El proceso se captura de cualquier empresa consolidada que cumpla una de las condiciones anteriores</summary>
        public static string HAY_PERMISO_EN_PROCESO
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            string proceso,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_PROCESO_VVV HAY_PERMISO_EN_PROCESO;
            try { HAY_PERMISO_EN_PROCESO = Funcion.Crear<__HAY_PERMISO_EN_PROCESO_VVV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_PROCESO"); }

            try
            {
                var resultado = HAY_PERMISO_EN_PROCESO
                (
                    grupo: grupo,
                    empresa: empresa,
                    proceso: proceso,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_PROCESO"); }
        }

        /// <summary>
        /// The supplier code is NUMBER(8) and nullable, like the customer check. Per the summary,
        /// the third condition refers to purchases rather than sales.
        /// </summary>
        [Nombre("EMP_PKG.HAY_PERMISO_EN_PROVEEDOR")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_PERMISO_EN_PROVEEDOR_VVN
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string grupo,
            [VARCHAR2(4)] string empresa,
            [NUMBER(8)] int? proveedor
        );

        /// <summary>Hay permiso si:
        /// · La empresa está indicada como MAESTRA DE PROVEEDORES en alguna empresa consolidada del grupo y en la empresa consolidada hay algún proveedor igual.
        /// · La empresa está indicada en alguna empresa consolidada del grupo con TIPO_EMPRESA=PROVEEDORES y en la empresa consolidada hay algún proveedor igual.
        /// · La empresa o bien es la empresa maestra de proveedores que tenemos asociada para el grupo en que estamos o bien la empresa en la que estamos considerada a efectos de compras y coincide con la empresa que consultamos.
        /// 
        /// El proveedor se captura de cualquier empresa consolidada que cumpla una de las condiciones anteriores</summary>
        public static string HAY_PERMISO_EN_PROVEEDOR
        (
            IDbTransaction p_transaccion,
            string grupo,
            string empresa,
            int? proveedor,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __HAY_PERMISO_EN_PROVEEDOR_VVN HAY_PERMISO_EN_PROVEEDOR;
            try { HAY_PERMISO_EN_PROVEEDOR = Funcion.Crear<__HAY_PERMISO_EN_PROVEEDOR_VVN>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_PROVEEDOR"); }

            try
            {
                var resultado = HAY_PERMISO_EN_PROVEEDOR
                (
                    grupo: grupo,
                    empresa: empresa,
                    proveedor: proveedor,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.HAY_PERMISO_EN_PROVEEDOR"); }
        }

        /// <summary>
        /// p_mostrar_consolidada_sn is passed through unchanged as VARCHAR2(4000). The result is S
        /// to show all companies or N to show only the individual one.
        /// </summary>
        [Nombre("EMP_PKG.MOSTRAR_EMPRESA_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __MOSTRAR_EMPRESA_SN_VVVV
        (
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(30)] string p_usrnom_cod,
            [VARCHAR2(4000)] string p_mostrar_consolidada_sn
        );

        /// <summary>Indica si se debe mostrar una empresa: TODAS (S) o solo INDIVIDUAL (N)</summary>
        public static string MOSTRAR_EMPRESA_SN
        (
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_usrnom_cod,
            string p_mostrar_consolidada_sn,
            Funcion.Config _p_config = null
        )
        {
            IDbConnection conexion = p_transaccion.Connection;

            __MOSTRAR_EMPRESA_SN_VVVV MOSTRAR_EMPRESA_SN;
            try { MOSTRAR_EMPRESA_SN = Funcion.Crear<__MOSTRAR_EMPRESA_SN_VVVV>(conexion, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.MOSTRAR_EMPRESA_SN"); }

            try
            {
                // All four inputs are strings. The named arguments keep the two codes and the two
                // flags from being swapped when the order changes.
                var resultado = MOSTRAR_EMPRESA_SN
                (
                    p_empgrupo_cod: p_empgrupo_cod,
                    p_emp_cod: p_emp_cod,
                    p_usrnom_cod: p_usrnom_cod,
                    p_mostrar_consolidada_sn: p_mostrar_consolidada_sn,

                    p_transaccion: p_transaccion
                );

                return resultado;
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.MOSTRAR_EMPRESA_SN"); }
        }
    }
}
