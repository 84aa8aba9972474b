using System.Data;

namespace Theologue
{
    /// <summary>
    /// A student's average grade of one school year.
    /// </summary>
    public class dsAVG : DataSet
    {
        public dsAVG()
        {
            DataSetName = "dsAVG";
            DataTable table = Tables.Add("Table");
            table.Columns.Add("AVG", typeof(double));
        }
    }
}
