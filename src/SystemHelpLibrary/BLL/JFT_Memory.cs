using System;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_Memory
    {
        /// <summary>
        /// The memory row of one question, or null when there is none.
        /// </summary>
        public Model.JFT_Memory GetModel(string resId)
        {
            DataTable dt = DbHelper.Query("SELECT * FROM JFT_Memory WHERE ResId = @p0", resId);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            return new Model.JFT_Memory()
            {
                ResId = Convert.ToInt32(row["ResId"]),
                AddTime = row["AddTime"].ToString(),
                MemoryStep = Convert.ToInt32(row["MemoryStep"])
            };
        }

        public bool Exists(string resId)
        {
            return GetModel(resId) != null;
        }

        public void update(Model.JFT_Memory model)
        {
            DbHelper.Execute("UPDATE JFT_Memory SET AddTime = @p1, MemoryStep = @p2 WHERE ResId = @p0", model.ResId, model.AddTime, model.MemoryStep);
        }

        public void Insert(Model.JFT_Memory model)
        {
            DbHelper.Execute("INSERT INTO JFT_Memory (ResId, AddTime, MemoryStep) VALUES (@p0, @p1, @p2)", model.ResId, model.AddTime, model.MemoryStep);
        }
    }
}
