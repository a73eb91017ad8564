using System;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Note
    {
        /// <summary>
        /// The note of one question, or null when there is none.
        /// </summary>
        public Model.JFT_Note GetModel(string resId)
        {
            DataTable dt = DbHelper.Query("SELECT ResId, Note FROM JFT_Note WHERE ResId = @p0", resId);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new Model.JFT_Note() { ResId = Convert.ToInt32(dt.Rows[0]["ResId"]), Note = dt.Rows[0]["Note"].ToString() };
        }

        public bool Exists(string resId)
        {
            return GetModel(resId) != null;
        }

        public void update(Model.JFT_Note model)
        {
            DbHelper.Execute("UPDATE JFT_Note SET Note = @p1 WHERE ResId = @p0", model.ResId, model.Note);
        }

        public void Insert(Model.JFT_Note model)
        {
            DbHelper.Execute("INSERT INTO JFT_Note (ResId, Note) VALUES (@p0, @p1)", model.ResId, model.Note);
        }
    }
}
