using System;
using System.Drawing;
using System.Windows.Forms;

namespace SystemControls.Common
{
    /// <summary>
    /// 答题卡按钮: its number drawn over its image, with a coloured strip along the bottom.
    /// </summary>
    public class BtnCard : UserControl
    {
        private string text = string.Empty;
        private Image image;
        private Color bottomColor = Color.Empty;

        public bool IsAnswered;

        /// <summary>
        /// Raised with the BtnCard itself as sender when any part of it is clicked.
        /// </summary>
        public event EventHandler btnClick;

        public BtnCard()
        {
            Size = new Size(34, 42);
            DoubleBuffered = true;
        }

        public string SetText
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }

        public Image SetImage
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (btnClick != null)
            {
                btnClick(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (bottomColor != Color.Empty)
            {
                using (SolidBrush brush = new SolidBrush(bottomColor))
                {
                    e.Graphics.FillRectangle(brush, 0, Height - 4, Width, 4);
                }
            }
        }
    }
}
