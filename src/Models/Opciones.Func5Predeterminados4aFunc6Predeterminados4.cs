/*
 * Wraps a six-argument function behind a named option held in the activar and desactivar
 * dictionaries, either returning null to switch it off or returning a delegate that fixes its
 * leading arguments. Activable overloads yield a delegate only when activar names the option,
 * while Desactivable overloads yield one unless desactivar names it. When leading defaults are
 * supplied, each overload pairs them with the option entry's Parametros, fills gaps from the
 * defaults, sends values of a different type through Convertir, and stores the result in an array.
 * The returned lambda casts that array back to the generic types and forwards the remaining caller
 * arguments. The first three methods do the same for five-argument functions.
 */
using System;
using System.Linq;
namespace Dalrazo.Api.Models
{
	public partial class Opciones
	{
		/// <summary>
		/// Binds the first four arguments of a five-argument function and leaves the fifth to the
		/// caller. It yields null when desactivar lists p_nombre, and otherwise a delegate, even
		/// when no option entry exists at all.
		/// </summary>
		public Func<TArg4, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
		{
			object[] v_parametros;
			// A null desactivar counts as empty, so nothing is switched off.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			// Each default is tagged with its runtime type, and the declared generic type is used
			// only when the default is null. With TArg0 = object and a default of 5, the target
			// type for slot 0 is int, not object.
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[4]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, (p_predeterminado3?.GetType()) ?? typeof(TArg3))
			};
			// Only an activar entry can supply parameters here, because a desactivar entry with
			// this name already returned null above.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)))
			{
				// Option values are tagged with their runtime type (object for null), padded with
				// the defaults past their count, and cut to the default count. Each value whose
				// type differs from its default's type is passed to Convertir with that type.
				// Example with defaults (5, "x", 2.0, true) and Parametros ["7"]: "7" is a string
				// against int, so it goes to Convertir("7", typeof(int)), and the other three come
				// from the defaults unchanged. Take drops any Parametros beyond four.
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				// Without an option entry the defaults are used as given, with no conversion.
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// The casts run on every call. An unboxing cast needs the exact value type, which
			// the conversion to each default's type above has already provided.
			return (TArg4 p_arg4) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4);
		}
		/// <summary>
		/// Fixes all five arguments and returns a parameterless delegate, or null unless activar
		/// lists p_nombre.
		/// </summary>
		public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;
			// A null activar means nothing is switched on, so every Activable overload returns
			// null in that case.
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[5]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, (p_predeterminado3?.GetType()) ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, (p_predeterminado4?.GetType()) ?? typeof(TArg4))
			};
			// The desactivar entry is tried first, so when the same name sits in both dictionaries
			// its Parametros win over the activar ones. Because activar already holds the name,
			// some entry is always found here.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion)))
			{
				// This is the same merge as in the other overloads. A null entry in Parametros is
				// tagged as object, so it goes to Convertir unless the default's type is object as
				// well.
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				// Defaults are stored unchanged when no entry is found.
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// All five casts happen on each call, on stored values already converted to each
			// default's type.
			return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4]);
		}
		/// <summary>
		/// Five-argument variant that returns a parameterless delegate. It returns null only when
		/// desactivar lists p_nombre; otherwise the defaults, or the Parametros of activar's entry,
		/// fill all five slots.
		/// </summary>
		public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[5]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, (p_predeterminado3?.GetType()) ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, (p_predeterminado4?.GetType()) ?? typeof(TArg4))
			};
			// As in the four-default overload, only activar can supply parameters at this point.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)))
			{
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// v_parametros is built once here and captured, so every call of the returned delegate
			// reuses the same five values.
			return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4]);
		}
		/// <summary>
		/// With no defaults there is nothing to bind. The function itself is returned when activar
		/// lists the name, and null otherwise; the entry's Parametros play no part.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func)
		{
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			return p_func;
		}
		/// <summary>
		/// Returns p_func unchanged unless desactivar lists the name, including when desactivar is
		/// null.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func)
		{
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			return p_func;
		}
		/// <summary>
		/// Binds only the first argument of a six-argument function, and the resulting delegate
		/// takes the other five from its caller.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0)
		{
			object[] v_parametros;
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[1]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0))
			};
			// desactivar is checked before activar, so an entry there overrides the activar one
			// for the bound value.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion)))
			{
				// With one default only Parametros[0] matters. For example, Parametros ["3", "9"]
				// with a default of 1 keeps just "3" and passes it to Convertir with typeof(int),
				// while empty Parametros leave the default 1.
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// The cast to TArg0 runs on every call, against the value resolved above.
			return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Mirror of the one-default Activable: it returns null when desactivar lists the name, and
		/// otherwise binds the first argument from activar's entry or from the default.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0)
		{
			object[] v_parametros;
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[1]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0))
			};
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)))
			{
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// Arguments two to six pass straight through to p_func.
			return (TArg1 p_arg1, TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Binds two leading arguments, and the option entry's first two Parametros override the
		/// defaults in order.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
		{
			object[] v_parametros;
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[2]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1))
			};
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion)))
			{
				// Padding fills from the defaults by position. If one parameter is supplied, slot
				// 0 comes from Parametros and slot 1 from p_predeterminado1.
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			return (TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Two-default disabling variant. When activar has no entry, the defaults are stored
		/// without conversion.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
		{
			object[] v_parametros;
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[2]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1))
			};
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)))
			{
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			return (TArg2 p_arg2, TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Binds three leading arguments, leaving the last three to the caller.
		/// </summary>
		public Func<TArg3, TArg4, TArg5, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
		{
			object[] v_parametros;
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[3]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2))
			};
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion)))
			{
				// Conversion is decided per slot, so a matching type in one slot and a mismatched
				// type in another are handled independently.
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			return (TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Three-default disabling variant, with activar looked up first like the other
		/// Desactivable overloads.
		/// </summary>
		public Func<TArg3, TArg4, TArg5, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
		{
			object[] v_parametros;
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[3]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2))
			};
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)))
			{
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			return (TArg3 p_arg3, TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5);
		}
		/// <summary>
		/// Binds four leading arguments of a six-argument function, and returns null unless activar
		/// lists p_nombre.
		/// </summary>
		public Func<TArg4, TArg5, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
		{
			object[] v_parametros;
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}
			ValorTipado<object, Type>[] v_predeterminados = new ValorTipado<object, Type>[4]
			{
				new ValorTipado<object, Type>(p_predeterminado0, (p_predeterminado0?.GetType()) ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, (p_predeterminado1?.GetType()) ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, (p_predeterminado2?.GetType()) ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, (p_predeterminado3?.GetType()) ?? typeof(TArg3))
			};
			// As in every Activable overload, an entry in desactivar takes precedence over the
			// activar one when both hold the name.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion)))
			{
				v_parametros = (from p_parametro in v_opcion.Parametros.Select((object p_parametro) => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).Take(v_predeterminados.Length).Zip(v_predeterminados, (ValorTipado<object, Type> p_parametro, ValorTipado<object, Type> p_predeterminado) => (p_parametro.Tipo != p_predeterminado.Tipo) ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					select p_parametro).ToArray();
			}
			else
			{
				v_parametros = (from p_predeterminado in v_predeterminados
					select p_predeterminado.Valor).ToArray();
			}
			// Only the last two arguments come from the caller, and the four bound values are cast
			// on each call.
			return (TArg4 p_arg4, TArg5 p_arg5) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5);
		}
	}
}
