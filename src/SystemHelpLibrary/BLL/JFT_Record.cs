using System;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Record
    {
        /// <summary>
        /// The attempt row of one question in one exam, or null when there is none.
        /// </summary>
        public Model.JFT_Record GetModelByIdAndExamNumber(string resId, string examNumber)
        {
            DataTable dt = DbHelper.Query("SELECT * FROM JFT_Record WHERE ResId = @p0 AND ExamId = @p1", resId, examNumber);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            return new Model.JFT_Record()
            {
                ResId = Convert.ToInt32(row["ResId"]),
                ExamId = row["ExamId"].ToString(),
                AddTime = row["AddTime"].ToString(),
                Totals = Convert.ToInt32(row["Totals"]),
                IfRight = Convert.ToBoolean(row["IfRight"]),
                Wrongs = Convert.ToInt32(row["Wrongs"])
            };
        }

        public bool ExistsByResidAndExamId(string resId, string examId)
        {
            return GetModelByIdAndExamNumber(resId, examId) != null;
        }

        public void UpdateModel(Model.JFT_Record model)
        {
            DbHelper.Execute("UPDATE JFT_Record SET AddTime = @p2, Totals = @p3, IfRight = @p4, Wrongs = @p5 WHERE ResId = @p0 AND ExamId = @p1",
                model.ResId, model.ExamId, model.AddTime, model.Totals, model.IfRight, model.Wrongs);
        }

        public void InsertModel(Model.JFT_Record model)
        {
            DbHelper.Execute("INSERT INTO JFT_Record (ResId, ExamId, AddTime, Totals, IfRight, Wrongs) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                model.ResId, model.ExamId, model.AddTime, model.Totals, model.IfRight, model.Wrongs);
        }
    }
}
