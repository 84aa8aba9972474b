/*
 * Holds a Base table of idBase and nameBase, the columns that baseInfo's adapter reads and writes;
 * it declares no key.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The levels.
    /// </summary>
    public class dsBase : DataSet
    {
        public dsBase()
        {
            DataSetName = "dsBase";
            DataTable table = Tables.Add("Base");
            table.Columns.Add("idBase", typeof(int));
            table.Columns.Add("nameBase", typeof(string));
        }
    }
}
