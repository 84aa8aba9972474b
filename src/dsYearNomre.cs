/*
 * Holds one flat table, named Base though its rows are course grades: each row carries a student's
 * idUser, year, iid, fathername and ShomareParvande along with nameBase, term, namedars and the
 * double Nomre, so the student fields repeat on every course row.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// A student's courses and grades of one school year, for CrystalReportYearNomre1.
    /// </summary>
    public class dsYearNomre : DataSet
    {
        public dsYearNomre()
        {
            DataSetName = "dsYearNomre";
            DataTable table = Tables.Add("Base");
            table.Columns.Add("idUser", typeof(int));
            table.Columns.Add("year", typeof(int));
            table.Columns.Add("iid", typeof(string));
            table.Columns.Add("fathername", typeof(string));
            table.Columns.Add("ShomareParvande", typeof(string));
            table.Columns.Add("nameBase", typeof(string));
            table.Columns.Add("term", typeof(int));
            table.Columns.Add("namedars", typeof(string));
            table.Columns.Add("Nomre", typeof(double));
        }
    }
}
