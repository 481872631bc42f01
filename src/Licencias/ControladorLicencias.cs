/*
 * Validates license names against keys fetched through a callback. The key is recomputed from the
 * owner name and the license name. When a demo date is set, a second attempt uses a demo-prefixed
 * name. Compound licenses are split on '+', and every part must pass.
 */
namespace Dalrazo.Api.Licencias
{
	using System;
	using System.Linq;
	using System.Text;

	public class ControladorLicencias
	{
		public string NombreEmpresaPropietaria { get; private set; }
		public DateTime? FechaTopeDemo { get; private set; }
		public Func<string, string> ObtenerParametro { get; private set; }

		public ControladorLicencias(
			string nombreEmpresaPropietaria,
			DateTime? fechaTopeDemo,
			Func<string, string> obtenerParametro
		) {
			this.NombreEmpresaPropietaria = nombreEmpresaPropietaria;
			this.FechaTopeDemo = fechaTopeDemo;
			this.ObtenerParametro = obtenerParametro;
		}

		public bool EsValida(string licencia)
		{
			// A leading parenthesis marks a compound license such as (A+B). Anything else is
			// checked as a single license.
			if(licencia.StartsWith("(")) {
				return EsValidaLicenciaCompuesta(licencia);
			}
			return EsValidaParam(licencia);
		}

		private bool EsValidaParam(string licencia)
		{
			var clave = ObtenerParametro(licencia);
			// A missing or empty key fails before any computation.
			if(String.IsNullOrEmpty(clave)) return false;
			//
			//	Eliminamos puntos de la clave
			//
			clave = new string(
				clave
				.Where(c => c != '.')
				.ToArray()
			);
			var tipoClave = TipoClave.Num;
			// After dots are removed, an eight-character key selects the C8C scheme. Any other
			// length uses the numeric sum.
			if(clave.Length == 8) {
				tipoClave = TipoClave.C8C;
			}
			var v_validoNormal =
				CalcularClave(tipoClave, NombreEmpresaPropietaria, licencia) == clave;
			if(v_validoNormal) return true;
			//
			//	Puede ser una clave válida de DEMO
			//
			if(FechaTopeDemo == null) return false;
			//
			var evaluarDemo = CalcularClave(
				tipoClave, 
				string.Format(
					"DEMO{0} {1}", 
					string.Format("{0:dd/MM/yy}", FechaTopeDemo), 
					NombreEmpresaPropietaria
				), 
				licencia
			);
			//
			return evaluarDemo == clave;
		}

		private string CalcularClave(TipoClave tipoClave, string nombreEmpresaPropietaria, string licencia)
		{
			switch(tipoClave) {
				case TipoClave.C8C:
					return CalcularClaveC8C(nombreEmpresaPropietaria + licencia);
				default:
					return (CalcularClaveNum(nombreEmpresaPropietaria) + CalcularClaveNum(licencia)).ToString();
			}
		}

		private int CalcularClaveNum(string s)
		{
			if(string.IsNullOrEmpty(s)) return 0;
			var v_sumador = 0;
			var v_caracteres =
				Encoding
				.Default
				.GetBytes(s);
			// Each byte is weighted by its one-based position, so bytes 10 and 20 give 10*1 + 20*2
			// = 50. The bytes come from Encoding.Default.
			for(int i = 1; i <= v_caracteres.Length; i++) {
				var v_byte = v_caracteres[i - 1];
				v_sumador += v_byte * i;
			}
			return v_sumador;
		}

		private string CalcularClaveC8C(string s)
		{
			var v_caracteres =
				Encoding
				.Default
				.GetBytes(s);
			var v_caracteresCuaterna = new byte[8];
			//
			for(int i = 1; i <= 8; i++) {	//	8 caracteres
				// Every output character visits all bytes, but position i enters two of the terms,
				// so each of the eight characters differs.
				var v_acumulador = 0;
				for(int j = 1; j <= v_caracteres.Length; j++) {
					var v_multiplicador = j + 10;
					var v_caracter = v_caracteres[j - 1];
					var v_sumador =
						Math.Pow((v_caracter - v_multiplicador) % 43, 2) +
						Math.Pow((v_caracter - i) % 43, 3) +
						Math.Pow((v_multiplicador - i) % 43, 5)
					;
					v_acumulador += (int)v_sumador;
				}
				v_acumulador = v_acumulador % 43;
				// A remainder of 0-8 or 9-17 becomes '1'-'9', 18-31 becomes 'A'-'N', and 32-42
				// becomes 'P'-'Z'.
				if(v_acumulador <= 8) {
					v_acumulador = v_acumulador + 49;
				} else if(v_acumulador <= 17) {
					v_acumulador = v_acumulador + 40;
				} else if(v_acumulador <= 31) {
					v_acumulador = v_acumulador + 47;
				} else {
					v_acumulador = v_acumulador + 48;
				}
				v_caracteresCuaterna[i - 1] = (byte)v_acumulador;
			}
			//
			return
				Encoding
				.Default
				.GetString(v_caracteresCuaterna);
		}

		private bool EsValidaLicenciaCompuesta(string licenciaCompuesta)
		{
			// Each part goes back through EsValida, so a part that starts with '(' is treated as
			// compound again.
			licenciaCompuesta = licenciaCompuesta
				.TrimStart('(')
				.TrimEnd(')')
			;
			var licencias = licenciaCompuesta.Split('+');
			//
			return Array.TrueForAll(
				licencias,
				licenciaIndividual => EsValida(licenciaIndividual)
			);
		}

		private enum TipoClave
		{
			C8C	=	0,
			Num	=	1
		}
	}
}
