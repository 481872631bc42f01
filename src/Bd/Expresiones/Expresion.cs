/*
 * Static factory and extension methods that build the expression nodes used to emit IL, so callers
 * can compose constants, calls, properties, parameters and instantiations before any code is
 * generated. Several of them resolve reflection members at build time from the Tipo of their
 * argument expressions, so those types decide which member is found.
 */
using Dalrazo.Api.Bd.Sentencias;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dalrazo.Api.Bd.Expresiones {

  internal static class Expresion {

    public static Array<T> Array<T>(params IExpresion[] p_valores) {
      return new Array<T>(p_valores);
    }

    /// <summary>
    /// Value types are wrapped in a boxing node so the result can be used where an object reference
    /// is expected; reference types pass through unchanged. For example, an Int32 expression
    /// becomes a ValorBoxing, while a string expression is returned as is.
    /// </summary>
    public static IExpresion ComoReferencia(this IExpresion p_enlace) {
      return p_enlace.Tipo.IsValueType ? new ValorBoxing(p_enlace) : p_enlace;
    }

    public static ValorCampo Campo(this IDireccionable p_enlace, Campo p_campo) { return new ValorCampo(p_enlace, p_campo, p_campo.Tipo); }

    public static ConstanteEntera Entero(Int32 p_valor) {
      return new ConstanteEntera(p_valor);
    }

    public static Excepcion Excepcion(Type p_tipo) {
      return new Excepcion(p_tipo);
    }

    public static IExpresion ComoValorNet(this IExpresion p_valorBd, IDescriptorTipo p_descriptor) {
      return p_descriptor.ComoValorNet(p_valorBd);
    }

    public static ValorIgual Igual(IExpresion p_primero, IExpresion p_segundo) {
      return new ValorIgual(p_primero, p_segundo);
    }

    /// <summary>
    /// Compares the value with 0, so the result is 1 only when the value was 0; this yields logical
    /// negation only for inputs that are 0 or 1.
    /// </summary>
    public static ValorIgual No(IExpresion p_valor) {
      return new ValorIgual(p_valor, Entero(0));
    }

    public static ValorInstanciaConstructor Instancia(Constructor p_constructor, params IExpresion[] p_parametros) {
      return new ValorInstanciaConstructor(p_parametros, p_constructor);
    }

    public static ValorInstanciaTipo Instancia(Type p_tipo, params IExpresion[] p_parametros) {
      return new ValorInstanciaTipo(p_parametros, p_tipo);
    }

    public static ValorLlamada Llamada(string p_nombre, Type p_tipo, params IExpresion[] p_parametros) {
      return Llamada(null, p_nombre, p_tipo, p_parametros);
    }

    /// <summary>
    /// The method is looked up by name with parameter types taken from each argument's Tipo. If no
    /// method matches, GetMethod yields null and the ValorLlamada constructor throws
    /// ArgumentNullException. A null p_enlace produces a call with no receiver.
    /// </summary>
    public static ValorLlamada Llamada(this IExpresion p_enlace, string p_nombre, Type p_tipo, params IExpresion[] p_parametros) {
      if (p_tipo == null) throw new ArgumentNullException("p_tipo");
      Type[] tiposParametros = p_parametros == null ? Type.EmptyTypes : p_parametros.Select((valor) => { return valor.Tipo; }).ToArray();
      MethodInfo metodo = p_tipo.GetMethod(p_nombre, tiposParametros);
      return new ValorLlamada(p_enlace, p_parametros, metodo);
    }

    /// <summary>
    /// Each access creates a new Nulo node.
    /// </summary>
    public static Nulo Nulo { get { return new Nulo(); } }

    public static Parametro Parametro(ParameterInfo p_info) {
      return Expresion.Parametro(p_info, p_info.Position);
    }

    public static Parametro Parametro(ParameterInfo p_info, Int32 p_nuevaPosicion) {
      Type tipo = null;
      // By-ref parameters report a type such as Int32&; the element type is kept so that Tipo
      // names the value itself.
      if (p_info.ParameterType.IsByRef) {
        tipo = p_info.ParameterType.GetElementType();
      } else {
        tipo = p_info.ParameterType;
      }

      // An out parameter carries OutAttribute and becomes Salida. A ref parameter without that
      // attribute becomes Ambas. Anything else is Entrada.
      return new Parametro(
        p_nuevaPosicion, p_info.Name, tipo,
        p_info.IsDefined(typeof(OutAttribute), false) ? Direccion.Salida : p_info.ParameterType.IsByRef ? Direccion.Ambas : Direccion.Entrada,
        new FachadaICustomAttributeProvider(p_info)
      );
    }

    public static Parametro Parametro(Int32 p_posicion, string p_nombre, Type p_tipo, Direccion p_direccion, IDecorable p_atributos = null) {
      return new Parametro(p_posicion, p_nombre, p_tipo, p_direccion, p_atributos);
    }

    public static ValorPropiedad Propiedad(string p_nombre, Type p_tipo) {
      PropertyInfo info = p_tipo.GetProperty(p_nombre);
      return new ValorPropiedad(null, info);
    }

    public static ValorPropiedad Propiedad(this IExpresion p_enlace, string p_nombre, Type p_tipo) {
      PropertyInfo info = p_tipo.GetProperty(p_nombre);
      return new ValorPropiedad(p_enlace, info);
    }

    public static ConstanteTexto Texto(String p_valor) {
      return new ConstanteTexto(p_valor);
    }

    public static This This(Type p_tipo) {
      return new This(p_tipo);
    }

  } // class Expresion

} // namespace Dalrazo.Api.Bd.Expresiones
