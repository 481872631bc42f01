using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Bd.Msdaora;
using Dalrazo.Api.Bd.Msdaora.Descriptores;
using Dalrazo.Api.Bd.OleDb;
using Dalrazo.Api.Bd.OleDb.Descriptores;
using Dalrazo.Api.Bd.OracleClient;

namespace Dalrazo.Api
{
    /// <summary>
    /// Utilidades para la creación de funciones que representan llamadas a procedimientos almacenados.
    /// </summary>
    public static partial class Funcion
    {
        /// <summary>
        /// Crea una función que ejecuta un procedimiento almacenado en la conexión indicada.
        /// </summary>
        /// <typeparam name="TResultado">El tipo de resultado de la función, que indica la forma de ejecutar el procedimiento.</typeparam>
        /// <typeparam name="TArg1">El tipo del primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg2">El tipo del segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg3">El tipo del tercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg4">El tipo del cuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg5">El tipo del quinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg6">El tipo del sexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg7">El tipo del séptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg8">El tipo del octavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg9">El tipo del noveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg10">El tipo del décimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg11">El tipo del undécimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg12">El tipo del duodécimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg13">El tipo del decimotercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg14">El tipo del decimocuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg15">El tipo del decimoquinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg16">El tipo del decimosexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg17">El tipo del decimoséptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg18">El tipo del decimoctavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg19">El tipo del decimonoveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg20">El tipo del vigésimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg21">El tipo del vigésimo primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg22">El tipo del vigésimo segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg23">El tipo del vigésimo tercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg24">El tipo del vigésimo cuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg25">El tipo del vigésimo quinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg26">El tipo del vigésimo sexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg27">El tipo del vigésimo séptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg28">El tipo del vigésimo octavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg29">El tipo del vigésimo noveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg30">El tipo del trigésimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg31">El tipo del trigésimo primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg32">El tipo del trigésimo segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg33">El tipo del trigésimo tercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg34">El tipo del trigésimo cuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg35">El tipo del trigésimo quinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg36">El tipo del trigésimo sexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg37">El tipo del trigésimo séptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg38">El tipo del trigésimo octavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg39">El tipo del trigésimo noveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg40">El tipo del cuadragésimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg41">El tipo del cuadragésimo primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg42">El tipo del cuadragésimo segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg43">El tipo del cuadragésimo tercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg44">El tipo del cuadragésimo cuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg45">El tipo del cuadragésimo quinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg46">El tipo del cuadragésimo sexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg47">El tipo del cuadragésimo séptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg48">El tipo del cuadragésimo octavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg49">El tipo del cuadragésimo noveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg50">El tipo del quincuagésimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg51">El tipo del quincuagésimo primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg52">El tipo del quincuagésimo segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg53">El tipo del quincuagésimo tercer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg54">El tipo del quincuagésimo cuarto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg55">El tipo del quincuagésimo quinto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg56">El tipo del quincuagésimo sexto argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg57">El tipo del quincuagésimo séptimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg58">El tipo del quincuagésimo octavo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg59">El tipo del quincuagésimo noveno argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg60">El tipo del sexagésimo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg61">El tipo del sexagésimo primer argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg62">El tipo del sexagésimo segundo argumento del procedimiento.</typeparam>
        /// <typeparam name="TArg63">El tipo del sexagésimo tercer argumento del procedimiento.</typeparam>
        /// <param name="p_conexion">La conexión en la que será ejecutado el procedimiento.</param>
        /// <param name="p_sql">La consulta sql que ejecuta el procedimiento.</param>
        /// <param name="p_config">La configuración de la caché del procedimiento</param>
        /// <returns>Una función que representa el procedimiento.</returns>
        public static _Func<IDbTransaction, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63, TResultado> CrearSql<TResultado, TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35, TArg36, TArg37, TArg38, TArg39, TArg40, TArg41, TArg42, TArg43, TArg44, TArg45, TArg46, TArg47, TArg48, TArg49, TArg50, TArg51, TArg52, TArg53, TArg54, TArg55, TArg56, TArg57, TArg58, TArg59, TArg60, TArg61, TArg62, TArg63>(
            IDbConnection p_conexion, 
            _Func<TArg1, 
                TArg2, 
                TArg3, 
                TArg4, 
                TArg5, 
                TArg6, 
                TArg7, 
                TArg8, 
                TArg9, 
                TArg10, 
                TArg11, 
                TArg12, 
                TArg13, 
                TArg14, 
                TArg15, 
                TArg16, 
                TArg17, 
                TArg18, 
                TArg19, 
                TArg20, 
                TArg21, 
                TArg22, 
                TArg23, 
                TArg24, 
                TArg25, 
                TArg26, 
                TArg27, 
                TArg28, 
                TArg29, 
                TArg30, 
                TArg31, 
                TArg32, 
                TArg33, 
                TArg34, 
                TArg35, 
                TArg36, 
                TArg37, 
                TArg38, 
                TArg39, 
                TArg40, 
                TArg41, 
                TArg42, 
                TArg43, 
                TArg44, 
                TArg45,
                TArg46, 
                TArg47, 
                TArg48, 
                TArg49, 
                TArg50, 
                TArg51, 
                TArg52, 
                TArg53, 
                TArg54, 
                TArg55, 
                TArg56, 
                TArg57, 
                TArg58, 
                TArg59, 
                TArg60, 
                TArg61, 
                TArg62, 
                TArg63, 
                string> p_sql, 
            Config p_config = null)
        {
            // Contrato
            if (p_conexion == null)
            {
                // A null connection fails here, when the function is created, rather than on its
                // first call.
                throw new ArgumentNullException("p_conexion");
            }

            // An omitted configuration means tracing is on, since Predeterminada is built with
            // true.
            p_config = p_config ?? Config.Predeterminada;

            Delegate v_delegado;
            // The check is for exact type equality. A subtype or any other enumerable of records
            // goes through the general branch.
            if (typeof(TResultado) == typeof(IEnumerable<IDataRecord>))
            {
                // For IEnumerable<IDataRecord>, the cached delegate is built for
                // IEnumerable<IProxyDataRecord>, and each proxy is unwrapped below. The cache key
                // therefore stores the proxy delegate type, not the requested one.
                v_delegado = CrearSql<IEnumerable<IProxyDataRecord>>(p_conexion, p_sql, typeof(_Func<IDbTransaction, string, IEnumerable<IProxyDataRecord>>), p_config);

                return ((IDbTransaction p_transaccion,
                    TArg1 p_arg1,
                    TArg2 p_arg2,
                    TArg3 p_arg3,
                    TArg4 p_arg4,
                    TArg5 p_arg5,
                    TArg6 p_arg6,
                    TArg7 p_arg7,
                    TArg8 p_arg8,
                    TArg9 p_arg9,
                    TArg10 p_arg10,
                    TArg11 p_arg11,
                    TArg12 p_arg12,
                    TArg13 p_arg13,
                    TArg14 p_arg14,
                    TArg15 p_arg15,
                    TArg16 p_arg16,
                    TArg17 p_arg17,
                    TArg18 p_arg18,
                    TArg19 p_arg19,
                    TArg20 p_arg20,
                    TArg21 p_arg21,
                    TArg22 p_arg22,
                    TArg23 p_arg23,
                    TArg24 p_arg24,
                    TArg25 p_arg25,
                    TArg26 p_arg26,
                    TArg27 p_arg27,
                    TArg28 p_arg28,
                    TArg29 p_arg29,
                    TArg30 p_arg30,
                    TArg31 p_arg31,
                    TArg32 p_arg32,
                    TArg33 p_arg33,
                    TArg34 p_arg34,
                    TArg35 p_arg35,
                    TArg36 p_arg36,
                    TArg37 p_arg37,
                    TArg38 p_arg38,
                    TArg39 p_arg39,
                    TArg40 p_arg40,
                    TArg41 p_arg41,
                    TArg42 p_arg42,
                    TArg43 p_arg43,
                    TArg44 p_arg44,
                    TArg45 p_arg45,
                    TArg46 p_arg46,
                    TArg47 p_arg47,
                    TArg48 p_arg48,
                    TArg49 p_arg49,
                    TArg50 p_arg50,
                    TArg51 p_arg51,
                    TArg52 p_arg52,
                    TArg53 p_arg53,
                    TArg54 p_arg54,
                    TArg55 p_arg55,
                    TArg56 p_arg56,
                    TArg57 p_arg57,
                    TArg58 p_arg58,
                    TArg59 p_arg59,
                    TArg60 p_arg60,
                    TArg61 p_arg61,
                    TArg62 p_arg62,
                    TArg63 p_arg63) =>
                    {
                        // The parameter metadata comes from the caller's generator delegate, so
                        // the "@name" placeholders in the SQL text must use the generator's own
                        // parameter names.
                        ParameterInfo[] v_parametros = p_sql.Method.GetParameters();

                        // The generator is called with the raw arguments. Anything it concatenates
                        // itself is not escaped; only "@name" placeholders pass through
                        // ResuelveParametros.
                        string v_sql = p_sql(
                        p_arg1,
                        p_arg2,
                        p_arg3,
                        p_arg4,
                        p_arg5,
                        p_arg6,
                        p_arg7,
                        p_arg8,
                        p_arg9,
                        p_arg10,
                        p_arg11,
                        p_arg12,
                        p_arg13,
                        p_arg14,
                        p_arg15,
                        p_arg16,
                        p_arg17,
                        p_arg18,
                        p_arg19,
                        p_arg20,
                        p_arg21,
                        p_arg22,
                        p_arg23,
                        p_arg24,
                        p_arg25,
                        p_arg26,
                        p_arg27,
                        p_arg28,
                        p_arg29,
                        p_arg30,
                        p_arg31,
                        p_arg32,
                        p_arg33,
                        p_arg34,
                        p_arg35,
                        p_arg36,
                        p_arg37,
                        p_arg38,
                        p_arg39,
                        p_arg40,
                        p_arg41,
                        p_arg42,
                        p_arg43,
                        p_arg44,
                        p_arg45,
                        p_arg46,
                        p_arg47,
                        p_arg48,
                        p_arg49,
                        p_arg50,
                        p_arg51,
                        p_arg52,
                        p_arg53,
                        p_arg54,
                        p_arg55,
                        p_arg56,
                        p_arg57,
                        p_arg58,
                        p_arg59,
                        p_arg60,
                        p_arg61,
                        p_arg62,
                        p_arg63);

                        // Substitution runs on the text the generator returned, so a placeholder
                        // produced by the generator is also replaced. A value that contains
                        // "@word" after escaping is not scanned again, because Regex.Replace works
                        // on the original text.
                        v_sql = ResuelveParametros(
                        v_sql,
                        v_parametros,
                        p_arg1,
                        p_arg2,
                        p_arg3,
                        p_arg4,
                        p_arg5,
                        p_arg6,
                        p_arg7,
                        p_arg8,
                        p_arg9,
                        p_arg10,
                        p_arg11,
                        p_arg12,
                        p_arg13,
                        p_arg14,
                        p_arg15,
                        p_arg16,
                        p_arg17,
                        p_arg18,
                        p_arg19,
                        p_arg20,
                        p_arg21,
                        p_arg22,
                        p_arg23,
                        p_arg24,
                        p_arg25,
                        p_arg26,
                        p_arg27,
                        p_arg28,
                        p_arg29,
                        p_arg30,
                        p_arg31,
                        p_arg32,
                        p_arg33,
                        p_arg34,
                        p_arg35,
                        p_arg36,
                        p_arg37,
                        p_arg38,
                        p_arg39,
                        p_arg40,
                        p_arg41,
                        p_arg42,
                        p_arg43,
                        p_arg44,
                        p_arg45,
                        p_arg46,
                        p_arg47,
                        p_arg48,
                        p_arg49,
                        p_arg50,
                        p_arg51,
                        p_arg52,
                        p_arg53,
                        p_arg54,
                        p_arg55,
                        p_arg56,
                        p_arg57,
                        p_arg58,
                        p_arg59,
                        p_arg60,
                        p_arg61,
                        p_arg62,
                        p_arg63);

                        // Select is lazy, so the records are unwrapped only as the caller
                        // enumerates. Whether the reader is still open at that point depends on
                        // the delegate the factory built.
                        return (TResultado)((IEnumerable<IProxyDataRecord>)((_Func<IDbTransaction, string, IEnumerable<IProxyDataRecord>>)v_delegado)(p_transaccion, v_sql))
                            .Select(p => p.DataRecord);
                    });
            }
            else
            {
                // All other result types are passed through to the factory as they stand. The
                // factory decides how the result type drives execution.
                v_delegado = CrearSql<TResultado>(p_conexion, p_sql, typeof(_Func<IDbTransaction, string, TResultado>), p_config);

                return ((IDbTransaction p_transaccion,
                    TArg1 p_arg1,
                    TArg2 p_arg2,
                    TArg3 p_arg3,
                    TArg4 p_arg4,
                    TArg5 p_arg5,
                    TArg6 p_arg6,
                    TArg7 p_arg7,
                    TArg8 p_arg8,
                    TArg9 p_arg9,
                    TArg10 p_arg10,
                    TArg11 p_arg11,
                    TArg12 p_arg12,
                    TArg13 p_arg13,
                    TArg14 p_arg14,
                    TArg15 p_arg15,
                    TArg16 p_arg16,
                    TArg17 p_arg17,
                    TArg18 p_arg18,
                    TArg19 p_arg19,
                    TArg20 p_arg20,
                    TArg21 p_arg21,
                    TArg22 p_arg22,
                    TArg23 p_arg23,
                    TArg24 p_arg24,
                    TArg25 p_arg25,
                    TArg26 p_arg26,
                    TArg27 p_arg27,
                    TArg28 p_arg28,
                    TArg29 p_arg29,
                    TArg30 p_arg30,
                    TArg31 p_arg31,
                    TArg32 p_arg32,
                    TArg33 p_arg33,
                    TArg34 p_arg34,
                    TArg35 p_arg35,
                    TArg36 p_arg36,
                    TArg37 p_arg37,
                    TArg38 p_arg38,
                    TArg39 p_arg39,
                    TArg40 p_arg40,
                    TArg41 p_arg41,
                    TArg42 p_arg42,
                    TArg43 p_arg43,
                    TArg44 p_arg44,
                    TArg45 p_arg45,
                    TArg46 p_arg46,
                    TArg47 p_arg47,
                    TArg48 p_arg48,
                    TArg49 p_arg49,
                    TArg50 p_arg50,
                    TArg51 p_arg51,
                    TArg52 p_arg52,
                    TArg53 p_arg53,
                    TArg54 p_arg54,
                    TArg55 p_arg55,
                    TArg56 p_arg56,
                    TArg57 p_arg57,
                    TArg58 p_arg58,
                    TArg59 p_arg59,
                    TArg60 p_arg60,
                    TArg61 p_arg61,
                    TArg62 p_arg62,
                    TArg63 p_arg63) =>
                    {
                        ParameterInfo[] v_parametros = p_sql.Method.GetParameters();

                        string v_sql = p_sql(
                        p_arg1,
                        p_arg2,
                        p_arg3,
                        p_arg4,
                        p_arg5,
                        p_arg6,
                        p_arg7,
                        p_arg8,
                        p_arg9,
                        p_arg10,
                        p_arg11,
                        p_arg12,
                        p_arg13,
                        p_arg14,
                        p_arg15,
                        p_arg16,
                        p_arg17,
                        p_arg18,
                        p_arg19,
                        p_arg20,
                        p_arg21,
                        p_arg22,
                        p_arg23,
                        p_arg24,
                        p_arg25,
                        p_arg26,
                        p_arg27,
                        p_arg28,
                        p_arg29,
                        p_arg30,
                        p_arg31,
                        p_arg32,
                        p_arg33,
                        p_arg34,
                        p_arg35,
                        p_arg36,
                        p_arg37,
                        p_arg38,
                        p_arg39,
                        p_arg40,
                        p_arg41,
                        p_arg42,
                        p_arg43,
                        p_arg44,
                        p_arg45,
                        p_arg46,
                        p_arg47,
                        p_arg48,
                        p_arg49,
                        p_arg50,
                        p_arg51,
                        p_arg52,
                        p_arg53,
                        p_arg54,
                        p_arg55,
                        p_arg56,
                        p_arg57,
                        p_arg58,
                        p_arg59,
                        p_arg60,
                        p_arg61,
                        p_arg62,
                        p_arg63);

                        v_sql = ResuelveParametros(
                        v_sql,
                        v_parametros,
                        p_arg1,
                        p_arg2,
                        p_arg3,
                        p_arg4,
                        p_arg5,
                        p_arg6,
                        p_arg7,
                        p_arg8,
                        p_arg9,
                        p_arg10,
                        p_arg11,
                        p_arg12,
                        p_arg13,
                        p_arg14,
                        p_arg15,
                        p_arg16,
                        p_arg17,
                        p_arg18,
                        p_arg19,
                        p_arg20,
                        p_arg21,
                        p_arg22,
                        p_arg23,
                        p_arg24,
                        p_arg25,
                        p_arg26,
                        p_arg27,
                        p_arg28,
                        p_arg29,
                        p_arg30,
                        p_arg31,
                        p_arg32,
                        p_arg33,
                        p_arg34,
                        p_arg35,
                        p_arg36,
                        p_arg37,
                        p_arg38,
                        p_arg39,
                        p_arg40,
                        p_arg41,
                        p_arg42,
                        p_arg43,
                        p_arg44,
                        p_arg45,
                        p_arg46,
                        p_arg47,
                        p_arg48,
                        p_arg49,
                        p_arg50,
                        p_arg51,
                        p_arg52,
                        p_arg53,
                        p_arg54,
                        p_arg55,
                        p_arg56,
                        p_arg57,
                        p_arg58,
                        p_arg59,
                        p_arg60,
                        p_arg61,
                        p_arg62,
                        p_arg63);

                        // The transaction is passed with the final SQL. The connection is the one
                        // captured when the function was created, not one taken from the
                        // transaction.
                        return ((_Func<IDbTransaction, string, TResultado>)v_delegado)(p_transaccion, v_sql);
                    });
            }
        }

