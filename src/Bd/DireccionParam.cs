/*
 * Bit flags marking a parameter as input, output or both.
 */
using System;

namespace Dalrazo.Api.Bd
{
    [Flags]
    public enum DireccionParam
    {
        In = 1,
        Out = 1 << 1
    }
}
