using System.Data;

namespace Theologue
{
    /// <summary>
    /// Each suggested subject with the name and family of its researcher, for CrystalReportSuggest.
    /// </summary>
    public class dsReportSuggest : DataSet
    {
        public dsReportSuggest()
        {
            DataSetName = "dsReportSuggest";
            DataTable table = Tables.Add("Suggest");
            table.Columns.Add("subject", typeof(string));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("family", typeof(string));
        }
    }
}
