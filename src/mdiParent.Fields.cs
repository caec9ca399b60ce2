namespace Xprite
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class mdiParent : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private const int MY_VERSION = 119;
		private bool adClose_in = false;
		public bool closeFlag = false;
		public frmPreview fPreview = null;
		private AssetClass a;
		private webClass w = new webClass();
		private int currentVer;
		private string versionPath;
		private string adIMG;
		private string adPath;
		private int tickCount;
		private int lastW;
		private int lastH;
		private bool isCatch;
		private int catchX;
		private int catchY;
		private string myPath;
		private string cd;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is object)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