        #region Privado

        /// <summary>
        /// La correspondencia entre tipos .NET y tipos de de OleDb/MsDaOra según la especificación.
        /// </summary>
        private static readonly IDictionary<Type, IDescriptorTipo> tiposMsdaora = new Dictionary<Type, IDescriptorTipo>
        {
            // http://www.microsoft.com/en-us/download/details.aspx?id=19127

            { typeof (bool), new DescriptorBoolean() },
            { typeof (short), new DescriptorInt16() },
            { typeof (int), new DescriptorInt32() },
            { typeof (long), new DescriptorInt64() },
            { typeof (double), new DescriptorDouble() },
            { typeof (float), new DescriptorSingle() },
            { typeof (ushort), new DescriptorUInt16() },
            { typeof (uint), new DescriptorUInt32() },
            { typeof (ulong), new DescriptorUInt64() },
            { typeof (decimal), new DescriptorDecimal() },
            { typeof (DateTime), new DescriptorDateTime() },
            { typeof (string), new DescriptorMsdaoraString() },
            { typeof (bool?), new DescriptorBooleanNulable() },
            { typeof (short?), new DescriptorInt16Nulable() },
            { typeof (int?), new DescriptorInt32Nulable() },
            { typeof (long?), new DescriptorInt64Nulable() },
            { typeof (double?), new DescriptorDoubleNulable() },
            { typeof (float?), new DescriptorSingleNulable() },
            { typeof (ushort?), new DescriptorUInt16Nulable() },
            { typeof (uint?), new DescriptorUInt32Nulable() },
            { typeof (ulong?), new DescriptorUInt64Nulable() },
            { typeof (decimal?), new DescriptorDecimalNulable() },
            { typeof (DateTime?), new DescriptorDateTimeNulable() },
        };

