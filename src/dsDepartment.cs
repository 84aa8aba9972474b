/*
 * Holds a Department table of idDepartment and nameDepartment, built like dsBase with no key or
 * constraint.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The seminaries.
    /// </summary>
    public class dsDepartment : DataSet
    {
        public dsDepartment()
        {
            DataSetName = "dsDepartment";
            DataTable table = Tables.Add("Department");
            table.Columns.Add("idDepartment", typeof(int));
            table.Columns.Add("nameDepartment", typeof(string));
        }
    }
}
