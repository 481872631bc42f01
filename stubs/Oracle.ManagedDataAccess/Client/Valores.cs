// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// Value conversions between the caller (Oracle's conventions) and Npgsql.
using System;
using System.Data;
using System.Globalization;
using System.Text;
using NpgsqlTypes;

namespace Oracle.ManagedDataAccess.Client
{
    internal static class Valores
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// A value read from PostgreSQL as the caller expects it from Oracle: every number as
        /// decimal (NUMBER), a char as string, and null or the empty string as DBNull (Oracle does not
        /// tell the empty string from null).
        /// </summary>
        public static object DesdePg(object value)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            switch (value)
            {
                case string s: return s.Length == 0 ? (object)DBNull.Value : s;
                case char c: return c.ToString();
                case decimal _: return value;
                case short v: return (decimal)v;
                case int v: return (decimal)v;
                case long v: return (decimal)v;
                case byte v: return (decimal)v;
                case sbyte v: return (decimal)v;
                case ushort v: return (decimal)v;
                case uint v: return (decimal)v;
                case ulong v: return (decimal)v;
                case float v: return ADecimal(v);
                case double v: return ADecimal(v);
                default: return value;
            }
        }

        private static object ADecimal(double v)
        {
            if (double.IsNaN(v) || double.IsInfinity(v) || Math.Abs(v) > 7.9e28)
                return v;
            return (decimal)v;
        }

        /// <summary>The .NET type a column of this Npgsql type shows to the caller (see DesdePg).</summary>
        public static Type TipoDesdePg(Type type)
        {
            if (type == null)
                return typeof(object);
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte: case TypeCode.SByte:
                case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double:
                case TypeCode.Decimal:
                    return typeof(decimal);
                case TypeCode.Char:
                    return typeof(string);
                default:
                    return type;
            }
        }

        /// <summary>True when the caller's value means SQL NULL (null, DBNull, or the empty string as in Oracle).</summary>
        public static bool EsNulo(object value)
        {
            return value == null || value is DBNull || (value is string s && s.Length == 0);
        }

        /// <summary>
        /// A value as PostgreSQL input text, for parameters sent untyped (the server takes the type
        /// from the routine's signature). Invariant culture; decimals without trailing zeros so an
        /// integer parameter accepts them.
        /// </summary>
        public static object ComoTextoPg(object value)
        {
            if (EsNulo(value))
                return DBNull.Value;
            switch (value)
            {
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case decimal d: return Normalizar(d).ToString(Inv);
                case double d: return TextoDouble(d);
                case float f: return TextoDouble(f);
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv).TrimEnd('.');
                case DateTimeOffset dto: return dto.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFFzzz", Inv);
                case TimeSpan ts: return ts.ToString("c", Inv);
                case byte[] bytes: return "\\x" + Hex(bytes);
                case char c: return c.ToString();
                case Enum e: return Convert.ToInt64(e, Inv).ToString(Inv);
                case IFormattable f: return f.ToString(null, Inv);
                default: return value.ToString();
            }
        }

        private static string TextoDouble(double d)
        {
            if (double.IsNaN(d)) return "NaN";
            if (double.IsPositiveInfinity(d)) return "Infinity";
            if (double.IsNegativeInfinity(d)) return "-Infinity";
            if (Math.Abs(d) < 7.9e28 && d == Math.Floor(d))
                return ((decimal)d).ToString(Inv);
            return d.ToString("R", Inv);
        }

        private static decimal Normalizar(decimal d)
        {
            // Dividing by 1 with 28 decimals drops the trailing zeros of the scale: 5.00m -> 5.
            return d / 1.0000000000000000000000000000m;
        }

        private static string Hex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                sb.Append(b.ToString("x2", Inv));
            return sb.ToString();
        }

        /// <summary>The Npgsql type for a DbType, for text commands (typed binding).</summary>
        public static NpgsqlDbType? TipoPg(DbType dbType)
        {
            switch (dbType)
            {
                case DbType.String:
                case DbType.AnsiString:
                case DbType.StringFixedLength:
                case DbType.AnsiStringFixedLength:
                case DbType.Xml:
                    return NpgsqlDbType.Text;
                case DbType.Decimal:
                case DbType.Double:
                case DbType.Single:
                case DbType.Currency:
                case DbType.VarNumeric:
                case DbType.Byte:
                case DbType.SByte:
                case DbType.Int16:
                case DbType.Int32:
                case DbType.Int64:
                case DbType.UInt16:
                case DbType.UInt32:
                case DbType.UInt64:
                    return NpgsqlDbType.Numeric;
                case DbType.DateTime:
                case DbType.DateTime2:
                    return NpgsqlDbType.Timestamp;
                case DbType.Date:
                    return NpgsqlDbType.Date;
                case DbType.Time:
                    return NpgsqlDbType.Time;
                case DbType.DateTimeOffset:
                    return NpgsqlDbType.TimestampTz;
                case DbType.Boolean:
                    return NpgsqlDbType.Boolean;
                case DbType.Binary:
                    return NpgsqlDbType.Bytea;
                case DbType.Guid:
                    return NpgsqlDbType.Uuid;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The caller's value, and the Npgsql type to send it as, for text commands: the type comes
        /// from the DbType when it was set, else Npgsql infers it from the value.
        /// </summary>
        public static void Enlazar(object value, DbType? dbType, out object pgValue, out NpgsqlDbType? pgType)
        {
            pgType = dbType.HasValue ? TipoPg(dbType.Value) : null;
            if (EsNulo(value))
            {
                pgValue = DBNull.Value;
                return;
            }
            try
            {
                switch (pgType)
                {
                    case NpgsqlDbType.Text:
                        pgValue = value is string ? value : ComoTextoPg(value);
                        return;
                    case NpgsqlDbType.Numeric:
                        pgValue = value is decimal ? value : Convert.ToDecimal(value, Inv);
                        return;
                    case NpgsqlDbType.Timestamp:
                    case NpgsqlDbType.Date:
                        pgValue = value is DateTime ? value : Convert.ToDateTime(value, Inv);
                        return;
                    case NpgsqlDbType.Boolean:
                        pgValue = value is bool ? value : Convert.ToBoolean(value, Inv);
                        return;
                }
            }
            catch (Exception ex) when (ex is OverflowException || ex is FormatException || ex is InvalidCastException)
            {
                // A value that does not fit the declared type (a NaN double for NUMBER, say) goes
                // as it is, and Npgsql picks its type.
                pgType = null;
            }
            pgValue = value;
        }

        /// <summary>
        /// An output value (already through DesdePg) converted to the DbType the caller declared for
        /// the parameter: text for the string types, decimal for the numeric ones, DateTime, bool. A
        /// value that does not convert is given as it is.
        /// </summary>
        public static object ComoDbType(object value, DbType? dbType)
        {
            if (value is DBNull || !dbType.HasValue)
                return value;
            NpgsqlDbType? tipo = TipoPg(dbType.Value);
            try
            {
                switch (tipo)
                {
                    case NpgsqlDbType.Text:
                        return value is string ? value : ComoTextoPg(value);
                    case NpgsqlDbType.Numeric:
                        return value is decimal ? value : Convert.ToDecimal(value, Inv);
                    case NpgsqlDbType.Timestamp:
                    case NpgsqlDbType.Date:
                        return value is DateTime ? value : Convert.ToDateTime(value, Inv);
                    case NpgsqlDbType.Boolean:
                        return value is bool ? value : Convert.ToBoolean(value, Inv);
                    default:
                        return value;
                }
            }
            catch (Exception ex) when (ex is OverflowException || ex is FormatException || ex is InvalidCastException)
            {
                return value;
            }
        }
    }
}
