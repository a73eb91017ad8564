namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 题型
    /// </summary>
    public class JFT_ProblemType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