        /// <summary>
        /// La correspondencia entre tipos .NET y tipos de de OleDb/OraOLEDB.Oracle según la especificación.
        /// </summary>
        private static readonly IDictionary<Type, IDescriptorTipo> tiposOleDb = new Dictionary<Type, IDescriptorTipo>
        {
            // http://www.microsoft.com/en-us/download/details.aspx?id=19127

            { typeof (bool), new DescriptorBoolean() },
            { typeof (short), new DescriptorInt16() },
            { typeof (int), new DescriptorInt32() },
            { typeof (long), new DescriptorInt64() },
            { typeof (double), new DescriptorDouble() },
            { typeof (float), new DescriptorSingle() },
            { typeof (ushort), new DescriptorUInt16() },
            { typeof (uint), new DescriptorUInt32() },
            { typeof (ulong), new DescriptorUInt64() },
            { typeof (decimal), new DescriptorDecimal() },
            { typeof (DateTime), new DescriptorDateTime() },
            { typeof (string), new DescriptorString() },
            { typeof (bool?), new DescriptorBooleanNulable() },
            { typeof (short?), new DescriptorInt16Nulable() },
            { typeof (int?), new DescriptorInt32Nulable() },
            { typeof (long?), new DescriptorInt64Nulable() },
            { typeof (double?), new DescriptorDoubleNulable() },
            { typeof (float?), new DescriptorSingleNulable() },
            { typeof (ushort?), new DescriptorUInt16Nulable() },
            { typeof (uint?), new DescriptorUInt32Nulable() },
            { typeof (ulong?), new DescriptorUInt64Nulable() },
            { typeof (decimal?), new DescriptorDecimalNulable() },
            { typeof (DateTime?), new DescriptorDateTimeNulable() },
        };

