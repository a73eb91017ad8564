namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 笔记
    /// </summary>
    public class JFT_Note
    {
        public int ResId { get; set; }
        public string Note { get; set; }
    }
}
