using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using System.Net.Security;
using System.Text;
using System.Web;
using HtmlAgilityPack;

namespace Dalrazo.Api.Impresion
{
	/// <summary>
	/// Implementación del <see cref="IControladorImpresion"/> en un Oracle Reports 11g.
	/// </summary>
	[Serializable]
	public class ControladorImpresion11gDirecta : IControladorImpresion
	{
		/// <summary>
		/// Destinos soportados por la impresíón E/11g
		/// </summary>
		private static Dictionary<Type, Func<IDestinoImpresion, IDestinoImpresion>> destinosSoportados = 
			new Dictionary<Type, Func<IDestinoImpresion, IDestinoImpresion>>
			{
				{typeof(DestinoImpresora), p_destino => p_destino},
				{typeof(DestinoPdf), p_destino => p_destino},
				{typeof(DestinoPdfMemoria), p_destino => p_destino},
			};

		private readonly string servidorDalrazo;
		private readonly string servidorReports;
		private readonly int puerto;
		private readonly string usuario;
		private readonly string password;
		private readonly string bd;

		/// <summary>
		/// Constructor del <see cref="ControladorImpresion11gDirecta"/>
		/// </summary>
		/// <param name="p_servidorDalrazo">Servidor de Dalrazo.</param>
		/// <param name="p_puerto">Puerto del servidor.</param>
		/// <param name="p_servidorReports">Servidor del Reports.</param>
		/// <param name="p_usuario">Usuario de BD.</param>
		/// <param name="p_password">Contraseña de BD.</param>
		/// <param name="p_bd">Base de Datos.</param>
		public ControladorImpresion11gDirecta(string p_servidorDalrazo, int p_puerto,string p_servidorReports, string p_usuario, string p_password, string p_bd)
		{
			this.servidorDalrazo = p_servidorDalrazo;
			this.puerto = p_puerto;
			this.servidorReports = p_servidorReports;
			this.usuario = p_usuario;
			this.password = p_password;
			this.bd = p_bd; 
		}

		/// <summary>
		/// Imprime una plantilla.
		/// </summary>
		/// <param name="p_transaccion">Transacción activa.</param>
		/// <param name="p_plantilla">Plantilla a imprimir.</param>
		/// <param name="p_parametros">Parámetros de la plantilla.</param>
		/// <param name="p_destino">Destino de la impresión.</param>
		/// <exception cref="Exception">Errores de impresión.</exception>
		public object Imprimir(IDbTransaction p_transaccion, string p_plantilla, IDictionary<string, object> p_parametros, IDestinoImpresion p_destino)
		{
			Func<IDestinoImpresion, IDestinoImpresion> conversorDestino;
			if (destinosSoportados.TryGetValue(p_destino.GetType(), out conversorDestino))
			{
				p_destino = conversorDestino(p_destino);
			}
			else
			{
				throw new Exception("Destino no soportado");
			}

			string flujoOracle = "/reports/rwservlet?" +
			                     "report={0}&" +
			                     "userid={1}/{2}@{3}&" +
			                     "server={4}&" +
			                     "{5}&" +
			                     "{6}&" +
			                     "copies=1";
			string paramsInforme = string.Join("&", p_parametros.Select(p => string.Format("{0}={1}", p.Key, CodificarUrl(p.Value))));
			string paramsDestino = p_destino.Parametros.Select(p => string.Format("{0}={1}", p.Key, CodificarUrl(p.Value))).Aggregate((a, b ) => a + "&" + b);

			string codServicio = CodificarUrl(this.usuario);
			string codContraseña = CodificarUrl(this.password);
			string flujoTraza = string.Format(flujoOracle, p_plantilla, codServicio, "****", this.bd, this.servidorReports, paramsInforme, paramsDestino);
			flujoOracle = string.Format(flujoOracle, p_plantilla, codServicio, codContraseña, this.bd, this.servidorReports, paramsInforme, paramsDestino);

