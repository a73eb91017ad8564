using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SystemHelpLibrary.Model;

namespace ThreeExam
{
    /// <summary>
    /// 考试结果: a question scores its Score when every slot of the user's answer equals the
    /// reference answer. Closing it shows the main window again.
    /// </summary>
    public class ExamRerultFrm : BaseFrm
    {
        private Label lblResult;

        public ExamRerultFrm(DataTable paper)
        {
            isCloseFrm = StateOfFormClose.Exit;
            double score = 0;
            double total = 0;
            foreach (DataRow row in paper.Rows)
            {
                total += Convert.ToDouble(row["Score"]);
            }
            StringBuilder sb = new StringBuilder();
            foreach (JFT_ProblemType pt in Common.ProblemTypeS)
            {
                int right = 0;
                int count = 0;
                for (int i = 0; i < Common.UserAnswer.Count; i++)
                {
                    if (Common.UserAnswer[i].ProblemTypeId != pt.Id)
                    {
                        continue;
                    }
                    count++;
                    if (Common.UserAnswer[i].Answers.SequenceEqual(Common.TestAnswer[i].Answers))
                    {
                        right++;
                        score += Common.TestAnswer[i].Score;
                    }
                }
                sb.AppendFormat("{0}：答对 {1} / {2} 题\r\n", pt.Name, right, count);
            }
            lblResult = new Label() { Name = "lblResult", Text = string.Format("得分：{0} / {1}\r\n", score, total) + sb, Location = new Point(12, 12), Size = new Size(260, 100) };
            Button btnClose = new Button() { Text = "关闭", Location = new Point(197, 120), Size = new Size(75, 28) };
            btnClose.Click += new EventHandler(btnClose_Click);
            Controls.AddRange(new Control[] { lblResult, btnClose });
            ClientSize = new Size(284, 160);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "考试结果";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
