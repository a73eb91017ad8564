using System;
using System.Collections.Generic;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Exam
    {
        const string Columns = "SELECT Number, Name, Time, Sign FROM JFT_Exam";

        /// <summary>
        /// The exam with this number, or null when there is none.
        /// </summary>
        public Model.JFT_Exam GetModelByNumber(string number)
        {
            List<Model.JFT_Exam> list = ToModels(DbHelper.Query(Columns + " WHERE UPPER(Number) = UPPER(@p0)", number));
            return list.Count == 0 ? null : list[0];
        }

        public List<Model.JFT_Exam> GetModelList()
        {
            return ToModels(DbHelper.Query(Columns + " ORDER BY Number"));
        }

        static List<Model.JFT_Exam> ToModels(DataTable dt)
        {
            List<Model.JFT_Exam> list = new List<Model.JFT_Exam>();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(new Model.JFT_Exam()
                {
                    Number = row["Number"].ToString(),
                    Name = row["Name"].ToString(),
                    Time = Convert.ToInt32(row["Time"]),
                    Sign = row["Sign"].ToString()
                });
            }
            return list;
        }
    }
}
