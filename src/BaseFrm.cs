/*
 * Borderless base form that the user can drag by pressing the left button within the top 140
 * pixels, and whose close behaviour depends on isCloseFrm. MouseDown stores the grab offset and
 * sets m_drag, MouseMove moves the form while m_drag is set, and MouseUp clears it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ThreeExam
{
	public class BaseFrm : Form
	{
		private IContainer components = null;

		public StateOfFormClose isCloseFrm;

		private Point msPoint;

		private bool m_drag;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(284, 262);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "BaseFrm";
			Text = "BaseFrm";
			base.MouseUp += BaseFrm_MouseUp;
			base.MouseDown += BaseFrm_MouseDown;
			base.FormClosing += new FormClosingEventHandler(frm_FormClosing);
			base.MouseMove += BaseFrm_MouseMove;
			ResumeLayout(false);
		}

		public BaseFrm()
		{
			InitializeComponent();
		}

		public virtual void BaseFrm_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Y <= 140 && e.Button == MouseButtons.Left)
			{
				// The grab point is stored negated, so offsetting the screen cursor by it gives
				// the form's new top-left. For example, a press at (10,20) with the cursor later
				// at (500,300) places the form at (490,280).
				msPoint = new Point(-e.X, -e.Y);
				m_drag = true;
			}
		}

		public void BaseFrm_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_drag)
			{
				Point location = Control.MousePosition;
				location.Offset(msPoint.X, msPoint.Y);
				base.Location = location;
			}
		}

		public void BaseFrm_MouseUp(object sender, MouseEventArgs e)
		{
			if (m_drag)
			{
				m_drag = false;
			}
		}

		private void frm_FormClosing(object sender, FormClosingEventArgs e)
		{
			switch (isCloseFrm)
			{
			// The close goes ahead and the main form is shown again.
			case StateOfFormClose.Exit:
				Common.MainFrm.Show();
				break;
			case StateOfFormClose.Cancel:
				e.Cancel = true;
				break;
			// The close is cancelled and the form is hidden instead, so the instance stays alive
			// for reuse.
			case StateOfFormClose.Hide:
				e.Cancel = true;
				Hide();
				break;
			case StateOfFormClose.Close:
				break;
			}
		}
	}
}
