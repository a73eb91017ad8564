namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 试卷
    /// </summary>
    public class JFT_Exam
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public int Time { get; set; }
        public string Sign { get; set; }
    }
}
