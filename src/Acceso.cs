namespace Dalrazo.Api
{
    internal class Acceso : IAcceso
    {
        public static IAcceso Crea(string p_acceso)
        {
            // Split always returns at least one element, so the first part is always read. Parts
            // after the second are ignored, and a missing action stays "*".
            var t_partes = p_acceso.Trim().Split('/');
            var t_controlador = "*";
            var t_accion = "*";
            if (t_partes.Length > 0)
            {
                t_controlador = t_partes[0].Trim();
                if (t_partes.Length > 1)
                {
                    t_accion = t_partes[1].Trim();
                }
            }

            // Only the controller part is checked for the minus, so "-Pedidos/Borrar" becomes a
            // Restriccion over Acceso("Pedidos", "Borrar"), and "-*" becomes a Restriccion over
            // AccesoTotal.Predeterminado.
            var t_eliminacion = t_controlador.StartsWith("-");
            if (t_eliminacion)
            {
                t_controlador = t_controlador.Substring(1);
            }

            IAcceso t_acceso;
            if (t_controlador == "*" && t_accion == "*")
            {
                t_acceso = AccesoTotal.Predeterminado;
            }
            else
            {
                t_acceso = new Acceso(t_controlador, t_accion);
            }
            if (t_eliminacion)
            {
                t_acceso = new Restriccion(t_acceso);
            }

            return t_acceso;
        }

        private readonly string controlador;
        private readonly string accion;

        public Acceso(string p_controlador, string p_accion)
        {
            controlador = p_controlador;
            accion = p_accion;
        }

        /// <summary>
        /// Aplica and Permitido give the same answer, so a plain rule that applies also allows.
        /// </summary>
        public bool Aplica(string p_controlador, string p_accion)
        {
            return StringUtils.Like(p_controlador, controlador) && StringUtils.Like(p_accion, accion);
        }

        public bool Permitido(string p_controlador, string p_accion)
        {
            return StringUtils.Like(p_controlador, controlador) && StringUtils.Like(p_accion, accion);
        }
    }
}
