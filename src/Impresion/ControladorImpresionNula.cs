/*
 * Prints nothing. It formats the template, its parameters and the destination parameters into one
 * line, writes that line to the trace, and returns null as the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Dalrazo.Api;

namespace Dalrazo.Api.Impresion
{
	/// <summary>
	/// Implementación de <see cref="IControladorImpresion"/> que no realiza impresión alguna
	/// </summary>
	[Serializable]
	public class ControladorImpresionNula: IControladorImpresion
	{
		/// <summary>
		/// Simula la impresión
		/// </summary>
		public object Imprimir(IDbTransaction p_transaccion, string p_plantilla, IDictionary<string, object> p_parametros, IDestinoImpresion p_destino)
		{
			string flujoOracle = "{0} {1} {2}";
			// Values are neither escaped nor encoded; the text only goes to the trace.
			string paramsInforme = string.Join(" ", p_parametros.Select(p => string.Format("{0}='{1}'", p.Key, p.Value)));
			// Aggregate throws InvalidOperationException if the destination has no parameters.
			string paramsDestino = p_destino.Parametros.Select(p => string.Format("{0}={1}", p.Key, p.Value)).Aggregate((a, b) => a + " " + b);

			flujoOracle = string.Format(flujoOracle, p_plantilla, paramsInforme, paramsDestino);

			Trace.WriteLine(string.Format("Impresión nula: {0}", flujoOracle));

			return null;
		}
	}
}
