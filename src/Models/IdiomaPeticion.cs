/*
 * Holds the culture named by a request. An unknown name is logged as a warning and leaves
 * CultureInfo null instead of throwing. IdiomaPeticionBinder, registered in ComunesApiConfig,
 * builds it for action parameters.
 */
using System.Web.Http;
using System.Globalization;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Binders;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Codigos;
using Dalrazo.Api.Codigos.Mensajes;
using System.Diagnostics;
using System.Web;
using Dalrazo.Api.Excepciones;

namespace Dalrazo.Api.Models
{
    [DocOculto]
    public class IdiomaPeticion
    {
        public CultureInfo CultureInfo { get; }

        public IdiomaPeticion(string p_nombreCultureInfo)
        {
            try
            {
                // GetCultureInfo returns a cached read-only culture. A null name throws
                // ArgumentNullException, which this catch does not handle.
                this.CultureInfo = CultureInfo.GetCultureInfo(p_nombreCultureInfo);
            }
            catch (CultureNotFoundException ex)
            {
                Trace.WriteLine(string.Format(
                    "Advertencia: {0} no es un CultureInfo válido: {1}"
                    , p_nombreCultureInfo
                    , ex.Message
                ));
            }
        }
    }
}
