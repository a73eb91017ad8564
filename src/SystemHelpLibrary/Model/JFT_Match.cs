namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 从其他试卷抽题的规则
    /// </summary>
    public class JFT_Match
    {
        public string ExamNumber { get; set; }
        public int ProblemTypeId { get; set; }
        public string MatchExamNumber { get; set; }
    }
}