			Trace.WriteLine(string.Format("Imprimiendo: {0}", flujoTraza));
			try
			{
				string uri = string.Format("http://{0}:{1}{2}", this.servidorDalrazo, this.puerto, flujoOracle);
				return p_destino.ProcesarResultado(Invoca("GET", uri, null, null, null, p_resultado => p_resultado, this.servidorDalrazo, this.puerto, this.servidorReports));
			}
			catch (Exception ex)
			{
				string errorGenerado = string.Format("{0}\n\n{1}", ex.Message, flujoTraza);
				Trace.WriteLine(errorGenerado);
				throw new Exception(errorGenerado);
			}
		}

		/// <summary>
		/// Devuelve la cadena pasada como parámetro codificada para URLs
		/// </summary>
		/// <param name="p_parametro">Parámetro a codificar</param>
		private static string CodificarUrl(object p_parametro)
		{
			string cadena = p_parametro as string;
			if (cadena != null)
			{
				Encoding codificacion = Encoding.GetEncoding("ISO-8859-1");
				return HttpUtility.UrlEncode(cadena, codificacion);
			}
			return Convert.ToString(p_parametro);
		}

		/// <summary>
		/// Invoca un método HTTP.
		/// </summary>
		/// <typeparam name="T">Tipo de datos devueltos por el servicio.</typeparam>
		/// <param name="p_metodo">Método HTTP (GET, POST...).</param>
		/// <param name="p_uri">URI del servicio.</param>
		/// <param name="p_cabecera">Cabecera con los parámetros.</param>
		/// <param name="p_datos">Datos adicionales de la invocación.</param>
		/// <param name="p_certificado">Certificado de acceso</param>
		/// <param name="p_conversor">Conversor que adapta el contenido devuelto.</param>
		private static T Invoca<T>(string p_metodo, string p_uri, IDictionary<string, string> p_cabecera,
			string p_datos, X509Certificate2 p_certificado, Func<string, T> p_conversor, string p_servidorDalrazo, int p_puerto, string p_servidorReports)
		{
			System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			
			HttpWebRequest peticion = (HttpWebRequest)WebRequest.Create(p_uri);
			if (p_certificado != null) 
			{ 
				peticion.ClientCertificates.Add(p_certificado); 
			}
			peticion.Method = p_metodo;
			if (!p_metodo.Equals("get", StringComparison.OrdinalIgnoreCase))
			{
				peticion.ContentType = "application/x-www-form-urlencoded";
			}
			if (p_cabecera != null)
			{
				foreach (KeyValuePair<string, string> parametro in p_cabecera)
				{
					peticion.Headers.Add(parametro.Key, parametro.Value);
				}
			}
			if (!String.IsNullOrEmpty(p_datos))
			{
				var longitud = Encoding.UTF8.GetByteCount(p_datos);
				peticion.ContentLength = longitud;
				using (var stream = new StreamWriter(peticion.GetRequestStream()))
				{
					stream.Write(p_datos);
					stream.Flush();
					stream.Close();
				}
			}
			using (WebResponse respuesta = peticion.GetResponse())
			{
				var tipoRespuesta = "";
				var tipoContenido = respuesta.ContentType;
				if (tipoContenido != null)
					tipoRespuesta = tipoContenido.Split(';')[0];

				// El PDF se lee con la página de códigos con la que Reports.Imprimir lo vuelve a pasar a bytes.
				using (StreamReader flujoRespuesta = new StreamReader(respuesta.GetResponseStream(), tipoRespuesta == "application/pdf" ? Encoding.Default : Encoding.UTF8))
				{
					var respuestaLeida = flujoRespuesta.ReadToEnd();
					if (tipoRespuesta != null && tipoRespuesta == "application/pdf")
					{
						try
						{
							return p_conversor(respuestaLeida);
						}
						catch (Exception e)
						{
							throw new ConversionRespuestaException("Error en el tratamiento de la respuesta", respuestaLeida, e);
						}
					}

					if (tipoRespuesta != null && tipoRespuesta == "text/html")
					{
						try
						{
							return p_conversor(respuestaLeida);
						}
						catch (Exception e)
						{
							throw new ConversionRespuestaException("Error en el tratamiento de la respuesta", respuestaLeida, e);
						}
					}

					//Si llega hasta aquí es que no se ha convertido la respuesta en un PDF, por lo tanto se trata de un error.
					Trace.WriteLine(string.Format("La impresión no ha generado un PDF. Ver la cola en: http://{0}:{1}/reports/rwservlet/showjobs?server={2}", p_servidorDalrazo, p_puerto, p_servidorReports));
					throw new Exception(string.Format("La impresión no ha generado un PDF. Verifique la cola del servidor de Oracle Reports para obtener mas detalles:\nhttp://{0}:{1}/reports/rwservlet/showjobs?server={2}", p_servidorDalrazo, p_puerto, p_servidorReports));
				}
			}
		}

