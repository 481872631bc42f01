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

    // Otros nombres con los que las distintas partes de Opciones usan el par valor/tipo.
    public class ValorTipo<TValor, TTipo> : ValorTipado<TValor, TTipo> { public ValorTipo(TValor p_valor, TTipo p_tipo) : base(p_valor, p_tipo) { } }
    public class Par<TValor, TTipo> : ValorTipado<TValor, TTipo> { public Par(TValor p_valor, TTipo p_tipo) : base(p_valor, p_tipo) { } }
    public class i<TValor, TTipo> : ValorTipado<TValor, TTipo> { public i(TValor p_valor, TTipo p_tipo) : base(p_valor, p_tipo) { } }
    public class I<TValor, TTipo> : ValorTipado<TValor, TTipo> { public I(TValor p_valor, TTipo p_tipo) : base(p_valor, p_tipo) { } }
}
