/*
 * Prints a named template within a database transaction, using the given parameters and
 * destination, and returns an object result.
 */
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Impresion
{
    public interface IControladorImpresion
    {
        object Imprimir(IDbTransaction p_transaccion, string p_plantilla, IDictionary<string, object> p_parametros, IDestinoImpresion p_destino);
    }
}
