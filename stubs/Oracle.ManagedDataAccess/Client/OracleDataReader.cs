// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// The rows are read from PostgreSQL at once and kept in memory, so, as with Oracle, the connection can
// run other commands while a reader is open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>One result set read from PostgreSQL, with values already converted (see Valores.DesdePg).</summary>
    internal sealed class ResultadoPg
    {
        public string[] Nombres;
        public string[] TiposBd;
        public Type[] Tipos;
        public List<object[]> Filas = new List<object[]>();

        public static ResultadoPg Vacio()
        {
            return new ResultadoPg { Nombres = new string[0], TiposBd = new string[0], Tipos = new Type[0] };
        }

        /// <summary>Reads every result set that has columns; statements without rows are skipped.</summary>
        public static List<ResultadoPg> LeerTodo(NpgsqlDataReader reader, out int recordsAffected)
        {
            var resultados = new List<ResultadoPg>();
            do
            {
                int n = reader.FieldCount;
                if (n == 0)
                    continue;
                var resultado = new ResultadoPg
                {
                    Nombres = new string[n],
                    TiposBd = new string[n],
                    Tipos = new Type[n]
                };
                for (int i = 0; i < n; i++)
                {
                    resultado.Nombres[i] = reader.GetName(i);
                    resultado.TiposBd[i] = reader.GetDataTypeName(i);
                    Type type;
                    try { type = reader.GetFieldType(i); }
                    catch (NotSupportedException) { type = typeof(object); }
                    resultado.Tipos[i] = Valores.TipoDesdePg(type);
                }
                while (reader.Read())
                {
                    var fila = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        // A column of type void (a routine returning nothing) has no value.
                        if (resultado.TiposBd[i] == "void" || reader.IsDBNull(i))
                        {
                            fila[i] = DBNull.Value;
                            continue;
                        }
                        object value;
                        try
                        {
                            value = reader.GetValue(i);
                        }
                        catch (Exception ex) when (ex is NotSupportedException || ex is InvalidCastException || ex is OverflowException)
                        {
                            throw new OracleException("Cannot read column " + resultado.Nombres[i] + " (" + resultado.TiposBd[i] + "): " + ex.Message, ex);
                        }
                        fila[i] = Valores.DesdePg(value);
                    }
                    resultado.Filas.Add(fila);
                }
                resultados.Add(resultado);
            } while (reader.NextResult());
            recordsAffected = reader.RecordsAffected;
            return resultados;
        }
    }

    /// <summary>Forward-only reader over rows already fetched from PostgreSQL.</summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly List<ResultadoPg> resultados;
        private readonly int recordsAffected;
        private readonly Action alCerrar;
        private int indiceResultado;
        private int fila = -1;
        private bool cerrado;

        internal OracleDataReader(List<ResultadoPg> resultados, int recordsAffected, Action alCerrar = null)
        {
            this.resultados = resultados.Count > 0 ? resultados : new List<ResultadoPg> { ResultadoPg.Vacio() };
            this.recordsAffected = recordsAffected;
            this.alCerrar = alCerrar;
        }

        private ResultadoPg Actual
        {
            get
            {
                if (cerrado)
                    throw new InvalidOperationException("The reader is closed.");
                return resultados[indiceResultado];
            }
        }

        private object[] FilaActual
        {
            get
            {
                ResultadoPg actual = Actual;
                if (fila < 0 || fila >= actual.Filas.Count)
                    throw new InvalidOperationException("No current row: call Read first.");
                return actual.Filas[fila];
            }
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Actual.Nombres.Length; } }
        public override bool HasRows { get { return Actual.Filas.Count > 0; } }
        public override bool IsClosed { get { return cerrado; } }
        public override int RecordsAffected { get { return recordsAffected; } }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            ResultadoPg actual = Actual;
            if (fila < actual.Filas.Count)
                fila++;
            return fila < actual.Filas.Count;
        }

        public override bool NextResult()
        {
            if (cerrado || indiceResultado + 1 >= resultados.Count)
                return false;
            indiceResultado++;
            fila = -1;
            return true;
        }

        public override void Close()
        {
            if (cerrado)
                return;
            cerrado = true;
            alCerrar?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override string GetName(int ordinal) { return Actual.Nombres[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return Actual.TiposBd[ordinal]; }
        public override Type GetFieldType(int ordinal) { return Actual.Tipos[ordinal]; }

        public override int GetOrdinal(string name)
        {
            string[] nombres = Actual.Nombres;
            for (int i = 0; i < nombres.Length; i++)
                if (nombres[i] == name)
                    return i;
            for (int i = 0; i < nombres.Length; i++)
                if (string.Equals(nombres[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException("No column named " + name);
        }

        public override object GetValue(int ordinal) { return FilaActual[ordinal]; }

        public override int GetValues(object[] values)
        {
            object[] actual = FilaActual;
            int n = Math.Min(values.Length, actual.Length);
            Array.Copy(actual, values, n);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return FilaActual[ordinal] is DBNull; }

        private object NoNulo(int ordinal)
        {
            object value = FilaActual[ordinal];
            if (value is DBNull)
                throw new InvalidCastException("Column " + GetName(ordinal) + " is null.");
            return value;
        }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(NoNulo(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(NoNulo(ordinal), CultureInfo.InvariantCulture); }

        public override Guid GetGuid(int ordinal)
        {
            object value = NoNulo(ordinal);
            return value is Guid guid ? guid : Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])NoNulo(ordinal);
            return Copiar(data, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            char[] data = GetString(ordinal).ToCharArray();
            return Copiar(data, dataOffset, buffer, bufferOffset, length);
        }

        private static long Copiar<T>(T[] data, long dataOffset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null)
                return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }

        /// <summary>
        /// This stub's schema table has just six columns, with ColumnSize always -1 and AllowDBNull
        /// always true, whereas the schema table of the real OracleDataReader also describes each
        /// column's precision, scale, key and other facts, and reports real sizes and nullability.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            ResultadoPg actual = Actual;
            var table = new DataTable("SchemaTable");
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("ColumnSize", typeof(int));
            table.Columns.Add("DataType", typeof(Type));
            table.Columns.Add("DataTypeName", typeof(string));
            table.Columns.Add("AllowDBNull", typeof(bool));
            for (int i = 0; i < actual.Nombres.Length; i++)
                table.Rows.Add(actual.Nombres[i], i, -1, actual.Tipos[i], actual.TiposBd[i], true);
            return table;
        }
    }
}
