// Stand-in for SQL Server's client: see SqlConnection.cs.
using System.Data.Common;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Fill and Update are the framework's own.
    /// </summary>
    public class SqlDataAdapter : DbDataAdapter
    {
    }
}
