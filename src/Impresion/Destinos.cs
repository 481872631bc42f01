using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using HtmlAgilityPack;

namespace Dalrazo.Api.Impresion
{
	/// <summary>
	/// Implementación del destino de impresión para la impresora
	/// </summary>
	[Serializable]
	public class DestinoImpresora : IDestinoImpresion
	{
		/// <summary>
		/// Establece/obtiene el nombre de la impresora a la que se enviará la imagen del informe
		/// </summary>
		public string NombreImpresora { get; set; }

		/// <summary>
		/// Constructor del destino impresora asignando el nombre de impresora
		/// </summary>
		/// <param name="p_nombreImpresora">Nombre de la impresora</param>
		public DestinoImpresora(string p_nombreImpresora)
		{
			this.NombreImpresora = p_nombreImpresora;
		}

		/// <summary>
		/// Devuelve los parámetros del destino impresora
		/// </summary>
		public IDictionary<string, object> Parametros
		{
			get
			{
				// A new dictionary is built on each read, so desname reflects NombreImpresora at
				// call time. Changes to the returned dictionary do not affect the destination.
				return new Dictionary<string, object>
				{
					{"destype", "printer"},
					{"desname", NombreImpresora},
				};
			}
		}

		/// <summary>
		/// Procesa la salida del informe
		/// </summary>
		/// <param name="p_resultado">Salida del informe</param>
		/// <returns>Devuelve en memoria la imagen del informe generado</returns>
		public object ProcesarResultado(object p_resultado)
		{
			// The output is passed through unchanged.
			return p_resultado;
		}
	}

	/// <summary>
	/// Implementación del destino PDF
	/// </summary>
	[Serializable]
	public class DestinoPdf : IDestinoImpresion
	{
		/// <summary>
		/// Establece/obtiene el nombre del fichero PDF que se generará en el Server de Oracle
		/// </summary>
		public string NombreFichero { get; set; }

		/// <summary>
		/// Constructor del destino PDF asignando el nombre del fichero a generar
		/// </summary>
		/// <param name="p_nombreFichero">Nombre completo del fichero</param>
		public DestinoPdf(string p_nombreFichero)
		{
			this.NombreFichero = p_nombreFichero;
		}

		/// <summary>
		/// devuelve los parámetros de impresión del destino PDF
		/// </summary>
		public IDictionary<string, object> Parametros
		{
			get
			{
				return new Dictionary<string, object>
				{
					{"destype", "file"},
					{"desname", NombreFichero},
					{"desformat", "pdf"}
				};
			}
		}

		/// <summary>
		/// Devuelve la salida del informe como memoria del informe generado
		/// </summary>
		/// <param name="p_resultado">Salida del informe</param>
		/// <returns>En memoria la salida del informe</returns>
		public object ProcesarResultado(object p_resultado)
		{
			return p_resultado;
		}
	}

	/// <summary>
	/// Implementación del destino PDF en memoria
	/// </summary>
	[Serializable]
	public class DestinoPdfMemoria: IDestinoImpresion
	{
		/// <summary>
		/// Obtiene los parámetros del destino PDF en memoria
		/// </summary>
		public IDictionary<string, object> Parametros
		{
			get
			{
				return new Dictionary<string, object>
				{
					{"destype", "localfile"},
					{"desformat", "pdf"}
				};
			}
		}

		/// <summary>
		/// Obtiene la respuesta del informe y la procesa extrayendo el binario PDF
		/// </summary>
		/// <param name="p_resultado">Respuesta del Oracle</param>
		/// <returns>PDF del informe generado</returns>
		public object ProcesarResultado(object p_resultado)
		{
			// Any pre element in the HTML response is taken as an error report and thrown with its
			// inner HTML. If the result is not a string or cannot be parsed, error stays null and
			// the result is returned unchanged.
			HtmlNode error = null;
			try
			{
				HtmlDocument doc = new HtmlDocument();
				doc.LoadHtml((string)p_resultado);
				error = doc.DocumentNode.SelectSingleNode("//*/pre");
			}
			catch (Exception)
			{
			}
			if (error != null)
			{
				throw new Exception(error.InnerHtml);
			}

			return p_resultado;
		}
	}

	/// <summary>
	/// Implementación del destino PDF temporal
	/// </summary>
	[Serializable]
	public class DestinoPdfTemporal : IDestinoImpresion
	{
		/// <summary>
		/// Constructor del destino PDF temporal
		/// </summary>
		public DestinoPdfTemporal()
		{
			// Obtiene la ruta de guardado de ficheros temporales de la aplicación.
			string ruta = ConfigurationManager.AppSettings["temporales"];
			// The folder comes from appSettings key "temporales". If it does not exist it is
			// created, intermediate folders included.
			if (!Directory.Exists(ruta))
			{
				Directory.CreateDirectory(ruta);
			}

			// Genera un nombre de fichero temporal.
			this.NombreFichero = Path.ChangeExtension(Path.Combine(ruta, Guid.NewGuid().ToString().Replace('-', '_')), "pdf");
		}

		/// <summary>
		/// Establece/obtiene el nombre del fichero temporal a usar en la impresión
		/// </summary>
		public string NombreFichero { get; set; }

		/// <summary>
		/// Obtiene los parámetros de impresión para un temporal
		/// </summary>
		public IDictionary<string, object> Parametros
		{
			// desname is the name fixed in the constructor: a GUID with dashes replaced by
			// underscores, plus the .pdf extension. Each instance therefore targets a distinct
			// file.
			get { return new Dictionary<string, object> { { "destype", "file" }, { "desname", NombreFichero }, { "desformat", "pdf" } }; }
		}

		/// <summary>
		/// Procesa la salida del informe para devolverlo al llamador
		/// </summary>
		/// <param name="p_resultado">No se utiliza</param>
		/// <returns>Contenido del fichero temporal generado</returns>
		public object ProcesarResultado(object p_resultado)
		{
			Trace.WriteLine("Nombre Fichero :" + NombreFichero);
			// p_resultado is ignored. The content comes from the file the report wrote to
			// NombreFichero, which must exist when this runs.
			return File.ReadAllText(NombreFichero, Encoding.Default);
		}
	}
}
