/*
 * Wraps a fifteen-argument function so that option settings decide whether it is offered and which
 * values fill its parameters. Each method reads this instance's activar and desactivar
 * dictionaries without writing them, and returns null to signal that the function is switched off.
 * When it is on, a matching Opcion's parameters replace the given defaults by position, missing
 * positions keep their defaults, surplus ones are dropped, and values whose runtime type differs
 * from the default's are passed through Convertir. The merged values are fixed when the delegate
 * is built and reused on every call.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.Models
{
	public partial class Opciones
	{
		/// <summary>
		/// Returns null when the name is switched off; otherwise binds fourteen resolved values to
		/// the first fourteen parameters and leaves TArg14 to the caller, so the result is a
		/// one-argument function.
		/// </summary>
		public Func<TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13)
		{
			// A missing desactivar dictionary counts as not disabled, so the function stays
			// available by default.
			if (desactivar?.ContainsKey(p_nombre) ?? false)
			{
				return null;
			}

			// Each default carries its runtime type, or the declared type argument when it is
			// null; that type is the target a supplied parameter must match or be converted to, so
			// a default holding a subclass makes the subclass the target.
			var l_predeterminados = new[]
			{
				new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) },
				new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7) },
				new { Valor = (object)p_predeterminado8, Tipo = p_predeterminado8?.GetType() ?? typeof(TArg8) },
				new { Valor = (object)p_predeterminado9, Tipo = p_predeterminado9?.GetType() ?? typeof(TArg9) },
				new { Valor = (object)p_predeterminado10, Tipo = p_predeterminado10?.GetType() ?? typeof(TArg10) },
				new { Valor = (object)p_predeterminado11, Tipo = p_predeterminado11?.GetType() ?? typeof(TArg11) },
				new { Valor = (object)p_predeterminado12, Tipo = p_predeterminado12?.GetType() ?? typeof(TArg12) },
				new { Valor = (object)p_predeterminado13, Tipo = p_predeterminado13?.GetType() ?? typeof(TArg13) }
			};

			object[] v_parametros = null;
			Opcion l_opcion;
			// Parameters come from the activar entry for this name when one exists.
			if ((activar != null && activar.TryGetValue(p_nombre, out l_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out l_opcion)))
			{
				// Supplied parameters are paired with defaults by position: a null parameter is
				// typed as object, the tail of the defaults fills positions the option omits, and
				// Take keeps exactly as many as there are defaults. Example with defaults starting
				// 10, "x" and Parametros ["5"]: "5" is a String against Int32, so Convertir("5",
				// typeof(Int32)) supplies the first value; "x" comes from the defaults, matches
				// its own type and passes unchanged. A null parameter differs from any default
				// type other than object, so it always goes through Convertir.
				v_parametros = l_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(l_predeterminados.Skip(l_opcion.Parametros.Length)).Take(l_predeterminados.Length).Zip(l_predeterminados, (p_parametro, p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				// No matching option: the defaults are used as given, with no conversion.
				v_parametros = l_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// v_parametros is resolved once here and shared by every call of the returned
			// delegate; the casts run on each call, so a value that does not fit its TArg type, or
			// null for a value type, fails when the delegate is invoked rather than now.
			return new Func<TArg14, TResultado>(p_arg14 => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], (TArg13)v_parametros[13], p_arg14));
		}


		/// <summary>
		/// Opposite default to Desactivable: returns null unless activar lists the name, including
		/// when activar is null, and binds all fifteen parameters, giving a parameterless function.
		/// </summary>
		public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13, TArg14 p_predeterminado14)
		{
			// With activar null the lifted negation yields null, and ?? true turns that into not
			// enabled.
			if (!activar?.ContainsKey(p_nombre) ?? true)
			{
				return null;
			}

			var l_predeterminados = new[]
			{
				new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) },
				new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7) },
				new { Valor = (object)p_predeterminado8, Tipo = p_predeterminado8?.GetType() ?? typeof(TArg8) },
				new { Valor = (object)p_predeterminado9, Tipo = p_predeterminado9?.GetType() ?? typeof(TArg9) },
				new { Valor = (object)p_predeterminado10, Tipo = p_predeterminado10?.GetType() ?? typeof(TArg10) },
				new { Valor = (object)p_predeterminado11, Tipo = p_predeterminado11?.GetType() ?? typeof(TArg11) },
				new { Valor = (object)p_predeterminado12, Tipo = p_predeterminado12?.GetType() ?? typeof(TArg12) },
				new { Valor = (object)p_predeterminado13, Tipo = p_predeterminado13?.GetType() ?? typeof(TArg13) },
				new { Valor = (object)p_predeterminado14, Tipo = p_predeterminado14?.GetType() ?? typeof(TArg14) }
			};

			object[] v_parametros = null;
			Opcion l_opcion;
			// When the name is in both dictionaries the desactivar entry's parameters are used,
			// because it is tried first.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out l_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out l_opcion)))
			{
				// Same positional merge and conversion as above, over fifteen positions.
				v_parametros = l_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(l_predeterminados.Skip(l_opcion.Parametros.Length)).Take(l_predeterminados.Length).Zip(l_predeterminados, (p_parametro, p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = l_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// All fifteen values are fixed at build time, so each invocation calls p_func with
			// identical arguments.
			return new Func<TResultado>(() => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], (TArg13)v_parametros[13], (TArg14)v_parametros[14]));
		}



		/// <summary>
		/// Same enable rule and merge as the first Desactivable, but with fifteen defaults it binds
		/// every parameter and returns a parameterless function.
		/// </summary>
		public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12, TArg13 p_predeterminado13, TArg14 p_predeterminado14)
		{
			if (desactivar?.ContainsKey(p_nombre) ?? false)
			{
				return null;
			}

			var l_predeterminados = new[]
			{
				new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) },
				new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7) },
				new { Valor = (object)p_predeterminado8, Tipo = p_predeterminado8?.GetType() ?? typeof(TArg8) },
				new { Valor = (object)p_predeterminado9, Tipo = p_predeterminado9?.GetType() ?? typeof(TArg9) },
				new { Valor = (object)p_predeterminado10, Tipo = p_predeterminado10?.GetType() ?? typeof(TArg10) },
				new { Valor = (object)p_predeterminado11, Tipo = p_predeterminado11?.GetType() ?? typeof(TArg11) },
				new { Valor = (object)p_predeterminado12, Tipo = p_predeterminado12?.GetType() ?? typeof(TArg12) },
				new { Valor = (object)p_predeterminado13, Tipo = p_predeterminado13?.GetType() ?? typeof(TArg13) },
				new { Valor = (object)p_predeterminado14, Tipo = p_predeterminado14?.GetType() ?? typeof(TArg14) }
			};

			object[] v_parametros = null;
			Opcion l_opcion;
			if ((activar != null && activar.TryGetValue(p_nombre, out l_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out l_opcion)))
			{
				v_parametros = l_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) }).Concat(l_predeterminados.Skip(l_opcion.Parametros.Length)).Take(l_predeterminados.Length).Zip(l_predeterminados, (p_parametro, p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = l_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			return new Func<TResultado>(() => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12], (TArg13)v_parametros[13], (TArg14)v_parametros[14]));
		}
	}
}
