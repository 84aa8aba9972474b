/*
 * Holds a Dars table of idDars, namedars, term and idBase, the last sharing its name and int type
 * with dsBase's idBase; no key or relation is declared.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The courses.
    /// </summary>
    public class dsDars : DataSet
    {
        public dsDars()
        {
            DataSetName = "dsDars";
            DataTable table = Tables.Add("Dars");
            table.Columns.Add("idDars", typeof(int));
            table.Columns.Add("namedars", typeof(string));
            table.Columns.Add("term", typeof(int));
            table.Columns.Add("idBase", typeof(int));
        }
    }
}
