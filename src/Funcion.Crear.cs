using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Data.OleDb;

namespace Dalrazo.Api
{
    public static partial class Funcion
    {
        /// <summary>
        /// Funciones con más argumentos de los que admite <see cref="Func{T, TResult}"/>; el último tipo es el del resultado.
        /// </summary>
        public delegate TResultado _Func<T1, T2, TResultado>(T1 p_arg1, T2 p_arg2);
        public delegate TResultado _Func<T1, T2, T3, TResultado>(T1 p_arg1, T2 p_arg2, T3 p_arg3);
        public delegate TResultado _Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46, T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, TResultado>(T1 p_arg1, T2 p_arg2, T3 p_arg3, T4 p_arg4, T5 p_arg5, T6 p_arg6, T7 p_arg7, T8 p_arg8, T9 p_arg9, T10 p_arg10, T11 p_arg11, T12 p_arg12, T13 p_arg13, T14 p_arg14, T15 p_arg15, T16 p_arg16, T17 p_arg17, T18 p_arg18, T19 p_arg19, T20 p_arg20, T21 p_arg21, T22 p_arg22, T23 p_arg23, T24 p_arg24, T25 p_arg25, T26 p_arg26, T27 p_arg27, T28 p_arg28, T29 p_arg29, T30 p_arg30, T31 p_arg31, T32 p_arg32, T33 p_arg33, T34 p_arg34, T35 p_arg35, T36 p_arg36, T37 p_arg37, T38 p_arg38, T39 p_arg39, T40 p_arg40, T41 p_arg41, T42 p_arg42, T43 p_arg43, T44 p_arg44, T45 p_arg45, T46 p_arg46, T47 p_arg47, T48 p_arg48, T49 p_arg49, T50 p_arg50, T51 p_arg51, T52 p_arg52, T53 p_arg53, T54 p_arg54, T55 p_arg55, T56 p_arg56, T57 p_arg57, T58 p_arg58, T59 p_arg59, T60 p_arg60, T61 p_arg61, T62 p_arg62, T63 p_arg63);
        public delegate TResultado _Func<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17, T18, T19, T20, T21, T22, T23, T24, T25, T26, T27, T28, T29, T30, T31, T32, T33, T34, T35, T36, T37, T38, T39, T40, T41, T42, T43, T44, T45, T46, T47, T48, T49, T50, T51, T52, T53, T54, T55, T56, T57, T58, T59, T60, T61, T62, T63, T64, TResultado>(T1 p_arg1, T2 p_arg2, T3 p_arg3, T4 p_arg4, T5 p_arg5, T6 p_arg6, T7 p_arg7, T8 p_arg8, T9 p_arg9, T10 p_arg10, T11 p_arg11, T12 p_arg12, T13 p_arg13, T14 p_arg14, T15 p_arg15, T16 p_arg16, T17 p_arg17, T18 p_arg18, T19 p_arg19, T20 p_arg20, T21 p_arg21, T22 p_arg22, T23 p_arg23, T24 p_arg24, T25 p_arg25, T26 p_arg26, T27 p_arg27, T28 p_arg28, T29 p_arg29, T30 p_arg30, T31 p_arg31, T32 p_arg32, T33 p_arg33, T34 p_arg34, T35 p_arg35, T36 p_arg36, T37 p_arg37, T38 p_arg38, T39 p_arg39, T40 p_arg40, T41 p_arg41, T42 p_arg42, T43 p_arg43, T44 p_arg44, T45 p_arg45, T46 p_arg46, T47 p_arg47, T48 p_arg48, T49 p_arg49, T50 p_arg50, T51 p_arg51, T52 p_arg52, T53 p_arg53, T54 p_arg54, T55 p_arg55, T56 p_arg56, T57 p_arg57, T58 p_arg58, T59 p_arg59, T60 p_arg60, T61 p_arg61, T62 p_arg62, T63 p_arg63, T64 p_arg64);

        /// <summary>
        /// Un registro leído por una consulta sql.
        /// </summary>
        public interface IProxyDataRecord
        {
            IDataRecord DataRecord { get; }
        }

        /// <summary>
        /// Crea una función que ejecuta el procedimiento almacenado que representa el tipo delegado, en la conexión indicada.
        /// </summary>
        /// <typeparam name="TDelegado">El tipo delegado; su atributo Nombre indica el procedimiento.</typeparam>
        /// <param name="p_conexion">La conexión en la que será ejecutado el procedimiento.</param>
        /// <param name="p_config">La configuración de la caché del procedimiento</param>
        /// <returns>Una función que representa el procedimiento.</returns>
        public static TDelegado Crear<TDelegado>(IDbConnection p_conexion, Config p_config = null)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            p_config = p_config ?? Config.Predeterminada;
            return (TDelegado)(object)ObtenerDelegado(p_conexion, typeof(TDelegado), p_config, p_tipoConexion => factoriasMetodos[p_tipoConexion](typeof(TDelegado), p_config));
        }

