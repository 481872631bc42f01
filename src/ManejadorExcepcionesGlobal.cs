/*
 * Turns any exception the Web API pipeline did not handle into a response.
 * UnauthorizedAccessException becomes 401, with the exception message as the reason phrase. Every
 * other exception is traced with its stack and answered as 200 OK, carrying an error Resultado
 * formatted by the request's content negotiator and formatters.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.Results;

namespace Dalrazo.Api
{
    /// <summary>
    /// Excepciones que no han sido controladas.
    /// </summary>
    public class ManejadorExcepcionesGlobal : ExceptionHandler
    {
        /// <summary>
        /// Manejar excepción.
        /// </summary>
        /// <param name="context">Contexto de excepción.</param>
        public override void Handle(ExceptionHandlerContext context)
        {
            var v_ex = context.Exception;
            if (v_ex is UnauthorizedAccessException)
            {
                context.Result = new ResponseMessageResult(new HttpResponseMessage(HttpStatusCode.Unauthorized)
                {
                    ReasonPhrase = v_ex.Message
                });
            }
            else
            {
                String v_excepcion;
                // DalrazoException messages go out unchanged, with null replaced by "". Other
                // exceptions are prefixed with their type name, e.g. "[InvalidOperationException]
                // Sequence contains no elements".
                if (v_ex is DalrazoException)
                    v_excepcion = ((DalrazoException)v_ex).Message ?? "";
                else
                    v_excepcion = $"[{v_ex.GetType().Name}] {v_ex.Message}";
                Trace.WriteLine($"Error no capturado: {v_excepcion}\n\n{v_ex.StackTrace}");
                context.Result = new OkNegotiatedContentResult<Resultado<Object>>(Resultado.EsError<Object>(v_excepcion, null), 
                    context.RequestContext.Configuration.Services.GetContentNegotiator(), context.Request, context.RequestContext.Configuration.Formatters);
            }
        }
    }
}
