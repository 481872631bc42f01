using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Web;
namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Holds two option sets, activar and desactivar, keyed by name. Each overload fixes the first
    /// N arguments of a fifteen-argument function from an option's Parametros and returns a
    /// function of the rest. The Activable and Desactivable pairs differ only in which set gates
    /// the result and which set supplies the parameters first.
    /// </summary>
    public partial class Opciones
    {
#if false // ya declarados en Opciones.cs
        private readonly DiccionarioOpciones activar;
        private readonly DiccionarioOpciones desactivar;
#endif
		/// <summary>
		/// Opt-in form with five leading arguments. It returns null unless p_nombre is in activar.
		/// The returned function takes arguments 5 to 14.
		/// </summary>
		public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
            // A null activar counts as an empty set. The feature stays off and the caller gets
            // null, so callers must check for null before invoking.
            if (activar != null && activar.ContainsKey(p_nombre))
            {
                // Each slot's target type is the default's runtime type, which may be a subclass
                // of TArgN. TArgN is used only when the default is null. Option values are
                // converted to this type, not to TArgN.
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // Even on the opt-in path, an entry in desactivar with the same name wins as the
                // parameter source over the activar entry. Reordering the two lookups changes
                // which values are used.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out s_opcion)))
                {
                    // Option values fill slots from the left, and defaults fill whatever is left.
                    // With 5 slots and Parametros ["3", 7], slots 0 and 1 come from the option and
                    // slots 2 to 4 from the defaults. Extra option values beyond the slot count
                    // are dropped by Take. Zip pairs each value with the default in the same
                    // position to pick its target type. A null Parametros array throws
                    // NullReferenceException here.
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    // With no option entry, the defaults are used as given, with no conversion.
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                // Parameters are resolved once, here, and captured in the closure. Every call of
                // the returned function reuses the same objects, so later changes to the option's
                // Parametros array are not seen. Each cast unboxes or casts to TArgN. It fails
                // with InvalidCastException at call time if the converted runtime type is not
                // assignable to TArgN.
                return new Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-out form with five leading arguments. It returns a function unless p_nombre is in
		/// desactivar. A missing name or a null desactivar leaves the feature on.
		/// </summary>
		public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
		{
            // Here null desactivar means nothing is disabled. This is the reverse of the Activable
            // check, where null activar means nothing is enabled.
            if (desactivar == null || !desactivar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // Parameters come from activar first. Within this branch the name is known to be
                // absent from desactivar, so only an activar entry can supply values.
                if ((activar != null && activar.TryGetValue(p_nombre, out s_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)))
                {
                    // The merge and conversion rules match Activable: option values first,
                    // defaults after, trimmed to the slot count. Conversion targets the default's
                    // runtime type, and any failure throws from this call.
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    // With no activar entry, the function runs with the given defaults,
                    // unconverted.
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                // Parameters are resolved once and captured in the closure, as in Activable.
                return new Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-in form with six leading arguments. The rules match the five-argument Activable, and
		/// the returned function takes arguments 6 to 14.
		/// </summary>
		public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
            if (activar != null && activar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				    new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // Here too, a desactivar entry takes priority over the activar entry as the
                // parameter source.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out s_opcion)))
                {
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                // The six resolved values are captured once. A mismatch between a converted value
                // and TArgN fails at call time.
                return new Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], (TArg5)s_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-out form with six leading arguments. The rules match the five-argument Desactivable,
		/// and the returned function takes arguments 6 to 14.
		/// </summary>
		public Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
		{
            if (desactivar == null || !desactivar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				    new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // Only an activar entry can supply parameters here, because the name is already
                // known to be absent from desactivar.
                if ((activar != null && activar.TryGetValue(p_nombre, out s_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)))
                {
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                return new Func<TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], (TArg5)s_parametros[5], p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-in form with seven leading arguments. The rules match the five-argument Activable,
		/// and the returned function takes arguments 7 to 14.
		/// </summary>
		public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
		{
            if (activar != null && activar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				    new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				    new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // A desactivar entry takes priority over the activar entry as the parameter
                // source.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out s_opcion)))
                {
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                return new Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], (TArg5)s_parametros[5], (TArg6)s_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-out form with seven leading arguments. The rules match the five-argument
		/// Desactivable, and the returned function takes arguments 7 to 14.
		/// </summary>
		public Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
		{
            if (desactivar == null || !desactivar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				    new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				    new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // Only an activar entry can supply parameters here.
                if ((activar != null && activar.TryGetValue(p_nombre, out s_opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)))
                {
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                return new Func<TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], (TArg5)s_parametros[5], (TArg6)s_parametros[6], p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}

		/// <summary>
		/// Opt-in form with eight leading arguments. The rules match the five-argument Activable,
		/// and the returned function takes arguments 8 to 14. With 8 slots and 3 option values,
		/// slots 3 to 7 come from the defaults.
		/// </summary>
		public Func<TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
		{
            if (activar != null && activar.ContainsKey(p_nombre))
            {
                var s_predeterminados = new[]
                {
				    new { Valor = (object)p_predeterminado0, Tipo = p_predeterminado0?.GetType() ?? typeof(TArg0) },
				    new { Valor = (object)p_predeterminado1, Tipo = p_predeterminado1?.GetType() ?? typeof(TArg1) },
				    new { Valor = (object)p_predeterminado2, Tipo = p_predeterminado2?.GetType() ?? typeof(TArg2) },
				    new { Valor = (object)p_predeterminado3, Tipo = p_predeterminado3?.GetType() ?? typeof(TArg3) },
				    new { Valor = (object)p_predeterminado4, Tipo = p_predeterminado4?.GetType() ?? typeof(TArg4) },
				    new { Valor = (object)p_predeterminado5, Tipo = p_predeterminado5?.GetType() ?? typeof(TArg5) },
				    new { Valor = (object)p_predeterminado6, Tipo = p_predeterminado6?.GetType() ?? typeof(TArg6) },
				    new { Valor = (object)p_predeterminado7, Tipo = p_predeterminado7?.GetType() ?? typeof(TArg7) }
			    };
                Opcion s_opcion;
                object[] s_parametros;
                // A desactivar entry takes priority over the activar entry as the parameter
                // source.
                if ((desactivar != null && desactivar.TryGetValue(p_nombre, out s_opcion)) || (activar != null && activar.TryGetValue(p_nombre, out s_opcion)))
                {
                    s_parametros = s_opcion.Parametros.Select(p_parametro => new { Valor = p_parametro, Tipo = p_parametro?.GetType() ?? typeof(object) })
                                                      .Concat(s_predeterminados.Skip(s_opcion.Parametros.Length))
                                                      .Take(s_predeterminados.Length)
                                                      .Zip(s_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
                                                      .ToArray();
                }
                else
                {
                    s_parametros = s_predeterminados.Select(p_predeterminado => p_predeterminado.Valor)
                                                    .ToArray();
                }
                // The eight resolved values are captured once and reused on every call.
                return new Func<TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TResultado>((p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14) => { return p_func((TArg0)s_parametros[0], (TArg1)s_parametros[1], (TArg2)s_parametros[2], (TArg3)s_parametros[3], (TArg4)s_parametros[4], (TArg5)s_parametros[5], (TArg6)s_parametros[6], (TArg7)s_parametros[7], p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13, p_arg14); });
            }
            else
                return null;
		}
    }
}
