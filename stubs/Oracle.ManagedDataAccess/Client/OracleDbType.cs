// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Provider type of a parameter. Only the value the project sets (by reflection, as the integer
    /// 121) exists: an Output parameter of this type receives an
    /// <see cref="Oracle.ManagedDataAccess.Types.OracleRefCursor"/>.
    /// </summary>
    public enum OracleDbType
    {
        RefCursor = 121
    }
}
