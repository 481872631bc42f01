// Stand-in for Oracle.ManagedDataAccess, written for this project: it hands the work to PostgreSQL (through Npgsql).
// Session settings: only the date format is carried (see OracleConnection.SetSessionInfo).
namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>The session settings read by GetSessionInfo and applied by SetSessionInfo.</summary>
    public sealed class OracleGlobalization
    {
        internal OracleGlobalization(string dateFormat)
        {
            DateFormat = dateFormat;
        }

        /// <summary>Date format of the session, in Oracle notation (e.g. "DD/MM/YYYY").</summary>
        public string DateFormat { get; set; }

        internal OracleGlobalization Clone()
        {
            return new OracleGlobalization(DateFormat);
        }
    }
}
