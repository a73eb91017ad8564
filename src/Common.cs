using System.Collections.Generic;
using System.Windows.Forms;
using SystemHelpLibrary.Model;
using ThreeSystem;

namespace ThreeExam
{
    /// <summary>
    /// 当前考试的全局状态
    /// </summary>
    public static class Common
    {
        public static Form MainFrm;
        /// <summary>
        /// true 练习, false 考试
        /// </summary>
        public static bool Practice;
        public static string ExamNumber;
        /// <summary>
        /// 剩余秒数
        /// </summary>
        public static int TestTimeleft;
        /// <summary>
        /// 终端号, -1 表示没有终端
        /// </summary>
        public static int iTerminal = -1;
        public static Course CurrentCourse = new Course();
        public static List<JFT_ProblemType> ProblemTypeS;
        /// <summary>
        /// 标准答案, 与 UserAnswer 按下标一一对应
        /// </summary>
        public static List<TiMuInfo> TestAnswer;
        public static List<TiMuInfo> UserAnswer;
    }

    /// <summary>
    /// 当前科目
    /// </summary>
    public class Course
    {
        public string Sign;
        public bool IsActive;
    }
}
