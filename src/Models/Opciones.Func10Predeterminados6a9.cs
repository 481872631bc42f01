/*
 * Builds delegates over ten-argument functions whose leading arguments come from named option
 * entries, with defaults from the caller filling any gaps. Activable builds a delegate only when
 * the name is in activar. Desactivable builds one unless the name is in desactivar. In every other
 * case each returns null. When an entry is found, its Parametros fill the slots in order: missing
 * trailing slots take defaults, extra values are dropped, and a value whose type differs from its
 * default's type is passed to Convertir. The argument array is built once, when the delegate is
 * made, and the caller supplies the remaining one to four trailing arguments on each call.
 */
using System.Linq;

namespace Dalrazo.Api.Models
{
  public partial class Opciones
  {
    /// <summary>
    /// Fixes TArg0 to TArg8 from the option and leaves only TArg9 to the caller. The result is null
    /// whenever activar lacks the name, so callers must test for null before invoking it.
    /// </summary>
    public System.Func<TArg9, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8)
    {
      // A null activar dictionary counts the same as a missing name: nothing is enabled, so no
      // delegate is built.
      if (activar == null || !activar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Each default records the type that later serves as the conversion target. That is its
      // runtime type when it is non-null, so a TArg0 of object with default 3 records Int32. When
      // the default is null, the declared TArg is recorded, so null defaults still give a target
      // type.
      ValorTipado<object, System.Type>[] predeterminados =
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
      // Lookup order matters: desactivar is tried first, so if the name is in both dictionaries
      // the desactivar entry's Parametros win. Otherwise the activar entry that passed the gate
      // supplies them.
      Opcion _opcion;
      // Configured values are tagged with their runtime type, or object when null. They are padded
      // with the defaults at the remaining positions, cut to the default count, and paired with
      // the defaults by position. A value goes to Convertir only when its type differs exactly
      // from the default's type. Example with first defaults 5, "a", false and Parametros ["7"]:
      // the slots become ("7", String), ("a", String), (false, Boolean). Only the first differs
      // from Int32, so the call is Convertir("7", typeof(int)); "a" and false pass through.
      object[] parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion)) || (activar != null && activar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // The lambda captures parametros, so lookup and conversion happen once and each call only
      // casts the stored values. A stored value that does not match TArg0 to TArg8 fails with
      // InvalidCastException when the delegate is invoked, not when it is created.
      return new System.Func<TArg9, TResultado>((p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9));
    }

