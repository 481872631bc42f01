/*
 * Overloads of Activable and Desactivable on Opciones gate a function on whether its name is a key
 * of the activar or desactivar dictionaries, and return null when the gate fails. Activable needs
 * the name among activar's keys, while Desactivable fails only when the name is among desactivar's
 * keys. On success, each overload that takes defaults fixes the function's leading arguments. Each
 * default is replaced, position by position, by the matching entry of the stored Opcion's
 * Parametros, run through Convertir when its runtime type differs, and a closure forwarding the
 * remaining arguments is returned. The overloads with no defaults return p_func itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Dalrazo.Api.Models
{
	/// <summary>
	/// Métodos sin argumentos.
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Si el método está activado, retorna la función, sino null.
		/// </summary>
		public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1,
			TArg2 p_predeterminado2,
			TArg3 p_predeterminado3,
			TArg4 p_predeterminado4,
			TArg5 p_predeterminado5,
			TArg6 p_predeterminado6,
			TArg7 p_predeterminado7,
			TArg8 p_predeterminado8,
			TArg9 p_predeterminado9)
		{
			// A null activar dictionary counts as every name being inactive, so the function is
			// withheld and no default is examined.
			if (activar == null || activar.ContainsKey(p_nombre) == false)
				return null;

			// Each entry pairs a default with the type a stored parameter must match. A null
			// default falls back to its declared type argument, while a non-null one uses its
			// runtime type, which can be narrower: an int passed for a TArg0 of object yields
			// Int32.
			var v_predeterminados = new[]
			{
				new
				{
					// The cast to object boxes value types, so all ten entries share one anonymous
					// type and can sit in a single array.
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				},
				new
				{
					Valor = (object)p_predeterminado2,
					Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2)
				},
				new
				{
					Valor = (object)p_predeterminado3,
					Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3)
				},
				new
				{
					Valor = (object)p_predeterminado4,
					Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4)
				},
				new
				{
					Valor = (object)p_predeterminado5,
					Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5)
				},
				new
				{
					Valor = (object)p_predeterminado6,
					Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6)
				},
				new
				{
					Valor = (object)p_predeterminado7,
					Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7)
				},
				new
				{
					Valor = (object)p_predeterminado8,
					Tipo = p_predeterminado8?.GetType() ?? typeof(TArg8)
				},
				new
				{
					Valor = (object)p_predeterminado9,
					Tipo = p_predeterminado9?.GetType() ?? typeof(TArg9)
				}
			};

			// Filled once here and captured by the returned closure, so every later call reuses
			// these same ten values and does not see later changes to the dictionaries.
			object[] v_parametros;
			// desactivar is consulted before activar, so when the name is a key of both, the
			// parameters stored under desactivar are the ones applied.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (activar != null && activar.TryGetValue(p_nombre, out p_valor)))
			{
				// Stored parameters override defaults by position, and missing trailing ones fall
				// back to defaults. Example with three defaults (0, true, "x") and Parametros
				// ["5"]: Select yields one entry typed string, and Concat adds defaults 1 and 2
				// after Skip(1). Take(3) keeps three, and Zip sends "5" to Convertir for int while
				// true and "x" pass unchanged. With five stored parameters, Skip(5) adds nothing
				// and Take drops the extra two.
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						// This compares Type objects. A null stored parameter gets typeof(object),
						// so it goes to Convertir unless the default's type is object itself.
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The casts run on each invocation, not here, so a value of the wrong type throws
			// InvalidCastException, and null for a value-type argument throws
			// NullReferenceException, only when the returned function is called.
			return () => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), (TArg2)(v_parametros[2]), (TArg3)(v_parametros[3]), (TArg4)(v_parametros[4]), (TArg5)(v_parametros[5]), (TArg6)(v_parametros[6]), (TArg7)(v_parametros[7]), (TArg8)(v_parametros[8]), (TArg9)(v_parametros[9]));
		}

		/// <summary>
		/// Si el método está desactivado, retorna la función, sino null.
		/// </summary>
		public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1,
			TArg2 p_predeterminado2,
			TArg3 p_predeterminado3,
			TArg4 p_predeterminado4,
			TArg5 p_predeterminado5,
			TArg6 p_predeterminado6,
			TArg7 p_predeterminado7,
			TArg8 p_predeterminado8,
			TArg9 p_predeterminado9)
		{
			// A name absent from both dictionaries passes this check, and a null desactivar never
			// blocks.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				},
				new
				{
					Valor = (object)p_predeterminado2,
					Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2)
				},
				new
				{
					Valor = (object)p_predeterminado3,
					Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3)
				},
				new
				{
					Valor = (object)p_predeterminado4,
					Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4)
				},
				new
				{
					Valor = (object)p_predeterminado5,
					Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5)
				},
				new
				{
					Valor = (object)p_predeterminado6,
					Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6)
				},
				new
				{
					Valor = (object)p_predeterminado7,
					Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7)
				},
				new
				{
					Valor = (object)p_predeterminado8,
					Tipo = p_predeterminado8?.GetType() ?? typeof(TArg8)
				},
				new
				{
					Valor = (object)p_predeterminado9,
					Tipo = p_predeterminado9?.GetType() ?? typeof(TArg9)
				}
			};

			object[] v_parametros;
			// activar is consulted first here, the reverse of Activable. Since the name is known
			// not to be a key of desactivar, parameters come from activar when present; otherwise
			// the defaults are used unchanged.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (desactivar != null && desactivar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						// The matching works as in Activable: the stored value is converted only
						// when its runtime type differs from the default's type.
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The returned function takes no arguments; all ten come from v_parametros, resolved
			// when Desactivable ran.
			return () => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), (TArg2)(v_parametros[2]), (TArg3)(v_parametros[3]), (TArg4)(v_parametros[4]), (TArg5)(v_parametros[5]), (TArg6)(v_parametros[6]), (TArg7)(v_parametros[7]), (TArg8)(v_parametros[8]), (TArg9)(v_parametros[9]));
		}
	}

	/// <summary>
	/// Métodos de 11 argumentos.
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Si el método está activado, retorna la función, sino null.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func)
		{
			// No defaults are bound in this overload. When the name is a key of activar, the
			// caller gets p_func back unchanged with all eleven arguments open, and any Parametros
			// stored for the name are not applied.
			if (activar == null || activar.ContainsKey(p_nombre) == false)
				return null;

			return p_func;
		}

		/// <summary>
		/// Si el método está desactivado, retorna la función, sino null.
		/// </summary>
		public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func)
		{
			// This mirrors the check above: p_func is returned whenever desactivar is null or
			// lacks the name.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			return p_func;
		}
	}

	/// <summary>
	/// Métodos de 10 argumentos.
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Si el método está activado, retorna la función, sino null.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0)
		{
			// Only the first argument gets a default here; the others stay open on the returned
			// function.
			if (activar == null || activar.ContainsKey(p_nombre) == false)
				return null;

			// There is one entry, so Take(1) below keeps at most the first stored parameter and
			// ignores the rest.
			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				}
			};

			object[] v_parametros;
			// As in the ten-default overload, desactivar's entry wins over activar's when the name
			// is a key of both.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (activar != null && activar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The result has ten parameters, TArg1 through TArg10, forwarded after the bound first
			// argument. The cast of v_parametros[0] to TArg0 happens on every call.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}

		/// <summary>
		/// Si el método está desactivado, retorna la función, sino null.
		/// </summary>
		public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0)
		{
			// Returns null only when desactivar holds the name; otherwise the first argument is
			// bound below.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				}
			};

			object[] v_parametros;
			// activar is looked up first. With no entry there, the default for the first argument
			// is used as given.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (desactivar != null && desactivar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The result has the same shape as Activable's: the caller supplies TArg1 to TArg10,
			// and the bound first value is cast on each call.
			return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}
	}

	/// <summary>
	/// Métodos de 9 argumentos.
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Si el método está activado, retorna la función, sino null.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1)
		{
			// Two leading arguments are bound in this group, and the nine remaining stay open.
			if (activar == null || activar.ContainsKey(p_nombre) == false)
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				}
			};

			object[] v_parametros;
			// desactivar comes before activar again. If Parametros has a single entry, the second
			// argument keeps its default through the Skip(1) in the query below.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (activar != null && activar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Positions 0 and 1 come from v_parametros in that order, so the stored Parametros
			// order must match the function's argument order.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}

		/// <summary>
		/// Si el método está desactivado, retorna la función, sino null.
		/// </summary>
		public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1)
		{
			// A null desactivar lets every name through to the binding below.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				}
			};

			object[] v_parametros;
			// A name in activar supplies its Parametros. An empty Parametros array leaves both
			// defaults in place, since Skip(0) brings in every default.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (desactivar != null && desactivar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// The caller supplies TArg2 through TArg10, and the two bound values are cast to TArg0
			// and TArg1 each time the function runs.
			return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}
	}

	/// <summary>
	/// Métodos de 8 argumentos.
	/// </summary>
	public partial class Opciones
	{
		/// <summary>
		/// Si el método está activado, retorna la función, sino null.
		/// </summary>
		public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1,
			TArg2 p_predeterminado2)
		{
			// Three leading arguments are bound, and the returned function keeps eight.
			if (activar == null || activar.ContainsKey(p_nombre) == false)
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				},
				new
				{
					Valor = (object)p_predeterminado2,
					Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2)
				}
			};

			object[] v_parametros;
			// The lookup order matches the other Activable overloads, and Take(3) below caps how
			// many stored parameters are used.
			if ((desactivar != null && desactivar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (activar != null && activar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// v_parametros always has exactly three entries here, filling TArg0 to TArg2, and the
			// caller passes TArg3 through TArg10.
			return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), (TArg2)(v_parametros[2]), p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}

		/// <summary>
		/// Si el método está desactivado, retorna la función, sino null.
		/// </summary>
		public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado>(
			string p_nombre,
			Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TResultado> p_func,
			TArg0 p_predeterminado0,
			TArg1 p_predeterminado1,
			TArg2 p_predeterminado2)
		{
			// Returns null when desactivar holds the name, whatever activar contains.
			if (desactivar != null && desactivar.ContainsKey(p_nombre))
				return null;

			var v_predeterminados = new[]
			{
				new
				{
					Valor = (object)p_predeterminado0,
					Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0)
				},
				new
				{
					Valor = (object)p_predeterminado1,
					Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1)
				},
				new
				{
					Valor = (object)p_predeterminado2,
					Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2)
				}
			};

			object[] v_parametros;
			// When activar holds the name, up to three stored parameters replace the defaults;
			// otherwise the three defaults are used directly without conversion.
			if ((activar != null && activar.TryGetValue(p_nombre, out Opcion p_valor))
				|| (desactivar != null && desactivar.TryGetValue(p_nombre, out p_valor)))
			{
				v_parametros = p_valor.Parametros
					.Select(p_parametro => new
					{
						Valor = p_parametro,
						Tipo = p_parametro?.GetType() ?? typeof(object)
					})
					.Concat(v_predeterminados.Skip(p_valor.Parametros.Length))
					.Take(v_predeterminados.Length)
					.Zip(v_predeterminados, (p_parametro, p_predeterminado) =>
					{
						if (p_parametro.Tipo != p_predeterminado.Tipo)
							return Convertir(p_parametro.Valor, p_predeterminado.Tipo);
						else
							return p_parametro.Valor;
					})
					.ToArray();
			}
			else
				v_parametros = v_predeterminados
					.Select(p_predeterminado => p_predeterminado.Valor)
					.ToArray();

			// Each call reuses the same three captured values, so a mutable default or stored
			// parameter object is shared across all calls of the returned function.
			return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10) => p_func((TArg0)(v_parametros[0]), (TArg1)(v_parametros[1]), (TArg2)(v_parametros[2]), p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10);
		}
	}
}
