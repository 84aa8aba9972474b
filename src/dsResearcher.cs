/*
 * Holds a User table of researcher details in which iid, ShomareParvande, tell and address are
 * text, and idBase and idDepartment are ints named as in dsBase and dsDepartment; no key or
 * relation is declared, so nothing here keeps idUser unique.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The researchers.
    /// </summary>
    public class dsResearcher : DataSet
    {
        public dsResearcher()
        {
            DataSetName = "dsResearcher";
            DataTable table = Tables.Add("User");
            table.Columns.Add("idUser", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("family", typeof(string));
            table.Columns.Add("iid", typeof(string));
            table.Columns.Add("fathername", typeof(string));
            table.Columns.Add("ShomareParvande", typeof(string));
            table.Columns.Add("tell", typeof(string));
            table.Columns.Add("address", typeof(string));
            table.Columns.Add("idBase", typeof(int));
            table.Columns.Add("idDepartment", typeof(int));
        }
    }
}