    /// <summary>
    /// Same construction as the Activable above with the opposite gate. A delegate is returned
    /// unless desactivar names the option, so a name found in neither dictionary still yields a
    /// delegate built from the defaults.
    /// </summary>
    public System.Func<TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7, TArg8 p_predeterminado8)
    {
      // Only a desactivar entry can block. A null desactivar dictionary never does.
      if (desactivar != null && desactivar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Same default tagging as in Activable. A null default takes the declared TArg as its target
      // type; a non-null default takes its runtime type.
      ValorTipado<object, System.Type>[] predeterminados =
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
      // Here activar is consulted first, because an activar entry is what supplies configured
      // values for an option that is on by default.
      Opcion _opcion;
      // If no entry is found, the else branch copies the default values as given, and Convertir is
      // never called. If an entry is found, its Parametros must be non-null, because LINQ's Select
      // throws ArgumentNullException on a null source.
      object[] parametros = (activar != null && activar.TryGetValue(p_nombre, out _opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // The array is fixed when the delegate is created, so a later change to activar does not
      // reach an existing delegate.
      return new System.Func<TArg9, TResultado>((p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], (TArg8)parametros[8], p_arg9));
    }

    /// <summary>
    /// Overload that fixes eight leading arguments (TArg0 to TArg7) and leaves TArg8 and TArg9
    /// open. With eight defaults, Take(8) trims longer Parametros: ten configured values lose their
    /// last two.
    /// </summary>
    public System.Func<TArg8, TArg9, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
    {
      // Same gate as the nine-default Activable: a null or non-matching activar yields null.
      if (activar == null || !activar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Eight slots: with three Parametros, Skip(3) contributes defaults 3 to 7, and the merged
      // sequence again has eight entries to pair with these defaults.
      ValorTipado<object, System.Type>[] predeterminados =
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
      Opcion _opcion = null;
      // Desactivar is tried before activar, as in the other Activable overloads. A null entry in
      // Parametros is tagged object, which differs from a target such as String, so
      // Convertir(null, typeof(string)) is called for it.
      object[] parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion)) || (activar != null && activar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // Only indices 0 to 7 are read. The two trailing arguments go straight from the caller to
      // p_func, with no conversion or cast.
      return new System.Func<TArg8, TArg9, TResultado>((p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9));
    }

    /// <summary>
    /// Eight-default counterpart of Desactivable: it returns null only for a name in desactivar and
    /// otherwise fixes TArg0 to TArg7.
    /// </summary>
    public System.Func<TArg8, TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6, TArg7 p_predeterminado7)
    {
      // The blocking check comes before any defaults are tagged, so a disabled option costs no
      // allocation.
      if (desactivar != null && desactivar.ContainsKey(p_nombre))
      {
        return null;
      }
      ValorTipado<object, System.Type>[] predeterminados =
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
      Opcion _opcion;
      // An activar entry supplies the values when present. Without one, the eight defaults are
      // used unchanged. With Parametros that are all present, such as eight values, no default is
      // used at all.
      object[] parametros = (activar != null && activar.TryGetValue(p_nombre, out _opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // The captured array has eight entries. Casts to TArg0 to TArg7 run on every invocation,
      // while the lookup does not.
      return new System.Func<TArg8, TArg9, TResultado>((p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], (TArg7)parametros[7], p_arg8, p_arg9));
    }

    /// <summary>
    /// Overload that fixes seven leading arguments (TArg0 to TArg6), leaving TArg7, TArg8 and TArg9
    /// to the caller of the returned delegate.
    /// </summary>
    public System.Func<TArg7, TArg8, TArg9, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
    {
      if (activar == null || !activar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Seven defaults give the merge its length: Take(7) keeps at most seven configured values,
      // and Skip pads from the default at the first unfilled index.
      ValorTipado<object, System.Type>[] predeterminados =
      {
        new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
      };
      Opcion _opcion = null;
      // Types are compared exactly. A boxed Int32 parameter against an Int64 default differs, so
      // Convertir(value, typeof(long)) is called. A derived runtime type against a base-typed
      // default also differs and is converted.
      object[] parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion)) || (activar != null && activar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // Slots 0 to 6 come from the captured array. The three trailing parameters are forwarded
      // unchanged in order to p_func.
      return new System.Func<TArg7, TArg8, TArg9, TResultado>((p_arg7, p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], p_arg7, p_arg8, p_arg9));
    }

    /// <summary>
    /// Seven-default Desactivable: a delegate is built unless desactivar names the option.
    /// </summary>
    public System.Func<TArg7, TArg8, TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5, TArg6 p_predeterminado6)
    {
      // A null desactivar cannot disable anything, so the method proceeds to build the delegate.
      if (desactivar != null && desactivar.ContainsKey(p_nombre))
      {
        return null;
      }
      ValorTipado<object, System.Type>[] predeterminados =
      {
        new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5)),
        new ValorTipado<object, System.Type>(p_predeterminado6, p_predeterminado6?.GetType() ?? typeof(TArg6))
      };
      Opcion _opcion = null;
      // When activar has the entry, its values are merged and converted against the seven
      // defaults. Otherwise the default values are taken directly, with their original objects and
      // no conversion.
      object[] parametros = (activar != null && activar.TryGetValue(p_nombre, out _opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // Seven values are cast per call. A null stored for a non-nullable value type fails at the
      // cast when the delegate runs.
      return new System.Func<TArg7, TArg8, TArg9, TResultado>((p_arg7, p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], (TArg6)parametros[6], p_arg7, p_arg8, p_arg9));
    }

    /// <summary>
    /// Overload that fixes six leading arguments (TArg0 to TArg5), leaving four arguments, TArg6 to
    /// TArg9, for the caller.
    /// </summary>
    public System.Func<TArg6, TArg7, TArg8, TArg9, TResultado> Activable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
    {
      if (activar == null || !activar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Six defaults: an entry with no Parametros gets all six from here, and Convertir is not
      // called because each default matches its own type.
      ValorTipado<object, System.Type>[] predeterminados =
      {
        new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
      };
      Opcion _opcion;
      // Desactivar first, then activar, as in every Activable here. The merged array always has
      // exactly six entries, whatever the length of Parametros.
      object[] parametros = (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion)) || (activar != null && activar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // The four trailing arguments are passed through unchanged. Only parametros[0] to [5] are
      // cast.
      return new System.Func<TArg6, TArg7, TArg8, TArg9, TResultado>((p_arg6, p_arg7, p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], p_arg6, p_arg7, p_arg8, p_arg9));
    }

    /// <summary>
    /// Six-default Desactivable, gated only by desactivar.
    /// </summary>
    public System.Func<TArg6, TArg7, TArg8, TArg9, TResultado> Desactivable<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado>(string p_nombre, System.Func<TArg0, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TResultado> p_func, TArg0 p_predeterminado0, TArg1 p_predeterminado1, TArg2 p_predeterminado2, TArg3 p_predeterminado3, TArg4 p_predeterminado4, TArg5 p_predeterminado5)
    {
      if (desactivar != null && desactivar.ContainsKey(p_nombre))
      {
        return null;
      }
      // Defaults are tagged the same way as in every other overload, so conversion targets match
      // across the Activable and Desactivable forms.
      ValorTipado<object, System.Type>[] predeterminados =
      {
        new ValorTipado<object, System.Type>(p_predeterminado0, p_predeterminado0?.GetType() ?? typeof(TArg0)),
        new ValorTipado<object, System.Type>(p_predeterminado1, p_predeterminado1?.GetType() ?? typeof(TArg1)),
        new ValorTipado<object, System.Type>(p_predeterminado2, p_predeterminado2?.GetType() ?? typeof(TArg2)),
        new ValorTipado<object, System.Type>(p_predeterminado3, p_predeterminado3?.GetType() ?? typeof(TArg3)),
        new ValorTipado<object, System.Type>(p_predeterminado4, p_predeterminado4?.GetType() ?? typeof(TArg4)),
        new ValorTipado<object, System.Type>(p_predeterminado5, p_predeterminado5?.GetType() ?? typeof(TArg5))
      };
      Opcion _opcion = null;
      // An activar entry supplies up to six values, padded or trimmed to six. Without one, the six
      // defaults are used as given.
      object[] parametros = (activar != null && activar.TryGetValue(p_nombre, out _opcion)) || (desactivar != null && desactivar.TryGetValue(p_nombre, out _opcion))
        ? _opcion.Parametros.Select(p_parametro => new ValorTipado<object, System.Type>(p_parametro, p_parametro?.GetType() ?? typeof(object)))
            .Concat(predeterminados.Skip(_opcion.Parametros.Length)).Take(predeterminados.Length).Zip(predeterminados, (p_parametro, p_predeterminado) => p_parametro.Tipo != p_predeterminado.Tipo ? Convertir(p_parametro.Valor, p_predeterminado.Tipo) : p_parametro.Valor).ToArray()
        : predeterminados.Select(p_predeterminado => p_predeterminado.Valor).ToArray();
      // Like every delegate here, it holds the array resolved at creation, so later option changes
      // do not affect it.
      return new System.Func<TArg6, TArg7, TArg8, TArg9, TResultado>((p_arg6, p_arg7, p_arg8, p_arg9) => p_func.Invoke((TArg0)parametros[0], (TArg1)parametros[1], (TArg2)parametros[2], (TArg3)parametros[3], (TArg4)parametros[4], (TArg5)parametros[5], p_arg6, p_arg7, p_arg8, p_arg9));
    }
  }
}
