using System;
using System.Drawing;
using System.Windows.Forms;
using SystemHelpLibrary.Model;

using BLL = SystemHelpLibrary.BLL;
namespace ThreeExam
{
    /// <summary>
    /// 主窗口: lists the exams; 练习 and 考试 open the chosen one and hide this window until the
    /// result window closes. Closing it ends the program.
    /// </summary>
    public class MainFrm : Form
    {
        private ListBox lbExam;
        private Button btnPractice;
        private Button btnExam;

        public MainFrm()
        {
            InitializeComponent();
            lbExam.DisplayMember = "Name";
            lbExam.DataSource = new BLL.JFT_Exam().GetModelList();
        }

        private void InitializeComponent()
        {
            lbExam = new ListBox() { Name = "lbExam", Location = new Point(12, 12), Size = new Size(260, 200) };
            btnPractice = new Button() { Name = "btnPractice", Text = "练习", Location = new Point(12, 220), Size = new Size(125, 30) };
            btnExam = new Button() { Name = "btnExam", Text = "考试", Location = new Point(147, 220), Size = new Size(125, 30) };
            btnPractice.Click += new EventHandler(btnPractice_Click);
            btnExam.Click += new EventHandler(btnExam_Click);
            ClientSize = new Size(284, 262);
            Controls.AddRange(new Control[] { lbExam, btnPractice, btnExam });
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ThreeExam";
        }

        private void btnPractice_Click(object sender, EventArgs e)
        {
            JFT_Exam exam = lbExam.SelectedItem as JFT_Exam;
            if (exam == null)
            {
                return;
            }
            new ChoiceFrm(exam.Number, exam.Sign, false, exam.Number, this).Show();
            Hide();
        }

        private void btnExam_Click(object sender, EventArgs e)
        {
            JFT_Exam exam = lbExam.SelectedItem as JFT_Exam;
            if (exam == null)
            {
                return;
            }
            Common.MainFrm = this;
            Common.ExamNumber = exam.Number;
            Common.TestTimeleft = exam.Time * 60;
            Common.CurrentCourse.Sign = exam.Sign;
            Common.ProblemTypeS = new BLL.JFT_ProblemType().GetModels();
            new ChoiceFrm().Show();
            Hide();
        }
    }
}
