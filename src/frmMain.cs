using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class frmMain : System.Windows.Forms.Form
	{
		private static frmMain _ins;

		private mdiParent p;

		public bool isInit;

		public static object Ins
		{
			get
			{
				if (_ins == null)
				{
					_ins = new frmMain();
				}
				return _ins;
			}
		}

		private frmMain()
		{
			FormClosing += frmMain_FormClosing;
			isInit = false;
			InitializeComponent();
		}

		public void init(mdiParent parent)
		{
			if (isInit)
			{
				return;
			}
			p = parent;
			MdiParent = p;
			isInit = true;
		}

		public void changeSize(int w, int h)
		{
			AutoScrollPosition = new Point(0, 0);
			picMain.Location = new Point(0, 0);
			picMain.Size = new Size(w, h);
			ClientSize = new Size(w, h);
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				Hide();
				p.ToolStripButton5.Checked = false;
				e.Cancel = true;
			}
		}
	}
}
