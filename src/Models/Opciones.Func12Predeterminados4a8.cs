/*
 * Wraps a twelve-argument function so that its leading arguments are fixed from a named option and
 * the rest stay open. A null result means the option rules switch the function off. Activable
 * overloads return a delegate only when the name is a key of activar. Desactivable overloads
 * return one unless the name is a key of desactivar. Each overload pairs every fixed argument with
 * a caller default, then overrides the defaults in order with the Parametros of the matching
 * Opcion, sending through Convertir any value whose type differs from its default's. The merged
 * values are computed once and captured by the returned lambda, so later edits to activar or
 * desactivar do not change a delegate already handed out.
 */
namespace Dalrazo.Api.Models
{
	using System;
	using System.Linq;

	public partial class Opciones
	{
		/// <summary>
		/// Fixes TArg0 to TArg3 and leaves TArg4 to TArg11 open; a null activar or desactivar
		/// counts as holding no names.
		/// </summary>
		public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
		{
			object[] v_parametros;

			// An entry for the name in desactivar returns null straight away, so its Parametros
			// are never read by this method.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Each default records its runtime type, or TArgN when the default is null because
			// null has no runtime type; an override must match this type to skip Convertir. A
			// default of a derived class records the derived type, so an override of the declared
			// base type is still sent to Convertir.
			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
			};

			Opcion opcion;
			// Parameters come from the name's entry in activar when present; with no matching
			// Opcion the defaults are used as they are.
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// Overrides pair with defaults by position. With defaults (5, "a", false, 2.0) and
				// Parametros ["7", "b"], "7" is a string against an int default and becomes
				// Convertir("7", typeof(int)), "b" matches string and passes unchanged, and the
				// last two slots are the defaults zipped with themselves, so they pass unchanged.
				// Parametros beyond the fourth are cut off by Take, and an empty Parametros yields
				// exactly the defaults.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				// Without an Opcion no conversion is attempted, so each fixed argument is the
				// default exactly as passed.
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// v_parametros is captured, not rebuilt, so every call reuses the same fixed values.
			// The casts to TArg0 to TArg3 run on each invocation, so a value of the wrong type
			// fails when the delegate is called, not when it is created.
			return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Fixes TArg0 to TArg4 and returns null unless the name is a key of activar, so a null or
		/// empty activar disables every name.
		/// </summary>
		public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
			};

			Opcion opcion;
			// The lookup order is the reverse of Desactivable's. When the name is in both
			// dictionaries, the Opcion in desactivar supplies the parameters, and the activar
			// entry only decides that a delegate is produced.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With defaults typed int, int, string, bool, string and Parametros [1, 2L], the
				// int 1 passes unchanged while the long 2 goes to Convertir with typeof(int); the
				// three remaining slots keep their defaults.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Five leading arguments come from v_parametros; the caller supplies TArg5 to TArg11
			// on each call, in that order.
			return (p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Five-argument counterpart of the four-argument Desactivable: null when desactivar lists
		/// the name, otherwise a delegate taking TArg5 to TArg11.
		/// </summary>
		public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
			};

			Opcion opcion;
			// As in every Desactivable overload, activar is consulted first for parameters.
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// An Opcion with more than five parameters contributes only its first five; with
				// seven values, the sixth and seventh are dropped by Take before the Zip.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// The first five arguments are cast from the captured array on every call.
			return (p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Fixes six leading arguments and leaves TArg6 to TArg11 open; gated only by the name
		/// being present in activar.
		/// </summary>
		public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType()??typeof(TArg5)),
			};

			Opcion opcion;
			// Here too the Opcion in desactivar takes priority over the one in activar.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// A null override is typed object, so unless its default's type is object it is
				// sent to Convertir with that type rather than kept as null. Against a null
				// default of declared type object, both types are object and the null passes
				// unchanged.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Six captured values fill TArg0 to TArg5; the remaining six come from the caller.
			return (p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Six-argument Desactivable: any desactivar entry for the name yields null, and anything
		/// else yields a delegate over TArg6 to TArg11.
		/// </summary>
		public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType()??typeof(TArg5)),
			};

			Opcion opcion;
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// When a default is null its slot is typed by TArgN, so an override must have
				// exactly that runtime type to avoid Convertir. A string override against a null
				// string default passes unchanged.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Conversion has already happened at creation, so each call does only the casts and
			// the forwarding to p_func.
			return (p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Seven fixed arguments, five open ones (TArg7 to TArg11); the result is null whenever
		/// activar lacks the name.
		/// </summary>
		public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType()??typeof(TArg5)),
				new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType()??typeof(TArg6)),
			};

			Opcion opcion;
			// desactivar is searched before activar, so a name in both takes its parameters from
			// desactivar.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With seven defaults and three Parametros, three typed overrides are followed by
				// defaults four to seven from Skip(3), giving exactly seven values for the Zip.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Indexes 0 to 6 of v_parametros are read on every call; the array always has seven
			// entries here because Take and Zip are bounded by the defaults.
			return (p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Seven-argument Desactivable, returning a five-argument delegate unless desactivar holds
		/// the name.
		/// </summary>
		public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType()??typeof(TArg5)),
				new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType()??typeof(TArg6)),
			};

			Opcion opcion;
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// Overrides may come only from activar here, since a desactivar entry has already
				// returned null.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Each call casts the seven captured values and forwards them with the five caller
			// arguments.
			return (p_arg7, p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11);
		}
		/// <summary>
		/// Fixes the most leading arguments of the overloads shown, eight of them, leaving TArg8 to
		/// TArg11 open; null unless activar holds the name.
		/// </summary>
		public Func<TArg8, TArg9, TArg10, TArg11, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			ValorTipado<object, Type>[] predeterminados = new[]
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType()??typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType()??typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType()??typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType()??typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType()??typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType()??typeof(TArg5)),
				new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType()??typeof(TArg6)),
				new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType()??typeof(TArg7)),
			};

			Opcion opcion;
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With eight defaults, a Parametros of length eight replaces every default, and
				// any item whose runtime type differs from its default's goes through Convertir.
				v_parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				v_parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// The returned delegate takes four arguments and calls p_func with the eight captured
			// values in front of them.
			return (p_arg8, p_arg9, p_arg10, p_arg11) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], p_arg8, p_arg9, p_arg10, p_arg11);
		}
	}
}
