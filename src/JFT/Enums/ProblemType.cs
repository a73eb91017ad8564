namespace JFT.Enums
{
    /// <summary>
    /// 题型，数值即 JFT_ProblemType.Id
    /// </summary>
    public enum ProblemType
    {
        /// <summary>
        /// 判断题
        /// </summary>
        PanDuan = 1,
        /// <summary>
        /// 选择题
        /// </summary>
        Choice = 391,
        /// <summary>
        /// 多选题
        /// </summary>
        MultChoice = 392
    }
}