        /// <summary>
        /// Los diferentes tipos de conexión y la forma de crear un delegado asociado a un procedimiento almacenado.
        /// </summary>
        private static Dictionary<string, Func<Type, Config, Delegate>> factoriasMetodos =
            new Dictionary<string, Func<Type, Config, Delegate>>
            {
                { "System.Data.OleDb.OleDbConnection;MSDAORA.1", FactoriaMetodosOleDb.CrearFactoria(tiposMsdaora, "System.Data.OleDb.OleDbConnection;MSDAORA.1") },
                { "System.Data.OleDb.OleDbConnection;OraOLEDB.Oracle", FactoriaMetodosOleDb.CrearFactoria(tiposOleDb, "System.Data.OleDb.OleDbConnection;OraOLEDB.Oracle") },
                { "Oracle.ManagedDataAccess.Client.OracleConnection", FactoriaMetodosOracleClient.CrearFactoria(tiposOleDb, "Oracle.ManagedDataAccess.Client.OracleConnection") },
            };

        /// <summary>
        /// Los diferentes tipos de conexión y la forma de crear un delegado asociado a consulta sql.
        /// </summary>
        private static Dictionary<string, Func<Delegate, Type, Config, Delegate>> factoriasMetodosSql =
            new Dictionary<string, Func<Delegate, Type, Config, Delegate>>
            {
                { "System.Data.OleDb.OleDbConnection;MSDAORA.1", FactoriaMetodosOleDb.CrearFactoriaSql(tiposMsdaora, "System.Data.OleDb.OleDbConnection;MSDAORA.1") },
                { "System.Data.OleDb.OleDbConnection;OraOLEDB.Oracle", FactoriaMetodosOleDb.CrearFactoriaSql(tiposOleDb, "System.Data.OleDb.OleDbConnection;OraOLEDB.Oracle") },
                { "Oracle.ManagedDataAccess.Client.OracleConnection", FactoriaMetodosOracleClient.CrearFactoriaSql(tiposOleDb, "Oracle.ManagedDataAccess.Client.OracleConnection") },
            };
        
