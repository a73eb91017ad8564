namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 做题记录
    /// </summary>
    public class JFT_Record
    {
        public int ResId { get; set; }
        public string ExamId { get; set; }
        public string AddTime { get; set; }
        public int Totals { get; set; }
        public bool IfRight { get; set; }
        public int Wrongs { get; set; }
    }
}
