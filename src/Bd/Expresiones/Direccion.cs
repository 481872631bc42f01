/*
 * Internal direction flags, where Ambas combines the input and output bits.
 */
using System;

namespace Dalrazo.Api.Bd.Expresiones
{
    [Flags]
    internal enum Direccion
    {
        Entrada = 1,
        Salida = 1 << 1,
        Ambas = Entrada | Salida
    }
}
