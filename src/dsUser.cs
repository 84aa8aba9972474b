using System.Data;

namespace Theologue
{
    /// <summary>
    /// ReportNomre's students (each researcher's name and family in nameUser), also the researchers to choose from on the entry screens.
    /// </summary>
    public class dsUser : DataSet
    {
        public dsUser()
        {
            DataSetName = "dsUser";
            DataTable table = Tables.Add("User");
            table.Columns.Add("idUser", typeof(int));
            table.Columns.Add("nameUser", typeof(string));
        }
    }
}
