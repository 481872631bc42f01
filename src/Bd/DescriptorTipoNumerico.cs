/*
 * Builds the statement that initialises a numeric database parameter. It always assigns DbType,
 * and also sets Precision and Scale when a SizeAttribute is present.
 */
namespace Dalrazo.Api.Bd
{
	using System.Data;

	using Dalrazo.Api.Bd.Expresiones;
	using Dalrazo.Api.Bd.Sentencias;

	internal class DescriptorTipoNumerico
	{
		public static ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable, DbType p_dbType)
		{
			//
			var v_inicializacion = Sentencia.Asignacion(
				Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)),
				Expresion.Entero((int)p_dbType)
			);
			//
			var v_atributoSize = p_decorable.ObtenerAtributo<SizeAttribute>();
			// Without a SizeAttribute only DbType is assigned. With one, the statements are
			// chained in the order DbType, Precision, Scale.
			if(v_atributoSize != null) {
				v_inicializacion =
					Sentencia.Luego(
						Sentencia.Luego(
							v_inicializacion,
							Sentencia.Asignacion(
								Expresion.Propiedad(p_parametroBd, "Precision", typeof(IDbDataParameter)),
								Expresion.Entero(v_atributoSize.NumericPrecision)
							)
						),
						Sentencia.Asignacion(
							Expresion.Propiedad(p_parametroBd, "Scale", typeof(IDbDataParameter)),
							Expresion.Entero(v_atributoSize.NumericScale)
						)
					);
			}
			//
			return v_inicializacion;
		}
	}
}