        /// <summary>
        /// La clave de acceso a la caché.
        /// </summary>
        private struct ClaveCache
        {
            /// <summary>
            /// El namespace.nombre de la clase de conexión; por ejemplo System.Data.OleDb.OleDbConnection.
            /// </summary>
            public string TipoConexion;

            /// <summary>
            /// Tipo delegado asociado a un procedimiento almacenado.
            /// </summary>
            public Type TipoDelegado;

            /// <summary>
            /// Indica si se desea generar información de traza en la ejecución del procedimiento almacenado.
            /// </summary>
            public bool Traza;

            /// <summary>
            /// Indica el resultado de comparar otra instancia.
            /// </summary>
            /// <param name="p_otro">El objeto que se va a comparar con esta instancia.</param>
            /// <returns><b>true</b> si el valor del parámetro p_obj es igual al valor de esta instancia; en caso contrario, <b>false</b>.</returns>
            public override bool Equals(object p_otro)
            {
                // Comparing GetType is needed because a boxed value of another type must never be
                // cast to ClaveCache.
                if (p_otro == null || GetType() != p_otro.GetType())
                {
                    return false;
                }

                var v_otro = (ClaveCache)p_otro;

                // Type equality is reference equality in practice. The object.Equals fallback also
                // treats two null types as equal.
                return string.Equals(this.TipoConexion, v_otro.TipoConexion)
                    && (this.TipoDelegado == v_otro.TipoDelegado || object.Equals(this.TipoDelegado, v_otro.TipoDelegado))
                    && this.Traza == v_otro.Traza;
            }

