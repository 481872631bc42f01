/*
 * Maps one .NET type to database values: how literals are formatted, how a database parameter is
 * initialised, and how IL converts values each way.
 */
using System;

using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.Sentencias;

namespace Dalrazo.Api.Bd
{
    interface IDescriptorTipo
    {
        Type Tipo { get; }

        string FormatoLiteral { get; }

        ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable);
        IExpresion ComoValorNet(IExpresion p_valorBd);
        IExpresion ComoValorBd(IDireccionable p_valor);
    }
}
