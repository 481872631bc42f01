/*
 * Inverts another rule. It applies wherever the wrapped rule applies, except when it wraps the
 * shared AccesoTotal instance, and it permits only what that rule does not.
 */
namespace Dalrazo.Api
{
    internal class Restriccion : IAcceso
    {
        private readonly IAcceso acceso;

        public Restriccion(IAcceso p_acceso)
        {
            acceso = p_acceso;
        }

        public bool Aplica(string p_controlador, string p_accion)
        {
            return acceso != AccesoTotal.Predeterminado && acceso.Aplica(p_controlador, p_accion);
        }

        public bool Permitido(string p_controlador, string p_accion)
        {
            return !acceso.Permitido(p_controlador, p_accion);
        }
    }
}