            /// <summary>
            /// Devuelve el código HashCode de esta instancia.
            /// </summary>
            /// <returns>Un entero que representa el código HashCode de este valor.</returns>
            public override int GetHashCode()
            {
                // GetHashCode throws NullReferenceException if TipoConexion or TipoDelegado is
                // null, so every key stored in the cache needs both set. XOR with the bool means
                // that flipping Traza only toggles the low bit of the hash.
                return this.TipoConexion.GetHashCode()
                    ^ this.TipoDelegado.GetHashCode()
                    ^ this.Traza.GetHashCode();
            }
        }

        /// <summary>
        /// El objeto de bloqueo para el acceso a la caché.
        /// </summary>
        private static object cacheLock = new object();

        /// <summary>
        /// La caché de delegados asociados a procedimientos almacenados.
        /// </summary>
        private static Dictionary<ClaveCache, Delegate> cache =
            new Dictionary<ClaveCache, Delegate>();
        #endregion

        /// <summary>
        /// Configuración que definine una caché.
        /// </summary>
        public class Config
        {
            /// <summary>
            /// Indica si se desea generar información de traza en la ejecución del procedimiento almacenado.
            /// </summary>
            public bool Traza
            {
                // The value is fixed at construction. Config can only be one of the two shared
                // instances below, so callers never build their own.
                get;
                private set;
            }

