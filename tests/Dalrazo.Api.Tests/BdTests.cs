/*
 * Exercises the database layer against a live connection from Bd.Conectar. Each test hands a
 * lambda to UtilidadesBd.Ejecutar, which gives it a transaction and returns whatever the lambda
 * returns. Inside, Bd.Sql seeds the tables and then the package wrappers are called and checked.
 * The tests cover results, out values, input truncation, rollback with the failing routine named,
 * typed parameter lists, SQL delegates with bound parameters and delegate caching per connection.
 * Seeding starts with DELETE, so rows left by earlier runs do not change the results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dalrazo.Api.Bd;
using Xunit;

namespace Dalrazo.Api.Tests
{
    /// <summary>
    /// Row shape for the SQL delegate test. The SELECT returns the columns param and valor, and the
    /// test reads them back through these two properties, so the column names must match the
    /// property names.
    /// </summary>
    public interface IFilaParam
    {
        string PARAM { get; }
        string VALOR { get; }
    }

    public class BdTests
    {
        [Fact]
        public void LasEnvolturasLlamanALasRutinasEnUnaTransaccion()
        {
            using (var v_conexion = Bd.Conectar())
            {
                var v_almacenes = UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    // The G2 row is there only so that the next call can show rows of other groups
                    // are left out.
                    Bd.Sql(p_transaccion, "DELETE FROM param; DELETE FROM gaalmnom; INSERT INTO param VALUES ('EMP_USUARIO', 'Dalrazo SL');" +
                        "INSERT INTO gaalmnom VALUES ('G1', 'A2', 'Norte'), ('G1', 'A1', 'Central'), ('G2', 'B1', 'Otro')");
                    Assert.Equal("Dalrazo SL", Param_pkg.DAME_PARAM(p_transaccion, "EMP_USUARIO"));
                    Assert.Null(Param_pkg.DAME_PARAM(p_transaccion, "NO_EXISTE"));
                    return Cs_accspy_pkg.DAME_ALMACENES(p_transaccion, "G1").Select(p => p.GAALMNOM_COD + ":" + p.GAALMNOM_DESCRIP).ToList();
                });
                // A2 was inserted before A1, so the expected A1 before A2 shows the rows come back
                // sorted; B1 of group G2 is absent.
                Assert.Equal(new[] { "A1:Central", "A2:Norte" }, v_almacenes);
                // Ejecutar leaves the connection closed when it returns, before the using block
                // disposes it.
                Assert.Equal(ConnectionState.Closed, v_conexion.State);
            }
        }

        [Fact]
        public void LosValoresDeSalidaVuelvenAlLlamador()
        {
            using (var v_conexion = Bd.Conectar())
            {
                UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    Bd.Sql(p_transaccion, "DELETE FROM usrnom; DELETE FROM idiomas; INSERT INTO idiomas VALUES ('CAS', 'es-ES'); INSERT INTO usrnom VALUES ('ANA', 'clave', 'CAS')");
                    // The code is passed in lower case while the row holds it in upper case, and
                    // it still matches; on success the out value is null.
                    Usrnom_pkg.USRNOM_COD_PASS_CORRECTO(p_transaccion, "ana", "clave", out string v_error);
                    Assert.Null(v_error);
                    Usrnom_pkg.USRNOM_COD_PASS_CORRECTO(p_transaccion, "ana", "otra", out v_error);
                    Assert.Equal("Usuario o contraseña incorrectos", v_error);
                    // The user's row points to language CAS, and the result is the second column
                    // of that language's row; a null user gives null.
                    Assert.Equal("es-ES", Usrnom_pkg.IDIOMAS_COD(p_transaccion, "ana", "CUIN"));
                    Assert.Null(Usrnom_pkg.IDIOMAS_COD(p_transaccion, null, "CUIN"));
                    // Un texto de entrada se corta al tamaño declarado ([VARCHAR2(15)] p_ip).
                    Bd.Sql(p_transaccion, "DELETE FROM b2b_accesos");
                    // The address text is 21 characters and the declared size is 15, so only the
                    // first 15, up to "(loca", are stored.
                    Cs_b2b_pkg.REGISTRAR_ACCESO(p_transaccion, "ana", "E", new DateTime(2024, 1, 2), "127.0.0.1 (localhost)", "S", "B2B");
                    Assert.Equal(1L, Bd.Cs_b2b(p_transaccion, "ip = '127.0.0.1 (loca'"));
                });
            }
        }

        [Fact]
        public void UnErrorDeLaRutinaNombraLaRutinaYDeshaceLaTransaccion()
        {
            using (var v_conexion = Bd.Conectar())
            {
                var v_error = Assert.Throws<DalrazoException>(() => UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    // This row is written before the failing call, so finding it missing
                    // afterwards proves the whole transaction was undone.
                    Bd.Sql(p_transaccion, "INSERT INTO param VALUES ('DESHECHO', 'x')");
                    // No template exists for these keys, so the routine fails and the test expects
                    // a DalrazoException out of Ejecutar.
                    Ggautdoc_pkg.PLANTILLA(p_transaccion, "G1", "E1", "OFERTAS", "NADA", "STD", null);
                }));
                Assert.Equal("GGAUTDOC_PKG.PLANTILLA", v_error.NombreFuncion);
                Assert.StartsWith("No existe plantilla para G1/E1/OFERTAS/NADA/STD", v_error.Message);
                // A second Ejecutar on the same connection still works after the failure and finds
                // no DESHECHO row.
                Assert.Null(UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Param_pkg.DAME_PARAM(p_transaccion, "DESHECHO")));
            }
        }

        [Fact]
        public void UnaContrasenaIncorrectaDaLaRazonDelServidor()
        {
            string v_razon = null;
            // A failed login returns null instead of throwing, and the server's reason is handed
            // to the callback.
            Assert.Null(ConexionBd.Conectar(Bd.Usuario, "mala", Bd.Nombre, p_error => v_razon = p_error));
            Assert.Contains("password authentication failed", v_razon);
        }

        [Fact]
        public void LaListaDeParametrosIdaYVueltaConSusTipos()
        {
            using (var v_conexion = Bd.Conectar())
            {
                var v_fecha = new DateTime(2024, 3, 5, 10, 30, 0);
                var v_num = ParamNum.InOut("N", 12.5m);
                var v_car = ParamCar.InOut("C", "O'Brien");
                var v_fec = ParamFec.InOut("F", v_fecha);
                var v_bool = ParamBool.InOut("B", true);
                var v_rowid = ParamRowid.InOut("R", "AAAB12");
                var v_nulo = ParamCar.Out("NINGUNO");
                // In-only: it is expected to keep 1 even though the callback below writes 2 under
                // its name E.
                var v_soloEntrada = ParamNum.In("E", 1m);
                // The callback runs with the list bound to the parameters; the InOut values are
                // expected back unchanged and with their types: decimal, text with an apostrophe,
                // date, bool and rowid text.
                UtilidadesBd.Ejecutar(v_conexion, p_transaccion => p_transaccion.ConListaParametros(
                    p_lista => Cs_lisparam_pkg.PON_PARAM_NUM(p_transaccion, p_lista, "E", 2m),
                    v_num, v_car, v_fec, v_bool, v_rowid, v_nulo, v_soloEntrada));
                Assert.Equal(new object[] { 12.5m, "O'Brien", v_fecha, true, "AAAB12", null, 1m },
                    new object[] { v_num.Valor, v_car.Valor, v_fec.Valor, v_bool.Valor, v_rowid.Valor, v_nulo.Valor, v_soloEntrada.Valor });
            }
        }

        [Fact]
        public void LasConsultasSqlEscapanSusParametros()
        {
            using (var v_conexion = Bd.Conectar())
            {
                // The lambda only supplies the SQL text. Its parameter names p_param and p_valor
                // are what @p_param and @p_valor bind to, and the returned delegate takes the
                // transaction followed by those two values.
                var v_consulta = Funcion.CrearSql<IEnumerable<IFilaParam>, string, string>(v_conexion,
                    (p_param, p_valor) => "SELECT param, valor FROM param WHERE param = @p_param OR valor = @p_valor ORDER BY param");
                var v_filas = UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    Bd.Sql(p_transaccion, "DELETE FROM param; INSERT INTO param VALUES ('A', 'uno'), ('B', 'd''os'), ('C', 'tres')");
                    // The apostrophe in the value reaches the server as a bound value, so it
                    // neither breaks the statement nor needs doubling.
                    return v_consulta(p_transaccion, "A", "d'os").Select(p => p.PARAM + "=" + p.VALOR).ToList();
                });
                Assert.Equal(new[] { "A=uno", "B=d'os" }, v_filas);
                // Una arroba que no nombra un parámetro se queda, y un texto nulo es null.
                var v_otra = Funcion.CrearSql<IEnumerable<IFilaParam>, string, string>(v_conexion,
                    (p_param, p_valor) => "SELECT param, valor FROM param WHERE param = @p_param OR valor = @p_valor OR valor = 'd@s' ORDER BY param");
                // With p_param null, param = NULL is never true, so only 'uno' (row A) and the
                // literal 'd@s' (row D) match.
                Assert.Equal(new[] { "A", "D" }, UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
                {
                    Bd.Sql(p_transaccion, "INSERT INTO param VALUES ('D', 'd@s')");
                    return v_otra(p_transaccion, null, "uno").Select(p => p.PARAM).ToList();
                }));
            }
        }

        [Fact]
        public void ElDelegadoSeCreaUnaVezPorConexionYTraza()
        {
            using (var v_conexion = Bd.Conectar())
            {
                // Crear caches one delegate per connection and configuration: the default call
                // returns the same instance, SinTraza gives another, and a null connection throws
                // ArgumentNullException.
                var v_uno = Funcion.Crear<Param_pkg.__DAME_PARAM_V>(v_conexion);
                Assert.Same(v_uno, Funcion.Crear<Param_pkg.__DAME_PARAM_V>(v_conexion, Funcion.Config.Predeterminada));
                Assert.NotSame(v_uno, Funcion.Crear<Param_pkg.__DAME_PARAM_V>(v_conexion, Funcion.Config.SinTraza));
                Assert.Throws<ArgumentNullException>(() => Funcion.Crear<Param_pkg.__DAME_PARAM_V>(null));
            }
        }
    }
}
