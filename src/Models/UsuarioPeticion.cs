/*
 * Immutable holder for a user code string, bound to action parameters by UsuarioPeticionBinder as
 * registered in ComunesApiConfig.
 */
using System.Web;
using Dalrazo.Api.Binders;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Excepciones;
using Dalrazo.Api.Bd;
using System.Web.Http.ModelBinding;
using System.Web.Http;
using Dalrazo.Api.Codigos;

namespace Dalrazo.Api.Models
{
    [DocOculto]
    public class UsuarioPeticion
    {
        public string USRNOM_COD { get; }

        public UsuarioPeticion(string p_usrnom_cod)
        {
            USRNOM_COD = p_usrnom_cod;
        }

    }
}
