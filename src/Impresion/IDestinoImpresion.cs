/*
 * A print destination that supplies its own parameters and post-processes the raw print result.
 */
using System.Collections.Generic;

namespace Dalrazo.Api.Impresion
{
    public interface IDestinoImpresion
    {
        IDictionary<string, object> Parametros { get; }

        object ProcesarResultado(object p_resultado);
    }
}
