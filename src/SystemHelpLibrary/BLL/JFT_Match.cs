using System;
using System.Collections.Generic;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Match
    {
        public List<Model.JFT_Match> Select()
        {
            List<Model.JFT_Match> list = new List<Model.JFT_Match>();
            foreach (DataRow row in DbHelper.Query("SELECT ExamNumber, ProblemTypeId, MatchExamNumber FROM JFT_Match").Rows)
            {
                list.Add(new Model.JFT_Match()
                {
                    ExamNumber = row["ExamNumber"].ToString(),
                    ProblemTypeId = Convert.ToInt32(row["ProblemTypeId"]),
                    MatchExamNumber = row["MatchExamNumber"].ToString()
                });
            }
            return list;
        }
    }
}
