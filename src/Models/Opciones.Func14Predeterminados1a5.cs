/*
 * Builds partially applied forms of a fourteen-argument function, gated by the instance's activar
 * and desactivar maps. Each overload fixes the first one to five arguments from the named Opcion's
 * Parametros, falls back position by position to the caller's defaults, and runs Convertir on
 * values whose type differs from the default's. It then returns a delegate over the remaining
 * arguments. Desactivable returns null only when the name is in desactivar, and Activable returns
 * null unless the name is in activar. The fixed values are worked out once, when the delegate is
 * built, and captured by it, so later edits to either map don't reach a delegate already returned.
 */
using System;
using System.Linq;
using System.Web;

namespace Dalrazo.Api.Models
{
  public partial class Opciones
  {
    /// <summary>
    /// Fixes only the first argument, so the returned delegate takes TArg1 through TArg13 and
    /// forwards them unchanged after the resolved TArg0.
    /// </summary>
    public Func<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0)
    {
      // A null desactivar map, or one without this name, leaves the function enabled, so a name in
      // neither map still gets a delegate built from the defaults.
      if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) return null;
      // The target type for each position is the default's runtime type, falling back to TArg0
      // only when the default is null; for example, TArg0 of object with a default of 5 makes
      // Int32 the target, so an option value "7" goes through Convertir.
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // Only activar can supply parameters here, because a name present in desactivar has already
      // returned null above; a name in neither map takes the else branch.
      if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
      {
        // Each option value is paired with its runtime type (Object for null), missing trailing
        // positions are filled from the defaults by skipping as many defaults as there are option
        // values, and extras are cut by Take. Zip then converts wherever types differ. Example
        // with defaults (5, "a") and Parametros ["7"]: the merged pairs are ("7", String) and
        // ("a", String), giving Convertir("7", typeof(Int32)) and "a". A null option value gets
        // Object as its type, so it reaches Convertir unless the default's type is also Object.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        // Defaults already carry their own types, so they skip the Zip and Convertir step
        // entirely.
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // The cast runs on every call, not at build time, so a value Convertir returned in the wrong
      // type throws InvalidCastException only when the delegate is invoked. A null cast to a
      // non-nullable value type fails the same way.
      return (p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], p_arg1, p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Fixes TArg0 and TArg1 and returns a delegate over TArg2 through TArg13, but only for names
    /// listed in activar.
    /// </summary>
    public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
    {
      // A null activar map makes every Activable call return null, the opposite of Desactivable's
      // default.
      if (this.activar == null || !this.activar.ContainsKey(p_nombre)) return null;
      // Same target-type rule as the other overloads, applied to both positions: each default's
      // runtime type, or its TArg when the default is null.
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // desactivar is checked before activar, so when a name sits in both maps its parameters come
      // from the desactivar entry. Otherwise they come from the activar entry that the guard above
      // already confirmed.
      if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
      {
        // Same merge as in Desactivable, over two positions; Parametros [3] with defaults (5, "a")
        // yields [3, "a"], with no conversion because Int32 matches Int32.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Both fixed values are captured in v_parametros and cast per call; TArg2 onward come from
      // the caller.
      return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Disabling counterpart of the two-default Activable: it builds a delegate unless the name is
    /// in desactivar.
    /// </summary>
    public Func<TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1)
    {
      // Only presence in desactivar disables; the entry's own Parametros are never read on this
      // path.
      if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) return null;
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // activar supplies the parameters when it has the name; otherwise both defaults are used as
      // given.
      if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
      {
        // With Parametros of length 0, Skip(0) keeps every default, so the result equals the
        // defaults except that no conversion is needed.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Forwards TArg2 through TArg13 after the two resolved values.
      return (p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], p_arg2, p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Three fixed leading arguments; the returned delegate covers TArg3 through TArg13.
    /// </summary>
    public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
    {
      // Returns null unless activar holds the name, as in the other Activable overloads.
      if (this.activar == null || !this.activar.ContainsKey(p_nombre)) return null;
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // A desactivar entry for the same name overrides activar's parameters, as in the two-default
      // form.
      if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
      {
        // Example with three defaults and Parametros ["x", 2]: the third position takes its
        // default, and each of the first two is converted only if its type differs from the
        // matching default's.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Three casts run at each invocation; the remaining eleven arguments pass through.
      return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Three-default Desactivable; it mirrors the Activable above except for the gate and the
    /// lookup order.
    /// </summary>
    public Func<TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2)
    {
      // A disabled name returns null before any defaults are boxed or parameters converted.
      if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) return null;
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // The parameters come from activar's entry when present; otherwise the three defaults are
      // used.
      if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
      {
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Delegate over TArg3 through TArg13, with the first three fixed when it was built.
      return (p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], p_arg3, p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Four fixed leading arguments; the delegate takes TArg4 through TArg13.
    /// </summary>
    public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
    {
      // Enabled only for names explicitly listed in activar.
      if (this.activar == null || !this.activar.ContainsKey(p_nombre)) return null;
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // The desactivar entry wins over the activar one when both exist for the name.
      if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
      {
        // Take keeps exactly four values, so an Opcion with six Parametros drops its last two.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Casts positions 0 to 3 on each call.
      return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Four-default Desactivable: it is enabled unless named in desactivar, with activar optionally
    /// supplying values.
    /// </summary>
    public Func<TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3)
    {
      // A null desactivar map never disables anything here.
      if (this.desactivar != null && this.desactivar.ContainsKey(p_nombre)) return null;
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // When the name is in neither map, all four defaults are used without conversion.
      if ((this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)) || (this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)))
      {
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // Forwards TArg4 through TArg13 after the four captured values.
      return (p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], p_arg4, p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }

    /// <summary>
    /// Five fixed leading arguments, the most in this file; the delegate covers TArg5 through
    /// TArg13.
    /// </summary>
    public Func<TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado>
      (String p_nombre, Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4)
    {
      // Null unless activar contains the name.
      if (this.activar == null || !this.activar.ContainsKey(p_nombre)) return null;
      // For five positions, each target type is the default's runtime type, so a null default
      // falls back to its TArg.
      ValorTipado<object, Type>[] v_predeterminados =
      {
        new ValorTipado<object, Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        new ValorTipado<object, Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
      };
      Object[] v_parametros;
      Opcion v_opcion;
      // Parameters come from desactivar first, then activar, as in every Activable overload.
      if ((this.desactivar != null && this.desactivar.TryGetValue(p_nombre, out v_opcion)) || (this.activar != null && this.activar.TryGetValue(p_nombre, out v_opcion)))
      {
        // Zip pairs against all five defaults, and Take has already trimmed any extra option
        // values; a conversion failure inside Convertir would surface here, at build time, not at
        // call time.
        v_parametros = v_opcion.Parametros.
          Select((Object p_parametro) => new ValorTipado<Object, Type>(p_parametro, (p_parametro?.GetType() ?? typeof(Object)))).
          Concat(v_predeterminados.Skip(v_opcion.Parametros.Length)).
          Take(v_predeterminados.Length).
          Zip(v_predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).
          ToArray();
      }
      else
      {
        v_parametros = v_predeterminados.Select((p_predeterminado) => p_predeterminado.Valor).ToArray();
      }
      // All five fixed values are cast on each call before the remaining nine arguments are passed
      // through.
      return (p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13) =>
        p_func((TArg0)v_parametros[0], (TArg1)v_parametros[1], (TArg2)v_parametros[2], (TArg3)v_parametros[3], (TArg4)v_parametros[4], p_arg5, p_arg6, p_arg7, p_arg8, p_arg9, p_arg10, p_arg11, p_arg12, p_arg13)
      ;
    }
  }
}
