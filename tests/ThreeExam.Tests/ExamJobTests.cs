/*
 * Drives the exam window end to end: each test runs inside Run, opens ChoiceFrm from a MainFrm
 * button, then works its WinForms controls and the HTML document of its question page. It checks
 * the shared Common state (MainFrm, UserAnswer, TestTimeleft) and the JFT_ rows read back through
 * Sql. Each Answer call comes before the click or tick that opens its dialog. Tests that need
 * extra question-bank rows insert them with Sql before Run, so the rows exist when the window
 * loads its questions.
 */
using System.Linq;
using System.Windows.Forms;
using ThreeSystem;
using Xunit;

namespace ThreeExam.Tests
{
    /// <summary>
    /// One test a job, from MainFrm through ChoiceFrm and its dialogs.
    /// </summary>
    public class ExamJobTests : UiTest
    {
        [Fact]
        public void PracticeOpensFromTheListWithTheMatchedQuestions()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // While ChoiceFrm is open, MainFrm's lbExam list holds two entries and MainFrm
                // itself is hidden.
                Assert.Equal(2, Find<ListBox>(Common.MainFrm, "lbExam").Items.Count);
                Assert.False(Common.MainFrm.Visible);
                // The bank loads 61 questions, which include ResID 40 but never ResID 62.
                Assert.Equal(61, Common.UserAnswer.Count);
                Assert.Contains(Common.UserAnswer, m => m.ResID == "40");
                Assert.DoesNotContain(Common.UserAnswer, m => m.ResID == "62");
                // The first section opens with 40 cards and shows page 1.
                Assert.Equal(40, Find<Panel>(frm, "p_QuestionCard").Controls.Count);
                Assert.Equal("1", Page(frm));
            });
        }

        [Fact]
        public void PracticeWindowShowsItsToolbarAndCountsDownFromTheExamTime()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                Assert.True(Find<Panel>(frm, "gb_TEMP_Save").Visible);
                Assert.True(Find<PictureBox>(frm, "pbNote").Visible);
                // The clock starts at 45 minutes held as seconds (2700), and Pump waits for at
                // least one tick.
                Assert.Equal(45 * 60, Common.TestTimeleft);
                Pump(() => Common.TestTimeleft < 45 * 60);
                // The label is built from the same value, so 2699 seconds reads "44分59秒".
                Assert.Equal(string.Format("{0}分{1}秒", Common.TestTimeleft / 60, Common.TestTimeleft % 60), Find<Label>(frm, "lab_TimeControl").Text);
            });
        }

        [Fact]
        public void ExamWindowHasNoPracticeToolbarAndWritesNoRecords()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnExam");
                Assert.False(Find<Panel>(frm, "gb_TEMP_Save").Visible);
                // In exam mode the × click still marks slot 0 of the first question as answered,
                // but JFT_Record stays empty; SQLite COUNT comes back as a long, hence 0L.
                Element(frm, "input", "value", "×").RaiseEvent("onclick");
                Assert.True(Common.UserAnswer[0].isAnswered[0]);
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM JFT_Record"));
            });
        }

        [Fact]
        public void TypeLabelsSwitchCardAndPageAndResumeWhereLeft()
        {
            // Adds question 63 by copying question 61's ExamNumber and Answers, so the
            // gbQtDuoXuanTi section gains card 101, named 63_0.
            Sql("INSERT INTO JFT_Problem SELECT 63, ExamNumber, 392, 'Question 63', Answers, 5, '' FROM JFT_Problem WHERE Id = 61");
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // A type label jumps to that section's first card and page. Clicking card 44 lands
                // on page 42, so cards 43 and 44 both belong to page 42.
                Click(Find<Label>(frm, "gbQtXuanZeTi"));
                Assert.Equal("41", FirstCard(frm));
                Assert.Equal("41", Page(frm));
                Click(Card(frm, "44"));
                Assert.Equal("42", Page(frm));
                Click(Find<Label>(frm, "gbQtDuoXuanTi"));
                Assert.Equal("81", FirstCard(frm));
                Assert.Equal("63_0", Card(frm, "101").Name);
                Assert.Equal("61", Page(frm));
                // Coming back to a section resumes at the page last shown there (42), while the
                // first section returns to page 1.
                Click(Find<Label>(frm, "gbQtXuanZeTi"));
                Assert.Equal("42", Page(frm));
                Click(Find<Label>(frm, "gbQtPanDuanTi"));
                Assert.Equal("1", Page(frm));
            });
        }

        [Fact]
        public void NextAndPreviousStepThroughAndAcrossTypes()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                PictureBox next = Find<PictureBox>(frm, "pbNext");
                PictureBox prev = Find<PictureBox>(frm, "pbPrev");
                // pbNext moves one page inside a section and crosses to the next section's first
                // card after the last one. Card 40 moves to card 41 on page 41, and card 79 moves
                // to card 81 on page 61.
                Click(next);
                Assert.Equal("2", Page(frm));
                Click(Card(frm, "40"));
                Click(next);
                Assert.Equal("41", FirstCard(frm));
                Assert.Equal("41", Page(frm));
                Click(next);
                Assert.Equal("42", Page(frm));
                Click(Card(frm, "79"));
                Click(next);
                Assert.Equal("81", FirstCard(frm));
                Assert.Equal("61", Page(frm));
                // pbPrev steps back the same way: from page 61 it goes to 60, and from card 41 it
                // returns to the first section at page 40.
                Click(prev);
                Assert.Equal("60", Page(frm));
                Click(Card(frm, "41"));
                Click(prev);
                Assert.Equal("1", FirstCard(frm));
                Assert.Equal("40", Page(frm));
            });
        }

        [Fact]
        public void TextSlotIsSavedOnBlurAndWhenItsPageIsLeft()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                Click(Find<Label>(frm, "gbQtXuanZeTi"));
                // The slot is saved when onblur fires: a value marks it answered and a blank value
                // clears it.
                HtmlElement input = Doc(frm).GetElementById("41_0");
                input.SetAttribute("value", "A");
                input.RaiseEvent("onblur");
                TiMuInfo model = Common.UserAnswer.Find(m => m.ResID == "41");
                Assert.Equal("A", model.Answers[0]);
                Assert.True(Card(frm, "41").IsAnswered);
                // The trailing semicolon stops the check from matching a longer style value that
                // merely begins with Pic.CheckBox.
                Assert.Contains(Pic.CheckBox + ";", Doc(frm).GetElementById("spanCheckState_41_0").Style);
                input.SetAttribute("value", "");
                input.RaiseEvent("onblur");
                Assert.False(model.isAnswered[0]);
                Assert.False(Card(frm, "41").IsAnswered);
                Assert.Contains(Pic.CheckBox_Checked, Doc(frm).GetElementById("spanCheckState_41_0").Style);
                // Slot 41_1 gets no blur event. Its value is still saved when pbNext leaves the
                // page, and card 42 then shows as answered.
                Doc(frm).GetElementById("41_1").SetAttribute("value", "B");
                Click(Find<PictureBox>(frm, "pbNext"));
                Assert.Equal("B", model.Answers[1]);
                Assert.True(Card(frm, "42").IsAnswered);
            });
        }

        [Fact]
        public void WrongTrueFalseOptionIsRecordedWithAnAttemptAndAMemoryStep()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // A wrong × on question 1 stores the answer, marks card 1 and writes practice
                // records for exam E1.
                Element(frm, "input", "value", "×").RaiseEvent("onclick");
                Assert.Equal("×", Common.UserAnswer[0].Answers[0]);
                Assert.True(Card(frm, "1").IsAnswered);
                Assert.Contains(Pic.CheckBox + ";", Doc(frm).GetElementById("spanCheckState_×_a").Style);
                // The concatenated columns read Totals|Wrongs|IfRight, so one wrong try is 1|1|0
                // and MemoryStep is 1.
                Assert.Equal("1|1|0", Sql("SELECT Totals || '|' || Wrongs || '|' || IfRight FROM JFT_Record WHERE ResId = 1 AND ExamId = 'E1'"));
                Assert.Equal(1L, Sql("SELECT MemoryStep FROM JFT_Memory WHERE ResId = 1"));
                // A second wrong click adds to the same row (2|2|0) and moves MemoryStep to 2
                // instead of adding a new row.
                Element(frm, "input", "value", "×").RaiseEvent("onclick");
                Assert.Equal("2|2|0", Sql("SELECT Totals || '|' || Wrongs || '|' || IfRight FROM JFT_Record WHERE ResId = 1 AND ExamId = 'E1'"));
                Assert.Equal(2L, Sql("SELECT MemoryStep FROM JFT_Memory WHERE ResId = 1"));
            });
        }

        [Fact]
        public void MarkToggleSwitchesASlotBetweenItsTwoStyles()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                Click(Find<Label>(frm, "gbQtXuanZeTi"));
                // Each click on image YI_41_1 flips pos[1] between 1 and 0, and the style flips
                // between Pic.Radio_Checked and Pic.CheckBox_Checked.
                Element(frm, "img", "name", "YI_41_1").RaiseEvent("onclick");
                Assert.Equal(1, Common.UserAnswer.Find(m => m.ResID == "41").pos[1]);
                Assert.Contains(Pic.Radio_Checked, Element(frm, "img", "name", "YI_41_1").Style);
                Element(frm, "img", "name", "YI_41_1").RaiseEvent("onclick");
                Assert.Equal(0, Common.UserAnswer.Find(m => m.ResID == "41").pos[1]);
                Assert.Contains(Pic.CheckBox_Checked, Element(frm, "img", "name", "YI_41_1").Style);
            });
        }

        [Fact]
        public void NotesBarButtonHidesAndShowsTheNoteButtons()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // PbXieTi flips notewrap_open_btn between display:none and display:block on each
                // click.
                Click(Find<PictureBox>(frm, "PbXieTi"));
                Assert.Equal("display:none;", Doc(frm).GetElementById("notewrap_open_btn").Style);
                Click(Find<PictureBox>(frm, "PbXieTi"));
                Assert.Equal("display:block;", Doc(frm).GetElementById("notewrap_open_btn").Style);
            });
        }

        [Fact]
        public void DialogsKeepTheNoteShowTheAnalysisAndCountTheProgress()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                Element(frm, "input", "value", "√").RaiseEvent("onclick");
                // The first BijiFrame saves "remember". The second handler reads the text back,
                // which shows the note for question 1 was kept between openings.
                Answer(f => f is BijiFrame, f => { Find<TextBox>(f, "txtNote").Text = "remember"; Click(Find<Button>(f, "btnSave")); });
                Click(Find<PictureBox>(frm, "pbNote"));
                string text = null;
                Answer(f => f is BijiFrame, f => { text = Find<TextBox>(f, "txtNote").Text; f.Close(); });
                Click(Find<PictureBox>(frm, "pbNote"));
                Assert.Equal("remember", text);
                // ProblemSyn shows the analysis of the current question in txtSyn.
                Answer(f => f is ProblemSyn, f => { text = Find<TextBox>(f, "txtSyn").Text; f.Close(); });
                Click(Find<PictureBox>(frm, "pic_ProblemSyn"));
                Assert.Contains("Analysis 1", text);
                // ProgressFrm counts answered questions per section: the √ answer gives 1 of 40
                // for 判断题 and 0 of 20 for 多选题.
                Answer(f => f is ProgressFrm, f => { text = Find<Label>(f, "lblProgress").Text; f.Close(); });
                Click(Find<PictureBox>(frm, "pbTaipin"));
                Assert.Contains("判断题：已答 1 / 40", text);
                Assert.Contains("多选题：已答 0 / 20", text);
            });
        }

        [Fact]
        public void HandInAsksFirstThenShowsTheScoreAndClosingItShowsMainFrm()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                Element(frm, "input", "value", "√").RaiseEvent("onclick");
                // Handing in first asks through ProgressFrm. Cancel leaves ChoiceFrm open, and OK
                // disposes it.
                Answer<ProgressFrm>(DialogResult.Cancel);
                Click(Find<PictureBox>(frm, "pbDisplaySwitchPic"));
                Assert.False(frm.IsDisposed);
                Answer<ProgressFrm>(DialogResult.OK);
                Click(Find<PictureBox>(frm, "pbDisplaySwitchPic"));
                Assert.True(frm.IsDisposed);
                // Exactly one ExamRerultFrm is then open, holding the total score and a line per
                // section. Closing it makes MainFrm visible again.
                ExamRerultFrm result = Application.OpenForms.OfType<ExamRerultFrm>().Single();
                Assert.Contains("得分：1 / 85", Find<Label>(result, "lblResult").Text);
                Assert.Contains("判断题：答对 1 / 40 题", Find<Label>(result, "lblResult").Text);
                result.Close();
                Assert.True(Common.MainFrm.Visible);
            });
        }

        [Fact]
        public void CountdownWarnsOnceAtFiveMinutesAndHandsInAtZero()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnExam");
                int warnings = 0;
                // The handler counts every prompt titled 系统提示！. Moving the clock from 302 to 298
                // crosses the 300-second (five-minute) mark, and exactly one warning must appear.
                Answer(f => f.Text == "系统提示！", f => { warnings++; f.Close(); }, false);
                Common.TestTimeleft = 302;
                Pump(() => Common.TestTimeleft <= 298, 8000);
                Assert.Equal(1, warnings);
                // A Cancel answer and then an OK answer are queued for ProgressFrm. The test only
                // needs the window to be disposed after zero and one ExamRerultFrm to be open.
                Answer<ProgressFrm>(DialogResult.Cancel);
                Common.TestTimeleft = 1;
                Pump(() => Common.TestTimeleft <= 0);
                Answer<ProgressFrm>(DialogResult.OK);
                Pump(() => frm.IsDisposed);
                Assert.Single(Application.OpenForms.OfType<ExamRerultFrm>());
            });
        }

        [Fact]
        public void ToggleButtonHidesAndShowsTheTypePanel()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // btnPic flips the visibility of the gb_question panel on each click.
                Click(Find<PictureBox>(frm, "btnPic"));
                Assert.False(Find<Panel>(frm, "gb_question").Visible);
                Click(Find<PictureBox>(frm, "btnPic"));
                Assert.True(Find<Panel>(frm, "gb_question").Visible);
            });
        }

        [Fact]
        public void KeyboardFilterIsOnOnlyWhileAnExamWindowIsOpen()
        {
            Run(() =>
            {
                // 0x0104 is the Windows WM_SYSKEYDOWN message, and with Keys.F4 it stands for
                // Alt+F4. Application.FilterMessage is reached through reflection and returns true
                // when an installed message filter consumes the message.
                object[] altF4 = { Message.Create(System.IntPtr.Zero, 0x0104, (System.IntPtr)Keys.F4, System.IntPtr.Zero) };
                System.Reflection.MethodInfo filter = typeof(Application).GetMethod("FilterMessage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                // The filter consumes Alt+F4 only while ChoiceFrm is open: false before opening
                // it, true while it is open, false again after Close.
                Assert.False((bool)filter.Invoke(null, altF4));
                ChoiceFrm frm = Open("btnPractice");
                Assert.True((bool)filter.Invoke(null, altF4));
                frm.Close();
                Assert.False((bool)filter.Invoke(null, altF4));
            });
        }

        [Fact]
        public void BadAnswerInTheBankIsReportedAndSkipped()
        {
            // Question 70 is stored with answer 'A' for exam E1. Opening the window reports it by
            // number under 系统提示！ and leaves it out, so the count stays at 61.
            Sql("INSERT INTO JFT_Problem VALUES (70, 'E1', 391, 'Bad', 'A', 2, '')");
            Run(() =>
            {
                string text = null;
                Answer(f => f.Text == "系统提示！", f => { text = MessageText(f); f.Close(); });
                Open("btnPractice");
                Assert.Equal("题库错误，题号：70", text);
                Assert.Equal(61, Common.UserAnswer.Count);
            });
        }
    }
}