        /// <summary>
        /// Crea una función que ejecuta la consulta sql que genera <paramref name="p_crearConsulta"/>, en la conexión indicada.
        /// </summary>
        /// <param name="p_conexion">La conexión en la que será ejecutada la consulta.</param>
        /// <param name="p_crearConsulta">Genera la consulta sql; sus parámetros @nombre se sustituyen por los argumentos escapados.</param>
        /// <param name="p_config">La configuración de la caché de la consulta</param>
        /// <returns>Una función que ejecuta la consulta.</returns>
        public static _Func<IDbTransaction, TArg1, TArg2, TResultado> CrearSql<TResultado, TArg1, TArg2>(IDbConnection p_conexion, _Func<TArg1, TArg2, string> p_crearConsulta, Config p_config = null)
        {
            if (p_conexion == null)
                throw new ArgumentNullException("p_conexion");
            p_config = p_config ?? Config.Predeterminada;
            ParameterInfo[] v_parametros = p_crearConsulta.Method.GetParameters();
            if (typeof(TResultado) == typeof(IEnumerable<IDataRecord>))
            {
                var v_proxy = (_Func<IDbTransaction, string, IEnumerable<IProxyDataRecord>>)CrearSql<IEnumerable<IProxyDataRecord>>(p_conexion, p_crearConsulta, typeof(_Func<IDbTransaction, string, IEnumerable<IProxyDataRecord>>), p_config);
                return (p_transaccion, p_arg1, p_arg2) =>
                    (TResultado)v_proxy(p_transaccion, ResuelveParametros(p_crearConsulta(p_arg1, p_arg2), v_parametros, p_arg1, p_arg2)).Select(p => p.DataRecord);
            }
            var v_delegado = (_Func<IDbTransaction, string, TResultado>)CrearSql<TResultado>(p_conexion, p_crearConsulta, typeof(_Func<IDbTransaction, string, TResultado>), p_config);
            return (p_transaccion, p_arg1, p_arg2) =>
                v_delegado(p_transaccion, ResuelveParametros(p_crearConsulta(p_arg1, p_arg2), v_parametros, p_arg1, p_arg2));
        }

        /// <summary>
        /// Crea (o toma de la caché) el delegado que ejecuta una consulta sql en la conexión indicada.
        /// </summary>
        private static Delegate CrearSql<TResultado>(IDbConnection p_conexion, Delegate p_sql, Type p_tipoDelegado, Config p_config)
        {
            return ObtenerDelegado(p_conexion, p_tipoDelegado, p_config, p_tipoConexion => factoriasMetodosSql[p_tipoConexion](p_sql, p_tipoDelegado, p_config));
        }

        /// <summary>
        /// Busca el delegado en la caché por tipo de conexión, tipo delegado y traza, y si no está lo crea con la factoría.
        /// </summary>
        private static Delegate ObtenerDelegado(IDbConnection p_conexion, Type p_tipoDelegado, Config p_config, Func<string, Delegate> p_factoria)
        {
            // Las conexiones OLE DB se distinguen por su proveedor.
            var v_oleDb = p_conexion as OleDbConnection;
            var v_clave = new ClaveCache
            {
                TipoConexion = v_oleDb == null ? p_conexion.GetType().FullName : v_oleDb.GetType().FullName + ";" + v_oleDb.Provider,
                TipoDelegado = p_tipoDelegado,
                Traza = p_config.Traza,
            };
            lock (cacheLock)
            {
                if (!cache.TryGetValue(v_clave, out Delegate v_delegado))
                {
                    v_delegado = p_factoria(v_clave.TipoConexion);
                    cache.Add(v_clave, v_delegado);
                }
                return v_delegado;
            }
        }

        /// <summary>
        /// Escribe un valor numérico como literal sql.
        /// </summary>
        private static string EscapaValorNumerico<T>(T p_valor) where T : struct
        {
            return Convert.ToString(p_valor, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Escribe un valor numérico como literal sql; null si no tiene valor.
        /// </summary>
        private static string EscapaValorNumerico<T>(T? p_valor) where T : struct
        {
            return p_valor.HasValue ? EscapaValorNumerico(p_valor.Value) : "null";
        }
    }
}
