using System;
using System.Collections.Generic;
using Dalrazo.Api.Bd.OracleClient;

namespace Dalrazo.Api.Bd.OleDb
{
    /// <summary>
    /// Factorías de delegados para las conexiones OLE DB (MSDAORA y OraOLEDB). Los comandos se construyen sobre las
    /// interfaces de ADO.NET igual que con el cliente Oracle: el valor de retorno va el primero y los parámetros
    /// se enlazan por posición, como espera OLE DB; un cursor de referencia llega como resultado de la llamada
    /// (el tipo de conexión "System.Data.OleDb..." lo indica a la factoría).
    /// </summary>
    internal static class FactoriaMetodosOleDb
    {
        public static Func<Type, Funcion.Config, Delegate> CrearFactoria(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            return FactoriaMetodosOracleClient.CrearFactoria(p_tipos, p_tipoConexion);
        }

        public static Func<Delegate, Type, Funcion.Config, Delegate> CrearFactoriaSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            return FactoriaMetodosOracleClient.CrearFactoriaSql(p_tipos, p_tipoConexion);
        }
    }
}
