namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    public static class Usrnomlic_pkg
    {
        /// <summary>
        /// Llamada a function Usrnomlic_pkg.LICENCIA_VALIDA.
        /// </summary>
        /// <param name="p_transaccion"></param>
        /// <param name="p_licencia"></param>
        /// <param name="p_user"></param>
        /// <param name="_p_config">Parámetros de configuración de la llamada.</param>
        /// <returns>Un valor de tipo String.</returns>
        public static String LICENCIA_VALIDA(
            IDbTransaction p_transaccion,
            String p_licencia,
            String p_user,
            Funcion.Config _p_config = null) {
            // A null transaction fails here, outside the try blocks that produce
            // DalrazoException.
            IDbConnection c = p_transaccion.Connection;

            __LICENCIA_VALIDA_VV m;
            try {
                // The binding failure carries the USRNOMLIC_PKG routine name as its tag.
                m = Funcion.Crear<__LICENCIA_VALIDA_VV>(c, _p_config);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "USRNOMLIC_PKG.LICENCIA_VALIDA");
            }

            try {
                // The licence and user are each declared up to 30 characters. The verdict is
                // returned as a string and not interpreted here.
                return m(
                    p_transaccion,
                    p_licencia,
                    p_user);
            } catch (Exception ex) {
                throw new DalrazoException(ex.Message, "USRNOMLIC_PKG.LICENCIA_VALIDA");
            }
        }

        #region Tipos delegados

        /// <summary>
        /// The delegate binds USRNOMLIC_PKG.LICENCIA_VALIDA, with a string result of up to 4000
        /// characters.
        /// </summary>
        [Nombre("USRNOMLIC_PKG.LICENCIA_VALIDA")]
        [return: VARCHAR2(4000)]
        public delegate String __LICENCIA_VALIDA_VV(IDbTransaction p_transaccion, [VARCHAR2(30)] String p_licencia, [VARCHAR2(30)] String p_user);

        #endregion Tipos delegados
    }
}
