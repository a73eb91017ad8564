namespace ThreeExam
{
    /// <summary>
    /// 窗口关闭事件响应动作
    /// </summary>
    public enum StateOfFormClose
    {
        /// <summary>
        /// 退出程序
        /// </summary>
        Exit,       
        /// <summary>
        /// 中止窗口关闭
        /// </summary>
        Cancel,       
        /// <summary>
        /// 关闭窗口
        /// </summary>
        Close,     
        /// <summary>
        /// 隐藏窗口
        /// </summary>
        Hide,
        /// <summary>
        /// 没有事件响应
        /// </summary>
        None 
    }
}
