using System;
using System.Collections.Generic;
using System.Data;

namespace SystemHelpLibrary.BLL
{
    public class JFT_ProblemType
    {
        public List<Model.JFT_ProblemType> GetModels()
        {
            List<Model.JFT_ProblemType> list = new List<Model.JFT_ProblemType>();
            foreach (DataRow row in DbHelper.Query("SELECT Id, Name FROM JFT_ProblemType ORDER BY Id").Rows)
            {
                list.Add(new Model.JFT_ProblemType() { Id = Convert.ToInt32(row["Id"]), Name = row["Name"].ToString() });
            }
            return list;
        }
    }
}
