/*
 * Holds a DarsUser table that pairs idUser with idDars, plus a year and a double grade in Nomre;
 * the ids are plain int columns, with no key, relation or constraint declared.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The courses that researchers take and their grades.
    /// </summary>
    public class dsDarsUser : DataSet
    {
        public dsDarsUser()
        {
            DataSetName = "dsDarsUser";
            DataTable table = Tables.Add("DarsUser");
            table.Columns.Add("idDarsUser", typeof(int));
            table.Columns.Add("idUser", typeof(int));
            table.Columns.Add("idDars", typeof(int));
            table.Columns.Add("year", typeof(int));
            table.Columns.Add("Nomre", typeof(double));
        }
    }
}
