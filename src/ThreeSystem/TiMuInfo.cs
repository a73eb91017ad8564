namespace ThreeSystem
{
    /// <summary>
    /// 一道题的答案, 每个答案位一格
    /// </summary>
    public class TiMuInfo
    {
        public string ResID;
        public int ProblemTypeId;
        public double Score;
        public string[] Answers;
        /// <summary>
        /// 每格状态标记的颜色, 取自 Pic
        /// </summary>
        public string[] AnswersImg;
        public bool[] isAnswered;
        /// <summary>
        /// 0 复选框样式, 1 单选样式
        /// </summary>
        public int[] pos;

        public TiMuInfo(int n)
        {
            Answers = new string[n];
            AnswersImg = new string[n];
            isAnswered = new bool[n];
            pos = new int[n];
        }
    }
}
