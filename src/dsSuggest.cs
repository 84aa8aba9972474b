/*
 * Holds the Suggest table that the Suggest form fills and saves; its idUser is shown there through
 * dsUser's nameUser.
 */
using System.Data;

namespace Theologue
{
    /// <summary>
    /// The research topics that researchers suggest.
    /// </summary>
    public class dsSuggest : DataSet
    {
        public dsSuggest()
        {
            DataSetName = "dsSuggest";
            DataTable table = Tables.Add("Suggest");
            table.Columns.Add("idSuggest", typeof(int));
            table.Columns.Add("idUser", typeof(int));
            table.Columns.Add("subject", typeof(string));
        }
    }
}
