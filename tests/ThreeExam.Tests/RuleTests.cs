/*
 * Checks three rules against the database that UiTest rebuilds for each test. A JFT_Record row for
 * a question and exam is inserted once and then updated in place. A right answer in practice mode
 * writes no JFT_Memory row and is still chosen after the page is left. A question scores only when
 * every answer slot matches the key. The last two tests touch forms, so they run on the UI thread
 * through Run.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ThreeSystem;
using Xunit;

using BLL = SystemHelpLibrary.BLL;
namespace ThreeExam.Tests
{
    /// <summary>
    /// The rules the jobs rest on: attempt records, memory steps and scoring.
    /// </summary>
    public class RuleTests : UiTest
    {
        [Fact]
        public void RecordIsInsertedThenUpdatedPerQuestionAndExam()
        {
            BLL.JFT_Record busi = new BLL.JFT_Record();
            busi.InsertModel(new SystemHelpLibrary.Model.JFT_Record() { ResId = 5, ExamId = "E1", AddTime = "t", Totals = 1, IfRight = false, Wrongs = 1 });
            Assert.True(busi.ExistsByResidAndExamId("5", "E1"));
            // Lookups key on both ResId and ExamId, so question 5 under E2 finds nothing, even
            // though the same question has a row under E1.
            Assert.Null(busi.GetModelByIdAndExamNumber("5", "E2"));
            busi.UpdateModel(new SystemHelpLibrary.Model.JFT_Record() { ResId = 5, ExamId = "E1", AddTime = "t", Totals = 2, IfRight = true, Wrongs = 1 });
            SystemHelpLibrary.Model.JFT_Record record = busi.GetModelByIdAndExamNumber("5", "E1");
            Assert.Equal(2, record.Totals);
            Assert.True(record.IfRight);
            // Because the update changed the existing row, the table still holds one row and not
            // two.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM JFT_Record"));
        }

        [Fact]
        public void RightOptionWritesNoMemoryStepAndStaysChosenWhenThePageIsLeft()
        {
            Run(() =>
            {
                ChoiceFrm frm = Open("btnPractice");
                // In the seeded paper, question 1 is true/false with answer √, so clicking the
                // input whose value is √ answers it right.
                Element(frm, "input", "value", "√").RaiseEvent("onclick");
                // The columns are read as Totals|Wrongs|IfRight: one attempt, no wrong answer, and
                // IfRight stored as 1.
                Assert.Equal("1|0|1", Sql("SELECT Totals || '|' || Wrongs || '|' || IfRight FROM JFT_Record WHERE ResId = 1"));
                Assert.Equal(0L, Sql("SELECT COUNT(*) FROM JFT_Memory"));
                // The second click moves past question 2 without answering it, so slot 1 must
                // still read as unanswered while slot 0 keeps √.
                Click(Find<PictureBox>(frm, "pbNext"));
                Click(Find<PictureBox>(frm, "pbNext"));
                Assert.Equal("√", Common.UserAnswer[0].Answers[0]);
                Assert.False(Common.UserAnswer[1].isAnswered[0]);
            });
        }

        [Fact]
        public void QuestionScoresOnlyWhenEverySlotIsRight()
        {
            Run(() =>
            {
                Common.ProblemTypeS = new BLL.JFT_ProblemType().GetModels();
                TiMuInfo choice = new TiMuInfo(2) { ProblemTypeId = 391, Answers = new[] { "A", "B" } };
                TiMuInfo multi = new TiMuInfo(20) { ProblemTypeId = 392 };
                TiMuInfo multiKey = new TiMuInfo(20) { Score = 5 };
                for (int i = 0; i < 20; i++)
                {
                    multi.Answers[i] = multiKey.Answers[i] = i.ToString();
                }
                // One wrong slot out of twenty: slot 19 holds "x" where the key holds "19".
                multi.Answers[19] = "x";
                Common.UserAnswer = new List<TiMuInfo> { choice, multi };
                Common.TestAnswer = new List<TiMuInfo> { new TiMuInfo(2) { Score = 2, Answers = new[] { "A", "B" } }, multiKey };
                DataTable paper = new DataTable();
                paper.Columns.Add("Score", typeof(double));
                paper.Rows.Add(2.0);
                paper.Rows.Add(5.0);
                // The paper table makes the maximum 2 + 5 = 7. Only the two-slot choice question
                // matches its key, so the earned score is 2 and the multiple choice question
                // counts 0 of 1.
                string text = Find<Label>(new ExamRerultFrm(paper), "lblResult").Text;
                Assert.Contains("得分：2 / 7", text);
                Assert.Contains("选择题：答对 1 / 1 题", text);
                Assert.Contains("多选题：答对 0 / 1 题", text);
            });
        }
    }
}
