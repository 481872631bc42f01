/*
 * A session exposing Uid and Sid strings that produces a database connection on request.
 */
using System.Data;

namespace Dalrazo.Api.Models
{
    public interface ISesion
    {
        string Uid { get; }
        string Sid { get; }

        IDbConnection ObtenerConexion();
    }
}
