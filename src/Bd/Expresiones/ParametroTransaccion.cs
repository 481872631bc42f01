/*
 * Stands for an IDbTransaction argument that emitted code reads from argument slot 0. Only Tipo
 * and Obtener return normally; every other member throws NotImplementedException, so callers must
 * not ask it for a position, name, direction or address.
 */
using System;
using System.Data;
using System.Reflection.Emit;

namespace Dalrazo.Api.Bd.Expresiones {

  internal class ParametroTransaccion : IParametro {

    public Int32 Posicion {
      get {
        throw new NotImplementedException();
      }
    }

    public string Nombre {
      get {
        throw new NotImplementedException();
      }
    }

    // IExpresion

    public Type Tipo {
      get {
        return typeof(IDbTransaction);
      }
    }

    public Direccion Direccion {
      get {
        throw new NotImplementedException();
      }
    }

    public bool DeEntrada {
      get {
        throw new NotImplementedException();
      }
    }

    public bool DeEntradaSalida {
      get {
        throw new NotImplementedException();
      }
    }

    public bool DeSalida {
      get {
        throw new NotImplementedException();
      }
    }

    // Inicializacion

    public void Obtener(ILGenerator p_codigo) {
      // The slot is fixed at 0 rather than taken from a position, so the generated method must
      // receive the transaction there.
      p_codigo.Emit(OpCodes.Ldarg, (short)0);
    }

    // IDireccionable

    public void ObtenerDireccion(ILGenerator p_codigo) {
      throw new NotImplementedException();
    }

  } // class ParametroTransaccion

} // namespace Dalrazo.Api.Bd.Expresiones
