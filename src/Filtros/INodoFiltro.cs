/*
 * A filter tree node that dispatches itself to the visitor's matching overload.
 */
namespace Dalrazo.Api.Filtros
{
    public interface INodoFiltro
    {
        void Aceptar(IVisitanteNodoFiltro p_visitante);
    }
}
