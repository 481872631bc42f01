namespace Dalrazo.Api.Seguridad
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Text;

	/// <summary>
	/// Clase utilitaria para poder encriptar/desencriptar
	/// texto utilizando una clave
	/// </summary>
	internal static class Criptografia
	{
		private delegate byte Selector(byte p_byte, byte p_byteLlave);

		private static readonly Dictionary<Algoritmo, Func<HashAlgorithm>> algoritmos =
			new Dictionary<Algoritmo, Func<HashAlgorithm>> {
				{ Algoritmo.SHA256, () => new SHA256Managed() },
				{ Algoritmo.SHA512, () => new SHA512Managed() },
			};

		/// <summary>
		/// Encripta un texto utilizando la clave provista
		/// </summary>
		/// <param name="p_llave"> La clave </param>
		/// <param name="p_texto"> El texto </param>
		/// <param name="p_algoritmo"> El algoritmo hash a utilizar </param>
		/// <returns> El texto encriptado (en base64) </returns>
		public static string Encriptar(string p_llave, string p_texto, Algoritmo p_algoritmo = Algoritmo.SHA256)
		{
			// An Algoritmo value missing from the table throws KeyNotFoundException.
			var algoritmo = algoritmos[p_algoritmo];
			var claveHash = ObtenerHash(p_llave, algoritmo);
			// The key stream is the UTF-8 of the lowercase hex hash: 64 bytes for SHA256, 128 for
			// SHA512. It repeats over longer text.
			var bytesLlave = Encoding.UTF8.GetBytes(claveHash);
			var bytes = Encoding.UTF8.GetBytes(p_texto);
			// XOR is its own inverse, so Desencriptar only round-trips with the same key and
			// algorithm.
			var bytesEncriptado = Combinar(bytes, bytesLlave, (p_byteHash, p_byteTexto) => (byte)(p_byteHash ^ p_byteTexto));
			return Convert.ToBase64String(bytesEncriptado);
		}

		/// <summary>
		/// Desencripta un texto utilizando la clave provista
		/// </summary>
		/// <param name="p_llave"> La clave </param>
		/// <param name="p_encriptado"> El texto encriptado en base64 </param>
		/// <param name="p_algoritmo"> El algoritmo hash a utilizar </param>
		/// <returns> El texto desencriptado </returns>
		public static string Desencriptar(string p_llave, string p_encriptado, Algoritmo p_algoritmo = Algoritmo.SHA256)
		{
			var algoritmo = algoritmos[p_algoritmo];
			var claveHash = ObtenerHash(p_llave, algoritmo);
			// Invalid base64 throws FormatException.
			var bytesEncriptados = Convert.FromBase64String(p_encriptado);
			var bytesLlave = Encoding.UTF8.GetBytes(claveHash);
			var bytesDesencripatdo = Combinar(bytesEncriptados, bytesLlave, (p_byteCombinado, p_byteHash) => (byte)(p_byteCombinado ^ p_byteHash));
			// A wrong key does not throw. Invalid UTF-8 sequences are decoded as replacement
			// characters.
			return Encoding.UTF8.GetString(bytesDesencripatdo);
		}

		/// <summary>
		/// Output has the input's length, and empty input gives empty output. p_bytesLlave must not
		/// be empty.
		/// </summary>
		private static byte[] Combinar(byte[] p_bytes, byte[] p_bytesLlave, Selector p_selector)
		{
			var salida = new byte[p_bytes.Length];
			for(int i = 0; i < p_bytes.Length; i++) {
				var b = p_bytes[i];
				var bLlave = p_bytesLlave[i % p_bytesLlave.Length];
				var bSalida = p_selector(b, bLlave);
				salida[i] = bSalida;
			}
			return salida;
		}

		private static string ObtenerHash(string p_texto, Func<HashAlgorithm> p_algoritmo)
		{
			var bytes = Encoding.UTF8.GetBytes(p_texto);
			byte[] hash;
			using(var algoritmo = p_algoritmo()) {
				hash = algoritmo.ComputeHash(bytes);
			}
			var texto = "";
			foreach(var b in hash) {
				// Two lowercase hex digits per byte, so the text is twice the hash length.
				texto += string.Format("{0:x2}", b);
			}
			return texto;
		}
	}
}