            /// <summary>
            /// Crear una configuración de la caché.
            /// </summary>
            /// <param name="p_traza">Indica si se desea generar información de traza en la ejecución del procedimiento almacenado.</param>
            private Config(bool p_traza)
            {
                // There are only two configurations, so the trace flag is the only part of the
                // cache key that comes from Config.
                this.Traza = p_traza;
            }

            /// <summary>
            /// Configuración preestablecida para el uso de caché y la generación de información de traza.
            /// </summary>
            public static readonly Config Predeterminada 
                = new Config(true);

            /// <summary>
            /// Configuración preestablecida para el uso de caché y sin información de traza.
            /// </summary>
            public static readonly Config SinTraza 
                = new Config(false);
        }

        #region Delegado sql
        /// <summary>
        /// Los escapadores de valores SQL para los tipos de valor que se permiten como parámetros de sustitución en comandos sql.
        /// </summary>
        private static readonly IDictionary<Type, Func<object, string>> escapaValorSql =
            new Dictionary<Type, Func<object, string>>
            {
                { typeof (byte), p_valor => EscapaValorNumerico<byte>((byte)p_valor) },
                { typeof (sbyte), p_valor => EscapaValorNumerico<sbyte>((sbyte)p_valor) },
                { typeof (short), p_valor => EscapaValorNumerico<short>((short)p_valor) },
                { typeof (ushort), p_valor => EscapaValorNumerico<ushort>((ushort)p_valor) },
                { typeof (int), p_valor => EscapaValorNumerico<int>((int)p_valor) },
                { typeof (uint), p_valor => EscapaValorNumerico<uint>((uint)p_valor) },
                { typeof (long), p_valor => EscapaValorNumerico<long>((long)p_valor) },
                { typeof (ulong), p_valor => EscapaValorNumerico<ulong>((ulong)p_valor) },
                { typeof (decimal), p_valor => EscapaValorNumerico<decimal>((decimal)p_valor) },
                { typeof (float), p_valor => EscapaValorNumerico<float>((float)p_valor) },
                { typeof (double), p_valor => EscapaValorNumerico<double>((double)p_valor) },
                { typeof (DateTime), p_valor => string.Format("'{0:dd/MM/yyyy HH:mm:ss}'", (DateTime)p_valor) },
                { typeof (byte?), p_valor => EscapaValorNumerico<byte>((byte?)p_valor) },
                { typeof (sbyte?), p_valor => EscapaValorNumerico<sbyte>((sbyte?)p_valor) },
                { typeof (short?), p_valor => EscapaValorNumerico<short>((short?)p_valor) },
                { typeof (ushort?), p_valor => EscapaValorNumerico<ushort>((ushort?)p_valor) },
                { typeof (int?), p_valor => EscapaValorNumerico<int>((int?)p_valor) },
                { typeof (uint?), p_valor => EscapaValorNumerico<uint>((uint?)p_valor) },
                { typeof (long?), p_valor => EscapaValorNumerico<long>((long?)p_valor) },
                { typeof (ulong?), p_valor => EscapaValorNumerico<ulong>((ulong?)p_valor) },
                { typeof (decimal?), p_valor => EscapaValorNumerico<decimal>((decimal?)p_valor) },
                { typeof (float?), p_valor => EscapaValorNumerico<float>((float?)p_valor) },
                { typeof (double?), p_valor => EscapaValorNumerico<double>((double?)p_valor) },
                { typeof (DateTime?), p_valor => ((DateTime?)p_valor).HasValue ? string.Format("'{0:dd/MM/yyyy HH:mm:ss}'", ((DateTime?)p_valor).Value) : "null" },
                { typeof (string), p_valor => p_valor == null ? "null" : "'" + ((string)p_valor).Replace("'", "''") + "'" },
            };

