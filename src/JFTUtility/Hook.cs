using System.Windows.Forms;

namespace JFTUtility
{
    /// <summary>
    /// Keyboard filter for the exam: while set, it swallows the keys that leave or close the exam
    /// window (Alt+F4, Alt+Tab, Alt+Esc, Ctrl+Esc and the Windows keys).
    /// </summary>
    public class Hook : IMessageFilter
    {
        const int WM_KEYDOWN = 0x0100;
        const int WM_SYSKEYDOWN = 0x0104;

        private static readonly Hook instance = new Hook();

        private Hook()
        {
        }

        public static Hook Instance()
        {
            return instance;
        }

        public void SetHook()
        {
            Application.AddMessageFilter(this);
        }

        public void UnHook()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (key == Keys.LWin || key == Keys.RWin)
            {
                return true;
            }
            if (m.Msg == WM_SYSKEYDOWN && (key == Keys.F4 || key == Keys.Tab || key == Keys.Escape))
            {
                return true;
            }
            return key == Keys.Escape && (Control.ModifierKeys & Keys.Control) == Keys.Control;
        }
    }
}
