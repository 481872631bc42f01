/*
 * Turns a client's connection parameters into an Oracle session and opens connections for it.
 * Crear reads the connection string, splits it into user, password and database with
 * TratarCadenaConexion, and may swap in a configured impersonator account. It then checks the
 * result against an allow-list and, unless validation is deferred, proves the credentials through
 * ValidarUsuario. The resulting SesionOracle keeps those values and hands out connections on
 * demand through ObtenerConexion.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Seguridad;


namespace Dalrazo.Api.Models {
	
	public class SesionOracle : ISesion {

		/// <summary>
		/// True when Crear already ran ValidarUsuario. When false, every ObtenerConexion call
		/// repeats the full validation, including the impersonated-user check.
		/// </summary>
		readonly bool validado;


		public string Usuario    { get; }
		public string Password   { get; }
		public string Bd         { get; }
		public string UsuarioSuplantado  { get; }
		public string PasswordSuplantado { get; }

		/// <summary>
		/// True if either impersonation value is set. ValidarUsuario rejects the case where only
		/// one of the two is present.
		/// </summary>
		public bool   SuplantacionUsuarios	=> !string.IsNullOrEmpty(UsuarioSuplantado) || !string.IsNullOrEmpty(PasswordSuplantado);


		public string Uid {
			get {
				// With impersonation the user comes first, e.g. "imp@usr@PROD"; without it the
				// value is "usr@PROD".
				if (!string.IsNullOrEmpty(UsuarioSuplantado))	return UsuarioSuplantado + "@" + Usuario + "@" + Bd;
				return Usuario + "@" + Bd;
			}
		}

		public string Sid {
			get {
				// The Sid input embeds the password as well as the user and database. In the
				// impersonated form the impersonated credentials come first, followed by the real
				// user and database.
				if (!string.IsNullOrEmpty(UsuarioSuplantado))	return Sesion.ObtenerSid("SPYORA;" + UsuarioSuplantado + "/" + PasswordSuplantado + "@" + Usuario + "@" + Bd);
				return Sesion.ObtenerSid("SPYORA;" + Usuario + "/" + Password + "@" + Bd);
			}
		}

		/// <summary> Obtener una conexión JIT (Just In Time) </summary>
		public IDbConnection ObtenerConexion() {
		
			if (validado == false) {
				// Deferred sessions validate on their first use, so bad credentials surface here
				// instead of in Crear.
				return ValidarUsuario(Usuario, Password, Bd, UsuarioSuplantado, PasswordSuplantado);
			}

			//	La sesión ya ha sido validada; no es necesario obtenerla ValidarUsuario(...)
			IDbConnection v_conexion = ConexionBd.Conectar(Usuario, Password, Bd, null);
			if (v_conexion == null)		throw new Exception("No se pudo conectar a la base de datos");
			return v_conexion;
		}


		/// <summary>
		/// Only the user and database are required; an empty value throws ArgumentNullException
		/// too. The password and impersonation values may be null.
		/// </summary>
		public SesionOracle(string p_usuario, string p_password, string p_bd, string p_usuarioSuplantado, string p_passwordSuplantado, bool p_validado) {
		
			if (string.IsNullOrEmpty(p_usuario))		throw new ArgumentNullException(nameof(p_usuario));
			if (string.IsNullOrEmpty(p_bd))				throw new ArgumentNullException(nameof(p_bd));

			Usuario = p_usuario;
			Password = p_password;
			Bd = p_bd;
			UsuarioSuplantado = p_usuarioSuplantado;
			PasswordSuplantado = p_passwordSuplantado;
			validado = p_validado;
		}


		/// <summary>
		/// Steps run in a fixed order: parse, optional impersonator swap, allow-list check, then
		/// validation. The allow-list therefore sees the final user and database, not the ones the
		/// client sent.
		/// </summary>
		internal static SesionOracle Crear(IDictionary<string, object> p_parametros, string[] p_app, bool p_validacionDiferida) {

			// Traza
			Trace.WriteLineIf(p_validacionDiferida == false,	"Creando sesión Oracle");
			Trace.WriteLineIf(p_validacionDiferida == true,		"Creando sesión Oracle con validación diferida");


			// Por defecto: SPYORA, pero técnicamente puede ser cualquier otra cadena de conexión
			if (!p_parametros.TryGetValue("", out object v_cadenaConexion) && !p_parametros.TryGetValue("SPYORA", out v_cadenaConexion))		throw new InvalidOperationException();
			// The value is read from the "" key first, then "SPYORA", and must be a string.
			if (!(v_cadenaConexion is string v_cadenaConexionCxnql))																					throw new InvalidOperationException();
			

			// Tratamiento de la cadena de conexión
			TratarCadenaConexion(v_cadenaConexionCxnql, out string v_usuario, out string v_password, out string v_bd);
			// A string without '@', such as "usr/pw", leaves the database null and is rejected
			// here.
			if (string.IsNullOrEmpty(v_bd))			throw new UnauthorizedAccessException("Conexión incorrecta");


			// Comprobar si la base de datos tiene asignado un suplantador
			string v_suplantador, v_passwordSuplantador;
			// A setting named "suplantador_" plus the database, e.g. "suplantador_PROD", turns on
			// impersonation. Its value is decrypted with the "llave_sid" setting.
			string suplantador = ConfigurationManager.AppSettings["suplantador_" + v_bd];
			string key = ConfigurationManager.AppSettings["llave_sid"];
			if (!string.IsNullOrEmpty(suplantador)) {
				// El suplantador siempre debe estar encriptado con la llave del sid
				suplantador = Criptografia.Desencriptar(key, suplantador, Algoritmo.SHA256);

				// Sustituir...
				v_suplantador = v_usuario;
				// The client's own credentials become the impersonated user, so both must be
				// present.
				v_passwordSuplantador = v_password;
				if (string.IsNullOrEmpty(v_suplantador) || string.IsNullOrEmpty(v_passwordSuplantador))		throw new UnauthorizedAccessException("Conexión incorrecta");

				// The decrypted string now supplies the real user, password and database. The
				// database may differ from the one the client sent.
				TratarCadenaConexion(suplantador, out v_usuario, out v_password, out v_bd);
				if (string.IsNullOrEmpty(v_bd))		throw new UnauthorizedAccessException("Conexión incorrecta");
			}
			else {
				v_suplantador = null;
				v_passwordSuplantador = null;
			}


			//	Comprobar la lista de servidores permitidos
			IEnumerable<string> v_basesDatosPermitidas = (ConfigurationManager.AppSettings["oracle_bd_permitidas"] ?? "")
				.Split(new[]{ ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(p_permitida => p_permitida.Trim())
				.Select(p_permitida => !p_permitida.Contains("@") ? "@" + p_permitida : p_permitida);
			
			// Entries without '@' are prefixed with it, so "PROD" admits any user on PROD, while
			// "usr@PROD" admits only usr. Matching ignores case.
			if (!v_basesDatosPermitidas.Contains(v_usuario + "@" + v_bd, StringComparer.OrdinalIgnoreCase) && !v_basesDatosPermitidas.Contains("@" + v_bd, StringComparer.OrdinalIgnoreCase))		throw new UnauthorizedAccessException(string.Format("No permitido; conexión denegada ({0}@{1})", v_usuario, v_bd));


			if (!p_validacionDiferida) {
				// The connection only proves the credentials and is closed at once. Any failure
				// throws UnauthorizedAccessException before a session exists.
				ValidarUsuario(v_usuario, v_password, v_bd, v_suplantador, v_passwordSuplantador).Dispose();	//	Para comprobar error
			}

			SesionOracle v_sesion = new SesionOracle(v_usuario, v_password, v_bd, v_suplantador, v_passwordSuplantador, !p_validacionDiferida);

			// Traza
			Trace.WriteLine("Sesión Oracle creada");

			return v_sesion;
		}



		/// <summary>
		/// Returns an open connection that the caller must dispose. Every failure becomes an
		/// UnauthorizedAccessException.
		/// </summary>
		private static IDbConnection ValidarUsuario(string p_usuario, string p_password, string p_bd, string p_usuarioSuplantado, string p_passwordSuplantado) {

			//	Validar que el usuario tiene acceso a la FV

			string v_mensaje_error = null;


			// Comprobar la validez de la conexión
			IDbConnection v_conexion = ConexionBd.Conectar(p_usuario, p_password, p_bd, (string p_mensaje) => {
				v_mensaje_error = p_mensaje;
			});
			if (v_conexion == null) {

				// A message such as "ABC-00123: texto" becomes "texto (ABC-00123, usr@PROD)".
				// Other messages are kept whole with the user and database appended.
				Match match = Regex.Match(v_mensaje_error, @"(\w*-\d*):\s(.*)");
				if (match.Success)	throw new UnauthorizedAccessException(match.Groups[2].Value + " (" + match.Groups[1].Value + ", " + p_usuario + "@" + p_bd + ")");
				throw new UnauthorizedAccessException(v_mensaje_error + "; (" + p_usuario + "@" + p_bd + ")");
			}


			// Comprobar la validez del usuario suplantado
			if (!string.IsNullOrEmpty(p_usuarioSuplantado) || !string.IsNullOrEmpty(p_passwordSuplantado)) {

				// Exactly one of the pair is set.
				if (string.IsNullOrEmpty(p_usuarioSuplantado) || string.IsNullOrEmpty(p_passwordSuplantado)) {
					v_conexion.Dispose();
					throw new UnauthorizedAccessException("Conexión incorrecta; (" + p_usuarioSuplantado + " en " + p_usuario + "@" + p_bd + ")");
				}

				try {
					UtilidadesBd.Ejecutar(v_conexion, (IDbTransaction p_transaccion) => {
						// The impersonated user's password is checked inside a transaction on the
						// connection just opened. On DalrazoException the connection is disposed
						// before rethrowing.
						Usrnom_pkg.USRNOM_COD_PASS_CORRECTO(p_transaccion, p_usuarioSuplantado, p_passwordSuplantado);
					});
				}
				catch (DalrazoException ex) {
					v_conexion.Dispose();
					Match match = Regex.Match(ex.Message, @"(\w*-\d*):\s(.*)");
					if (match.Success)	throw new UnauthorizedAccessException(match.Groups[2].Value + " (" + match.Groups[1].Value + ", " + p_usuarioSuplantado + " en " + p_usuario + "@" + p_bd + ")");
					throw new UnauthorizedAccessException(ex.Message + "; (" + p_usuarioSuplantado + " en " + p_usuario + "@" + p_bd + ")");
				}
			}


			//	Todo correcto (^_^;)
			return v_conexion;
		}

		/// <summary>
		/// Parses "user/password@bd". For example, "usr/pw@PROD" gives usr, pw, PROD, "usr@PROD"
		/// gives no password, and "usr/pw" gives no database.
		/// </summary>
		private static void TratarCadenaConexion(string p_cadenaConexion, out string p_usuario, out string p_password, out string p_bd) {

			string v_conexion = p_cadenaConexion;

			string v_usuario;
			string v_password = null;
			string v_bd = null;

			// Separar el usuario..
			int v_indice = v_conexion.IndexOf('/');
			// The check is > 0, so a '/' or '@' at position 0 is not taken as a separator and
			// stays part of the value.
			if (v_indice > 0) {
				v_usuario = v_conexion.Substring(0, v_indice);
				v_conexion = v_conexion.Substring(v_indice + 1);

				// Separar el password y la base de datos...
				v_indice = v_conexion.IndexOf('@');
				if (v_indice > 0) {
					v_password = v_conexion.Substring(0, v_indice);
					v_bd = v_conexion.Substring(v_indice + 1);
				}
				else
					v_password = v_conexion;
			}
			else {
				// ..y la base de datos
				v_indice = v_conexion.IndexOf('@');
				if (v_indice > 0) {
					v_usuario = v_conexion.Substring(0, v_indice);
					v_bd = v_conexion.Substring(v_indice + 1);
				}
				else
					v_usuario = v_conexion;
			}


			// Surrounding spaces are removed; a part that was never found stays null.
			p_usuario	= v_usuario?.Trim();
			p_password	= v_password?.Trim();
			p_bd		= v_bd?.Trim();
		}
	}




}
