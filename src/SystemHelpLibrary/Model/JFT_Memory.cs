namespace SystemHelpLibrary.Model
{
    /// <summary>
    /// 记忆记录
    /// </summary>
    public class JFT_Memory
    {
        public int ResId { get; set; }
        public string AddTime { get; set; }
        public int MemoryStep { get; set; }
    }
}
