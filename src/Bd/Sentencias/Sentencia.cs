/*
 * Factory and extension helpers that build statement nodes; the Luego helpers nest statements into
 * sequences, and Try places catch clauses after its body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Sentencias
{
  using Expresiones;

  static class Sentencia
  {

    public static ISentencia Asignacion(IAsignable p_asignable, IExpresion p_valor)
    { return new Asignacion(p_asignable, p_valor); }

    public static Catch Catch(Excepcion p_excepcion, ISentencia p_cuerpo)
    { return new Catch(p_excepcion, p_cuerpo); }

    /// <summary>
    /// The exception is created before the body so the body builder can use it, and the same
    /// instance goes into the Catch.
    /// </summary>
    public static Catch Catch<TExcepcion>(Func<Excepcion, ISentencia> p_cuerpo)
    {
      var e = new Excepcion(typeof(TExcepcion));
      var c = p_cuerpo(e);
      return new Catch(e, c);
    }

    public static ConvertirValorBd<T> ConvertirValorBd<T>(IExpresion p_valor, MethodInfo p_metodo) where T : struct
    { return new ConvertirValorBd<T>(p_valor, p_metodo); }

    public static Si Si(IExpresion p_condicion, ISentencia p_entonces)
    { return new Si(p_condicion, p_entonces, null); }

    public static Si Si(IExpresion p_condicion, ISentencia p_entonces, ISentencia p_sino)
    { return new Si(p_condicion, p_entonces, p_sino); }

    public static ISentencia Llamada(String p_nombre, Type p_tipo, params IExpresion[] p_parametros)
    { return new Llamada(null, p_nombre, p_tipo, p_parametros); }

    public static ISentencia Llamada(IExpresion p_receptor, String p_nombre, Type p_tipo, params IExpresion[] p_parametros)
    { return new Llamada(p_receptor, p_nombre, p_tipo, p_parametros); }

    public static ISentencia Nop()
    { return new Nop(); }

    public static Rethrow Rethrow()
    { return new Rethrow(); }

    public static Return Return()
    { return new Return(null); }

    public static Return Return(IExpresion p_valor)
    { return new Return(p_valor); }

    public static ISentencia Luego(this ISentencia p_primera, ISentencia p_segunda)
    { return new Secuencia(p_primera, p_segunda); }

    /// <summary>
    /// Seeds with p_primera and folds left, so a, b, c gives Secuencia(Secuencia(a, b), c); an
    /// empty continuation returns p_primera unchanged.
    /// </summary>
    public static ISentencia Luego(this ISentencia p_primera, IEnumerable<ISentencia> p_continuacion)
    { return Enumerable.Empty<ISentencia>().DefaultIfEmpty(p_primera).Concat(p_continuacion).Aggregate((a, b) => Luego(a, b)); }

    /// <summary>
    /// The second statement is built only when the condition holds; otherwise the first is returned
    /// as is.
    /// </summary>
    public static ISentencia LuegoSi(this ISentencia p_primera, bool p_condicion, Func<ISentencia> p_segunda)
    { return p_condicion ? new Secuencia(p_primera, p_segunda()) : p_primera; }

    public static Throw Throw(IExpresion p_excepcion)
    { return new Throw(p_excepcion); }

    public static Try Try(ISentencia p_cuerpo)
    { return new Try(p_cuerpo); }

    /// <summary>
    /// The catches follow the body in the given order inside one exception block; with no catches
    /// this equals Try(p_cuerpo).
    /// </summary>
    public static Try Try(ISentencia p_cuerpo, params Catch[] p_bloquesCatch)
    { return new Try(p_cuerpo.Luego(p_bloquesCatch)); }

  }
}
