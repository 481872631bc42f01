/*
 * Describes how string values map to database parameters. It builds the statements that set a
 * parameter's DbType and optional Size, formats literals inside single quotes, and supplies the
 * conversion expressions for each direction.
 */
using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.Sentencias;
using System;
using System.Data;

namespace Dalrazo.Api.Bd.Msdaora.Descriptores {

  internal class DescriptorMsdaoraString : IDescriptorTipo {

    // DESCRIPTOR

    public Type Tipo { get { return typeof(string); } }

    public string FormatoLiteral { get { return "'{0}'"; } }

    public ISentencia InicializacionParametroBd(Variable p_parametroBd, IDecorable p_decorable) {
      // DbType is assigned as an Int32 constant through the IDataParameter property. If a
      // SizeAttribute is present, a Size assignment using its StringLength is chained after it.
      ISentencia inicializacion = Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "DbType", typeof(IDataParameter)), Expresion.Entero((Int32)DbType.Object));
      SizeAttribute sizeAttribute = p_decorable.ObtenerAtributo<SizeAttribute>();
      if (sizeAttribute != null) {
        inicializacion = Sentencia.Luego(inicializacion, Sentencia.Asignacion(Expresion.Propiedad(p_parametroBd, "Size", typeof(IDbDataParameter)), Expresion.Entero(sizeAttribute.StringLength)));
      }
      return inicializacion;
    }

    public IExpresion ComoValorNet(IExpresion p_valorBd) {
      return new ValorBdAString(p_valorBd);
    }

    public IExpresion ComoValorBd(IDireccionable p_valor) { return new ValorStringABd(p_valor); }

  } // class DescriptorMsdaoraString

} // namespace Dalrazo.Api.Bd.Msdaora.Descriptores
