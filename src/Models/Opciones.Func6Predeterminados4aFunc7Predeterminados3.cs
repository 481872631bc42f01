/*
 * Builds partially applied delegates from six- and seven-argument functions, gated by named
 * entries in the class's activar and desactivar dictionaries. An Activable overload yields null
 * unless activar holds the name, while a Desactivable overload yields null only when desactivar
 * holds it. Otherwise the leading arguments are fixed once, from the matching Opcion's Parametros
 * where given and from the caller's defaults for positions it doesn't cover, with any value whose
 * type differs from its default's type sent through Convertir. The returned delegate takes only
 * the remaining trailing arguments and forwards them all to the wrapped function.
 */
using System;
using System.Linq;
using System.Web;

namespace Dalrazo.Api.Models
{
	public partial class Opciones
	{
		/// <summary>
		/// Fixes the first four arguments of a six-argument function and returns a delegate over
		/// the last two, or null when desactivar names the option; with no entry in either
		/// dictionary the delegate is still built and uses the four defaults as given.
		/// </summary>
		public Func<TArg4, TArg5, TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func,TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
		{
			object[] v_parametros;

			// A null desactivar counts as listing nothing, so it never disables the function.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			// Each default is paired with its conversion target type: its runtime type when
			// non-null, otherwise the declared TArgN. A non-null default of a derived type
			// therefore makes that derived type, not TArgN, the target for Zip below.
			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
			};

			Opcion v_opcionActivable;

			// activar is tried first; the early return already ruled out a desactivar entry for
			// this name, so only an activar entry can supply parameters, and without one the
			// defaults pass through unchanged.
			if ((activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// v_parametros is computed once, when the delegate is built, so later changes to
			// activar or desactivar don't reach it; the casts to TArg0..TArg3 run on every call,
			// so a stored value that doesn't cast to its TArgN makes the call throw, not this
			// method.
			return (p_arg4, p_arg5) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], p_arg4, p_arg5);
		}

		/// <summary>
		/// Returns null unless activar lists the name; otherwise fixes the first five arguments and
		/// leaves only the sixth to the caller.
		/// </summary>
		public Func<TArg5, TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func,TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;

			// Unlike the Desactivable overloads, a null activar or an absent key disables the
			// function outright.
			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
			};

			Opcion v_opcionActivable;

			// After the guard above activar holds the name, so this lookup always finds an entry;
			// desactivar is tried first, so a name present in both dictionaries takes its
			// parameters from the desactivar entry.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Indices 0 to 4 are always present, because Take and Zip yield exactly as many values
			// as there are defaults.
			return (p_arg5) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5);
		}

		/// <summary>
		/// Same scheme as the four-default Desactivable, but five leading arguments are fixed and
		/// only the sixth is left open.
		/// </summary>
		public Func<TArg5, TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func,TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
			};

			Opcion v_opcionActivable;

			// Only an activar entry can match here, since a desactivar entry for this name already
			// caused the null return.
			if ((activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The captured array is shared by every call of the returned delegate.
			return (p_arg5) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], p_arg5);
		}

		/// <summary>
		/// Fixes all six arguments, so the result takes no input; null unless activar lists the
		/// name.
		/// </summary>
		public Func<TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func,TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
			};

			Opcion v_opcionActivable;

			// A name in both dictionaries uses the desactivar entry's parameters; Parametros
			// beyond six are dropped by Take.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Each invocation runs p_func again with the same six stored values; the result is not
			// cached.
			return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5]);
		}

		/// <summary>
		/// Fixes all six arguments of p_func; null only when desactivar names the option, and
		/// otherwise built from an activar entry or from the defaults alone.
		/// </summary>
		public Func<TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TResultado> p_func,TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
				new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
				new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
				new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
			};

			Opcion v_opcionActivable;

			// Without an activar entry the else branch keeps the six defaults exactly as the
			// caller passed them, with no conversion.
			if ((activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Every call reuses the array built above, so all invocations see identical arguments.
			return () => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], (TArg3) v_parametros[3], (TArg4) v_parametros[4], (TArg5) v_parametros[5]);
		}

		/// <summary>
		/// With no defaults there is nothing to fix: p_func itself, not a wrapper, comes back when
		/// activar lists the name, and the entry's Parametros are ignored.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Activable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func)
		{
			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			return p_func;
		}

		/// <summary>
		/// p_func is returned unchanged unless desactivar names the option, including when neither
		/// dictionary exists.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Desactivable<TArg0,TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TResultado>(string p_nombre,Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func)
		{
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			return p_func;
		}

		/// <summary>
		/// Fixes only the first argument of a seven-argument function and leaves the other six to
		/// the caller; null unless activar lists the name.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func, TArg0 p_predeterminado0)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			// With a single default, only Parametros[0] matters; extra entries are cut off by
			// Take(1).
			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
			};

			Opcion v_opcionActivable;

			// An empty Parametros array makes Skip(0) supply the default, which keeps its own type
			// and needs no conversion.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The six trailing arguments are passed straight through without any conversion.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6);
		}

		/// <summary>
		/// Desactivable counterpart of the one-default form: fixes TArg0 from an activar entry or
		/// the default, and is null only for names in desactivar.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func, TArg0 p_predeterminado0)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
			};

			Opcion v_opcionActivable;

			// A null activar or a missing key selects the default for TArg0.
			if ((activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The fixed first argument is cast to TArg0 on every call.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6);
		}

		/// <summary>
		/// Fixes the first two arguments of a seven-argument function and returns a delegate over
		/// the remaining five; null unless activar lists the name.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
			};

			Opcion v_opcionActivable;

			// Example: defaults (0, "x") with Parametros [null] gives null typed as object against
			// Int32, so Convertir(null, Int32) decides the first value and "x" is appended
			// unchanged.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Stored values occupy indices 0 and 1; indices 2 to 6 come from the caller.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6);
		}

		/// <summary>
		/// Fixes two leading arguments; null only when desactivar names the option, otherwise built
		/// from an activar entry or from the two defaults.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
		{
			object[] v_parametros;

			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
			};

			Opcion v_opcionActivable;

			// A name absent from activar leaves both defaults in place unchanged.
			if ((activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The returned delegate forwards five caller arguments after the two stored ones.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6);
		}

		/// <summary>
		/// Fixes the first three arguments of a seven-argument function and returns a delegate over
		/// the last four; null unless activar lists the name.
		/// </summary>
		public Func<TArg3, TArg4, TArg5, TArg6, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
		{
			object[] v_parametros;

			if (activar == null || !activar.ContainsKey(p_nombre))
				return null;

			var v_predeterminadosList = new []
			{
				new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
				new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
				new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
			};

			Opcion v_opcionActivable;

			// Parametros of length two keeps those two and appends only the third default, since
			// Skip(2) leaves one element.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcionActivable)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcionActivable)))
				v_parametros = v_opcionActivable.Parametros
					.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
					.Concat(v_predeterminadosList.Skip(v_opcionActivable.Parametros.Length)).Take(v_predeterminadosList.Length)
					.Zip(v_predeterminadosList, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
					.ToArray();
			else
				v_parametros = v_predeterminadosList
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Casts to TArg0..TArg2 happen on each call, after the four caller arguments are
			// received.
			return (p_arg3, p_arg4, p_arg5, p_arg6) => p_func((TArg0) v_parametros[0], (TArg1) v_parametros[1], (TArg2) v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6);
		}
	}
}