        /// <summary>
        /// La expresión regular que reconoce un parámetro sustituible en un comando sql.
        /// </summary>
        private static readonly Regex parametroNombradoSql = new Regex(@"@(\w*)");

        /// <summary>
        /// Sustituye los parámetros nombrados de la consulta sql por los valores escapados de los argumentos correspondientes.
        /// </summary>
        /// <param name="p_sql">La consulta sql con los parámetros nombrados.</param>
        /// <param name="p_parametros">Los parámetros de la función que genera la consulta sql.</param>
        /// <param name="p_args">Los valores de los argumentos, en el orden de los parámetros.</param>
        /// <returns>La consulta sql con los parámetros sustituidos.</returns>
        private static string ResuelveParametros(string p_sql, ParameterInfo[] p_parametros, params object[] p_args)
        {
            // Every "@" followed by word characters is treated as a parameter reference, even
            // inside string literals in the SQL text. The regex also matches a bare "@" with an
            // empty name. Each match is replaced by the escaped value of the generator parameter
            // with the same name, so a name used twice is substituted twice.
            return parametroNombradoSql.Replace(p_sql, p_coincidencia =>
            {
                // Matching uses the parameter names of the SQL generator's method, not the
                // argument positions. If no parameter has that name, FindIndex returns -1 and the
                // matched text is kept as it is. This also happens for a bare
                // "@".
                int v_indice = Array.FindIndex(p_parametros, p_parametro => p_parametro.Name == p_coincidencia.Groups[1].Value);
                if (v_indice < 0)
                {
                    return p_coincidencia.Value;
                }
                // p_args is built in the same order as the generator's parameters. For a lambda
                // the compiler emits, that order matches its declared parameter list. A generator
                // taking fewer parameters than the arguments passed leaves the trailing arguments
                // unreferenced.
                object v_valor = p_args[v_indice];
                // The declared parameter type picks the escaper, not the runtime type of the
                // value. For example, an int? parameter holding 5 uses the int? escaper.
                Type v_tipo = p_parametros[v_indice].ParameterType;

                Func<object, string> v_escapador;
                // Only the types listed in escapaValorSql can be substituted. Adding a parameter
                // type to the generator without adding it to that table makes every query that
                // references it fail at run time.
                if (escapaValorSql.TryGetValue(v_tipo, out v_escapador))
                {
                    return v_escapador(v_valor);
                }

                // An unsupported parameter type aborts the whole substitution, so the query is
                // never run with an unreplaced placeholder.
                throw new InvalidOperationException();
            });
        }
        #endregion
    }
}
