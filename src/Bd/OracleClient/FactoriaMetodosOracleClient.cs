/*
 * Builds delegates at run time that call stored procedures or SQL text through the ADO.NET
 * interfaces, using the shape of a delegate type to decide how. The delegate's Invoke signature
 * chooses the path: an IEnumerable<T> result becomes a row-returning call, and anything else
 * becomes a non-query call. The first delegate parameter supplies the transaction, whose
 * connection creates the command. The remaining parameters become database parameters, converted
 * by per-type descriptors looked up in p_tipos. Row-returning calls emit two classes into a fresh
 * dynamic assembly: an item class implementing the element interfaces, and an enumerator whose
 * first MoveNext runs the command and whose later calls each read one row into a new item.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Dalrazo.Api.Bd.Expresiones;
using Dalrazo.Api.Bd.OleDb;
using Dalrazo.Api.Bd.Sentencias;

namespace Dalrazo.Api.Bd.OracleClient
{
    /// <summary>
    /// Holds no fields. All state lives in the closures it returns, in the emitted enumerator
    /// instances and in the locals of each generated method body.
    /// </summary>
    internal static class FactoriaMetodosOracleClient
    {
        /// <summary>
        /// Returns a closure that captures the descriptor table and the connection type name, so
        /// callers pass only the delegate type and its per-function configuration. The connection
        /// type name is read only to detect OLE DB by its "System.Data.OleDb." prefix.
        /// </summary>
        public static Func<Type, Funcion.Config, Delegate>
            CrearFactoria(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            return (p_tipoDelegado, p_config) => Crear(p_tipos, p_tipoDelegado, p_config, p_tipoConexion);
        }

        /// <summary>
        /// Builds one delegate of type p_tipoDelegado. The procedure name is the Nombre of a
        /// NombreAttribute on the delegate type when one is present, and otherwise the delegate
        /// type's own name. For example, a delegate ObtenerClientes whose attribute's Nombre is
        /// PKG.OBTENER calls PKG.OBTENER; without the attribute it calls ObtenerClientes.
        /// SingleOrDefault throws if the attribute appears more than once.
        /// </summary>
        private static Delegate Crear(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
        {
            // Invoke carries the delegate's signature, and its parameter list and return type
            // drive everything that follows.
            MethodInfo v_metodo = p_tipoDelegado.GetMethod("Invoke");
            NombreAttribute v_nombreAtributo = (NombreAttribute)p_tipoDelegado.GetCustomAttributes(typeof(NombreAttribute), false).SingleOrDefault();
            string v_nombreFuncion = (v_nombreAtributo == null) ? p_tipoDelegado.Name : v_nombreAtributo.Nombre;
            Type v_tipoResultado = v_metodo.ReturnType;
            ParameterInfo[] v_parametros = v_metodo.GetParameters();
            MetodoDinamico v_metodoData;
            // Only a return type constructed from IEnumerable<> counts as a query. Types such as
            // List<T> or IEnumerator<T> are generic but have a different definition, so they take
            // the non-query path. OLE DB is detected by a prefix test on the connection type's
            // full name; for example, System.Data.OleDb.OleDbConnection selects cursor-as-result
            // mode.
            if (v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                v_metodoData = CrearMetodoEnumerable(p_tipos, v_nombreFuncion, p_tipoDelegado, v_metodo, v_tipoResultado, v_parametros, p_config, p_tipoConexion.StartsWith("System.Data.OleDb."));
            else
                v_metodoData = CrearMetodoNonQuery(p_tipos, v_nombreFuncion, v_metodo, v_parametros, p_config);
            return v_metodoData.GenerarDelegado(p_tipoDelegado);
        }

        /// <summary>
        /// Same factory pattern as CrearFactoria, for delegates whose SQL text arrives as a call
        /// argument instead of a procedure name. The p_sql delegate given to the closure is
        /// forwarded to CrearSql with the other arguments.
        /// </summary>
        public static Func<Delegate, Type, Funcion.Config, Delegate>
            CrearFactoriaSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_tipoConexion)
        {
            return (p_sql, p_tipoDelegado, p_config) => CrearSql(p_tipos, p_sql, p_tipoDelegado, p_config, p_tipoConexion);
        }

        /// <summary>
        /// Only IEnumerable&lt;T&gt; results are supported here. Any other return type throws
        /// NotImplementedException when the delegate is created, not when it is called.
        /// </summary>
        private static Delegate CrearSql(IDictionary<Type, IDescriptorTipo> p_tipos, Delegate p_sql, Type p_tipoDelegado, Funcion.Config p_config, string p_tipoConexion)
        {
            MethodInfo v_metodo = p_tipoDelegado.GetMethod("Invoke");
            Type v_tipoResultado = v_metodo.ReturnType;
            ParameterInfo[] v_parametros = v_metodo.GetParameters();
            MetodoDinamico v_metodoData;
            if (v_tipoResultado.IsGenericType && v_tipoResultado.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                v_metodoData = CrearMetodoEnumerableSql(p_tipos, p_tipoDelegado, v_metodo, v_tipoResultado, v_parametros, p_config);
            else
                throw new NotImplementedException();
            return v_metodoData.GenerarDelegado(p_tipoDelegado);
        }

        /// <summary>
        /// Looks up a descriptor by the plain type. Ref and out parameters arrive as by-ref types
        /// such as Int32&amp;, so the element type is taken first. A type absent from p_tipos makes
        /// the IDictionary indexer throw KeyNotFoundException, as Dictionary does.
        /// </summary>
        private static IDescriptorTipo ObtenerDescriptor(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipo)
        {
            if (p_tipo.IsByRef)
                p_tipo = p_tipo.GetElementType();
            return p_tipos[p_tipo];
        }

        /// <param name="p_cursorComoResultado">OLE DB: el proveedor devuelve el cursor como resultado de la llamada, sin
        /// parámetro de cursor.</param>
        private static MetodoDinamico CrearMetodoEnumerable(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config, bool p_cursorComoResultado)
        {
            // Each delegate gets its own run-only dynamic assembly and module, named after the
            // delegate type, for example ObtenerClientes_Ensamblado and ObtenerClientes_Modulo.
            Ensamblado v_ensamblado = new Ensamblado(p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
            Modulo v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");
            MetodoDinamico v_metodoDinamico = null;
            // The types are built inside nested callbacks. CrearTipoElemento hands the created
            // item type to CrearTipoEnumerador, which hands the created enumerator type to the
            // innermost lambda. v_metodoDinamico is assigned only in that lambda, so those
            // callbacks must have run by the time it is returned below.
            CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, (p_tipoElemento) =>
                CrearTipoEnumerador(p_tipos, v_modulo, p_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_config, p_cursorComoResultado, (p_tipoEnumerador) =>
                {
                    ParametroTransaccion v_transaccion = new ParametroTransaccion();
                    // DefaultIfEmpty on an empty sequence yields a one-item sequence holding
                    // v_transaccion. The argument list is therefore the transaction followed by
                    // every delegate parameter after the first. For example, Invoke(IDbTransaction
                    // t, int id, string filtro) gives (transaccion, id, filtro), which matches the
                    // enumerator constructor's parameter order.
                    var v_parametros = Enumerable.Empty<IParametro>().DefaultIfEmpty(v_transaccion).Concat(
                        p_especificacionMetodo.GetParameters().Skip(1).Select(p_info => Expresion.Parametro(p_info)));
                    v_metodoDinamico = new MetodoDinamico(p_especificacionMetodo, (p_this) =>
                    {
                        // The generated delegate body does no database work: it only constructs an
                        // enumerator that holds the arguments. The procedure runs on the first
                        // MoveNext, so nothing executes until the result is enumerated.
                        return Sentencia.Return(Expresion.Instancia(p_tipoEnumerador, v_parametros.ToArray()));
                    });
                }));
            v_ensamblado.Generar();
            return v_metodoDinamico;
        }

        /// <summary>
        /// Emits the enumerator class, which is also its own enumerable. It keeps one private field
        /// per delegate parameter (the name plus an underscore), a state flag, and the live
        /// command, cursor and reader, so Dispose can release whatever exists in any state.
        /// </summary>
        private static void CrearTipoEnumerador(IDictionary<Type, IDescriptorTipo> p_tipos, Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Funcion.Config p_config, bool p_cursorComoResultado, Action<Type> p_callback)
        {
            // The generic interfaces reuse the result type's argument; for example,
            // IEnumerable<ICliente> gives IEnumerator<ICliente> and IEnumerable<ICliente>.
            Type v_interfazEnumerador = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            Type v_interfazEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            Type[] v_interfaces = new Type[] { v_interfazEnumerador, typeof(System.Collections.IEnumerator), v_interfazEnumerable, typeof(System.Collections.IEnumerable), typeof(IDisposable) };
            // The type is named after the delegate, for example ObtenerClientes_Enumerador.
            // p_callback receives it so the caller can build the delegate body that instantiates
            // it.
            Tipo v_enumerador = p_modulo.DefinirTipo(p_tipoDelegado.Name + "_Enumerador", TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object), v_interfaces, p_callback);
            Campo[] v_campos = p_parametros.Select(p_parametro =>
                v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private)).ToArray();
            // estado_ is 0 until the first MoveNext has executed the command, and 1 afterwards.
            Campo v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
            // In OLE DB mode there is no cursor parameter, so this field is just typed
            // IDisposable. Otherwise the Oracle managed driver's cursor type is resolved by its
            // assembly-qualified name; Type.GetType returns null if that assembly cannot be
            // loaded.
            Type v_tipoOracleRefCursor = p_cursorComoResultado ? typeof(IDisposable) : Type.GetType("Oracle.ManagedDataAccess.Types.OracleRefCursor,Oracle.ManagedDataAccess");
            Type v_tipoTipoElemento = p_tipoResultado.GetGenericArguments()[0];
            // current_ is typed as the declared element interface, not as the emitted item class,
            // so both Current getters return it without a cast.
            Campo v_current = v_enumerador.DefinirCampo("current_", v_tipoTipoElemento, FieldAttributes.Private);
            Campo v_comando = v_enumerador.DefinirCampo("command_", typeof(System.Data.IDbCommand), FieldAttributes.Private);
            Campo v_oracleRefCursor = v_enumerador.DefinirCampo("oracleRefCursor_", v_tipoOracleRefCursor, FieldAttributes.Private);
            Campo v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(System.Data.IDataReader), FieldAttributes.Private);
            // Family | FamANDAssem combines access bits 4 and 2 into 6, which is Public in
            // MethodAttributes; the same pair appears on the public methods emitted below. The
            // constructor takes the delegate's parameter types in their original order.
            Constructor v_constructor = new Constructor(MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig,
                CallingConventions.Standard, v_enumerador.builder, p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                p_this =>
                {
                    // Argument 0 is the instance, so each parameter is loaded at Position + 1, and
                    // the delegate's first parameter, the transaction, is argument 1. After
                    // copying, the state is set to 0 and every resource field to null, which
                    // MoveNext and Dispose rely on.
                    return Sentencia.Nop().
                           Luego(p_parametros.Zip(v_campos, (p_parametro, p_campo) => Sentencia.Asignacion(Expresion.Campo(p_this, p_campo), Expresion.Parametro(p_parametro, p_parametro.Position + 1)))).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo)).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)).
                           Luego(Sentencia.Return());
                });
            v_enumerador.Insertar(v_constructor);
            // Private, Virtual and Final together with Sobrecarga form an explicit implementation
            // of the non-generic IEnumerator.Current. It returns the same current_ as the typed
            // property. VtableLayoutMask has the same bit as NewSlot.
            v_enumerador.Insertar(new Propiedad("Current", PropertyAttributes.None,
                new Metodo("get_Current", MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.VtableLayoutMask,
                    typeof(object), DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                    {
                        return Sentencia.Return(Expresion.Campo(p_this, v_current));
                    }).Sobrecarga(typeof(System.Collections.IEnumerator).GetProperty("Current").GetGetMethod())));
            // Reset always throws NotSupportedException; a caller that wants to start over must
            // get a new enumerator through the generic GetEnumerator. The trailing Return follows
            // the throw and is never reached.
            v_enumerador.Insertar(new Metodo("Reset", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Luego(Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))), Sentencia.Return());
                }));
            // The typed IEnumerator<T>.Current, mapped explicitly through Sobrecarga to the
            // generic interface's getter.
            v_enumerador.Insertar(new Propiedad("Current", PropertyAttributes.None,
                new Metodo("get_Current", MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.VtableLayoutMask,
                    v_tipoTipoElemento, DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                    {
                        return Sentencia.Return(Expresion.Campo(p_this, v_current));
                    }).Sobrecarga(v_interfazEnumerador.GetProperty("Current").GetGetMethod())));
            // MoveNext is emitted separately because it needs every field defined above, so this
            // call must come after those definitions.
            CrearMetodo__IEnumerator_MoveNext(p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador, v_campos, v_estado, v_current, v_comando, v_oracleRefCursor, v_dataReader, p_config, p_cursorComoResultado);
            // The non-generic GetEnumerator always throws NotSupportedException, so only code that
            // goes through IEnumerable<T>, such as foreach or LINQ over the typed sequence, can
            // enumerate. It has no Sobrecarga and is public, virtual and new-slot, so it maps to
            // IEnumerable.GetEnumerator by name and signature.
            v_enumerador.Insertar(new Metodo("GetEnumerator", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(System.Collections.IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Luego(Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))), Sentencia.Return());
                }));
            // Returns a new enumerator built from the stored argument fields rather than returning
            // this instance. Each enumeration therefore starts at state 0 and runs the procedure
            // again on its own command, so two foreach loops over one result call the procedure
            // twice.
            v_enumerador.Insertar(new Metodo("GetEnumerator", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                v_interfazEnumerador, DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Return(Expresion.Instancia(v_constructor, v_campos.Select(p_campo => Expresion.Campo(p_this, p_campo)).ToArray()));
                }).Sobrecarga(v_interfazEnumerable.GetMethod("GetEnumerator")));
            // Releases the cursor, then the reader, then the command, each only when non-null, and
            // sets each field back to null. A second Dispose finds them all null and only repeats
            // the trace. The "<<< Name()" message is written on every call, whether or not
            // MoveNext ever ran.
            v_enumerador.Insertar(new Metodo("Dispose", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo)),
                                  Sentencia.Luego(Sentencia.Llamada(Expresion.Campo(p_this, v_oracleRefCursor), "Dispose", typeof(IDisposable)),
                                                  Sentencia.Asignacion(Expresion.Campo(p_this, v_oracleRefCursor), Expresion.Nulo))).
                        Luego(Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                  Sentencia.Luego(Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                                  Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)))).
                        Luego(Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                  Sentencia.Luego(Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                                  Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))).
                        Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("<<< {0}()", p_nombreFuncion)))).
                        Luego(Sentencia.Return());
                }));
        }

        /// <summary>
        /// Emits MoveNext as a two-state machine on estado_. In state 0 it builds and executes the
        /// command and stores the command, cursor and reader in fields; in state 1 it reloads the
        /// command and reader from those fields. Both paths then read one row and, if there is one,
        /// turn it into a new item.
        /// </summary>
        private static void CrearMetodo__IEnumerator_MoveNext(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador, Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_oracleRefCursor, Campo p_dataReader, Funcion.Config p_config, bool p_cursorComoResultado)
        {
            Variable v_comando = new Variable(typeof(System.Data.IDbCommand));
            Variable v_transaccion = new Variable(typeof(System.Data.IDbTransaction));
            Variable v_coleccionParametros = new Variable(typeof(System.Data.IDataParameterCollection));
            // Must mirror the cursor field type chosen in CrearTipoEnumerador, because this local
            // is stored into that field.
            Type v_tipoOracleRefCursor = p_cursorComoResultado ? typeof(IDisposable) : Type.GetType("Oracle.ManagedDataAccess.Types.OracleRefCursor,Oracle.ManagedDataAccess");
            Variable v_oracleCursor = new Variable(v_tipoOracleRefCursor);
            Variable v_dataReader = new Variable(typeof(System.Data.IDataReader));
            Variable v_crono = new Variable(typeof(Stopwatch));
            // Builds the column mapping: the properties of every element interface, concatenated
            // in GetProperties order. Column i of the result set feeds property i, so the cursor's
            // column order must match this order; the column names play no part.
            PropertyInfo[] v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
            // In cursor mode the output parameter is typed as the driver's parameter class so that
            // its OracleDbType property can be set. In OLE DB mode this local is never assigned.
            Variable v_parametroDataReader = new Variable(p_cursorComoResultado ? typeof(System.Data.IDataParameter) : Type.GetType("Oracle.ManagedDataAccess.Client.OracleParameter,Oracle.ManagedDataAccess"));
            // Skip(1) on both sides drops the transaction, leaving one entry per remaining
            // parameter, each with its field, a local for the driver parameter and its descriptor.
            // For example, (t, id, filtro) gives two entries, tied to id_ and filtro_.
            var v_parametros = p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) => new
            {
                Parametro = p_parametro,
                Campo = p_campo,
                ParametroBd = new Variable(typeof(System.Data.IDataParameter)),
                Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
            }).ToArray();
            // Descriptors are resolved here, while the type is built, so a property type missing
            // from p_tipos fails when the delegate is created rather than at the first read.
            var v_propiedades_ = v_propiedades.Select((p_propiedad, p_indice) => new { Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType), Posicion = p_indice }).ToArray();
            Variable v_resultado = new Variable(typeof(bool));
            // First call: the command is created from the transaction's connection, bound to that
            // transaction and set to call the stored procedure named p_nombreFuncion. Each
            // remaining argument becomes a parameter, added to the collection in declaration order
            // and then initialised and given its value through its descriptor. In cursor mode, one
            // more Output parameter, with OracleDbType set to the fixed value 121, is appended
            // last to receive the cursor.
            p_enumerador.Insertar(new Metodo("MoveNext", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    // The command goes into command_ before execution, so Dispose can reach it
                    // even if execution throws. Cursor mode runs ExecuteNonQuery, keeps the output
                    // parameter's value as the cursor in oracleRefCursor_ and opens it with
                    // GetDataReader; OLE DB mode calls ExecuteReader directly. estado_ becomes 1
                    // only after the reader is stored, so a failure before that leaves state 0 and
                    // the next call starts over. In state 1 the locals are reloaded because the
                    // row code reads through the v_dataReader local.
                    return
                        Sentencia.Si(Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
                            Sentencia.Asignacion(v_transaccion, Expresion.Campo(p_this, p_campos[0])).
                                Luego(Sentencia.Asignacion(v_comando, Expresion.Llamada(Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction)), "CreateCommand", typeof(System.Data.IDbConnection)))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(System.Data.IDbCommand)), Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction)))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(System.Data.IDbCommand)), v_transaccion)).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(System.Data.IDbCommand)), Expresion.Entero((int)System.Data.CommandType.StoredProcedure))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(System.Data.IDbCommand)), Expresion.Texto(p_nombreFuncion))).
                                Luego(Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(System.Data.IDbCommand)))).
                                Luego(v_parametros.Select(p_par =>
                                    Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(
                                        Sentencia.Asignacion(p_par.ParametroBd, Expresion.Llamada(v_comando, "CreateParameter", typeof(System.Data.IDbCommand))),
                                        Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), p_par.ParametroBd)),
                                        p_par.Descriptor.InicializacionParametroBd(p_par.ParametroBd, p_par.Parametro)),
                                        Sentencia.Asignacion(Expresion.Propiedad(p_par.ParametroBd, "Value", typeof(System.Data.IDataParameter)), p_par.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_par.Campo)))))).
                                LuegoSi(!p_cursorComoResultado, () =>
                                    Sentencia.Asignacion(v_parametroDataReader, Expresion.Llamada(v_comando, "CreateParameter", typeof(System.Data.IDbCommand))).
                                    Luego(Sentencia.Asignacion(Expresion.Propiedad(v_parametroDataReader, "OracleDbType", Type.GetType("Oracle.ManagedDataAccess.Client.OracleParameter,Oracle.ManagedDataAccess")), Expresion.Entero(121))).
                                    Luego(Sentencia.Asignacion(Expresion.Propiedad(v_parametroDataReader, "Direction", typeof(System.Data.IDataParameter)), Expresion.Entero((int)System.Data.ParameterDirection.Output))).
                                    Luego(Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), v_parametroDataReader))).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_comando)).
                                LuegoSi(p_parametros.Skip(1).Any(),
                                    () =>
                                    {
                                        // Writes ">>> Name(args)", where each argument slot comes
                                        // from its descriptor's FormatoLiteral with {0} replaced
                                        // by the slot index; out parameters show only their name.
                                        // For example, (t, int id, string filtro) with literals
                                        // {0} and '{0}' gives ">>> Name({0}, '{1}')", filled at
                                        // run time with InvariantCulture from the boxed fields.
                                        // With Traza off, ">>> Sin trazas" follows; with it on,
                                        // the property names and matching dashes follow, such as
                                        // Id and Nombre over -- and ------.
                                        return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                                            Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                                Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion, p_parametros.Skip(1).Select((p_info, p_indice) =>
                                                    p_info.IsDefined(typeof(OutAttribute), false) ? p_info.Name : string.Format(ObtenerDescriptor(p_tipos, p_info.ParameterType).FormatoLiteral, "{" + p_indice + "}")).Aggregate((a, b) => a + ", " + b))),
                                                Expresion.Array<object>(p_campos.Skip(1).Select(p_campo => Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())));
                                    }).
                                LuegoSi(!p_parametros.Skip(1).Any(),
                                    () => { return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion))); }).
                                LuegoSi(!p_config.Traza,
                                    () => { return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(">>> Sin trazas")); }).
                                LuegoSi(!p_cursorComoResultado, () =>
                                    Sentencia.Llamada(v_comando, "ExecuteNonQuery", typeof(System.Data.IDbCommand)).
                                    Luego(Sentencia.Asignacion(v_oracleCursor, Expresion.Propiedad(v_parametroDataReader, "Value", typeof(System.Data.IDataParameter)))).
                                    Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_oracleRefCursor), v_oracleCursor)).
                                    Luego(Sentencia.Asignacion(v_dataReader, Expresion.Llamada(v_oracleCursor, "GetDataReader", v_tipoOracleRefCursor)))).
                                LuegoSi(p_cursorComoResultado, () => Sentencia.Asignacion(v_dataReader, Expresion.Llamada(v_comando, "ExecuteReader", typeof(System.Data.IDbCommand)))).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_dataReader)).
                                Luego(Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))).
                                LuegoSi(p_config.Traza,
                                    () => { return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b)))); }).
                                LuegoSi(p_config.Traza,
                                    () => { return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b)))); }).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                            Sentencia.Asignacion(v_comando, Expresion.Campo(p_this, p_comando)).
                                Luego(Sentencia.Asignacion(v_dataReader, Expresion.Campo(p_this, p_dataReader)))).
                    Luego(Sentencia.Try(Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(System.Data.IDataReader))),
                        Sentencia.Catch<Exception>(p_excepcion => { return Sentencia.Throw(Expresion.Instancia(typeof(DalrazoException), Expresion.Propiedad(p_excepcion, "Message", typeof(System.Exception)), Expresion.Texto(p_nombreFuncion))); }))).
                    Luego(Sentencia.Si(Expresion.No(v_resultado), Sentencia.Return(Expresion.Entero(0)))).
                    LuegoSi(p_config.Traza,
                        () =>
                        {
                            // Before this, Read runs on dataReader_ inside a try, and any
                            // exception is rethrown as DalrazoException carrying only its message
                            // and the function name. A false Read returns false at once, leaving
                            // state 1 and every resource open until Dispose. With Traza on, the
                            // row's raw values are written tab-separated. Then current_ becomes a
                            // new item whose constructor receives column i converted by property
                            // i's descriptor, and MoveNext returns true.
                            return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                                Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                    Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index + "}").Aggregate((a, b) => a + "\t" + b))),
                                    Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) => Expresion.Llamada(v_dataReader, "get_Item", typeof(System.Data.IDataRecord), Expresion.Entero(p_indice))).ToArray())));
                        }).
                    Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_current),
                                               Expresion.Instancia(p_tipoElemento, v_propiedades_.Select(p_propiedad => Expresion.ComoValorNet(Expresion.Llamada(v_dataReader, "get_Item", typeof(System.Data.IDataRecord), Expresion.Entero(p_propiedad.Posicion)), p_propiedad.Descriptor)).ToArray()))).
                    Luego(Sentencia.Return(Expresion.Entero(1)));
                }));
        }

        /// <summary>
        /// Emits the item class, for example ObtenerClientes_Item, which implements every generic
        /// argument of the result type. It has one private field per interface property (an
        /// underscore plus the name), a constructor that takes all property values in GetProperties
        /// order, and one getter per property that returns its field. p_callback receives the
        /// created type.
        /// </summary>
        private static void CrearTipoElemento(Modulo p_modulo, Type p_tipoDelegado, Type p_tipoResultado, Funcion.Config p_config, Action<Type> p_callback)
        {
            Type[] v_interfazElementos = p_tipoResultado.GetGenericArguments();
            // Sealed without Public leaves the item class non-public, so callers see it only
            // through the element interfaces.
            Tipo v_tipo = p_modulo.DefinirTipo(p_tipoDelegado.Name + "_Item", TypeAttributes.Sealed, typeof(object), v_interfazElementos, p_callback);

            PropertyInfo[] v_propiedades = v_interfazElementos.SelectMany(p_tipoElemento => p_tipoElemento.GetProperties()).ToArray();
            Campo[] v_campos = v_propiedades.Select(p_propiedad =>
                v_tipo.DefinirCampo("_" + p_propiedad.Name, p_propiedad.PropertyType, FieldAttributes.Private)).ToArray();
            // The constructor's parameter order is the same property order that MoveNext follows
            // when it passes one converted column per property; changing either order breaks the
            // mapping.
            v_tipo.Insertar(new Constructor(MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName | MethodAttributes.SpecialName, CallingConventions.HasThis, v_tipo.builder, v_propiedades.Select(p_propiedad => p_propiedad.PropertyType).ToArray(), p_this =>
                {
                    // Argument 0 is the instance, so field i is loaded from argument i + 1.
                    return Sentencia.Nop().
                           Luego(v_campos.Select((p_campo, p_indice) => new { Parametro = Expresion.Parametro(p_indice + 1, p_campo.Nombre, p_campo.Tipo, Direccion.Entrada), Campo = Expresion.Campo(p_this, p_campo) }).Select(p_par => Sentencia.Asignacion(p_par.Campo, p_par.Parametro))).
                           Luego(Sentencia.Return());
                }));
            // The getters are public (Family | FamANDAssem), virtual, final and new-slot, but
            // carry no Sobrecarga, so each implements its interface property by matching name and
            // signature.
            v_tipo.Insertar(v_propiedades.Zip(v_campos, (p_info, p_campo) => new { p_info.Name, Campo = p_campo }).Select(p_par =>
                new Propiedad(p_par.Name, PropertyAttributes.None, new Metodo("get_" + p_par.Name, MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.VtableLayoutMask, p_par.Campo.Tipo, DefinicionParametroMetodo.ParametrosVacios, p_this =>
                    {
                        return Sentencia.Return(Expresion.Campo(p_this, p_par.Campo));
                    }))));
        }

        /// <summary>
        /// SQL-text counterpart of CrearMetodoEnumerable. The delegate must have at least the
        /// transaction and SQL string parameters, and this is checked when the delegate is created.
        /// The generated delegate still only constructs the enumerator, passing the transaction
        /// followed by the SQL text and any further arguments.
        /// </summary>
        private static MetodoDinamico CrearMetodoEnumerableSql(IDictionary<Type, IDescriptorTipo> p_tipos, Type p_tipoDelegado, MethodInfo p_especificacionMetodo, Type p_tipoResultado, ParameterInfo[] p_parametros, Funcion.Config p_config)
        {
            if (p_parametros.Length < 2)
                throw new InvalidOperationException("No puede crearse función si no tiene al menos los parámetros transacción y sql de tipo IDbTransaction y string respectivamente");
            // Used only in trace messages; for example, a delegate Buscar traces as Buscar_Sql.
            // The assembly, module and type names keep the plain delegate name.
            string v_nombreFuncion = string.Format("{0}_Sql", p_tipoDelegado.Name);
            Ensamblado v_ensamblado = new Ensamblado(p_tipoDelegado.Name + "_Ensamblado", AssemblyBuilderAccess.Run);
            Modulo v_modulo = v_ensamblado.DefinirModulo(p_tipoDelegado.Name + "_Modulo");
            MetodoDinamico v_metodoDinamico = null;
            CrearTipoElemento(v_modulo, p_tipoDelegado, p_tipoResultado, p_config, (p_tipoElemento) =>
                CrearTipoEnumeradorSql(p_tipos, v_modulo, v_nombreFuncion, p_tipoDelegado, p_parametros, p_tipoResultado, p_tipoElemento, p_config, (p_tipoEnumerador) =>
                {
                    ParametroTransaccion v_transaccion = new ParametroTransaccion();
                    var v_parametros = Enumerable.Empty<IParametro>().DefaultIfEmpty(v_transaccion).Concat(
                        p_especificacionMetodo.GetParameters().Skip(1).Select(p_info => Expresion.Parametro(p_info)));
                    v_metodoDinamico = new MetodoDinamico(p_especificacionMetodo, (p_this) =>
                    {
                        return Sentencia.Return(Expresion.Instancia(p_tipoEnumerador, v_parametros.ToArray()));
                    });
                }));
            v_ensamblado.Generar();
            return v_metodoDinamico;
        }

        /// <summary>
        /// Same enumerator shape as CrearTipoEnumerador but without the cursor field. The SQL path
        /// reads straight from ExecuteReader, so only the reader and command are kept and disposed.
        /// </summary>
        private static void CrearTipoEnumeradorSql(IDictionary<Type, IDescriptorTipo> p_tipos, Modulo p_modulo, string p_nombreFuncion, Type p_tipoDelegado, ParameterInfo[] p_parametros, Type p_tipoResultado, Type p_tipoElemento, Funcion.Config p_config, Action<Type> p_callback)
        {
            Type v_interfazEnumerador = typeof(IEnumerator<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            Type v_interfazEnumerable = typeof(IEnumerable<>).MakeGenericType(p_tipoResultado.GetGenericArguments());
            Type[] v_interfaces = new Type[] { v_interfazEnumerador, typeof(System.Collections.IEnumerator), v_interfazEnumerable, typeof(System.Collections.IEnumerable), typeof(IDisposable) };
            Tipo v_enumerador = p_modulo.DefinirTipo(p_tipoDelegado.Name + "_Enumerador", TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(object), v_interfaces, p_callback);
            Campo[] v_campos = p_parametros.Select(p_parametro =>
                v_enumerador.DefinirCampo(p_parametro.Name + "_", p_parametro.ParameterType, FieldAttributes.Private)).ToArray();
            Campo v_estado = v_enumerador.DefinirCampo("estado_", typeof(int), FieldAttributes.Private);
            Type v_tipoTipoElemento = p_tipoResultado.GetGenericArguments()[0];
            Campo v_current = v_enumerador.DefinirCampo("current_", v_tipoTipoElemento, FieldAttributes.Private);
            Campo v_comando = v_enumerador.DefinirCampo("command_", typeof(System.Data.IDbCommand), FieldAttributes.Private);
            Campo v_dataReader = v_enumerador.DefinirCampo("dataReader_", typeof(System.Data.IDataReader), FieldAttributes.Private);
            Constructor v_constructor = new Constructor(MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.HideBySig,
                CallingConventions.Standard, v_enumerador.builder, p_parametros.Select(p_parametro => p_parametro.ParameterType).ToArray(),
                p_this =>
                {
                    return Sentencia.Nop().
                           Luego(p_parametros.Zip(v_campos, (p_parametro, p_campo) => Sentencia.Asignacion(Expresion.Campo(p_this, p_campo), Expresion.Parametro(p_parametro, p_parametro.Position + 1)))).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_estado), Expresion.Entero(0))).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_current), Expresion.Nulo)).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)).
                           Luego(Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)).
                           Luego(Sentencia.Return());
                });
            v_enumerador.Insertar(v_constructor);
            v_enumerador.Insertar(new Propiedad("Current", PropertyAttributes.None,
                new Metodo("get_Current", MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.VtableLayoutMask,
                    typeof(object), DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                    {
                        return Sentencia.Return(Expresion.Campo(p_this, v_current));
                    }).Sobrecarga(typeof(System.Collections.IEnumerator).GetProperty("Current").GetGetMethod())));
            v_enumerador.Insertar(new Metodo("Reset", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Luego(Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))), Sentencia.Return());
                }));
            v_enumerador.Insertar(new Propiedad("Current", PropertyAttributes.None,
                new Metodo("get_Current", MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.VtableLayoutMask,
                    v_tipoTipoElemento, DefinicionParametroMetodo.ParametrosVacios,
                    p_this =>
                    {
                        return Sentencia.Return(Expresion.Campo(p_this, v_current));
                    }).Sobrecarga(v_interfazEnumerador.GetProperty("Current").GetGetMethod())));
            // Unlike the procedure path, p_config is not passed on, so MoveNextSql always writes
            // its column and row trace messages.
            CrearMetodo__IEnumerator_MoveNextSql(p_tipos, p_nombreFuncion, p_tipoResultado, p_parametros, p_tipoElemento, v_enumerador, v_campos, v_estado, v_current, v_comando, v_dataReader);
            v_enumerador.Insertar(new Metodo("GetEnumerator", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(System.Collections.IEnumerator), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    return Sentencia.Luego(Sentencia.Throw(Expresion.Instancia(typeof(NotSupportedException))), Sentencia.Return());
                }));
            v_enumerador.Insertar(new Metodo("GetEnumerator", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                v_interfazEnumerador, DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    // As in the procedure path, each GetEnumerator call rebuilds the enumerator
                    // from the stored arguments, so the SQL runs again for every enumeration.
                    return Sentencia.Return(Expresion.Instancia(v_constructor, v_campos.Select(p_campo => Expresion.Campo(p_this, p_campo)).ToArray()));
                }).Sobrecarga(v_interfazEnumerable.GetMethod("GetEnumerator")));
            v_enumerador.Insertar(new Metodo("Dispose", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(void), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    // Disposes the reader before the command, each only when non-null, then writes
                    // "<<< Name_Sql()" on every call.
                    return Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo)),
                                  Sentencia.Luego(Sentencia.Llamada(Expresion.Campo(p_this, v_dataReader), "Dispose", typeof(IDisposable)),
                                                  Sentencia.Asignacion(Expresion.Campo(p_this, v_dataReader), Expresion.Nulo))).
                        Luego(Sentencia.Si(Expresion.No(Expresion.Igual(Expresion.Campo(p_this, v_comando), Expresion.Nulo)),
                                  Sentencia.Luego(Sentencia.Llamada(Expresion.Campo(p_this, v_comando), "Dispose", typeof(IDisposable)),
                                                  Sentencia.Asignacion(Expresion.Campo(p_this, v_comando), Expresion.Nulo)))).
                        Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("<<< {0}()", p_nombreFuncion)))).
                        Luego(Sentencia.Return());
                }));
        }

        /// <summary>
        /// Same two-state MoveNext as the procedure path, with CommandType.Text and the SQL taken
        /// from the second field. The differences are these: parameters get a ParameterName, trace
        /// messages are always written, Read is not wrapped in DalrazoException, and an
        /// IProxyDataRecord element wraps the reader instead of copying columns.
        /// </summary>
        private static void CrearMetodo__IEnumerator_MoveNextSql(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, Type p_tipoResultado, ParameterInfo[] p_parametros, Type p_tipoElemento, Tipo p_enumerador, Campo[] p_campos, Campo p_estado, Campo p_current, Campo p_comando, Campo p_dataReader)
        {
            Variable v_comando = new Variable(typeof(System.Data.IDbCommand));
            Variable v_transaccion = new Variable(typeof(System.Data.IDbTransaction));
            var v_sql = new Variable(typeof(string));
            Variable v_coleccionParametros = new Variable(typeof(System.Data.IDataParameterCollection));
            Variable v_crono = new Variable(typeof(Stopwatch));
            PropertyInfo[] v_propiedades = p_tipoResultado.GetGenericArguments().SelectMany(p_interfazElemento => p_interfazElemento.GetProperties()).ToArray();
            Variable v_dataReader = new Variable(typeof(System.Data.IDataReader));
            // Skip(1) here drops the transaction, and the binding code below skips once more to
            // keep the SQL text out of the database parameters. For example, (t, sql, id, nombre)
            // gives entries for sql, id and nombre, but only id and nombre are bound.
            var v_parametros = p_parametros.Skip(1).Zip(p_campos.Skip(1), (p_parametro, p_campo) => new
            {
                Parametro = p_parametro,
                Campo = p_campo,
                ParametroBd = new Variable(typeof(System.Data.IDataParameter)),
                Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
            }).ToArray();
            Variable v_resultado = new Variable(typeof(bool));
            // First call: p_campos[0] is the transaction and p_campos[1] is the SQL text. Each
            // bound argument is created, added, named after its delegate parameter, initialised by
            // its descriptor and given its value.
            // OleDbCommandExtensions.ConvertNamedParametersToPositionalParameters is then applied
            // before the command is stored in command_ and run with ExecuteReader.
            p_enumerador.Insertar(new Metodo("MoveNext", MethodAttributes.Family | MethodAttributes.FamANDAssem | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask,
                typeof(bool), DefinicionParametroMetodo.ParametrosVacios,
                p_this =>
                {
                    // After the state handling, Read runs with no wrapping, so provider exceptions
                    // reach the caller as thrown. A false Read returns false and leaves the reader
                    // and command for Dispose.
                    return
                        Sentencia.Si(Expresion.Igual(Expresion.Campo(p_this, p_estado), Expresion.Entero(0)),
                            Sentencia.Asignacion(v_transaccion, Expresion.Campo(p_this, p_campos[0])).
                                Luego(Sentencia.Asignacion(v_sql, Expresion.Campo(p_this, p_campos[1]))).
                                Luego(Sentencia.Asignacion(v_comando, Expresion.Llamada(Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction)), "CreateCommand", typeof(System.Data.IDbConnection)))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(System.Data.IDbCommand)), Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction)))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(System.Data.IDbCommand)), v_transaccion)).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(System.Data.IDbCommand)), Expresion.Entero((int)System.Data.CommandType.Text))).
                                Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(System.Data.IDbCommand)), v_sql)).
                                Luego(Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(System.Data.IDbCommand)))).
                                Luego(v_parametros.Skip(1).Select(p_par =>
                                    Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(
                                        Sentencia.Asignacion(p_par.ParametroBd, Expresion.Llamada(v_comando, "CreateParameter", typeof(System.Data.IDbCommand))),
                                        Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), p_par.ParametroBd)),
                                        Sentencia.Asignacion(Expresion.Propiedad(p_par.ParametroBd, "ParameterName", typeof(System.Data.IDataParameter)), Expresion.Texto(p_par.Parametro.Name))),
                                        p_par.Descriptor.InicializacionParametroBd(p_par.ParametroBd, p_par.Parametro)),
                                        Sentencia.Asignacion(Expresion.Propiedad(p_par.ParametroBd, "Value", typeof(System.Data.IDataParameter)), p_par.Descriptor.ComoValorBd(Expresion.Campo(p_this, p_par.Campo)))))).
                                Luego(Sentencia.Llamada("ConvertNamedParametersToPositionalParameters", typeof(OleDbCommandExtensions), v_comando)).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_comando), v_comando)).
                                LuegoSi(p_parametros.Skip(1).Any(),
                                    () =>
                                    {
                                        // The call trace includes the SQL text itself as slot {0},
                                        // because it is built from every parameter after the
                                        // transaction; the bound arguments follow from {1}.
                                        return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                                            Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                                Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion, p_parametros.Skip(1).Select((p_info, p_indice) =>
                                                    p_info.IsDefined(typeof(OutAttribute), false) ? p_info.Name : string.Format(ObtenerDescriptor(p_tipos, p_info.ParameterType).FormatoLiteral, "{" + p_indice + "}")).Aggregate((a, b) => a + ", " + b))),
                                                Expresion.Array<object>(p_campos.Skip(1).Select(p_campo => Expresion.ComoReferencia(Expresion.Campo(p_this, p_campo))).ToArray())));
                                    }).
                                LuegoSi(!p_parametros.Skip(1).Any(),
                                    () => { return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion))); }).
                                Luego(Sentencia.Asignacion(v_dataReader, Expresion.Llamada(v_comando, "ExecuteReader", typeof(System.Data.IDbCommand)))).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_dataReader), v_dataReader)).
                                Luego(Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(Stopwatch)))).
                                Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => propertyInfo.Name).Aggregate((a, b) => a + "\t" + b))))).
                                Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => new string('-', propertyInfo.Name.Length)).Aggregate((a, b) => a + "\t" + b))))).
                                Luego(Sentencia.Asignacion(Expresion.Campo(p_this, p_estado), Expresion.Entero(1))),
                            Sentencia.Luego(Sentencia.Asignacion(v_comando, Expresion.Campo(p_this, p_comando)),
                                            Sentencia.Asignacion(v_dataReader, Expresion.Campo(p_this, p_dataReader)))).
                    Luego(Sentencia.Asignacion(v_resultado, Expresion.Llamada(Expresion.Campo(p_this, p_dataReader), "Read", typeof(System.Data.IDataReader)))).
                    Luego(Sentencia.Si(Expresion.No(v_resultado), Sentencia.Return(Expresion.Entero(0)))).
                    Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                        Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                            Expresion.Texto(string.Format("    {0}", v_propiedades.Select((propertyInfo, index) => "{" + index + "}").Aggregate((a, b) => a + "\t" + b))),
                            Expresion.Array<object>(v_propiedades.Select((p_propiedad, p_indice) => Expresion.Llamada(v_dataReader, "get_Item", typeof(System.Data.IDataRecord), Expresion.Entero(p_indice))).ToArray())))).
                    LuegoSi(p_tipoResultado != typeof(IEnumerable<Funcion.IProxyDataRecord>),
                        () =>
                        {
                            // Emitted only for element types other than IProxyDataRecord, so these
                            // descriptors are looked up only in that case. Column i is converted
                            // by property i's descriptor and passed to the item constructor in
                            // order.
                            var v_propiedades_ = v_propiedades.Select((p_propiedad, p_indice) => new { Descriptor = ObtenerDescriptor(p_tipos, p_propiedad.PropertyType), Posicion = p_indice }).ToArray();
                            return Sentencia.Asignacion(Expresion.Campo(p_this, p_current),
                                                        Expresion.Instancia(p_tipoElemento, v_propiedades_.Select(p_propiedad => Expresion.ComoValorNet(Expresion.Llamada(v_dataReader, "get_Item", typeof(System.Data.IDataRecord), Expresion.Entero(p_propiedad.Posicion)), p_propiedad.Descriptor)).ToArray()));
                        }).
                    LuegoSi(p_tipoResultado == typeof(IEnumerable<Funcion.IProxyDataRecord>),
                        () => { return Sentencia.Asignacion(Expresion.Campo(p_this, p_current), Expresion.Instancia(p_tipoElemento, v_dataReader)); }).
                    Luego(Sentencia.Return(Expresion.Entero(1)));
                }));
        }

        /// <summary>
        /// Builds a single method body, with no emitted types, for procedures that return no rows.
        /// It traces the call, binds an optional return value and every argument after the
        /// transaction, and runs ExecuteNonQuery. It then copies output and in-out values back to
        /// their arguments, disposes the command, and traces the outputs, the result and the
        /// elapsed time.
        /// </summary>
        private static MetodoDinamico CrearMetodoNonQuery(IDictionary<Type, IDescriptorTipo> p_tipos, string p_nombreFuncion, MethodInfo p_metodo, ParameterInfo[] p_parametros, Funcion.Config p_config)
        {
            ParametroTransaccion v_transaccion = new ParametroTransaccion();
            // One entry per parameter after the transaction, holding its expression, a local for
            // the driver parameter and its descriptor. The descriptor is resolved now, so an
            // unknown type fails when the delegate is created.
            var v_parametros = p_parametros.Skip(1).Select(p_parametro => new
            {
                Parametro = Expresion.Parametro(p_parametro),
                ParametroBd = new Variable(typeof(System.Data.IDataParameter)),
                Descriptor = ObtenerDescriptor(p_tipos, p_parametro.ParameterType)
            }).ToArray();
            // Lazy sequence, evaluated each time the generated body is built. It holds only
            // parameters marked as output or input-output.
            var v_parametrosDeSalida = v_parametros.Where(p_parametro => p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida);
            // These three stay null for void procedures. The uses that need them are guarded by
            // the same ReturnType check, and the final Return receives null.
            Variable v_resultado = null;
            IDescriptorTipo v_descriptorResultado = null;
            Variable v_parametroResultado = null;
            if (!p_metodo.ReturnType.Equals(typeof(void)))
            {
                v_descriptorResultado = ObtenerDescriptor(p_tipos, p_metodo.ReturnType);
                v_resultado = new Variable(p_metodo.ReturnType);
                v_parametroResultado = new Variable(typeof(System.Data.IDataParameter));
            }
            Variable v_comando = new Variable(typeof(System.Data.IDbCommand));
            Variable v_coleccionParametros = new Variable(typeof(System.Data.IDataParameterCollection));
            Variable v_crono = new Variable(typeof(Stopwatch));
            Func<This, ISentencia> v_descriptor = (p_this) =>
            {
                return
                    Sentencia.Nop().
                    LuegoSi(v_parametros.Any(),
                        () =>
                        {
                            // Traces the call. Input arguments appear as their literal slot,
                            // output arguments by name only, and in-out arguments as
                            // name:=literal. For example, (t, a in, b out, c in-out) with literals
                            // {0} and '{0}' gives ">>> Name({0}, b, c:='{2}')" with values (a,
                            // null, c), because output-only slots get null.
                            return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                                Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                    Expresion.Texto(string.Format(">>> {0}({1})", p_nombreFuncion, v_parametros.Select((p_parametro, p_indice) =>
                                    {
                                        if (p_parametro.Parametro.DeSalida || p_parametro.Parametro.DeEntradaSalida)
                                            return p_parametro.Parametro.Nombre + (p_parametro.Parametro.DeEntradaSalida ? (":=" + string.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice + "}")) : "");
                                        else
                                            return string.Format(p_parametro.Descriptor.FormatoLiteral, "{" + p_indice + "}");
                                    }).Aggregate((a, b) => a + ", " + b))),
                             Expresion.Array<object>(v_parametros.Select(p_parametro => ((p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida) ? p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro) : Expresion.Nulo)).ToArray())));
                        }).
                    LuegoSi(!v_parametros.Any(),
                        () =>
                        {
                            // With no arguments, the trace is just ">>> Name()". The stopwatch
                            // starts next, and the command is created from the transaction's
                            // connection outside the try, so a failure there leaves nothing to
                            // dispose.
                            return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format(">>> {0}()", p_nombreFuncion)));
                        }).
                    Luego(Sentencia.Asignacion(v_crono, Expresion.Llamada("StartNew", typeof(System.Diagnostics.Stopwatch)))).
                    Luego(Sentencia.Asignacion(v_comando, Expresion.Llamada(Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction)), "CreateCommand", typeof(System.Data.IDbConnection)))).
                    Luego(Sentencia.Try(
                        Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Connection", typeof(System.Data.IDbCommand)), Expresion.Propiedad(v_transaccion, "Connection", typeof(System.Data.IDbTransaction))).
                        Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "Transaction", typeof(System.Data.IDbCommand)), v_transaccion)).
                        Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandType", typeof(System.Data.IDbCommand)), Expresion.Entero((int)System.Data.CommandType.StoredProcedure))).
                        Luego(Sentencia.Asignacion(Expresion.Propiedad(v_comando, "CommandText", typeof(System.Data.IDbCommand)), Expresion.Texto(p_nombreFuncion))).
                        Luego(Sentencia.Asignacion(v_coleccionParametros, Expresion.Propiedad(v_comando, "Parameters", typeof(System.Data.IDbCommand)))).
                        LuegoSi(!p_metodo.ReturnType.Equals(typeof(void)),
                            () =>
                            {
                                // The return-value parameter is created and added before the
                                // arguments, so it comes first in the collection. Its Direction is
                                // set to ReturnValue after the descriptor's initialisation,
                                // overriding any direction set there. Each argument then gets its
                                // ParameterName, the descriptor's initialisation and a direction
                                // from ObtenerDireccionParametroBd; Value is assigned only to
                                // input and in-out arguments.
                                return Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(Sentencia.Asignacion(v_parametroResultado, Expresion.Llamada(v_comando, "CreateParameter", typeof(System.Data.IDbCommand))),
                                                                                       Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), v_parametroResultado)),
                                                                       v_descriptorResultado.InicializacionParametroBd(v_parametroResultado, p_metodo.ReturnParameter)),
                                                       Sentencia.Asignacion(Expresion.Propiedad(v_parametroResultado, "Direction", typeof(System.Data.IDataParameter)), Expresion.Entero((int)System.Data.ParameterDirection.ReturnValue)));
                            }).
                        Luego(v_parametros.Select(p_parametro =>
                            Sentencia.LuegoSi(Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(Sentencia.Luego(
                                Sentencia.Asignacion(p_parametro.ParametroBd, Expresion.Llamada(v_comando, "CreateParameter", typeof(System.Data.IDbCommand))),
                                Sentencia.Llamada(v_coleccionParametros, "Add", typeof(System.Collections.IList), p_parametro.ParametroBd)),
                                Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "ParameterName", typeof(System.Data.IDataParameter)), Expresion.Texto(p_parametro.Parametro.Nombre))),
                                p_parametro.Descriptor.InicializacionParametroBd(p_parametro.ParametroBd, p_parametro.Parametro)),
                                Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "Direction", typeof(System.Data.IDataParameter)), Expresion.Entero((int)ObtenerDireccionParametroBd(p_parametro.Parametro)))),
                                p_parametro.Parametro.DeEntrada || p_parametro.Parametro.DeEntradaSalida,
                                () => { return Sentencia.Asignacion(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(System.Data.IDataParameter)), p_parametro.Descriptor.ComoValorBd(p_parametro.Parametro)); }))).
                        Luego(Sentencia.Try(Sentencia.Llamada(v_comando, "ExecuteNonQuery", typeof(System.Data.IDbCommand)),
                            Sentencia.Catch<Exception>(p_excepcion => { return Sentencia.Luego(Sentencia.Luego(Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Llamada("Format", typeof(string), Expresion.Texto(string.Format("Error {{0}} al ejecutar {0}:\n{{1}}\n{{2}}", p_nombreFuncion)), Expresion.Llamada(p_excepcion, "GetType", typeof(object)), Expresion.Propiedad(p_excepcion, "Message", typeof(System.Exception)), Expresion.Propiedad(p_excepcion, "StackTrace", typeof(System.Exception)))), Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace), Expresion.Texto(string.Format("!!! {0}()", p_nombreFuncion)))), Sentencia.Rethrow()); }))).
                        Luego(v_parametrosDeSalida.Select(p_parametro => Sentencia.Asignacion(p_parametro.Parametro, Expresion.ComoValorNet(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(System.Data.IDataParameter)), p_parametro.Descriptor)))).
                        LuegoSi(!p_metodo.ReturnType.Equals(typeof(void)),
                            () => { return Sentencia.Asignacion(v_resultado, Expresion.ComoValorNet(Expresion.Propiedad(v_parametroResultado, "Value", typeof(System.Data.IDataParameter)), v_descriptorResultado)); }).
                        Luego(Sentencia.Catch<Exception>((p_excepcion) => { return Sentencia.Luego(Sentencia.Luego(Sentencia.Llamada(v_comando, "Dispose", typeof(System.IDisposable)), Sentencia.Asignacion(v_comando, Expresion.Nulo)), Sentencia.Rethrow()); }))
                    )).
                    Luego(Sentencia.Llamada(v_comando, "Dispose", typeof(System.IDisposable))).
                    Luego(Sentencia.Asignacion(v_comando, Expresion.Nulo)).
                    Luego(Sentencia.Llamada(v_crono, "Stop", typeof(Stopwatch))).
                    Luego(v_parametrosDeSalida.Select(p_parametro =>
                        Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                            Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                Expresion.Texto(string.Format("    {0} = {1}", p_parametro.Parametro.Nombre, string.Format(p_parametro.Descriptor.FormatoLiteral, "{0}"))),
                                Expresion.Array<object>(Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(p_parametro.ParametroBd, "Value", typeof(System.Data.IDataParameter)), p_parametro.Descriptor)))))
                        )).
                    LuegoSi(!p_metodo.ReturnType.Equals(typeof(void)),
                        () =>
                        {
                            // Reached only after a successful execution. On failure, the inner
                            // catch traces "Error {0} al ejecutar Name:" with the exception's
                            // type, message and stack trace, plus "!!! Name()", and rethrows; the
                            // outer catch then disposes the command and rethrows. Here the
                            // converted result and elapsed time fill a message such as "<<< Name()
                            // = {0}   // Tiempo transcurrido: {1}" for literal {0}.
                            return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                            Expresion.Llamada("Format", typeof(string), Expresion.Propiedad("InvariantCulture", typeof(System.Globalization.CultureInfo)),
                                Expresion.Texto(string.Format("<<< {0}() = {1}   // Tiempo transcurrido: {{1}}", p_nombreFuncion, string.Format(v_descriptorResultado.FormatoLiteral, "{0}"))),
                                Expresion.Array<object>(Expresion.ComoReferencia(Expresion.ComoValorNet(Expresion.Propiedad(v_parametroResultado, "Value", typeof(System.Data.IDataParameter)), v_descriptorResultado)), Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch))))));
                        }).
                    LuegoSi(p_metodo.ReturnType.Equals(typeof(void)),
                        () =>
                        {
                            // Void procedures end with "<<< Name()   // Tiempo transcurrido: {0}",
                            // filled with the elapsed TimeSpan. This Format call does not pass
                            // InvariantCulture.
                            return Sentencia.Llamada("WriteLine", typeof(System.Diagnostics.Trace),
                                Expresion.Llamada("Format", typeof(string), Expresion.Texto(string.Format("<<< {0}()   // Tiempo transcurrido: {{0}}", p_nombreFuncion)),
                                    Expresion.ComoReferencia(Expresion.Propiedad(v_crono, "Elapsed", typeof(Stopwatch)))));
                        }).
                    Luego(Sentencia.Return(v_resultado));
            };
            return new MetodoDinamico(p_metodo, v_descriptor);
        }

        /// <summary>
        /// Maps the flags-style Direccion to ADO.NET. Entrada gives Input, Salida gives Output, and
        /// both bits together, or any other value including none, give InputOutput.
        /// </summary>
        private static System.Data.ParameterDirection ObtenerDireccionParametroBd(IParametro p_parametro)
        {
            switch (p_parametro.Direccion)
            {
                case Direccion.Entrada:
                    return System.Data.ParameterDirection.Input;
                case Direccion.Salida:
                    return System.Data.ParameterDirection.Output;
                case Direccion.Entrada | Direccion.Salida:
                default:
                    return System.Data.ParameterDirection.InputOutput;
            }
        }
    }
}
