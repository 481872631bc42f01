/*
 * An access rule that checks whether it applies to, and permits, a controller action.
 */
using Dalrazo.Api.Clases;

namespace Dalrazo.Api
{
    interface IAcceso
    {
        bool Aplica(string p_controlador, string p_accion);
        bool Permitido(string p_controlador, string p_accion);
    }
}