		/// <summary>
		/// Este error se produce al intentar tratar la respuesta de un Oracle Reports.
		/// Se lanzará cuando el Reports no genera el PDF o no puede tratarse.
		/// </summary>
		[Serializable]
		public class ConversionRespuestaException : Exception
		{
			public string Respuesta
			{
				get; private set;
			}

			public ConversionRespuestaException()
			{
			}

			public ConversionRespuestaException(string message, string p_respuesta)
				: base(message)
			{
				Respuesta = p_respuesta;
			}

			public ConversionRespuestaException(string message, string p_respuesta, Exception inner)
				: base(message, inner)
			{
				Respuesta = p_respuesta;
			}

			protected ConversionRespuestaException(
				System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
			{
			}
		}
	}

	/// <summary>
	/// Implementación del <see cref="IControladorImpresion"/> mediante el ejecutable de Oracle Reports 6i (rwrun60).
	/// </summary>
	[Serializable]
	public class ControladorImpresion7i : IControladorImpresion
	{
		/// <summary>
		/// Destinos soportados por la impresíón 7i
		/// Hay que tener en cuenta que no se soportan todos
		/// </summary>
		private static Dictionary<Type, Func<IDestinoImpresion, Process, int, IDestinoImpresion>> destinosSoportados =
			new Dictionary<Type, Func<IDestinoImpresion, Process, int, IDestinoImpresion>>
			{
				{typeof(DestinoImpresora), (p_destino, p_proceso, p_tiempoEspera) => p_destino},
				{typeof(DestinoPdf), (p_destino, p_proceso, p_tiempoEspera) => p_destino},
				{typeof(DestinoPdfMemoria), (p_destino, p_proceso, p_tiempoEspera) => new DestinoPdfTemporal7i(p_proceso, p_tiempoEspera)},
			};

		private readonly string usuario;
		private readonly string password;
		private readonly string bd;
		private readonly int tiempoEspera;

		public ControladorImpresion7i(string p_usuario, string p_password, string p_bd) : this(p_usuario, p_password, p_bd, 0)
		{
		}

		public ControladorImpresion7i(string p_usuario, string p_password, string p_bd, int p_tiempoEspera)
		{
			this.usuario = p_usuario;
			this.password = p_password;
			this.bd = p_bd;
			this.tiempoEspera = p_tiempoEspera;
		}

