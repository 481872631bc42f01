/*
 * A visitor for filter trees with one overload per node kind, so adding a node kind means adding
 * an overload here and in every implementation.
 */
namespace Dalrazo.Api.Filtros
{
    public interface IVisitanteNodoFiltro
    {
        void Visitar(NodoFiltroComparacion p_nodo);
        void Visitar(NodoFiltroDistinto p_nodo);
        void Visitar(NodoFiltroLiteral p_nodo);
        void Visitar(NodoFiltroNulo p_nodo);
        void Visitar(NodoFiltroO p_nodo);
        void Visitar(NodoFiltroPatron p_nodo);
        void Visitar(NodoFiltroRango p_nodo);
        void Visitar(NodoFiltroY p_nodo);
    }
}
