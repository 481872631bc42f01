/*
 * Rebuilds the base URL that clients behind a reverse proxy see. The X-Forwarded-Host, -Prefix,
 * -Proto and -Port headers take priority over the request URI. The port is left out when it is the
 * default for http or https.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Dalrazo.Api.UtilStd.Utilidades
{
    internal static class UtilidadesSwagger
    {
        /// <summary>
        /// Obtiene el host de una solicitud con los datos del proxy inverso si existen
        /// </summary>
        /// <param name="req">Solicitud</param>
        /// <returns>Host</returns>
        public static string DameHost(this HttpRequestMessage req)
        {
            string rutaBase = "";

            string host = req.RequestUri.Host;

            string schema = req.RequestUri.Scheme;

            int port = req.RequestUri.Port;

            if (req.Headers.Contains("X-Forwarded-Host"))
                host = req.Headers.GetValues("X-Forwarded-Host").First().Split(',')[0];

            if (req.Headers.Contains("X-Forwarded-Prefix"))
                rutaBase = req.Headers.GetValues("X-Forwarded-Prefix").First().Split(',')[0];

            if (req.Headers.Contains("X-Forwarded-Proto"))
            {
                var protocol = req.Headers.GetValues("X-Forwarded-Proto").First();
                if (protocol.IndexOf(",") != -1)
                    protocol = protocol.Split(',')[0];
                schema = protocol;
            }


            if (req.Headers.Contains("X-Forwarded-Port"))
            {
                var portString = req.Headers.GetValues("X-Forwarded-Port").First();
                if (portString.IndexOf(",") != -1)
                    portString = portString.Split(',')[0];
                // An unparsable port leaves port at 0, because TryParse sets its out value to 0 on
                // failure.
                Int32.TryParse(portString, out port);
            }
            else if (req.Headers.Contains("X-Forwarded-Host"))
                port = schema.Equals("https", StringComparison.InvariantCultureIgnoreCase) ? 443 : 80;

            System.Diagnostics.Trace.WriteLine("Host: " + schema + "://" + host + ":" + port.ToString() + rutaBase);

            if ((schema.Equals("http", StringComparison.InvariantCultureIgnoreCase) && port == 80) || (schema.Equals("https", StringComparison.InvariantCultureIgnoreCase) && port == 443))
                return schema + "://" + host + rutaBase;

            return schema + "://" + host + ":" + port.ToString() + rutaBase;
        }
    }
}
