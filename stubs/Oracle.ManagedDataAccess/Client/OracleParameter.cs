// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// A parameter of an <see cref="OracleCommand"/>. Only the ADO.NET members plus
    /// <see cref="OracleDbType"/>. Values given back after execution follow Oracle's conventions:
    /// numbers as decimal, text as string, dates as DateTime, null as DBNull, a ref cursor as
    /// <see cref="Oracle.ManagedDataAccess.Types.OracleRefCursor"/>.
    /// </summary>
    public sealed class OracleParameter : DbParameter
    {
        private DbType? dbType;
        private OracleDbType? oracleDbType;
        private string parameterName = "";
        private string sourceColumn = "";
        private ParameterDirection direction = ParameterDirection.Input;

        public OracleParameter() { }

        /// <summary>Provider type; only RefCursor (121) has a meaning here.</summary>
        public OracleDbType OracleDbType
        {
            get { return oracleDbType ?? default(OracleDbType); }
            set { oracleDbType = value; }
        }

        internal bool EsRefCursor
        {
            get { return oracleDbType == OracleDbType.RefCursor; }
        }

        /// <summary>The DbType set by the caller, or null if never set.</summary>
        internal DbType? DbTypeFijado
        {
            get { return dbType; }
        }

        public override DbType DbType
        {
            get { return dbType ?? DbType.String; }
            set { dbType = value; }
        }

        public override void ResetDbType()
        {
            dbType = null;
        }

        public override ParameterDirection Direction
        {
            get { return direction; }
            set
            {
                if (!Enum.IsDefined(typeof(ParameterDirection), value))
                    throw new ArgumentOutOfRangeException(nameof(value), value, "Invalid parameter direction.");
                direction = value;
            }
        }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return parameterName; }
            set { parameterName = value ?? ""; }
        }

        public override int Size { get; set; }

        public override byte Precision { get; set; }

        public override byte Scale { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>The name as PostgreSQL sees it: without a bind prefix (":", "@", "?"), in lower case.</summary>
        internal string NombrePg
        {
            get { return parameterName.TrimStart(':', '@', '?').ToLowerInvariant(); }
        }

        internal bool EsEntrada
        {
            get { return direction == ParameterDirection.Input || direction == ParameterDirection.InputOutput; }
        }

        internal bool EsSalida
        {
            get { return direction != ParameterDirection.Input; }
        }
    }
}
