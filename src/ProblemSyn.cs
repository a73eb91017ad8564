using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BLL = SystemHelpLibrary.BLL;
namespace ThreeExam
{
    /// <summary>
    /// 试题解析: the question's text, its reference answer and its analysis.
    /// </summary>
    public class ProblemSyn : Form
    {
        public ProblemSyn(string resId, string sign)
        {
            DataRow row = new BLL.JFT_Problem().GetProblemById(resId).Rows[0];
            TextBox txtSyn = new TextBox()
            {
                Name = "txtSyn",
                Multiline = true,
                ReadOnly = true,
                Dock = DockStyle.Fill,
                Text = row["Content"] + "\r\n\r\n答案：" + row["Answers"] + "\r\n\r\n解析：" + row["Analysis"]
            };
            Controls.Add(txtSyn);
            ClientSize = new Size(384, 260);
            StartPosition = FormStartPosition.CenterParent;
            Text = "试题解析";
        }
    }
}
