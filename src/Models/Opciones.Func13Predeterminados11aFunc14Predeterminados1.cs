/*
 * Turns a function into a delegate that callers get only when a named option allows it. The
 * Activable overloads return null unless the name is in activar, and the Desactivable overloads
 * return null when the name is in desactivar. Overloads with defaults fix the leading arguments of
 * a 13- or 14-argument function, and the returned delegate takes only the remaining ones. Fixed
 * values come position by position from the matching Opcion's Parametros, with defaults filling
 * the positions it leaves out and Convertir adapting any value whose runtime type differs from the
 * default's. The argument array is built once, when the delegate is created, so later changes to
 * activar or desactivar do not alter it, and callers must check for null before invoking.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Dalrazo.Api.Models {
  /// <summary>
  /// Gestiona la posibilidad de activar/desactivar el retorno de algún método
  /// </summary>
  public partial class Opciones {
    /// <summary>
    /// Fixes TArg0 to TArg10 from the option or from the eleven defaults, and leaves TArg11 and
    /// TArg12 as the parameters of the returned delegate.
    /// </summary>
    public Func<TArg11, TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10) {
      // An entry under this name in desactivar withholds the function, whatever activar holds; a
      // null desactivar means nothing is switched off.
      if (desactivar != null && desactivar.ContainsKey(p_nombre)) {
        return null;
      }
      // Pairs each default with its runtime type, or with the declared type when the default is
      // null; that type is the target when a configured value has to be converted.
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        (p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        (p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        (p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
        (p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
        (p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
        (p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
        (p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10))
      };
      object[] v_parametros;
      Opcion v_valor;
      // Looks in activar before desactivar, so an activar entry decides the fixed arguments when
      // one is present.
      if ((activar != null && activar.TryGetValue(p_nombre, out v_valor)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor))) {
        // Configured values take the first positions and defaults fill the rest. With first
        // defaults (5, "a", true) and Parametros ["7"], the merged sequence starts ("7", String),
        // ("a", String), (true, Boolean), and Zip compares each with the default's type, so only
        // "7" goes through Convertir with Int32. Take drops configured values beyond the default
        // count. A configured null carries type object, so it is passed to Convertir unless the
        // default's type is object.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        // With no matching option, the defaults are used exactly as passed, with no conversion.
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // The casts run on every call of the returned delegate, against the same captured array, so
      // a converted value that does not fit its TArg type fails only when the delegate is invoked.
      return (p_arg11, p_arg12) => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], p_arg11, p_arg12);
    }

    /// <summary>
    /// Returns null unless activar names p_nombre; otherwise fixes TArg0 to TArg11 and leaves only
    /// TArg12 to the caller.
    /// </summary>
    public Func<TArg12, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11) {
      // A null activar means nothing is switched on, so this overload returns null.
      if (activar == null || !activar.ContainsKey(p_nombre)) {
        return null;
      }
      // Runtime type of each default, or the declared type when the default is null. This is the
      // target type for converting configured values. A Nullable target is converted to its
      // underlying type, and a configured null stays null.
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        (p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        (p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        (p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
        (p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
        (p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
        (p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
        (p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
        (p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11))
      };
      object[] v_parametros;
      Opcion v_valor;
      // desactivar is consulted before activar, so when the name sits in both collections the
      // fixed arguments come from the desactivar entry, even though the function itself is
      // enabled.
      if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor)) || (activar != null && activar.TryGetValue(p_nombre, out v_valor))) {
        // Positions covered by Parametros are converted to the default's type when the runtime
        // types differ, and the remaining positions keep their defaults.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        // Reached only if neither lookup returns an entry; the defaults pass through unconverted.
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // v_parametros has exactly twelve entries here, one per default, so indices 0 to 11 are in
      // range whatever length Parametros had.
      return p_arg12 => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], p_arg12);
    }

    /// <summary>
    /// Counterpart of the Activable above: fixes TArg0 to TArg11 unless desactivar names p_nombre,
    /// in which case it returns null.
    /// </summary>
    public Func<TArg12, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11) {
      if (desactivar != null && desactivar.ContainsKey(p_nombre)) {
        return null;
      }
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        (p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        (p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        (p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
        (p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
        (p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
        (p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
        (p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
        (p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11))
      };
      object[] v_parametros;
      Opcion v_valor;
      // An activar entry, if any, supplies the configured arguments; a null activar or desactivar
      // is treated as holding no entries.
      if ((activar != null && activar.TryGetValue(p_nombre, out v_valor)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor))) {
        // If Parametros holds more than twelve values, Take(12) discards the surplus. If it holds
        // fewer, Skip resumes the defaults at the first uncovered index: for example, 4 configured
        // values are followed by defaults 4 to 11.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // The same array is shared by every call of this delegate, so all calls see identical fixed
      // arguments.
      return p_arg12 => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], p_arg12);
    }

    /// <summary>
    /// All thirteen arguments are fixed here, so the returned delegate takes no parameters and only
    /// computes p_func's result when called.
    /// </summary>
    public Func<TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12) {
      // The function is withheld unless activar has an entry for the name.
      if (activar == null || !activar.ContainsKey(p_nombre)) {
        return null;
      }
      // Thirteen defaults, one per argument, which also sets the length of the merged array.
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        (p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        (p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        (p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
        (p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
        (p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
        (p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
        (p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
        (p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
        (p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12))
      };
      object[] v_parametros;
      Opcion v_valor;
      if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor)) || (activar != null && activar.TryGetValue(p_nombre, out v_valor))) {
        // Conversion compares runtime types, so a configured Int64 set against an Int32 default
        // goes through Convertir, while a configured Int32 is passed as is.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // p_func runs on each invocation, not when the delegate is built; only its arguments are
      // resolved up front.
      return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12]);
    }

    /// <summary>
    /// Returns the parameterless call unless desactivar names p_nombre.
    /// </summary>
    public Func<TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8, TArg9 p_predeterminado9, TArg10 p_predeterminado10, TArg11 p_predeterminado11, TArg12 p_predeterminado12) {
      if (desactivar != null && desactivar.ContainsKey(p_nombre)) {
        return null;
      }
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        (p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        (p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        (p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        (p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        (p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        (p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6)),
        (p_predeterminado7, p_predeterminado7?.GetType() ?? typeof(TArg7)),
        (p_predeterminado8, p_predeterminado8?.GetType() ?? typeof(TArg8)),
        (p_predeterminado9, p_predeterminado9?.GetType() ?? typeof(TArg9)),
        (p_predeterminado10, p_predeterminado10?.GetType() ?? typeof(TArg10)),
        (p_predeterminado11, p_predeterminado11?.GetType() ?? typeof(TArg11)),
        (p_predeterminado12, p_predeterminado12?.GetType() ?? typeof(TArg12))
      };
      object[] v_parametros;
      Opcion v_valor;
      if ((activar != null && activar.TryGetValue(p_nombre, out v_valor)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor))) {
        // An empty Parametros leaves every default in place, since Skip(0) then supplies all
        // thirteen of them.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // Cast order follows the order of the defaults, so the i-th configured value lands in TArgi.
      return () => p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], (TArg5)v_parametros[5], (TArg6)v_parametros[6], (TArg7)v_parametros[7], (TArg8)v_parametros[8], (TArg9)v_parametros[9], (TArg10)v_parametros[10], (TArg11)v_parametros[11], (TArg12)v_parametros[12]);
    }

    /// <summary>
    /// With no defaults, the function is passed through untouched when activar has the name and
    /// replaced by null otherwise, and no conversion takes place.
    /// </summary>
    public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func) {
      return activar != null && activar.ContainsKey(p_nombre) ? p_func : null;
    }

    /// <summary>
    /// Passes p_func through unless desactivar names p_nombre; a null desactivar keeps it.
    /// </summary>
    public Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func) {
      return desactivar == null || !desactivar.ContainsKey(p_nombre) ? p_func : null;
    }

    /// <summary>
    /// Fixes only TArg0 of a fourteen-argument function; the returned delegate takes TArg1 to
    /// TArg13 in the same order.
    /// </summary>
    public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>(string p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0) {
      if (activar == null || !activar.ContainsKey(p_nombre)) {
        return null;
      }
      // There is a single default, so the merge keeps at most one configured value and ignores any
      // further Parametros.
      var v_predeterminados = new (object Valor, Type Tipo)[] {
        (p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0))
      };
      object[] v_parametros;
      Opcion v_valor;
      // The desactivar entry takes precedence over the activar entry for the value of TArg0.
      if ((desactivar != null && desactivar.TryGetValue(p_nombre, out v_valor)) || (activar != null && activar.TryGetValue(p_nombre, out v_valor))) {
        // Example: with default 0 (Int32) and Parametros ["15"], the string's type differs, so
        // Convertir("15", Int32) supplies TArg0; with an empty Parametros, the default 0 is used.
        v_parametros = v_valor.Parametros
          .Select(p_parametro => (Valor: p_parametro, Tipo: p_parametro?.GetType() ?? typeof(object)))
          .Concat(v_predeterminados.Skip(v_valor.Parametros.Length))
          .Take(v_predeterminados.Length)
          .Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor)
          .ToArray();
      } else {
        v_parametros = v_predeterminados
          .Select(p_predeterminado => p_predeterminado.Valor)
          .ToArray();
      }
      // Arguments 1 to 13 are forwarded unchanged from the caller; only the first comes from
      // v_parametros.
      return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) => p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13);
    }
  }
}
