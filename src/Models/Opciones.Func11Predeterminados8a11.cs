using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
	/// <summary>
	/// Clase que permite indicar que opciones estar activas y cuales no
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Activa el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 3 argumentos libres para ser pasados al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <returns></returns>
		public Func<TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
		{
			Opcion opcion;
			// The delegate is built only when the name appears in activar. In every other case the
			// method returns null, so callers must check for null before invoking.
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Each default is paired with the type that stored values must be converted to. That
			// type is the runtime type of the default, or the declared type parameter when the
			// default is null. For example, a default of 0 for an object parameter gives Int32,
			// not Object.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)) };
			object[] parametros;
			// Desactivar is looked up before activar. When a name is listed in both, the
			// parameters stored under desactivar are the ones bound.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// Stored values fill the leading positions and the defaults fill the rest, capped
				// at the number of defaults. For example, with 3 stored values and 8 defaults,
				// positions 0 to 2 come from configuration and 3 to 7 are defaults. A stored value
				// is passed through Convert.ChangeType only when its runtime type differs from the
				// paired type, so a stored "5" becomes 5 for an Int32 default. A value that cannot
				// be converted throws here, while the delegate is being built, not when it is
				// invoked.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// The bound values are computed once and captured. Every invocation reuses the same
			// objects, and configuration read after this point does not affect the returned
			// delegate. The last three arguments are always supplied by the caller.
			return (p_arg8, p_arg9, p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9, p_arg10);
		}

		/// <summary>
		/// Desactiva el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 3 argumentos libres para ser pasados al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <returns></returns>
		public Func<TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
		{
			Opcion opcion;
			// Desactivable is the opposite of Activable. It returns null only when the name is
			// listed in desactivar, so an unlisted name still produces a runnable delegate.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			// The conversion target is the runtime type of each default, falling back to the type
			// parameter only for null defaults. A default of a derived type therefore makes stored
			// values convert to that derived type.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)) };
			object[] parametros;
			// Activar is looked up before desactivar, the reverse of Activable. Because of the
			// early return above, a name reaching this point is not in desactivar, so only activar
			// can supply parameters.
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// Position by position, stored values replace defaults and missing trailing
				// positions keep the default. For example, 2 stored values over 9 defaults keep
				// defaults 2 to 8. Extra stored values beyond the number of defaults are dropped
				// by Take.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				// The name is in neither dictionary, so the delegate runs with exactly the
				// defaults the caller passed.
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// The captured array is shared by all calls of this delegate. The caller supplies only
			// the last three arguments.
			return (p_arg8, p_arg9, p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9, p_arg10);
		}

		/// <summary>
		/// Activa el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 2 argumentos libres para ser pasados al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <param name="p_predeterminado8"></param>
		/// <returns></returns>
		public Func<TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8)
		{
			Opcion opcion;
			// Activable with two free arguments, where nine leading values are bound. It returns
			// null unless the name is listed in activar.
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Nine defaults are paired with their conversion types, in the same order as the
			// parameters of p_func.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)) };
			object[] parametros;
			// As in the other Activable overloads, desactivar is checked first, so its parameters
			// win when a name appears in both dictionaries.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With 9 defaults, 4 stored values bind positions 0 to 3 and positions 4 to 8 keep
				// their defaults. A conversion failure throws before the delegate exists.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Only the last two arguments vary between calls. Positions 0 to 8 are fixed when the
			// delegate is built.
			return (p_arg9, p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10);
		}

		/// <summary>
		/// Desactiva el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 2 argumentos libres para ser pasados al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <param name="p_predeterminado8"></param>
		/// <returns></returns>
		public Func<TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8)
		{
			Opcion opcion;
			// A name listed in desactivar yields null. Any other name, including one absent from
			// both dictionaries, yields a delegate.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Nine defaults are collected. A null default takes its declared type as the
			// conversion target.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)) };
			object[] parametros;
			// Activar takes precedence here. Desactivar cannot match, because that case has
			// already returned null.
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// Stored values are converted to each default's type only when the runtime types
				// differ. Equal types pass the value through unchanged.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				// Without configured parameters, the defaults are bound as given.
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// The bound values are captured once. Later changes to the dictionaries do not reach
			// this delegate.
			return (p_arg9, p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9, p_arg10);
		}

		/// <summary>
		/// Activa el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 1 argumento libre para ser pasado al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <param name="p_predeterminado8"></param>
		/// <param name="p_predeterminado9"></param>
		/// <returns></returns>
		public Func<TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9)
		{
			Opcion opcion;
			// Activable with one free argument returns null unless the name is listed in activar.
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Ten defaults are paired with their conversion types. Their positions must match the
			// first ten parameters of p_func.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)), new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)) };
			object[] parametros;
			// Desactivar is consulted first, so a name present in both dictionaries takes its
			// stored values from desactivar.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With 10 defaults, 1 stored value replaces only position 0. Twelve stored values
				// would have the last two discarded.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Only the last argument is left to the caller.
			return (p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], p_arg10);
		}

		/// <summary>
		/// Desactiva el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno y dejando 1 argumento libre para ser pasado al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <param name="p_predeterminado8"></param>
		/// <param name="p_predeterminado9"></param>
		/// <returns></returns>
		public Func<TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9)
		{
			Opcion opcion;
			// The early exit happens only for names in desactivar, so an unconfigured name still
			// gets a delegate built from its defaults.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
			{
				return null;
			}

			// Ten defaults are collected with their conversion types.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)), new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)) };
			object[] parametros;
			// Activar is looked up first. Reaching desactivar here cannot find the name because of
			// the return above.
			if ((activar != null && activar.TryGetValue(p_nombre, out opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)))
			{
				// The same merge applies as in the other overloads. An empty stored list leaves
				// every default in place.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				// The name is unconfigured, so the defaults are used unchanged.
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Positions 0 to 9 are fixed at build time, and the caller provides only the final
			// argument.
			return (p_arg10) => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], p_arg10);
		}

		/// <summary>
		/// Activa el delegado que se pasa en la función nombrandolo de acuerdo a p_nombre y vinculando los parámetros p_prederteminado* con el tipo de retorno sin dejar argumentos libres para ser pasados al delegado
		/// </summary>
		/// <typeparam name="TArg0"></typeparam>
		/// <typeparam name="TArg1"></typeparam>
		/// <typeparam name="TArg2"></typeparam>
		/// <typeparam name="TArg3"></typeparam>
		/// <typeparam name="TArg4"></typeparam>
		/// <typeparam name="TArg5"></typeparam>
		/// <typeparam name="TArg6"></typeparam>
		/// <typeparam name="TArg7"></typeparam>
		/// <typeparam name="TArg8"></typeparam>
		/// <typeparam name="TArg9"></typeparam>
		/// <typeparam name="TArg10"></typeparam>
		/// <typeparam name="TResultado"></typeparam>
		/// <param name="p_nombre"></param>
		/// <param name="p_func"></param>
		/// <param name="p_predeterminado0"></param>
		/// <param name="p_predeterminado1"></param>
		/// <param name="p_predeterminado2"></param>
		/// <param name="p_predeterminado3"></param>
		/// <param name="p_predeterminado4"></param>
		/// <param name="p_predeterminado5"></param>
		/// <param name="p_predeterminado6"></param>
		/// <param name="p_predeterminado7"></param>
		/// <param name="p_predeterminado8"></param>
		/// <param name="p_predeterminado9"></param>
		/// <param name="p_predeterminado10"></param>
		/// <returns></returns>
		public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10)
		{
			Opcion opcion;
			// Activable with no free arguments, where all eleven values are bound. It returns null
			// unless the name is in activar.
			if (activar == null || !activar.ContainsKey(p_nombre))
			{
				return null;
			}

			// All eleven parameters of p_func get a default, so the returned delegate takes no
			// arguments.
			var predeterminados = new[] { new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)), new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)), new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)), new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)), new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)), new ValorTipado<object, Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)), new ValorTipado<object, Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)), new ValorTipado<object, Type>(p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)), new ValorTipado<object, Type>(p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)), new ValorTipado<object, Type>(p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)), new ValorTipado<object, Type>(p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)) };
			object[] parametros;
			// Desactivar is checked first, so its stored parameters win when a name appears in
			// both dictionaries.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out opcion)) || (activar != null && activar.TryGetValue(p_nombre, out opcion)))
			{
				// With 11 defaults, stored values beyond the eleventh are dropped, and positions
				// not covered by stored values keep their defaults. An unconvertible value throws
				// here.
				parametros = opcion.Parametros.Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object))).Concat(predeterminados.Skip(opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray();
			}
			else
			{
				parametros = predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
			}

			// Every invocation passes the same eleven captured values, so repeated calls differ
			// only through what p_func itself does.
			return () => p_func((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], (TArg9)parametros[9], (TArg10)parametros[10]);
		}
	}
}
