/*
 * Describes a constructor and emits it on demand. Generar defines the constructor on a
 * TypeBuilder, passes a this-expression bound to that type to the stored body callback, and writes
 * the statement it returns into the constructor's IL generator.
 */
namespace Dalrazo.Api.Bd
{
	using System;
	using System.Reflection;
	using System.Reflection.Emit;

	using Dalrazo.Api.Bd.Expresiones;
	using Dalrazo.Api.Bd.Sentencias;

	internal class Constructor
	{
		public ConstructorBuilder builder;
		private MethodAttributes atributos;
		private CallingConventions convencionLlamada;
		private Func<This, ISentencia> cuerpo;

		public Type Resultado { get; set; }
		public Type[] Parametros { get; private set; }

		public Constructor(
			MethodAttributes p_atributos,
			CallingConventions p_convencionLlamada,
			Type p_resultado,
			Type[] p_parametros,
			Func<This, ISentencia> p_cuerpo
		) {
			this.atributos = p_atributos;
			this.convencionLlamada = p_convencionLlamada;
			this.Resultado = p_resultado;
			this.Parametros = p_parametros;
			this.cuerpo = p_cuerpo;
		}

		public ConstructorBuilder Generar(TypeBuilder p_tipo)
		{
			// The builder field stays null until Generar runs.
			this.builder = p_tipo.DefineConstructor(atributos, convencionLlamada, Parametros);
			var v_generador = builder.GetILGenerator();
			// The body is built only after the constructor and its IL generator exist, because the
			// statement is emitted into that generator.
			var v_this = Expresion.This(p_tipo);
			cuerpo(v_this)
				.Generar(v_generador);
			//
			return builder;
		}
	}
}
