using System;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Un valor junto al tipo con el que debe tratarse.
    /// </summary>
    public class ValorTipado<TValor, TTipo>
    {
        public ValorTipado(TValor p_valor, TTipo p_tipo)
        {
            Valor = p_valor;
            Tipo = p_tipo;
        }

        public TValor Valor { get; }

        public TTipo Tipo { get; }
    }
}
