using System;
using System.Data;
using System.IO;
using System.Text;
using JFT.Enums;

namespace ThreeSystem
{
    /// <summary>
    /// Builds the exam page. CreateBody returns one question's markup and sets startTag (the page,
    /// whose --StyleCss-- placeholder takes the body) and styleCss (the stylesheet, inlined).
    /// </summary>
    public class CreatePage
    {
        public string startTag;
        public string styleCss;

        const string Page = "<html><head>\r\n<link href=\"./css/examstyle/default.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n</head>\r\n"
            + "<body style=\"background-image:url(Skins/ExamNumber1_2/index.bg.jpg);\">\r\n"
            + "<div><span id=\"notewrap_open_btn\">笔记</span><span id=\"notewrap_close_btn\">关闭</span></div>\r\n--StyleCss--\r\n</body></html>";

        /// <summary>
        /// Per answer slot i: the state mark spanCheckState_{Id}_{i}, the input(s), and the mark
        /// toggle YI_{Id}_{i}. A true/false question has the two options √ and × instead of a text
        /// input, each with its own mark spanCheckState_{option}_a.
        /// </summary>
        public string CreateBody(DataRow row, int num, string[] answers, string[] answersImg)
        {
            startTag = Page;
            styleCss = "<style type=\"text/css\">" + File.ReadAllText(CommFunc.cssFileName) + "</style>";
            string id = row["Id"].ToString();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("<div class=\"title\">{0}. {1}</div>", num, row["Content"]);
            for (int i = 0; i < answers.Length; i++)
            {
                string slot = id + "_" + i;
                sb.AppendFormat("<div class=\"slot\"><span id=\"spanCheckState_{0}\" style=\"color:{1};\">■</span> ", slot, answersImg[i]);
                if (Convert.ToInt32(row["ProblemTypeId"]) == (int)ProblemType.PanDuan)
                {
                    foreach (string option in new string[] { "√", "×" })
                    {
                        sb.AppendFormat("<input type=\"radio\" name=\"radioA_{0}\" id=\"{1}\" value=\"{2}\"{3} /><span id=\"spanCheckState_{2}_a\" style=\"color:{4};\">{2}</span> ",
                            id, slot, option, answers[i] == option ? " checked" : "", answersImg[i]);
                    }
                }
                else
                {
                    sb.AppendFormat("<input type=\"text\" name=\"radio_{0}\" id=\"{0}\" value=\"{1}\" />", slot, answers[i]);
                }
                sb.AppendFormat(" <img name=\"YI_{0}\" value=\"x_{0}\" style=\"color:{1};\" /></div>", slot, answersImg[i]);
            }
            return sb.ToString();
        }
    }
}
