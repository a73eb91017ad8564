using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Problem
    {
        /// <summary>
        /// The questions that match a where clause built by the caller, in Id order.
        /// </summary>
        public DataTable GetProblem(string where)
        {
            return DbHelper.Query("SELECT * FROM JFT_Problem WHERE " + where + " ORDER BY Id");
        }

        public DataTable GetProblemById(string id)
        {
            return DbHelper.Query("SELECT * FROM JFT_Problem WHERE Id = @p0", id);
        }
    }
}
