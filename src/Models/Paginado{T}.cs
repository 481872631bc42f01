/*
 * Pairs one page of items with the total page count, both set in the constructor.
 */
namespace Dalrazo.Api.Models 
{
    public class Paginado<T>
    {
        public int PaginasTotales { get; private set; }

        public T[] Pagina { get; private set; }

        public Paginado(int p_paginasTotales, T[] p_pagina)
        {
            PaginasTotales = p_paginasTotales;
            Pagina = p_pagina;
        }
    }
}
