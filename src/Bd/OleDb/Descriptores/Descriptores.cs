/*
 * Describes, for each supported .NET value type and for string, how a value moves between .NET
 * code and a database command parameter. It does this as expression and statement objects built
 * with Expresion and Sentencia, not by running the conversion here. Every descriptor supplies the
 * .NET type, a composite format string for writing the value as an SQL literal, a statement that
 * sets the parameter's DbType (and, for strings, its Size), and two conversion expressions:
 * database value to .NET and .NET value to database. Each numeric and date type has a plain and a
 * Nulable descriptor, which differ only in those two conversions.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.Sentencias;

namespace Dalrazo.Api.Bd.OleDb.Descriptores
{
	/// <summary>
	/// Plain bool: reads with a direct Convert call and writes the value unchanged, adding no null
	/// handling.
	/// </summary>
	class DescriptorBoolean : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(bool); } }
		public string FormatoLiteral { get { return "{0}"; } }
		/// <summary>
		/// Returns one generated assignment, parameter.DbType = integer, instead of setting the
		/// property now; the property is looked up on IDataParameter, the interface that declares
		/// DbType.
		/// </summary>
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			// DbType is cast to int because the right-hand side is built as an integer literal
			// expression, so the generated assignment carries the enum's numeric value.
			return Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((int)DbType.Boolean));
		}
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			// The result is a call expression Convert.ToBoolean(valorBd); which overload it binds
			// to is left to Expresion.Llamada.
			return Expresion.Llamada("ToBoolean", typeof(Convert), p_valorBd);
		}
		/// <summary>
		/// The .NET value reaches the parameter through ValorBoxing, with no conversion step.
		/// </summary>
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
	}

	/// <summary>
	/// Same DbType and literal format as DescriptorBoolean; only the two conversion directions
	/// change, and both delegate to DescriptorNulable&lt;bool&gt;.
	/// </summary>
	class DescriptorBooleanNulable : IDescriptorTipo
	{
		/// <summary>
		/// Tipo reports bool rather than Nullable&lt;bool&gt;; every Nulable descriptor here
		/// likewise reports the underlying type.
		/// </summary>
		public Type Tipo { get { return typeof(bool); } }
		public string FormatoLiteral { get { return "{0}"; } }
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((int)DbType.Boolean));
		}
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			// The Convert overload is found by reflection with an explicit single object
			// parameter. Convert declares many ToBoolean overloads, so a lookup by name alone
			// would throw AmbiguousMatchException; DescriptorNulable receives the MethodInfo
			// itself.
			return DescriptorNulable<bool>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToBoolean", new[] {typeof(object)}));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			// Writing goes through DescriptorNulable<bool>.ConvertirBd instead of the plain
			// ValorBoxing used by DescriptorBoolean.
			return DescriptorNulable<bool>.ConvertirBd(p_valor);
		}
	}

	class DescriptorDateTime : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(DateTime); } }
		/// <summary>
		/// The .NET part of the placeholder, dd/MM/yyyy HH:mm:ss, writes day, month, four-digit
		/// year and 24-hour time, and the to_date pattern dd/mm/yyyy hh24:mi:ss reads the same
		/// fields in the same order, so the two must change together. In the .NET format MM is
		/// month and mm is minutes, while in the to_date pattern mm is month and mi is minutes.
		/// </summary>
		public string FormatoLiteral { get { return "to_date('{0:dd/MM/yyyy HH:mm:ss}', 'dd/mm/yyyy hh24:mi:ss')"; } }
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((int)DbType.DateTime));
		}
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			// A direct Convert.ToDateTime call with no null handling; the null-aware counterpart
			// is DescriptorDateTimeNulable.
			return Expresion.Llamada("ToDateTime", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
	}

	class DescriptorDateTimeNulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(DateTime); } }
		/// <summary>
		/// Must stay identical to DescriptorDateTime's literal format.
		/// </summary>
		public string FormatoLiteral { get { return "to_date('{0:dd/MM/yyyy HH:mm:ss}', 'dd/mm/yyyy hh24:mi:ss')"; } }
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((int)DbType.DateTime));
		}
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			// Same reflection lookup of the object overload as the other Nulable descriptors, here
			// for ToDateTime.
			return DescriptorNulable<DateTime>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToDateTime", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<DateTime>.ConvertirBd(p_valor);
		}
	}

	class DescriptorDecimal : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(decimal); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToDecimal", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		/// <summary>
		/// Parameter setup is delegated to DescriptorTipoNumerico, which receives the decorated
		/// member along with a DbType; the numeric descriptors differ in this method only by the
		/// DbType they pass.
		/// </summary>
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Double);
		}
		/// <summary>
		/// Numbers go into SQL text through a bare {0} placeholder, so the literal is whatever the
		/// formatting call produces for the value.
		/// </summary>
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Nulable counterpart of DescriptorDecimal: same parameter setup and literal format, with
	/// conversions through DescriptorNulable&lt;decimal&gt;.
	/// </summary>
	class DescriptorDecimalNulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(decimal); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<decimal>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToDecimal", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<decimal>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Double);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Like every numeric descriptor in this file, differs from the others only in its .NET type,
	/// its Convert method and the DbType it passes.
	/// </summary>
	class DescriptorDouble : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(double); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToDouble", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Double);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorDoubleNulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(double); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			// The method name given to GetMethod must name an existing Convert method; a misspelt
			// name makes GetMethod return null here instead of failing.
			return DescriptorNulable<double>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToDouble", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<double>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Double);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// A database value outside the Int16 range makes Convert.ToInt16 throw OverflowException when
	/// the generated code runs.
	/// </summary>
	class DescriptorInt16 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int16); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToInt16", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int16);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorInt16Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int16); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<Int16>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToInt16", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<Int16>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int16);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorInt32 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int32); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToInt32", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int32);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorInt32Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int32); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<Int32>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToInt32", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<Int32>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int32);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorInt64 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int64); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToInt64", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int64);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorInt64Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Int64); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<Int64>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToInt64", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<Int64>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Int64);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Reading a database double through Convert.ToSingle rounds it to single precision.
	/// </summary>
	class DescriptorSingle : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Single); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToSingle", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Single);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorSingleNulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(Single); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<Single>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToSingle", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<Single>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.Single);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Text descriptor. It is the only one here that may set a parameter size, and the only one
	/// that converts in both directions through dedicated expression classes (ValorBdAString,
	/// ValorStringABd) instead of Convert or DescriptorNulable.
	/// </summary>
	class DescriptorString : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(string); } }
		/// <summary>
		/// Single quotes around the placeholder make the formatted value an SQL string literal; for
		/// example, abc becomes 'abc'.
		/// </summary>
		public string FormatoLiteral { get { return "'{0}'"; } }
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			// DbType is set first, and the optional Size assignment is chained after it with
			// Luego, so the result is one statement holding one or two assignments.
			ISentencia v_init = Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((int)DbType.String));
			// SizeAttribute is read from the decorated member; without it, no Size assignment is
			// generated.
			var atr = p_decorable.ObtenerAtributo<SizeAttribute>();
			if (atr != null)
			{
				// Size is declared on IDbDataParameter, not IDataParameter, hence the different
				// interface in this lookup. The value is the attribute's StringLength, so
				// StringLength 50 generates parameter.Size = 50.
				v_init = v_init.Luego(Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "Size", typeof(IDbDataParameter)), Expresion.Entero(atr.StringLength)));
			}
			return v_init;
		}

		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return new ValorBdAString(p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorStringABd(p_valor);
		}
	}

	/// <summary>
	/// Negative database values or values above 65535 make Convert.ToUInt16 throw OverflowException
	/// at run time.
	/// </summary>
	class DescriptorUInt16 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt16); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToUInt16", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt16);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorUInt16Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt16); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<UInt16>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToUInt16", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<UInt16>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt16);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// A value below zero or above 4294967295 overflows in Convert.ToUInt32.
	/// </summary>
	class DescriptorUInt32 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt32); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToUInt32", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt32);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	class DescriptorUInt32Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt32); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<UInt32>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToUInt32", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<UInt32>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt32);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Convert.ToUInt64 rejects negative database values with OverflowException.
	/// </summary>
	class DescriptorUInt64 : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt64); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return Expresion.Llamada("ToUInt64", typeof(Convert), p_valorBd);
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return new ValorBoxing(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt64);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}

	/// <summary>
	/// Nulable counterpart of DescriptorUInt64, built the same way as the other Nulable
	/// descriptors.
	/// </summary>
	class DescriptorUInt64Nulable : IDescriptorTipo
	{
		public Type Tipo { get { return typeof(UInt64); } }
		public IExpresion ComoValorNet(IExpresion p_valorBd)
		{
			return DescriptorNulable<UInt64>.Convertir(p_valorBd, typeof(Convert).GetMethod("ToUInt64", new[] { typeof(object) }));
		}
		public IExpresion ComoValorBd(IDireccionable p_valor)
		{
			return DescriptorNulable<UInt64>.ConvertirBd(p_valor);
		}
		public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable)
		{
			return DescriptorTipoNumerico.InicializacionParametroBd(p_parametroBd, p_decorable, DbType.UInt64);
		}
		public string FormatoLiteral { get { return "{0}"; } }
	}
}