		/// <summary>
		/// Imprime una plantilla lanzando el proceso rwrun60.exe
		/// </summary>
		public object Imprimir(IDbTransaction p_transaccion, string p_plantilla, IDictionary<string, object> p_parametros, IDestinoImpresion p_destino)
		{
			using (var proceso = new Process())
			{
				Func<IDestinoImpresion, Process, int, IDestinoImpresion> conversorDestino;
				if (destinosSoportados.TryGetValue(p_destino.GetType(), out conversorDestino))
				{
					p_destino = conversorDestino(p_destino, proceso, this.tiempoEspera);
				}
				else
				{
					throw new Exception("Destino no soportado");
				}

				string flujoOracle = "{0} {1}/{2}@{3} {4} {5} copies=1 batch=yes";
				string paramsInforme = string.Join(" ", p_parametros.Select(p => string.Format("{0}='{1}'", p.Key, EscaparComillas(p.Value))));
				string paramsDestino = p_destino.Parametros.Select(p => string.Format("{0}={1}", p.Key, p.Value)).Aggregate((a, b) => a + " " + b);

				string flujoTraza = string.Format(flujoOracle, p_plantilla, this.usuario, "****", this.bd, paramsInforme, paramsDestino);
				flujoOracle = string.Format(flujoOracle, p_plantilla, this.usuario, this.password, this.bd, paramsInforme, paramsDestino);

				Trace.WriteLine(string.Format("Imprimiendo: rwrun60.exe {0}", flujoTraza));
				try
				{
					proceso.StartInfo.FileName = "rwrun60.exe";
					proceso.StartInfo.Arguments = flujoOracle;
					proceso.Start();

					Trace.WriteLine("Impresión terminada");
					return p_destino.ProcesarResultado(null);
				}
				catch (Exception ex)
				{
					string errorGenerado = string.Format("Error de impresión: \n{0}\nrwrun60.exe {1}", ex.Message, flujoTraza);
					Trace.WriteLine(errorGenerado);
					throw new Exception(errorGenerado);
				}
			}
		}

		/// <summary>
		/// Duplica las comillas simples del valor para que quede entero dentro del literal entrecomillado
		/// </summary>
		/// <param name="p_valor">Valor del parámetro</param>
		private static string EscaparComillas(object p_valor)
		{
			string cadena = Convert.ToString(p_valor);
			return cadena == null ? null : cadena.Replace("'", "''");
		}

		/// <summary>
		/// Implementación de un destino de página temporal para la impresión
		/// </summary>
		[Serializable]
		private class DestinoPdfTemporal7i : IDestinoImpresion
		{
			private Process proceso;
			private int tiempoEspera;

			public DestinoPdfTemporal7i(Process p_proceso, int p_tiempoEspera)
			{
				this.proceso = p_proceso;
				this.tiempoEspera = p_tiempoEspera;

				// Obtiene la ruta de guardado de ficheros temporales de la aplicación.
				string ruta = ConfigurationManager.AppSettings["temporales"];
				if (!Directory.Exists(ruta))
				{
					Directory.CreateDirectory(ruta);
				}

				// Genera un nombre de fichero temporal.
				this.NombreFichero = Path.ChangeExtension(Path.Combine(ruta, Guid.NewGuid().ToString().Replace('-', '_')), "pdf");
			}

			/// <summary>
			/// Establece/obtiene el fichero temporal a usar en la impresión
			/// </summary>
			public string NombreFichero { get; set; }

			/// <summary>
			/// Obtiene los parámetros del destino temporal
			/// </summary>
			public IDictionary<string, object> Parametros
			{
				get { return new Dictionary<string, object> { { "destype", "file" }, { "desname", NombreFichero }, { "desformat", "pdf" } }; }
			}

			/// <summary>
			/// Procesa la salida del informe para devolverlo al llamador
			/// </summary>
			/// <param name="p_resultado">No se utiliza</param>
			/// <returns>Contenido del fichero temporal generado</returns>
			public object ProcesarResultado(object p_resultado)
			{
				try
				{
					if (this.tiempoEspera > 0)
					{
						this.proceso.WaitForExit(this.tiempoEspera);
					}
					else
					{
						this.proceso.WaitForExit();
					}
					return File.ReadAllText(NombreFichero, Encoding.Default);
				}
				finally
				{
					File.Delete(NombreFichero);
				}
			}
		}
	}
}
