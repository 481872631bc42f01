/*
 * Wraps a field defined through reflection emit on a type under construction, and keeps its name,
 * type and attributes alongside the resulting FieldBuilder.
 */
namespace Dalrazo.Api.Bd
{
	using System;
	using System.Reflection;
	using System.Reflection.Emit;

	internal class Campo
	{
		public string Nombre { get; private set; }
		public Type Tipo { get { return tipoCampo; } }

		public FieldBuilder builder;
		private Tipo tipo;
		private Type tipoCampo;
		private FieldAttributes atributos;

		public Campo(Tipo p_tipo, string p_nombre, Type p_tipoCampo, FieldAttributes p_atributos)
		{
			// The field is defined as soon as the object is created, so the owning type's builder
			// must already exist.
			this.builder = p_tipo.builder.DefineField(p_nombre, p_tipoCampo, p_atributos);
			this.tipo = p_tipo;
			this.Nombre = p_nombre;
			this.tipoCampo = p_tipoCampo;
			this.atributos = p_atributos;
		}
	}
}
