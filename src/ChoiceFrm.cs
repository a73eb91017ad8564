/*
 * Runs a timed exam or practice session in an embedded WebBrowser. ChoiceFrm_Load queries the
 * question rows and fills Common.UserAnswer and Common.TestAnswer with one entry pair per
 * question, then CreateButton draws a card of numbered buttons for one question type.
 * ShowNextQuestion repaints the card and returns the button for a number, and SelectHtmlByResid
 * writes that question's HTML into the browser. Handlers wired on the page's inputs and images
 * copy answers and marks back into Common.UserAnswer. Each navigation first saves every radio
 * input on the current page, because the save locates card buttons through problemCur, which the
 * step then changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using JFTUtility;
using SystemHelpLibrary.Model;
using JFT.Enums;
using ThreeSystem;
using SystemControls.Common;

using BLL = SystemHelpLibrary.BLL;
namespace ThreeExam
{
    public partial class ChoiceFrm : BaseFrm
    {        
        /// <summary>
        /// Builds a question's HTML body and holds the page template and stylesheet text that
        /// SelectHtmlByResid merges into the page it writes.
        /// </summary>
        CreatePage cp = new CreatePage();
        string stTag = string.Empty;
        /// <summary>
        /// Card number of the first slot of the question on screen. Handlers add a slot index to it
        /// to reach that slot's button; for example, a choice question on buttons 43 and 44 has
        /// problemCur 43, and slot 1 maps to button "44".
        /// </summary>
        int problemCur = 1;

        /// <summary>
        /// Session caches of record and memory rows. AddRecord and AddMemory prefer an entry here
        /// over the database row, so repeated answers in one session count on from the last values
        /// saved.
        /// </summary>
        List<JFT_Record> list = new List<JFT_Record>();
        List<JFT_Memory> memList = new List<JFT_Memory>(); 
        public DataTable ExamDt = null;//存储当前考试试题
        /// <summary>
        /// The three indexes keep the last problemCur of each card so that switching cards returns
        /// to the same question. Their start values are the first button numbers of the cards: 1,
        /// 41 and 81.
        /// </summary>
        private int ex_curIndex1 = 1;//当前页数，作为考试结束后的结果返回到当前选项卡,题型1        
        private int ex_curIndex2 = 41;//题型2        
        private int ex_curIndex3 = 81;//题型3        
        /// <summary>
        /// Current question type id, one of the ProblemType values.
        /// </summary>
        private int curPT = 1;//题型       
        private string ExamNumber = "";
        /// <summary>
        /// Windows Forms timer, so ticks run on the UI thread. Each constructor sets a one-second
        /// interval and binds one countdown handler; ChoiceFrm_Load starts it.
        /// </summary>
        Timer t = new Timer();
        /// <summary>
        /// Parameterless form: Practice is false, so the practice toolbar gb_TEMP_Save is hidden
        /// and t_Tick drives the countdown. Common.TestTimeleft is not set here and keeps
        /// whatever value it already held.
        /// </summary>
        public ChoiceFrm()
        {
            InitializeComponent();
            t.Interval = 1000;
            t.Tick += new EventHandler(t_Tick);
            Common.Practice = false;
            isCloseFrm = StateOfFormClose.None;
            if (!Common.Practice)
            {
                gb_TEMP_Save.Visible = false;
            }
            Common.TestAnswer = new List<TiMuInfo>();
            Common.UserAnswer = new List<TiMuInfo>();            
        }
        /// <summary>
        /// Practice-mode entry point. The ExamNumber argument goes to Common.ExamNumber, while
        /// Paras is what gets stored in the ExamNumber field. The countdown is read from the exam
        /// row and the question types from the database.
        /// </summary>
        public ChoiceFrm(string ExamNumber, string Sign, bool IsActived, string Paras, Form MainFrm)
        {
            InitializeComponent();
            t.Interval = 1000;
            t.Tick += new EventHandler(t_ReadSecond);
            Common.CurrentCourse.Sign = Sign;
            try
            {
                // Sign may carry a terminal number after '|': "S|3" leaves the course sign as "S"
                // and sets iTerminal to 3. A sign with no '|' keeps the whole string and leaves
                // iTerminal unchanged.
                string[] sign = Sign.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (sign.Length > 1)
                {
                    Common.iTerminal = int.Parse(sign[1]);
                    Common.CurrentCourse.Sign = sign[0];
                }
            }
            catch
            {
                // A non-numeric terminal part makes int.Parse throw; -1 then marks "no terminal",
                // which is what ChoiceFrm_Load checks before showing pbNote.
                Common.iTerminal = -1;
            }
            Common.CurrentCourse.IsActive = IsActived;
            this.ExamNumber = Paras;

            Common.ExamNumber = ExamNumber;
            Common.MainFrm = MainFrm;
            // Practice is set just before the check below, so this constructor always leaves
            // gb_TEMP_Save visible.
            Common.Practice = true;
            isCloseFrm = StateOfFormClose.None;
            if (!Common.Practice)
            {
                gb_TEMP_Save.Visible = false;
            }
            JFT_Exam exam = new BLL.JFT_Exam().GetModelByNumber(Common.ExamNumber);
            // The exam time is stored in minutes and the countdown in seconds: a 90-minute exam
            // starts at 5400.
            Common.TestTimeleft = exam.Time * 60;
            Common.ProblemTypeS = new BLL.JFT_ProblemType().GetModels();
            // Fresh answer lists for this session; ChoiceFrm_Load fills them.
            Common.TestAnswer = new List<TiMuInfo>();
            Common.UserAnswer = new List<TiMuInfo>();
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null is passed through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The order of steps matters. The timer starts and the keyboard hook is set, then the
        /// questions are loaded into the answer lists, and only then does CreateButton draw the
        /// first card from those lists.
        /// </summary>
        private void ChoiceFrm_Load(object sender, EventArgs e)
        {
            t.Start();
            // pbNote is hidden in the designer. It is shown only in practice mode when no terminal
            // number was parsed.
            if (Common.iTerminal == -1)
            {
                pbNote.Visible = Common.Practice;
            }
            // Paired with UnHook in ChoiceFrm_FormClosed.
            Hook.Instance().SetHook();            
            wb.Navigate(CommFunc.cssFileName);
            // Each match row for this exam adds questions of one type taken from another exam.
            // With two rows the clause reads "( (ProblemTypeId=a and UPPER(ExamNumber) =
            // UPPER('x')) OR (ProblemTypeId=b and ...))". It is ORed onto the exam's own filter,
            // and left out when there are no rows.
            List<JFT_Match> tmp = new BLL.JFT_Match().Select().FindAll(m => m.ExamNumber == Common.ExamNumber);
            StringBuilder sb = new StringBuilder();
            if (tmp.Count > 0)
            {
                sb.Append("(");
                sb.Append(" (ProblemTypeId=");
                sb.Append(tmp[0].ProblemTypeId);
                sb.Append(" and UPPER(ExamNumber)");
                sb.Append(" = UPPER('");
                sb.Append(EscapeSql(tmp[0].MatchExamNumber));
                sb.Append("'))");
                for (int i = 1; i < tmp.Count; i++)
                {
                    sb.Append(" OR");
                    sb.Append(" (ProblemTypeId=");
                    sb.Append(tmp[i].ProblemTypeId);
                    sb.Append(" and UPPER(ExamNumber)");
                    sb.Append(" = UPPER('");
                    sb.Append(EscapeSql(tmp[i].MatchExamNumber));
                    sb.Append("'))");
                }
                sb.Append(")");
            }
            //取出试题
            ExamDt = new BLL.JFT_Problem().GetProblem("ExamNumber = UPPER('" + EscapeSql(Common.ExamNumber) + "') "+(sb.Length==0?"":
            " OR " + sb.ToString()));

            // Each row yields a user-answer model and a key model that share the row Id. The slot
            // count is 1 for true/false, 2 for choice and 20 for multi-choice.
            int problemType = -1;
            TiMuInfo userModel = null;
            TiMuInfo testModel = null;
            string tmp1=string.Empty;
            for (int i = 0; i < ExamDt.Rows.Count; i++)
            {
                DataRow row = ExamDt.Rows[i];
                problemType = Convert.ToInt32(row["ProblemTypeId"]);
                switch (problemType)
                {
                    // The key is the Answers column with "true", "false", commas and '|' removed,
                    // kept as one string. For example, "B|true" becomes "B".
                    case (int)ProblemType.PanDuan:
                        userModel = new TiMuInfo(1);
                        userModel.ResID = row["Id"].ToString();
                        userModel.ProblemTypeId = problemType;
                        testModel = new TiMuInfo(1);
                        testModel.ResID = row["Id"].ToString();
                        tmp1 = row["Answers"].ToString().Replace("true", "").Replace("false", "").Replace(",", "").Replace("|", "");
                        testModel.Answers = new string[] { tmp1 };
                        testModel.Score = Convert.ToDouble(row["Score"]);
                        break;
                    // "true,A|false,B" loses true, false and '|' to give ",A,B", which splits into
                    // ["A","B"]. The two entries are copied into the key's slots.
                    case (int)ProblemType.Choice:
                        userModel = new TiMuInfo(2);
                        userModel.ResID = row["Id"].ToString();
                        userModel.ProblemTypeId = problemType;
                        testModel = new TiMuInfo(2);
                        testModel.ResID = row["Id"].ToString();
                        tmp1 = row["Answers"].ToString().Replace("true", "").Replace("false", "").Replace("|", "");
                        string []arr=tmp1.Split(new string[]{","},StringSplitOptions.RemoveEmptyEntries);
                        // A row whose key does not split into exactly two parts is reported by its
                        // Id. The continue skips both Adds, so that question is left out of the
                        // session.
                        if (arr.Length != 2)
                        {
                            MessageBox.Show(this,"题库错误，题号："+testModel.ResID,"系统提示！");                           
                            continue;
                        }
                        arr.CopyTo(testModel.Answers, 0);
                        testModel.Score = Convert.ToDouble(row["Score"]);
                        break;
                    // The same parsing as for choice, but the key must split into exactly 20
                    // parts, one per slot.
                    case (int)ProblemType.MultChoice:
                        userModel = new TiMuInfo(20);
                        userModel.ResID = row["Id"].ToString();
                        userModel.ProblemTypeId = problemType;
                        testModel = new TiMuInfo(20);
                        testModel.ResID = row["Id"].ToString();
                        tmp1 = row["Answers"].ToString().Replace("true", "").Replace("false", "").Replace("|", "");
                        string []arr1= tmp1.Split(new string[]{","},StringSplitOptions.RemoveEmptyEntries);
                        if (arr1.Length != 20)
                        {
                            MessageBox.Show(this, "题库错误，题号：" + testModel.ResID, "系统提示！");
                            continue;
                        }
                        arr1.CopyTo(testModel.Answers, 0);
                        testModel.Score = Convert.ToDouble(row["Score"]);
                        break;
                }
                // The two lists grow together; later lookups in both go by ResID, not by position.
                Common.UserAnswer.Add(userModel);
                Common.TestAnswer.Add(testModel);
            }            
            FormatFormPanel();
            CreateButton(1);
        }
        #region 美化窗体

        /// <summary>
        /// Places the form at the top left of the working area and sizes it to fill that area. It
        /// then centers the info panel: a 1366-pixel-wide form and a 372-pixel panel give x = 497.
        /// </summary>
        void FormatFormPanel()
        {
            this.Location = new Point(0, 0);
            this.Size = new Size(SystemInformation.WorkingArea.Width, SystemInformation.WorkingArea.Height);
            gb_TimeCotrol.Location = new Point((this.Width - gb_TimeCotrol.Width) / 2, 0);
        }
        #endregion

        #region 构建试卷

        /// <summary>
        /// Rebuilds the question card for one type and makes that type current. It then restores
        /// the type's saved position, saves the inputs of the page still shown, and renders the
        /// restored question.
        /// </summary>
        void CreateButton(int problemType)
        {
            p_QuestionCard.Controls.Clear();
            curPT = problemType;
            List<TiMuInfo> modelTmp;
            int k;
            int q;
            BtnCard Button;
            switch (problemType)
            {
                case (int)ProblemType.PanDuan:
                    modelTmp = Common.UserAnswer.FindAll(o => o.ProblemTypeId == problemType);
                    k = 0;//控制按钮在panel控件中的X坐标
                    q = 0;//
                    for (int i = 0; i < modelTmp.Count; i++)
                    {
                        // Buttons are 36 pixels apart, 20 to a row, with rows 45 pixels apart.
                        // Index 20 starts the second row at (0, 45).
                        if (i != 0 && i % 20 == 0)
                        {
                            q = q + 45;
                            k = 0;
                        }

                        Button = new BtnCard();
                        Button.Location = new Point(k, q);

                        Button.SetText = (i + 1).ToString();
                        Button.Tag = modelTmp[i].ResID;
                        Button.btnClick += new EventHandler(ExamButton_Click);
                        Button.IsAnswered = modelTmp[i].isAnswered[0];
                        this.p_QuestionCard.Controls.Add(Button);
                        // The name "ResID_slot" is how ShowNextQuestion finds a button's answer
                        // model and slot.
                        Button.Name = modelTmp[i].ResID + "_0";
                        k = k + 36;
                    }
                    // problemCur is restored from the saved index for this card; ex_curIndex1
                    // starts at 1.
                    problemCur = ex_curIndex1;
                    break;
                case (int)ProblemType.Choice:
                    modelTmp = Common.UserAnswer.FindAll(o => o.ProblemTypeId == problemType);
                    k = 0;
                    q = 0;
                    // Choice buttons are numbered from 41, two per question. i/2 picks the
                    // question and i%2 the slot, so buttons 41 and 42 belong to the first
                    // question.
                    int xh = 40;//选项卡的开始标志通过它去取到它的具体的ResId            
                    for (int i = 0; i < modelTmp.Count * 2; i++)
                    {
                        if (i != 0 && i % 20 == 0)
                        {
                            q = q + 45;
                            k = 0;
                        }

                        Button = new BtnCard();
                        Button.Location = new Point(k, q);
                        Button.SetText = (xh + i + 1).ToString();
                        Button.btnClick += new EventHandler(ExamButton_Click);
                        Button.Tag = modelTmp[i / 2].ResID;
                        Button.Name = modelTmp[i / 2].ResID + "_" + (i % 2).ToString();
                        Button.IsAnswered = modelTmp[i / 2].isAnswered[i % 2];
                        this.p_QuestionCard.Controls.Add(Button);
                        k = k + 36;
                    }
                    problemCur = ex_curIndex2;
                    break;
                case (int)ProblemType.MultChoice:
                    modelTmp = Common.UserAnswer.FindAll(o => o.ProblemTypeId == problemType);
                    k = 0;
                    q = 0;
                    xh = 80;
                    // Twenty buttons per multi-choice question, numbered from 81: i/20 picks the
                    // question and i%20 picks its slot.
                    for (int i = 0; i < modelTmp.Count * 20; i++)
                    {
                        if (i != 0 && i % 20 == 0)
                        {
                            q = q + 45;
                            k = 0;
                        }

                        Button = new BtnCard();
                        Button.Location = new Point(k, q);
                        Button.SetText = (xh + i + 1).ToString();
                        Button.Tag = modelTmp[i / 20].ResID;
                        Button.Name = modelTmp[i / 20].ResID + "_" + (i % 20).ToString();
                        Button.IsAnswered = modelTmp[i / 20].isAnswered[i % 20];
                        Button.btnClick += new EventHandler(ExamButton_Click);
                        this.p_QuestionCard.Controls.Add(Button);
                        k = k + 36;
                    }
                    problemCur = ex_curIndex3;
                    break;
            }
            
            // The button for problemCur must exist on the new card, since its Tag supplies the
            // ResID to render.
            BtnCard nextb = ShowNextQuestion(problemCur.ToString());
            // This loop reads the page still in the browser, because the new page is written only
            // below. Passing null for e stores the answers without touching the card images.
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("input"))
            {
                if (node.Name.Contains("radio"))
                {
                    this.HandleHtmlRadioOrCheckBoxClick(node, null);
                }
            }
            SelectHtmlByResid(nextb.Tag.ToString(), nextb.SetText);
        }

        #endregion

        #region 显示题目
        /// <summary>
        /// Rebuilds the page for one question from its database row. It fills the template with the
        /// generated body, the stylesheet text and the course skin path, then writes the result
        /// into the browser document.
        /// </summary>
        void SelectHtmlByResid(string resid,string num)
        {
            string CarePath;
            TiMuInfo model = Common.UserAnswer.Find(o => o.ResID == resid);
            // By convention answered slots get Pic.CheckBox or Pic.Radio, and unanswered ones get
            // the _Checked variants. The family is chosen by pos, where 0 means the checkbox
            // family. HandleHtmlRadioOrCheckBoxClick and MarkStyle_Click use the same mapping.
            for (int i = 0; i < model.isAnswered.Length; i++)
            {
                if (model.isAnswered[i])
                {
                    model.AnswersImg[i] = model.pos[i] == 0 ? Pic.CheckBox : Pic.Radio;
                }
                else
                {
                    model.AnswersImg[i] = model.pos[i] == 0 ? Pic.CheckBox_Checked : Pic.Radio_Checked;
                }
            }
            DataTable dt1 = new BLL.JFT_Problem().GetProblemById(resid);
            // startTag is read after CreateBody runs on the same CreatePage instance.
            string strCode = cp.CreateBody(dt1.Rows[0], problemCur, model.Answers,model.AnswersImg);
            stTag = cp.startTag.ToString();
            // Three substitutions in turn: the stylesheet link is replaced by the inline CSS, the
            // "--StyleCss--" marker by the body, and the default skin image path by the one under
            // Skins for the current course sign.
            stTag = stTag.Replace(@"<link href=""./css/examstyle/default.css"" rel=""stylesheet"" type=""text/css"" />", cp.styleCss);
            CarePath = AppDomain.CurrentDomain.BaseDirectory + "Skins\\" + Common.CurrentCourse.Sign + "\\index.bg.jpg";
            stTag = stTag.Replace("--StyleCss--", strCode);
            stTag = stTag.Replace("Skins/ExamNumber1_2/index.bg.jpg", CarePath);
            wb.Document.Write(stTag);
            wb.Refresh();
        }

        /// <summary>
        /// Sets the previous and next arrow images and cursors for the position num. It repaints
        /// every card button from its answer model, then returns the button whose text equals num,
        /// or null when no button matches.
        /// </summary>
        private BtnCard ShowNextQuestion(string num)
        {
            // Number 1 is the first true/false question, so there the previous arrow gets the
            // default cursor. On the multi-choice card the next arrow gets the default cursor
            // instead.
            if (num == "1")
            {
                pbPrev.Image = Properties.Resources.paper();
                pbPrev.Cursor = Cursors.Default;
                pbNext.Image = Properties.Resources.ConfigToData();
                pbNext.Cursor = Cursors.Hand;
            }
            else if (curPT == (int)ProblemType.MultChoice)
            {
                pbPrev.Image = Properties.Resources.amplification63();
                pbPrev.Cursor = Cursors.Hand;
                pbNext.Image = Properties.Resources.pop_icon();
                pbNext.Cursor = Cursors.Default;
            }
            else if (num == ((BtnCard)p_QuestionCard.Controls[0]).SetText)
            {
                pbPrev.Image = Properties.Resources.amplification63();
                pbPrev.Cursor = Cursors.Hand;
                pbNext.Image = Properties.Resources.ConfigToData();
                pbNext.Cursor = Cursors.Hand;
            }
            else if ((num == ((BtnCard)p_QuestionCard.Controls[p_QuestionCard.Controls.Count - 1]).SetText && curPT == (int)ProblemType.PanDuan) ||
                (num == ((BtnCard)p_QuestionCard.Controls[p_QuestionCard.Controls.Count - 2]).SetText && curPT == (int)ProblemType.Choice))
            {
                // Reached for the last true/false button, or for the first slot of the last choice
                // question, which is the second-to-last button on the choice card.
                pbPrev.Image = Properties.Resources.bitmap();
                pbPrev.Cursor = Cursors.Hand;
                pbNext.Image = Properties.Resources.revise();
                pbNext.Cursor = Cursors.Hand;
            }
            else
            {
                pbPrev.Image = Properties.Resources.bitmap();
                pbNext.Image = Properties.Resources.ConfigToData();
                pbPrev.Cursor = Cursors.Hand;
                pbNext.Cursor = Cursors.Hand;
            }
            // Each button is painted by its slot's answered flag and its pos value. The button
            // matching num differs from the others only when its slot is unanswered and pos is 0.
            BtnCard ret=null;
            TiMuInfo model = null;
            foreach (BtnCard button in p_QuestionCard.Controls)
            {
                string[] arrIds = button.Name.Split(new char[] {'_'});
                model = Common.UserAnswer.Find(m => m.ResID == arrIds[0]);
                if (button.SetText == num)
                {
                    ret = button;
                    if (ret.IsAnswered)
                    {
                        ret.SetImage = model.pos[Convert.ToInt32(arrIds[1])] == 0 ?
                           Properties.Resources.QSThumbButton1234_Checkbox_Checked() : Properties.Resources.settings();
                    }
                    else
                    {
                        ret.SetImage = model.pos[Convert.ToInt32(arrIds[1])] == 0 ?
                           Properties.Resources.amplification122() : Properties.Resources.set1();
                    }
                  
                }
                else
                {
                    if (button.IsAnswered)
                    {
                        button.SetImage = model.pos[Convert.ToInt32(arrIds[1])] == 0 ?
                            Properties.Resources.QSThumbButton1234_Checkbox_Checked() : Properties.Resources.settings();
                    }
                    else
                    {
                        button.SetImage = model.pos[Convert.ToInt32(arrIds[1])] == 0 ?
                            Properties.Resources.Switcher2() : Properties.Resources.set1();
                    }
                       
                }
            }
            return ret;
        }

        void SetButtonColor(string num)
        {
            foreach (BtnCard button in p_QuestionCard.Controls)
            {
                if (button.SetText == num)
                {
                    button.BottomColor = Color.Blue;
                    button.IsAnswered = true;
                    break;
                }
            }
        }

        void ExamButton_Click(object sender, EventArgs e)
        {
            // Inputs are saved while problemCur still points at the question on screen, because
            // the save uses it to find the card buttons to repaint.
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("input"))
            {
                if (node.Name.Contains("radio"))
                {
                    this.HandleHtmlRadioOrCheckBoxClick(node, new EventArgs());
                }
            }
            BtnCard btn = sender as BtnCard;
            problemCur = Convert.ToInt32(btn.SetText);
            switch (curPT)
            {
                // Choice questions start on odd numbers, so a click on 44 shows the question at
                // 43.
                case (int)ProblemType.Choice: if (problemCur % 2 == 0) problemCur--; break;
                // On the multi-choice card a click only sets problemCur to 81 and returns without
                // redrawing the page.
                case (int)ProblemType.MultChoice: problemCur = 81; return;
            }
            BtnCard ret=ShowNextQuestion(problemCur.ToString());
            SelectHtmlByResid(ret.Tag.ToString(), ret.SetText);
        }
        #endregion

        #region 控制Button
        /// <summary>
        /// Hides or shows the question-type sidebar. When the sidebar is hidden, the toggle picture
        /// moves into the top panel so that it can still be clicked.
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            // Tag starts as the string "True" from the designer and holds a bool after the first
            // click; Convert.ToBoolean accepts both.
            if (Convert.ToBoolean(btnPic.Tag))//显示
            {
                gb_question.Visible = false;
                btnPic.Parent = pContork;
                btnPic.BringToFront();
                btnPic.Location = new Point(0, 51);
                btnPic.Tag = false;
                btnPic.Image = Properties.Resources.System();
            }
            else
            {
                gb_question.Visible = true;
                btnPic.Parent = gb_question;
                btnPic.BringToFront();
                btnPic.Location = new Point(172, 1);
                btnPic.Tag = true;
                btnPic.Image = Properties.Resources.print2();
            }
        }
        /// <summary>
        /// A Cancel on the confirm dialog leaves the exam and its countdown running. The timer is
        /// stopped before the results open so a later tick cannot open them a second time.
        /// </summary>
        private void pbViewResult_Click(object sender, EventArgs e)
        {
            if(DialogResult.Cancel ==new ProgressFrm(1).ShowDialog()) { t.Enabled = true; return; }
            t.Enabled = false;
            // The results form receives the loaded question table. Close then runs
            // ChoiceFrm_FormClosing and ChoiceFrm_FormClosed, which removes the hook.
            new ExamRerultFrm(ExamDt).Show();
            this.Close();
        }
        #endregion

        #region 关闭窗体事件
        private void ChoiceFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When isCloseFrm is Close the handler returns before disabling the timer. Both
            // constructors set it to None.
            if (isCloseFrm == StateOfFormClose.Close)
            {
                return;
            }
            
            t.Enabled = false;
            return;
        }

        /// <summary>
        /// Wires the page's handlers once the document has loaded. Radio inputs save on LostFocus,
        /// true/false options ("radioA") answer on Click, and "YI_" images switch the slot's mark
        /// on Click.
        /// </summary>
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Completion events whose URL differs from the browser's current URL are ignored, so
            // handlers are added only for the main document.
            if (e.Url.ToString() != wb.Url.ToString())
            {
                return;
            }
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("INPUT"))
            {
                if (node.Name.Contains("radioA"))
                {
                    node.Click += new HtmlElementEventHandler(AddPic_Click);
                }
                if (node.Name.Contains("radio"))
                {
                    node.LostFocus += new HtmlElementEventHandler(HandleHtmlRadioOrCheckBoxClick);
                }
            }
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("IMG"))
            {
                if (node.Name.Contains("YI_"))
                {
                    node.Click += new HtmlElementEventHandler(MarkStyle_Click);
                }
            }
            // Resets the note toggle, so the next pbXieTi_Click calls NoteBarOpen.
            PbXieTi.Tag = 0;
        }
        #endregion

        #region 判断用户选择
       
        /// <summary>
        /// Copies one input's value into the user's answer slot. The element id is "ResID_slot". An
        /// empty value marks the slot unanswered. True/false options (radioA) are left to AddPic_Click.
        /// </summary>
        private void HandleHtmlRadioOrCheckBoxClick(object sender, EventArgs e)
        {
            HtmlElement node = (HtmlElement)sender;
            if (node.Name.Contains("radioA")) return;
            string element = node.GetAttribute("value");
            string nodeName = node.Id;
            BtnCard btn = null;
            bool isClicked = false;
            string[] arrIds = nodeName.Split(new char[] { '_' });
            // For an id such as "123_1", ResID "123" selects the model and slot 1 receives the
            // value.
            int answerPosX = Convert.ToInt32(arrIds[1]);
            TiMuInfo userModel = Common.UserAnswer.Find(m => m.ResID == arrIds[0]);
            userModel.Answers[answerPosX] = element;
            isClicked = !string.IsNullOrEmpty(element);
            userModel.isAnswered[answerPosX] = isClicked;
            // The Chinese comment marks the first-load case; only the model is updated and the
            // card is left as it is.
            if (e == null)//这里说明刚一进来是第一次加载后的选项卡无须改变选项卡上的信息
            {
                return;
            }

            // The slot's card button is problemCur plus the slot. Choice question 43, slot 1,
            // gives button "44".
            btn = ShowNextQuestion((problemCur + answerPosX).ToString());
            btn.IsAnswered = isClicked;
            HtmlElement element1 = this.wb.Document.GetElementById("spanCheckState_" + nodeName);
            string ost = element1.OuterHtml;
            // Takes the text between "color:" and the next ';' in the state span's markup. That
            // text is then replaced in the span's Style by the Pic value for the new state.
            string strothers = ost.Substring(ost.IndexOf("color:") + "color:".Length);
            strothers = strothers.Substring(0, strothers.IndexOf(";"));
            // pos 0 uses the checkbox family of marks and card images, any other value uses the
            // radio family. An empty value takes the _Checked variant and returns early.
            if (userModel.pos[answerPosX] == 0)
            {
                if (!isClicked)
                {
                    element1.Style = element1.Style.Replace(strothers, Pic.CheckBox_Checked);
                    btn.SetImage = Properties.Resources.amplification122();
                    
                    return;
                }
                element1.Style = element1.Style.Replace(strothers, Pic.CheckBox);
                btn.SetImage = Properties.Resources.QSThumbButton1234_Checkbox_Checked();
            }
            else
            {
                if (!isClicked)
                {
                    element1.Style = element1.Style.Replace(strothers, Pic.Radio_Checked);
                    btn.SetImage = Properties.Resources.set1();
                    return;
                }
                element1.Style = element1.Style.Replace(strothers, Pic.Radio);
                btn.SetImage = Properties.Resources.settings();
            }
        }

        /// <summary>
        /// Switches one slot's mark between the checkbox and radio families and keeps its answered
        /// state. CheckBox_Checked and Radio_Checked swap, as do CheckBox and Radio. The result is
        /// stored in pos as 0 or 1 and the card button gets the matching image.
        /// </summary>
        private void MarkStyle_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement element = (HtmlElement)sender;
            string html1 = element.OuterHtml;
            string strothers = html1.Substring(html1.IndexOf("color:") + "color:".Length);
            strothers = strothers.Substring(0, strothers.IndexOf(";"));
            bool isRadio = false;
            Image img = null;
            // A colour matching none of the four marks leaves isRadio false, so pos becomes 0 and
            // the card button's image is set to null.
            if (strothers == Pic.CheckBox_Checked)
            {
                element.Style = element.Style.Replace(strothers, Pic.Radio_Checked);
                img = Properties.Resources.set1();
                isRadio = true;
            }
            else if (strothers == Pic.Radio_Checked)
            {
                isRadio = false;
                element.Style = element.Style.Replace(strothers, Pic.CheckBox_Checked);
                img = Properties.Resources.amplification122();
            }
            else if (strothers == Pic.CheckBox)
            {
                isRadio = true;
                element.Style = element.Style.Replace(strothers, Pic.Radio);
                img = Properties.Resources.settings();
            }
            else if (strothers == Pic.Radio)
            {
                isRadio = false;
                element.Style = element.Style.Replace(strothers, Pic.CheckBox);
                img = Properties.Resources.QSThumbButton1234_Checkbox_Checked();
            }
            // The image value is split on '_'; part 1 is the ResID and part 2 the slot index.
            string[] arrPos = element.GetAttribute("value").Split(new char[] { '_' });
            TiMuInfo userModel = Common.UserAnswer.Find(m => m.ResID == arrPos[1]);
            if (isRadio)
            {
                userModel.pos[Convert.ToInt32(arrPos[2])] = 1;
            }
            else
            {
                userModel.pos[Convert.ToInt32(arrPos[2])] = 0;
            }
            // The slot's card button is found the same way as in HandleHtmlRadioOrCheckBoxClick,
            // at problemCur plus the slot.
            BtnCard btn = ShowNextQuestion((problemCur + Convert.ToInt32(arrPos[2])).ToString());
            btn.SetImage = img;
        }

        /// <summary>
        /// Records a true/false choice. The whole value attribute of the clicked option becomes
        /// Answers[0], and the slot is marked answered on the model and on the card. In practice
        /// mode AddRecord and AddMemory are then called.
        /// </summary>
        private void AddPic_Click(object sender, HtmlElementEventArgs e)
        {
            HtmlElement element = (HtmlElement)sender;
            string html1 = element.OuterHtml;
            // The value is cut out of the markup as the text between value=" and the next quote.
            string strPto = html1.Substring(html1.IndexOf("value=\"") + "value=\"".Length);
            strPto = strPto.Substring(0, strPto.IndexOf("\""));
            // A true/false question has one slot, so the current card button is the one at
            // problemCur.
            BtnCard btn = ShowNextQuestion(problemCur.ToString());
            TiMuInfo userModel = Common.UserAnswer.Find(m => m.ResID == btn.Tag.ToString());
            userModel.Answers[0] = strPto;
            userModel.isAnswered[0] = true;
            btn.IsAnswered = true;
            string[] arrIds = element.GetAttribute("value").Split(new char[] { '_' });
            // The state span is looked up by the first '_' part of the input's value (the option)
            // plus "_a", the suffix of the option marks.
            HtmlElement eleTemp = this.wb.Document.GetElementById("spanCheckState_" + arrIds[0] + "_a");
            string strTemp = eleTemp.OuterHtml;
            string strothers = strTemp.Substring(strTemp.IndexOf("color:") + "color:".Length);
            strothers = strothers.Substring(0, strothers.IndexOf(";"));
            // The mark follows the slot's pos: 0 gives the checkbox, anything else the radio.
            if (userModel.pos[0] == 0)
            {
                eleTemp.Style = eleTemp.Style.Replace(strothers, Pic.CheckBox);
                btn.SetImage = Properties.Resources.QSThumbButton1234_Checkbox_Checked();
            }
            else
            {
                eleTemp.Style = eleTemp.Style.Replace(strothers, Pic.Radio);
                btn.SetImage = Properties.Resources.settings();
            }
            if (Common.Practice)//非考试状态，记录题目的做答状况
            {
                AddRecord(userModel.ResID);
                AddMemory(userModel.ResID);
            }
        }
        #endregion

        #region 控制记事本
        /// <summary>
        /// Hides both note-bar buttons in the page; NoteBarClose shows both again. pbXieTi_Click
        /// alternates the two calls.
        /// </summary>
        void NoteBarOpen()
        {
            HtmlElement noteTag = this.wb.Document.GetElementById("notewrap_close_btn");
            noteTag.Style = @"display:none;";
            noteTag = this.wb.Document.GetElementById("notewrap_open_btn");
            noteTag.Style = @"display:none;";
        }
        void NoteBarClose()
        {
            HtmlElement noteTag = this.wb.Document.GetElementById("notewrap_close_btn");
            noteTag.Style = @"display:block;";
            noteTag = this.wb.Document.GetElementById("notewrap_open_btn");
            noteTag.Style = @"display:block;";
        }
        #endregion

        #region 上下翻题
        /// <summary>
        /// Steps back one question. Inputs are saved before the position changes.
        /// </summary>
        private void pbPrevQuestion_Click(object sender, EventArgs e)
        {
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("input"))
            {
                if (node.Name.Contains("radio"))
                {
                    this.HandleHtmlRadioOrCheckBoxClick(node, new EventArgs());
                }
            }
            // Number 1 is the first question of all, so there is nowhere to go back to; the inputs
            // are still saved.
            if (problemCur == 1)
            {
                return;
            }
            switch (curPT)
            {
                case (int)ProblemType.PanDuan:
                    problemCur--;
                    break;
                // A choice position is first moved to its odd first slot. At the card's first
                // button the true/false card is opened one below it: from 41, ex_curIndex1 becomes
                // 40. Otherwise the step goes back two, for example from 45 to 43.
                case (int)ProblemType.Choice:
                    if (problemCur % 2 == 0)
                        problemCur--;
                    if (problemCur.ToString() == ((BtnCard)p_QuestionCard.Controls[0]).SetText)
                    {
                        ex_curIndex1 = problemCur - 1;
                        ques_Click(gbQtPanDuanTi, null);
                        return;
                    }
                    problemCur = problemCur - 2;
                    break;
                // Going back from multi-choice opens the choice card two below: from 81,
                // ex_curIndex2 becomes 79. problemCur is set to 81 first, so ques_Click stores 81
                // as the multi-choice position.
                case (int)ProblemType.MultChoice:
                    ex_curIndex2 = problemCur - 2;
                    problemCur = 81;
                    ques_Click(gbQtXuanZeTi, null);
                    return;
            }
            BtnCard btn = ShowNextQuestion(problemCur.ToString());
            SelectHtmlByResid(btn.Tag.ToString(), btn.SetText);
        }
        //下一题
        private void pbNextQuestion_Click(object sender, EventArgs e)
        {
            foreach (HtmlElement node in wb.Document.GetElementsByTagName("input"))
            {
                if (node.Name.Contains("radio"))
                {
                    this.HandleHtmlRadioOrCheckBoxClick(node, new EventArgs());
                }
            }
            // On the multi-choice card the click stops when problemCur equals the number of card
            // buttons.
            if (problemCur == this.p_QuestionCard.Controls.Count && curPT == (int)ProblemType.MultChoice)
            {
                return;
            }
            switch (curPT)
            {
                // True/false buttons are numbered from 1, so the button count is also the last
                // number. From the last one the choice card opens at the next number: 40 gives 41.
                case (int)ProblemType.PanDuan:
                    if (problemCur == this.p_QuestionCard.Controls.Count)
                    {
                        ex_curIndex2 = problemCur + 1;
                        ques_Click(gbQtXuanZeTi, null);
                        return;
                    }
                    problemCur++;
                    break;
                case (int)ProblemType.Choice:
                    // tmp is the even second-slot number of the current question. When it equals
                    // the button count plus 40, which is the last choice number because numbering
                    // starts at 41, the multi-choice card is opened. Otherwise the next question
                    // starts at tmp + 1: from 43, tmp is 44 and the next is 45.
                    int tmp = problemCur % 2 != 0 ? problemCur + 1 : problemCur;
                    if (tmp == this.p_QuestionCard.Controls.Count + 40)
                    {
                        ques_Click(gbQtDuoXuanTi, null);
                    }
                    problemCur = tmp + 1;
                    break;
            }
            BtnCard btn = ShowNextQuestion(problemCur.ToString());
            SelectHtmlByResid(btn.Tag.ToString(), btn.SetText);
        }

        #endregion

        #region 查看听力原文
        /// <summary>
        /// Opens ProgressFrm in mode 0 as a modal dialog and ignores its result; pbViewResult_Click
        /// uses mode 1 and checks for Cancel.
        /// </summary>
        private void pbTaipin_Click(object sender, EventArgs e)
        {
            new ProgressFrm(0).ShowDialog();
        }
        #endregion

        #region 笔顺显示解析
        /// <summary>
        /// PbXieTi.Tag alternates between 0 and 1 to pick NoteBarOpen or NoteBarClose.
        /// wb_DocumentCompleted sets it back to 0 for each new document.
        /// </summary>
        private void pbXieTi_Click(object sender, EventArgs e)
        {

            if (Convert.ToInt32(PbXieTi.Tag) == 0)
            {
                NoteBarOpen();
                PbXieTi.Tag = 1;
                return;
            }
            NoteBarClose();
            PbXieTi.Tag = 0;
        }
        #endregion

        #region 窗体关闭处理加载的dll
        /// <summary>
        /// Removes the hook set in ChoiceFrm_Load.
        /// </summary>
        private void ChoiceFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            JFTUtility.Hook.Instance().UnHook();
        }
        #endregion

        #region 用户新/旧题库做题记录

        /// <summary>
        /// Counts one attempt at a question in practice mode. The base counts come from the cached
        /// entry, or else from the database row, or else start at zero. A copy then gets Totals
        /// plus one, IfRight from comparing the first answer slot with the key, and Wrongs plus one
        /// on a miss. The copy is written to the database and replaces the cached entry.
        /// </summary>
        void AddRecord(string resId)
        {
            JFT_Record record = new BLL.JFT_Record().GetModelByIdAndExamNumber(resId, Common.ExamNumber);
            JFT_Record model = new JFT_Record();
            // When the question has a database row, the cached entry is used if present, so counts
            // from earlier answers in this session are not re-read from the database.
            if (record != null)
            {
                model = list.Find(o => o.ResId.ToString() == resId);
                if (model == null)
                {
                    model = record;
                    list.Add(model);
                }
            }
            else
            {
                model = list.Find(o => o.ResId.ToString() == resId);
                if (model == null)
                {
                    model = new JFT_Record()
                    {
                        ResId = Convert.ToInt32(resId),
                        AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                        Totals = 0,
                        IfRight = true,
                        Wrongs = 0,
                        ExamId = Common.ExamNumber
                    };
                    list.Add(model);
                }
            }
            // The copy keeps the first AddTime. For example, Totals 3 and Wrongs 1 followed by a
            // wrong answer give 4 and 2.
            JFT_Record model1 = new JFT_Record()
            {
                ResId = model.ResId,
                AddTime = model.AddTime,
                Totals = model.Totals,
                IfRight = model.IfRight,
                Wrongs = model.Wrongs,
                ExamId = Common.ExamNumber
            };
            TiMuInfo userModel = Common.UserAnswer.Find(m => m.ResID == resId);
            TiMuInfo tiMuAnswer = Common.TestAnswer.Find(m => m.ResID == resId);
            if (userModel.Answers[0] == tiMuAnswer.Answers[0])
            {
                model1.Totals++;
                model1.IfRight = true;
            }
            else
            {
                model1.Totals++;
                model1.IfRight = false;
                model1.Wrongs++;
            }

            // Updates when a row exists for this question and exam, and inserts otherwise.
            BLL.JFT_Record busi = new BLL.JFT_Record();
            if (busi.ExistsByResidAndExamId(resId, Common.ExamNumber))
            {
                busi.UpdateModel(model1);
            }
            else
            {
                busi.InsertModel(model1);
            }
            // The cache entry is swapped for the saved copy, so the next attempt counts on from
            // it.
            list[list.IndexOf(model)] = model1;
        }

        //记忆记录
        void AddMemory(string resId)
        {
            // Raises a question's memory step after a wrong practice answer. The base is found as
            // in AddRecord, from the cache or else the database row or else step 0. A correct
            // first slot returns before anything is saved; a wrong one moves, say, step 2 to 3,
            // updates the cache and then updates or inserts the database row.
            JFT_Memory memory = new BLL.JFT_Memory().GetModel(resId);
            JFT_Memory model = new JFT_Memory();
            if (memory != null)
            {
                model = memList.Find(o => o.ResId.ToString() == resId);
                if (model == null)
                {
                    model = memory;
                    memList.Add(model);
                }
            }
            else
            {
                model = memList.Find(o => o.ResId.ToString() == resId);
                if (model == null)
                {
                    model = new JFT_Memory()
                    {
                        ResId = Convert.ToInt32(resId),
                        AddTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
                        MemoryStep = 0
                    };
                    memList.Add(model);
                }
            }
            JFT_Memory model1 = new JFT_Memory()
            {
                ResId = model.ResId,
                AddTime = model.AddTime,
                MemoryStep = model.MemoryStep
            };
            TiMuInfo userModel = Common.UserAnswer.Find(m => m.ResID == resId);
            TiMuInfo tiMuAnswer = Common.TestAnswer.Find(m => m.ResID == resId);
            if (userModel.Answers[0] == tiMuAnswer.Answers[0])
            {
                return;
            }
            model1.MemoryStep += 1;
            memList[memList.IndexOf(model)] = model1;

            BLL.JFT_Memory busi = new BLL.JFT_Memory();
            if (busi.Exists(resId))
            {
                busi.update(model1);
            }
            else
            {
                busi.Insert(model1);
            }
        }
        #endregion

        /// <summary>
        /// ShowNextQuestion is called only to get the current card button, whose Tag gives the
        /// ResID for the note dialog; it also repaints the card.
        /// </summary>
        private void pbNote_Click(object sender, EventArgs e)
        {
            BtnCard btn=ShowNextQuestion(problemCur.ToString());
            new BijiFrame(btn.Tag.ToString()).ShowDialog();
        }

        /// <summary>
        /// The current question's ResID and the course sign are passed to the ProblemSyn dialog,
        /// found in the same way as in pbNote_Click.
        /// </summary>
        private void pic_ProblemSyn_Click(object sender, EventArgs e)
        {
            BtnCard btn = ShowNextQuestion(problemCur.ToString());
            new ProblemSyn(btn.Tag.ToString(), Common.CurrentCourse.Sign).ShowDialog();
        }
        #region pictureBox hover事件
        private void ExamingBottomToolbar_StarRecord_Click(object sender, EventArgs e)
        {
        }

        private static void startIe(string path)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo()
            {
                FileName = "explorer.exe",
                WindowStyle = ProcessWindowStyle.Maximized,
                CreateNoWindow = true,
                ErrorDialog = false,
                Arguments = AppDomain.CurrentDomain.BaseDirectory + path
            };
            process.StartInfo = startInfo;
            process.Start();
        }
        /// <summary>
        /// Shows a pressed image while the mouse button is down; MouseUp restores the normal one.
        /// </summary>
        private void pbDisplaySwitchPic_MouseDown(object sender, MouseEventArgs e)
        {
            pbDisplaySwitchPic.Image = Properties.Resources.ToSystemSet();
        }

        private void pbDisplaySwitchPic_MouseUp(object sender, MouseEventArgs e)
        {
            pbDisplaySwitchPic.Image = Properties.Resources.ToDataTable();
        }
        #endregion
        #region 对题型一的显示处理
        /// <summary>
        /// Switches cards from a sidebar label. All labels are greyed and the chosen one is
        /// whitened, then the position on the current card is saved into its index. The label name
        /// picks the type code that CreateButton draws.
        /// </summary>
        void ques_Click(object sender, EventArgs e)
        {
            foreach (object tButton in gb_question.Controls)
            {
                if (tButton is Label)
                {
                    (tButton as Label).BackColor = SystemColors.ControlDark;
                }
            }
            (sender as Label).BackColor = Color.White;
            string pt = "-1";
            // Saving here uses curPT before CreateButton changes it, so each card keeps its own
            // last position.
            switch (curPT)
            {
                case (int)ProblemType.PanDuan:
                    ex_curIndex1 = problemCur;
                    break;
                case (int)ProblemType.Choice:
                       ex_curIndex2 = problemCur;
                    break;
                case (int)ProblemType.MultChoice:
                    ex_curIndex3 = problemCur;
                    break;
            }            
            // A name not listed keeps pt at "-1", which matches no case in CreateButton.
            switch ((sender as Label).Name)
            {
                case "gbQtPanDuanTi":
                    pt = "1";
                    break;
                case "gbQtXuanZeTi":
                    pt = "391";
                    break;
                case "gbQtDuoXuanTi":
                    pt = "392";
                    break;
            }
            CreateButton(Convert.ToInt32(pt));
        }
        #endregion

        /// <summary>
        /// Counts down one second per tick and shows minutes and seconds: 125 shows 2分5秒.
        /// t_ReadSecond does the same for the practice constructor.
        /// </summary>
        private void t_Tick(object sender, EventArgs e)
        {
            Common.TestTimeleft--;
            lab_TimeControl.Text = string.Format("{0}分{1}秒", Common.TestTimeleft / 60, Common.TestTimeleft % 60);
            // The warning fires only at exactly 300 seconds left, so it appears once per
            // countdown.
            if (Common.TestTimeleft == 5 * 60)
            {
                MessageBox.Show(this,"您的考试时间还有5分钟,请抓紧时间.","系统提示！");
            }
            // At zero the timer stops and the result confirmation opens. A Cancel there restarts
            // the timer, and the next tick, at or below zero, asks again.
            if (Common.TestTimeleft <= 0)
            {
                t.Enabled = false;
                 pbViewResult_Click(null,null);
            }
        }

        #region 读秒
        /// <summary>
        /// Same countdown as t_Tick; the two constructors each bind one of them.
        /// </summary>
        void t_ReadSecond(object sender, EventArgs e)
        {
            Common.TestTimeleft--;
            lab_TimeControl.Text = string.Format("{0}分{1}秒", Common.TestTimeleft / 60, Common.TestTimeleft % 60);
            if (Common.TestTimeleft == 5 * 60)
            {
                MessageBox.Show(this, "您的考试时间还有5分钟,请抓紧时间.", "系统提示！");
            }
            if (Common.TestTimeleft <= 0)
            {
                t.Enabled = false;
                pbViewResult_Click(null, null);
            }
        }
        #endregion
    }
}
