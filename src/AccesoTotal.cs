/*
 * Matches and permits every controller and action, and Restriccion compares against the single
 * shared instance by reference.
 */
namespace Dalrazo.Api
{
    internal class AccesoTotal : IAcceso
    {
        public static readonly AccesoTotal Predeterminado = new AccesoTotal();

        public bool Aplica(string p_controlador, string p_accion)
        {
            return true;
        }

        public bool Permitido(string p_controlador, string p_accion)
        {
            return true;
        }
    }
}
