/*
 * Partial-application helpers that bind the leading arguments of a fifteen-argument delegate,
 * using values from named options, and return a delegate over the remaining arguments, or null
 * when the option's switch state rules it out. Each overload checks the activar and desactivar
 * lookups for p_nombre, builds a typed list of defaults, overlays any parameters stored on the
 * matching Opcion (passing them through Convertir when runtime types differ), and captures the
 * result in a closure. Desactivable returns a delegate unless the name is in desactivar; Activable
 * returns one only when the name is in activar. The overloads differ only in how many leading
 * arguments they bind, from eight to eleven.
 */
using System.Linq;

#pragma warning disable CS1573,CS1591,MA0048
namespace Dalrazo.Api.Models
{
	public partial class Opciones
	{
		/// <summary>
		/// Binds TArg0 to TArg7 and returns a delegate over TArg8 to TArg14. The binding happens
		/// once, at this call. The returned delegate reuses the same captured array on every
		/// invocation, so later changes to the option lookups do not reach it.
		/// </summary>
		public System.Func<TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
			Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
		{
			// A null desactivar counts as not disabled, because `?? false` turns the null into
			// false, so the delegate is still built.
			if (desactivar?.ContainsKey(p_nombre) ?? false)
			{
				// The caller gets no delegate and must check for null before invoking.
				return null;
			}
			// Each default is paired with its runtime type, or with the declared TArg when the
			// default is null. For example, a null string default is tagged String, not Object.
			// These types are the conversion targets below, and the array's length fixes how many
			// leading arguments are bound.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7))
			};
			object[] v_parametros;
			// activar is consulted before desactivar, so an activar entry supplies the parameters
			// when present. When neither lookup has the name, the else branch uses the defaults
			// untouched.
			if ((activar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(desactivar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// Stored parameters are tagged with their runtime type, or Object when null. Skip
				// pads them from the defaults at the same positions, and Take cuts the list to the
				// default count. Zip pairs each slot with its default and calls Convertir only
				// when the types differ. Example: with Parametros {"5"} and an int default 0 in
				// slot 0, slot 0 is String against Int32, so Convertir("5", typeof(int)) runs.
				// Slots 1 to 7 come from the defaults, their types match, and they pass through
				// unchanged.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				// No matching option, so the raw default values are used with no conversion.
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// Each captured slot is cast back to its declared type on every call. The cast unboxes
			// value types, so a slot holding a value of another type, or null for a non-nullable
			// value type, throws when the delegate is invoked, not here.
			return (p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
		}

		/// <summary>
		/// Same scheme with nine bound arguments, TArg0 to TArg8, leaving TArg9 to TArg14. Every
		/// overload has the same sixteen type parameters, so overload resolution picks one by the
		/// count of default arguments.
		/// </summary>
		public System.Func<TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
			Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7,
				TArg8 p_predeterminado8)
		{
			// A null activar counts as not enabled: `!null` is null, and `?? true` turns that into
			// an early return. So this delegate exists only when the name is present in activar.
			if (!activar?.ContainsKey(p_nombre) ?? true)
			{
				// Not enabled, so there is no delegate; callers must handle null.
				return null;
			}
			// Nine defaults give v_parametros nine slots, matching the indices 0 to 8 that the
			// closure reads.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
				new ValorTipado<object, System.Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8))
			};
			object[] v_parametros;
			// Lookup order is the reverse of Desactivable's: desactivar is checked first. If the
			// name is in both lookups, the desactivar entry's parameters are bound, even though
			// activar decided that the delegate exists.
			if ((desactivar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(activar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// Same merge as the other overloads. With Parametros {1, 2} and nine defaults,
				// slots 0 and 1 come from the option, converted if their types differ from the
				// defaults, and slots 2 to 8 come from the defaults.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// Returns a six-argument delegate; arguments TArg9 to TArg14 flow straight from the
			// caller to p_func without conversion.
			return (p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
		}

		/// <summary>
		/// Desactivable counterpart binding nine arguments, TArg0 to TArg8. It differs from the
		/// Activable overload above only in its guard and lookup order.
		/// </summary>
		public System.Func<TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
			Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7,
				TArg8 p_predeterminado8)
		{
			// Disabled names yield null. Names absent from both lookups still get a delegate built
			// from the defaults.
			if (desactivar?.ContainsKey(p_nombre) ?? false)
			{
				return null;
			}
			// As above, a null default takes its declared TArg as its type, so a matching stored
			// value is not converted.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
				new ValorTipado<object, System.Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8))
			};
			object[] v_parametros;
			// activar wins over desactivar when supplying parameters here.
			if ((activar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(desactivar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// Slot count is nine. A stored list shorter than nine is padded from the defaults,
				// and a longer one is truncated.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// The nine bound slots are cast on each invocation, followed by the six pass-through
			// arguments.
			return (p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
		}

		/// <summary>
		/// Activable binding ten arguments, TArg0 to TArg9, and returning a delegate over TArg10 to
		/// TArg14.
		/// </summary>
		public System.Func<TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
			Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7,
				TArg8 p_predeterminado8, TArg9 p_predeterminado9)
		{
			// Absent or null activar returns null, exactly as in the other Activable overloads.
			if (!activar?.ContainsKey(p_nombre) ?? true)
			{
				return null;
			}
			// Ten typed defaults; index 9 corresponds to TArg9.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
				new ValorTipado<object, System.Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
				new ValorTipado<object, System.Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
			};
			object[] v_parametros;
			// desactivar is looked up first, so its parameters take precedence when the name is in
			// both.
			if ((desactivar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(activar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// If the Opcion stores twelve parameters, Take keeps the first ten and the last
				// two are dropped. If it stores none, Skip(0) yields all ten defaults and nothing
				// is converted.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// Five arguments pass through; the ten bound values come from the array captured once
			// above.
			return (p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
		}

		/// <summary>
		/// Desactivable binding ten arguments and returning a delegate over TArg10 to TArg14.
		/// </summary>
		public System.Func<TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>?
			Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7,
				TArg8 p_predeterminado8, TArg9 p_predeterminado9)
		{
			// Only presence in desactivar suppresses the delegate; its stored parameters play no
			// part in that decision.
			if (desactivar?.ContainsKey(p_nombre) ?? false)
			{
				return null;
			}
			// Ten defaults, each tagged with its runtime or declared type.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
				new ValorTipado<object, System.Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
				new ValorTipado<object, System.Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9))
			};
			object[] v_parametros;
			// Same order as the other Desactivable overloads: activar first, then desactivar.
			if ((activar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(desactivar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// A null stored parameter is tagged Object, so it goes through Convertir unless
				// the matching default's type is also Object.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// The slots are cast when the delegate runs, so a conversion result of the wrong type
			// only fails at that point.
			return (p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], p_arg10, p_arg11, p_arg12, p_arg13, p_arg14);
		}

		/// <summary>
		/// Activable binding eleven arguments, TArg0 to TArg10, the most in this group, and
		/// returning a delegate over TArg11 to TArg14.
		/// </summary>
		public System.Func<TArg11, TArg12, TArg13, TArg14, TResultado>?
			Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(
				string p_nombre,
				System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func,
				TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3,
				TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7,
				TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10)
		{
			// Requires the name in activar; otherwise there is no delegate.
			if (!activar?.ContainsKey(p_nombre) ?? true)
			{
				return null;
			}
			// Eleven defaults; their order must match TArg0 to TArg10, since the closure reads
			// slots by index.
			var v_predeterminados = new[]
			{
				new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
				new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
				new ValorTipado<object, System.Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
				new ValorTipado<object, System.Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
				new ValorTipado<object, System.Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
				new ValorTipado<object, System.Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10))
			};
			object[] v_parametros;
			// desactivar is checked before activar for the parameter source.
			if ((desactivar?.TryGetValue(p_nombre, out Opcion? v_opcion) ?? false) ||
				(activar?.TryGetValue(p_nombre, out v_opcion) ?? false))
			{
				// With Parametros {"a", 3} against defaults whose first two types are String and
				// Int32, both types match, so no conversion happens. The other nine slots are
				// filled from the defaults.
				v_parametros = v_opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			}
			else
			{
				v_parametros = v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}
			// Returns a four-argument delegate; slots 0 to 10 are cast to TArg0 to TArg10 on each
			// call.
			return (p_arg11, p_arg12, p_arg13, p_arg14) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], p_arg11, p_arg12, p_arg13, p_arg14);
		}
	}
}
