using System;
using System.Linq;

namespace Dalrazo.Api.Models
{
	public partial class Opciones
	{
		/// <summary>
		/// Obtiene una función activable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del argumento 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del argumento 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
		) {
			// The function is enabled only when its name appears in the activar map. When the map
			// is absent or lacks the name, the caller gets null and must treat the function as
			// switched off. The parameters stored on the entry play no part in this decision.
			if (activar == null || !activar.ContainsKey(p_nombre)) return null;
			// Each default records its runtime type, or the declared TArg0 when the default is
			// null. Configured values are converted to this type, so a subtype default forces the
			// configured value to that subtype rather than to TArg0.
			var v_predeterminados = new ValorTipado<object, Type>[] { new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
			Opcion v_opcion;
			// When both maps hold the name, the desactivar entry's parameters take precedence over
			// the activar entry's. Configured values replace the defaults by position. Missing
			// trailing values are filled from the defaults through Skip, and extra values are
			// dropped by Take. A value whose runtime type differs from the default's is passed
			// through Convert.ChangeType, which uses the current culture for strings. For example,
			// with a default of 5 and Parametros ["7"], the string is converted to the Int32 7. A
			// null configured value is tagged as object, so it always goes through ChangeType,
			// which throws InvalidCastException for a value type and yields null for a reference
			// type.
			var v_parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The array is built once, here, and captured by the delegate. Later changes to
			// activar or desactivar do not affect a delegate that has already been returned. The
			// cast unboxes the value that was converted above, so it fails if the conversion
			// produced some other type.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función desactivable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del argumento 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del argumento 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
		) {
			// Any desactivar entry for the name disables the function, whatever the activar map
			// holds. Without a matching entry the function stays enabled, even when both maps are
			// absent.
			if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
			// The default's runtime type, or TArg0 when the default is null, is the target type
			// for converting a configured value in the same position.
			var v_predeterminados = new ValorTipado<object, Type>[] { new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)) };
			Opcion v_opcion;
			// The lookup order is the reverse of Activable: the activar entry's parameters win.
			// When neither map yields an entry, the defaults are used exactly as given. Positional
			// merge and conversion follow the same rules as in Activable. For example, a default
			// of 5 with Parametros [] gives 5, and with Parametros [8L] the Int64 is converted to
			// the Int32 8.
			var v_parametros = (activar != null && activar.TryGetValue(p_nombre, out v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The resolved value is fixed when the delegate is created. Only TArg1 to TArg7 remain
			// for the caller to supply.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función activable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del argumento 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
		) {
			// The function is returned only when activar names it, so a missing map or key yields
			// null.
			if (activar == null || !activar.ContainsKey(p_nombre)) return null;
			// The defaults are kept in parameter order. Index 0 feeds TArg0 and index 1 feeds
			// TArg1, and each carries the type that configured values in that position are
			// converted to.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
			};
			Opcion v_opcion;
			// Configured values override the defaults position by position. For example, defaults
			// (5, "a") with Parametros ["7"] give [7, "a"]: the string is converted to Int32, and
			// the second slot comes from its default. With Parametros [1, "b", true] the result is
			// [1, "b"], because Take drops the third value.
			var v_parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The two leading arguments are bound once, from the array resolved above. The
			// returned delegate takes only TArg2 to TArg7.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función desactivable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del argumento 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
		) {
			// A desactivar entry for the name disables the function. Its absence keeps the
			// function enabled, regardless of activar.
			if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
			// The entries are in the order of the leading parameters. A null default falls back to
			// its declared type, so the conversion target is still known.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
			};
			Opcion v_opcion;
			// The activar entry's parameters are preferred. Merging follows the same rules as
			// above. For example, defaults (0, null string) with Parametros [3] give [3, null],
			// because the missing second value keeps its default.
			var v_parametros = (activar != null && activar.TryGetValue(p_nombre, out v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(
				                             v_predeterminados
				                             , (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor
			                             )
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The bound values are captured here, and configuration changed afterwards is not seen
			// by this delegate.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función activable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
			, TArg2																				p_predeterminado2
		) {
			// The function is returned only when activar names it, otherwise null.
			if (activar == null || !activar.ContainsKey(p_nombre)) return null;
			// There are three defaults, one per bound leading parameter and in the same order.
			// Each carries its conversion target type.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
			};
			Opcion v_opcion;
			// The desactivar entry takes precedence for the values. For example, defaults (1, 2,
			// 3) with Parametros ["9", 8] give [9, 8, 3]: "9" is converted to Int32, 8 already
			// matches, and the third slot keeps its default.
			var v_parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The first three arguments are fixed at wrap time, and the caller supplies TArg3 to
			// TArg7.
			return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función desactivable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del argumento 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
			, TArg2																				p_predeterminado2
		) {
			// Any desactivar entry for the name disables the function and returns null.
			if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
			// The three defaults are in parameter order, each with the type that configured values
			// in its position are converted to.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
			};
			Opcion v_opcion;
			// The activar entry takes precedence. Fewer configured values than defaults leave the
			// trailing defaults in place, and more configured values than defaults are ignored.
			var v_parametros = (activar != null && activar.TryGetValue(p_nombre, out v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(
				                             v_predeterminados
				                             , (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor
			                             )
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// The captured values are resolved once, and the caller supplies TArg3 to TArg7.
			return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función activable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del parámetro predeterminado 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <param name="p_predeterminado3">El valor predeterminado para el parámetro 3 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg4, TArg5, TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
			, TArg2																				p_predeterminado2
			, TArg3																				p_predeterminado3
		) {
			// The function is returned only when activar names it, otherwise null.
			if (activar == null || !activar.ContainsKey(p_nombre)) return null;
			// There are four defaults in parameter order. A null default uses its declared type as
			// the conversion target.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
				, new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
			};
			Opcion v_opcion;
			// The desactivar entry takes precedence. An empty Parametros array leaves all four
			// defaults unchanged, since Skip(0) supplies every one.
			var v_parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// Four leading arguments are bound here, and the caller supplies TArg4 to TArg7.
			return (p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función desactivable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del parámetro predeterminado 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del argumento 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <param name="p_predeterminado3">El valor predeterminado para el parámetro 3 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg4, TArg5, TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string																					p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0																				p_predeterminado0
			, TArg1																				p_predeterminado1
			, TArg2																				p_predeterminado2
			, TArg3																				p_predeterminado3
		) {
			// A desactivar entry for the name disables the function.
			if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
			// The four defaults are in parameter order, and each gives the conversion target for
			// its position.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
				, new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
			};
			Opcion v_opcion;
			// The activar entry takes precedence. A configured value that cannot be converted to
			// its default's type makes ChangeType throw here, while the function is being wrapped
			// rather than when it is called.
			var v_parametros = (activar != null && activar.TryGetValue(p_nombre, out v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(
				                             v_predeterminados
				                             , (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor
			                             )
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// Four leading arguments are bound once, and the caller supplies TArg4 to TArg7.
			return (p_arg4, p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función activable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del parámetro predeterminado 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del parámetro predeterminado 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <param name="p_predeterminado3">El valor predeterminado para el parámetro 3 de la función.</param>
		/// <param name="p_predeterminado4">El valor predeterminado para el parámetro 4 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg5, TArg6, TArg7, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0 p_predeterminado0
			, TArg1 p_predeterminado1
			, TArg2 p_predeterminado2
			, TArg3 p_predeterminado3
			, TArg4 p_predeterminado4
		) {
			// The function is returned only when activar names it, otherwise null.
			if (activar == null || !activar.ContainsKey(p_nombre)) return null;
			// There are five defaults in parameter order, each carrying the type that configured
			// values in its position are converted to.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
				, new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
				, new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
			};
			Opcion v_opcion;
			// The desactivar entry takes precedence. Only the first five configured values are
			// used, and any gaps at the end are filled from the defaults.
			var v_parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// Five leading arguments are fixed at wrap time, and only TArg5 to TArg7 remain for
			// the caller.
			return (p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7);
		}

		/// <summary>
		/// Obtiene una función desactivable con desactivación por parámetros por defecto.
		/// </summary>
		/// <typeparam name="TArg0">El tipo del parámetro predeterminado 0 de la función.</typeparam>
		/// <typeparam name="TArg1">El tipo del parámetro predeterminado 1 de la función.</typeparam>
		/// <typeparam name="TArg2">El tipo del parámetro predeterminado 2 de la función.</typeparam>
		/// <typeparam name="TArg3">El tipo del parámetro predeterminado 3 de la función.</typeparam>
		/// <typeparam name="TArg4">El tipo del parámetro predeterminado 4 de la función.</typeparam>
		/// <typeparam name="TArg5">El tipo del argumento 5 de la función.</typeparam>
		/// <typeparam name="TArg6">El tipo del argumento 6 de la función.</typeparam>
		/// <typeparam name="TArg7">El tipo del argumento 7 de la función.</typeparam>
		/// <typeparam name="TResultado">El tipo del resultado de la función.</typeparam>
		/// <param name="p_nombre">El nombre de la función.</param>
		/// <param name="p_func">La función de que se desea obtener una versión activable.</param>
		/// <param name="p_predeterminado0">El valor predeterminado para el parámetro 0 de la función.</param>
		/// <param name="p_predeterminado1">El valor predeterminado para el parámetro 1 de la función.</param>
		/// <param name="p_predeterminado2">El valor predeterminado para el parámetro 2 de la función.</param>
		/// <param name="p_predeterminado3">El valor predeterminado para el parámetro 3 de la función.</param>
		/// <param name="p_predeterminado4">El valor predeterminado para el parámetro 4 de la función.</param>
		/// <returns>La versión activable de la función, o <c>null</c> si esta haya sido desactivada por la configuración.</returns>
		public Func<TArg5, TArg6, TArg7, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado>(
			string p_nombre
			, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TResultado> p_func
			, TArg0 p_predeterminado0
			, TArg1 p_predeterminado1
			, TArg2 p_predeterminado2
			, TArg3 p_predeterminado3
			, TArg4 p_predeterminado4
		) {
			// A desactivar entry for the name disables the function.
			if (desactivar != null && desactivar.ContainsKey(p_nombre)) return null;
			// The five defaults are in parameter order. A null default falls back to its declared
			// type.
			var v_predeterminados = new ValorTipado<object, Type>[] {
				new(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
				, new(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1))
				, new(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2))
				, new(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3))
				, new(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4))
			};
			Opcion v_opcion;
			// The activar entry takes precedence. Merging and conversion follow the same
			// positional rules as the shorter overloads.
			var v_parametros = (activar != null && activar.TryGetValue(p_nombre, out v_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_opcion))
			                   ? v_opcion.Parametros
			                             .Select(p_parametro => new ValorTipado<object, Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
			                             .Concat(v_predeterminados.Skip(v_opcion.Parametros.Length))
			                             .Take(v_predeterminados.Length)
			                             .Zip(
				                             v_predeterminados
				                             , (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor
			                             )
			                             .ToArray()
			                   : v_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
			                                      .ToArray();
			// Five leading arguments are bound once, and the caller supplies TArg5 to TArg7.
			return (p_arg5, p_arg6, p_arg7) => p_func.Invoke((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7);
		}
	}
}
