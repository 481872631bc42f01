/*
 * Comparison operators for filter nodes, numbered from zero in declaration order.
 */
namespace Dalrazo.Api.Filtros
{
    public enum NodoFiltroOperador
    {
        Mayor = 0,
        MayorIgual,
        Menor,
        MenorIgual,
        Distinto,
    }
}
