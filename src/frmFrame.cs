namespace Xprite
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	
	
	[DesignerGenerated()]
	public class frmFrame : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if ((disposing && (components != null))) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrame));
			this._btnDeleteKey = new System.Windows.Forms.Button();
			this._scrFrame = new System.Windows.Forms.TrackBar();
			this._lblFrame = new System.Windows.Forms.Label();
			this._txtTotalFrame = new System.Windows.Forms.TextBox();
			this._btnGetInterpolate = new System.Windows.Forms.Button();
			this._btnPaste = new System.Windows.Forms.Button();
			this._btnCopy = new System.Windows.Forms.Button();
			this._txtUserData1 = new System.Windows.Forms.TextBox();
			this._txtUserData2 = new System.Windows.Forms.TextBox();
			this._txtUserData3 = new System.Windows.Forms.TextBox();
			this._txtUserData4 = new System.Windows.Forms.TextBox();
			this._Label1 = new System.Windows.Forms.Label();
			this._Label2 = new System.Windows.Forms.Label();
			this._Label3 = new System.Windows.Forms.Label();
			this._Label4 = new System.Windows.Forms.Label();
			this.picFrame = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this._scrFrame)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._picFrame)).BeginInit();
			this.SuspendLayout();
			//
			//_btnDeleteKey
			//
			this._btnDeleteKey.Enabled = false;
			this._btnDeleteKey.Location = new System.Drawing.Point(12, 12);
			this._btnDeleteKey.Name = "_btnDeleteKey";
			this._btnDeleteKey.Size = new System.Drawing.Size(106, 26);
			this._btnDeleteKey.TabIndex = 11;
			this._btnDeleteKey.Text = "キーを削除";
			this._btnDeleteKey.UseVisualStyleBackColor = true;
			//
			//_scrFrame
			//
			this._scrFrame.LargeChange = 1;
			this._scrFrame.Location = new System.Drawing.Point(4, 107);
			this._scrFrame.Maximum = 29;
			this._scrFrame.Name = "_scrFrame";
			this._scrFrame.Size = new System.Drawing.Size(589, 42);
			this._scrFrame.TabIndex = 9;
			//
			//_lblFrame
			//
			this._lblFrame.AutoSize = true;
			this._lblFrame.Location = new System.Drawing.Point(12, 85);
			this._lblFrame.Name = "_lblFrame";
			this._lblFrame.Size = new System.Drawing.Size(25, 12);
			this._lblFrame.TabIndex = 12;
			this._lblFrame.Text = "1 / ";
			this._lblFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//_txtTotalFrame
			//
			this._txtTotalFrame.Location = new System.Drawing.Point(43, 82);
			this._txtTotalFrame.Name = "_txtTotalFrame";
			this._txtTotalFrame.Size = new System.Drawing.Size(37, 19);
			this._txtTotalFrame.TabIndex = 13;
			this._txtTotalFrame.Text = "30";
			this._txtTotalFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//_btnGetInterpolate
			//
			this._btnGetInterpolate.Enabled = false;
			this._btnGetInterpolate.Location = new System.Drawing.Point(124, 12);
			this._btnGetInterpolate.Name = "_btnGetInterpolate";
			this._btnGetInterpolate.Size = new System.Drawing.Size(106, 26);
			this._btnGetInterpolate.TabIndex = 14;
			this._btnGetInterpolate.Text = "中間キーを取得";
			this._btnGetInterpolate.UseVisualStyleBackColor = true;
			//
			//_btnPaste
			//
			this._btnPaste.Enabled = false;
			this._btnPaste.Location = new System.Drawing.Point(124, 42);
			this._btnPaste.Name = "_btnPaste";
			this._btnPaste.Size = new System.Drawing.Size(106, 26);
			this._btnPaste.TabIndex = 16;
			this._btnPaste.Text = "ペースト";
			this._btnPaste.UseVisualStyleBackColor = true;
			//
			//_btnCopy
			//
			this._btnCopy.Location = new System.Drawing.Point(12, 42);
			this._btnCopy.Name = "_btnCopy";
			this._btnCopy.Size = new System.Drawing.Size(106, 26);
			this._btnCopy.TabIndex = 15;
			this._btnCopy.Text = "コピー";
			this._btnCopy.UseVisualStyleBackColor = true;
			//
			//_txtUserData1
			//
			this._txtUserData1.Location = new System.Drawing.Point(322, 9);
			this._txtUserData1.Name = "_txtUserData1";
			this._txtUserData1.Size = new System.Drawing.Size(268, 19);
			this._txtUserData1.TabIndex = 17;
			//
			//_txtUserData2
			//
			this._txtUserData2.Location = new System.Drawing.Point(322, 28);
			this._txtUserData2.Name = "_txtUserData2";
			this._txtUserData2.Size = new System.Drawing.Size(268, 19);
			this._txtUserData2.TabIndex = 18;
			//
			//_txtUserData3
			//
			this._txtUserData3.Location = new System.Drawing.Point(322, 47);
			this._txtUserData3.Name = "_txtUserData3";
			this._txtUserData3.Size = new System.Drawing.Size(268, 19);
			this._txtUserData3.TabIndex = 19;
			//
			//_txtUserData4
			//
			this._txtUserData4.Location = new System.Drawing.Point(322, 66);
			this._txtUserData4.Name = "_txtUserData4";
			this._txtUserData4.Size = new System.Drawing.Size(268, 19);
			this._txtUserData4.TabIndex = 20;
			//
			//Label1
			//
			this._Label1.AutoSize = true;
			this._Label1.Location = new System.Drawing.Point(247, 12);
			this._Label1.Name = "Label1";
			this._Label1.Size = new System.Drawing.Size(69, 12);
			this._Label1.TabIndex = 21;
			this._Label1.Text = "ユーザデータ1";
			this._Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label2
			//
			this._Label2.AutoSize = true;
			this._Label2.Location = new System.Drawing.Point(247, 31);
			this._Label2.Name = "Label2";
			this._Label2.Size = new System.Drawing.Size(69, 12);
			this._Label2.TabIndex = 22;
			this._Label2.Text = "ユーザデータ2";
			this._Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label3
			//
			this._Label3.AutoSize = true;
			this._Label3.Location = new System.Drawing.Point(247, 50);
			this._Label3.Name = "Label3";
			this._Label3.Size = new System.Drawing.Size(69, 12);
			this._Label3.TabIndex = 23;
			this._Label3.Text = "ユーザデータ3";
			this._Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//Label4
			//
			this._Label4.AutoSize = true;
			this._Label4.Location = new System.Drawing.Point(247, 69);
			this._Label4.Name = "Label4";
			this._Label4.Size = new System.Drawing.Size(69, 12);
			this._Label4.TabIndex = 24;
			this._Label4.Text = "ユーザデータ4";
			this._Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//picFrame
			//
			this._picFrame.BackColor = System.Drawing.Color.Black;
			this._picFrame.Location = new System.Drawing.Point(12, 148);
			this._picFrame.Name = "picFrame";
			this._picFrame.Size = new System.Drawing.Size(580, 128);
			this._picFrame.TabIndex = 25;
			this._picFrame.TabStop = false;
			//
			//frmFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(605, 289);
			this.Controls.Add(this._picFrame);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this._txtUserData4);
			this.Controls.Add(this._txtUserData3);
			this.Controls.Add(this._txtUserData2);
			this.Controls.Add(this._txtUserData1);
			this.Controls.Add(this._btnPaste);
			this.Controls.Add(this._btnCopy);
			this.Controls.Add(this._btnGetInterpolate);
			this.Controls.Add(this._txtTotalFrame);
			this.Controls.Add(this._lblFrame);
			this.Controls.Add(this._btnDeleteKey);
			this.Controls.Add(this._scrFrame);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmFrame";
			this.Text = "フレーム操作";
			((System.ComponentModel.ISupportInitialize)(this._scrFrame)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._picFrame)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		private Button __btnDeleteKey;
		
		internal virtual Button _btnDeleteKey {
			get { return __btnDeleteKey; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = this.btnDeleteKey_Click;
				if (__btnDeleteKey != null) {
					__btnDeleteKey.Click -= obj;
				}
				__btnDeleteKey = value;
				if (__btnDeleteKey != null) {
					__btnDeleteKey.Click += obj;
				}
			}
		}
		private TrackBar __scrFrame;
		
		internal virtual TrackBar _scrFrame {
			get { return __scrFrame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = this.scrFrame_Scroll;
				MouseEventHandler obj2 = this.scrFrame_MouseUp;
				if (__scrFrame != null) {
					__scrFrame.Scroll -= obj1;
					__scrFrame.MouseUp -= obj2;
				}
				__scrFrame = value;
				if (__scrFrame != null) {
					__scrFrame.Scroll += obj1;
					__scrFrame.MouseUp += obj2;
				}
			}
		}
		private Label __lblFrame;
		
		internal virtual Label _lblFrame {
			get { return __lblFrame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __lblFrame = value; }
		}
		private TextBox __txtTotalFrame;
		
		internal virtual TextBox _txtTotalFrame {
			get { return __txtTotalFrame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj1 = this.txtTotalFrame_TextChanged;
				EventHandler obj2 = this.txtTotalFrame_LostFocus;
				KeyEventHandler obj3 = this.txtTotalFrame_KeyDown;
				if (__txtTotalFrame != null) {
					__txtTotalFrame.TextChanged -= obj1;
					__txtTotalFrame.LostFocus -= obj2;
					__txtTotalFrame.KeyDown -= obj3;
				}
				__txtTotalFrame = value;
				if (__txtTotalFrame != null) {
					__txtTotalFrame.TextChanged += obj1;
					__txtTotalFrame.LostFocus += obj2;
					__txtTotalFrame.KeyDown += obj3;
				}
			}
		}
		private Button __btnGetInterpolate;
		
		internal virtual Button _btnGetInterpolate {
			get { return __btnGetInterpolate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = this.btnGetInterpolate_Click;
				if (__btnGetInterpolate != null) {
					__btnGetInterpolate.Click -= obj;
				}
				__btnGetInterpolate = value;
				if (__btnGetInterpolate != null) {
					__btnGetInterpolate.Click += obj;
				}
			}
		}
		private Button __btnPaste;
		
		internal virtual Button _btnPaste {
			get { return __btnPaste; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = this.btnPaste_Click;
				if (__btnPaste != null) {
					__btnPaste.Click -= obj;
				}
				__btnPaste = value;
				if (__btnPaste != null) {
					__btnPaste.Click += obj;
				}
			}
		}
		private Button __btnCopy;
		
		internal virtual Button _btnCopy {
			get { return __btnCopy; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = this.btnCopy_Click;
				if (__btnCopy != null) {
					__btnCopy.Click -= obj;
				}
				__btnCopy = value;
				if (__btnCopy != null) {
					__btnCopy.Click += obj;
				}
			}
		}
		private TextBox __txtUserData1;
		
		internal virtual TextBox _txtUserData1 {
			get { return __txtUserData1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __txtUserData1 = value; }
		}
		private TextBox __txtUserData2;
		
		internal virtual TextBox _txtUserData2 {
			get { return __txtUserData2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __txtUserData2 = value; }
		}
		private TextBox __txtUserData3;
		
		internal virtual TextBox _txtUserData3 {
			get { return __txtUserData3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __txtUserData3 = value; }
		}
		private TextBox __txtUserData4;
		
		internal virtual TextBox _txtUserData4 {
			get { return __txtUserData4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { __txtUserData4 = value; }
		}
		private Label _Label1;
		
		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Label _Label2;
		
		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private Label _Label3;
		
		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private Label _Label4;
		
		internal virtual Label Label4 {
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		private PictureBox _picFrame;
		
		internal virtual PictureBox picFrame {
			get { return _picFrame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = this.picFrame_Click;
				if (_picFrame != null) {
					_picFrame.Click -= obj;
				}
				_picFrame = value;
				if (_picFrame != null) {
					_picFrame.Click += obj;
				}
			}
		}
		
		private static frmFrame _ins;
		
		private Xprite.mdiParent p;
		
		public bool isInit;
		
		public void init(Xprite.mdiParent parent)
		{
			if (isInit) {
				return;
			}
			p = parent;
			_ins.MdiParent = p;
			isInit = true;
			picFrame.Image = new Bitmap(picFrame.Width, picFrame.Height);
		}
		
		public static object Ins {
			get {
				if (_ins == null) {
					_ins = new frmFrame();
				}
				return _ins;
			}
		}
		
		public System.Windows.Forms.TrackBar scrFrame {
			get { return _scrFrame; }
		}
		
		public System.Windows.Forms.Label lblFrame {
			get { return _lblFrame; }
		}
		
		public System.Windows.Forms.TextBox txtTotalFrame {
			get { return _txtTotalFrame; }
		}
		
		public System.Windows.Forms.TextBox txtUserData1 {
			get { return _txtUserData1; }
		}
		
		public System.Windows.Forms.TextBox txtUserData2 {
			get { return _txtUserData2; }
		}
		
		public System.Windows.Forms.TextBox txtUserData3 {
			get { return _txtUserData3; }
		}
		
		public System.Windows.Forms.TextBox txtUserData4 {
			get { return _txtUserData4; }
		}
		
		public System.Windows.Forms.Button btnCopy {
			get { return _btnCopy; }
		}
		
		public System.Windows.Forms.Button btnDeleteKey {
			get { return _btnDeleteKey; }
		}
		
		public System.Windows.Forms.Button btnGetInterpolate {
			get { return _btnGetInterpolate; }
		}
		
		public System.Windows.Forms.Button btnPaste {
			get { return _btnPaste; }
		}
		
		private frmFrame() : base()
		{
			base.FormClosing += this.frmFrame_FormClosing;
			base.Load += this.frmFrame_Load;
			isInit = false;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		private void frmFrame_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Hide();
			p.ToolStripButton4.Checked = false;
			if (e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
			}
		}
		
		private void frmFrame_Load(object sender, System.EventArgs e)
		{
		}
		
		public void refreshTimeline()
		{
			int frameCount = 0;
			System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(picFrame.Image);
			graphics.FillRectangle(Brushes.DimGray, 0, 0, picFrame.Width, picFrame.Height);
			int i = 0;
			while (i <= MainClass.tlCount - 1) {
				if (((MainClass)MainClass.Ins).groupSelect[i]) {
					graphics.FillRectangle(Brushes.LightGray, 0, Convert.ToInt32(i * (picFrame.Height / (double)MainClass.tlCount)), picFrame.Width, Convert.ToInt32(picFrame.Height / (double)MainClass.tlCount));
				}
				i += 1;
			}
			frameCount = Convert.ToInt32(Math.Round(((MainClass)MainClass.Ins).totalSec));
			for (i = 0; i <= frameCount - 1; i++) {
				if ((((MainClass)MainClass.Ins).isAnyKey(i) == true)) {
					if ((i == ((MainClass)MainClass.Ins).frameIndex)) {
						graphics.FillRectangle(Brushes.DarkRed, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), 0, Convert.ToInt32(picFrame.Width / (double)frameCount), picFrame.Height);
						int group = 0;
						while (group <= MainClass.tlCount - 1) {
							if (((MainClass)MainClass.Ins).get_pauseData(i)[group] == true) {
								graphics.FillRectangle(Brushes.Red, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), (group * Convert.ToInt16(picFrame.Height / (double)MainClass.tlCount)), Convert.ToInt32(picFrame.Width / (double)frameCount), Convert.ToInt16(picFrame.Height / (double)MainClass.tlCount));
							}
							group += 1;
						}
					}
					else {
						int group = 0;
						while (group <= MainClass.tlCount - 1) {
							if (((MainClass)MainClass.Ins).get_pauseData(i)[group] == true) {
								using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(((MainClass)MainClass.Ins).getTLcolor(group, ((MainClass)MainClass.Ins).groupSelect[group]))) {
									graphics.FillRectangle(brush, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), (group * Convert.ToInt16(picFrame.Height / (double)MainClass.tlCount)), Convert.ToInt32(picFrame.Width / (double)frameCount), Convert.ToInt16(picFrame.Height / (double)MainClass.tlCount));
								}
							}
							group += 1;
						}
					}
				}
				else if ((i == ((MainClass)MainClass.Ins).frameIndex)) {
					graphics.FillRectangle(Brushes.White, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), 0, Convert.ToInt32(picFrame.Width / (double)frameCount), picFrame.Height);
				}
			}
			for (i = 0; i <= MainClass.tlCount - 1; i++) {
				graphics.DrawLine(Pens.Black, 0, Convert.ToInt16((picFrame.Height / (double)MainClass.tlCount) * i), picFrame.Width, Convert.ToInt16((picFrame.Height / (double)MainClass.tlCount) * i));
			}
			for (i = 0; i <= frameCount - 1; i++) {
				graphics.DrawLine(Pens.Gray, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), 0, Convert.ToInt32((picFrame.Width / (double)frameCount) * i), picFrame.Height);
			}
			picFrame.Refresh();
			graphics.Dispose();
		}
		
		private void scrFrame_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			p.txtFocusArea.Focus();
		}
		
		private void scrFrame_Scroll(object sender, System.EventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)), false, false)) {
			}
			else {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(this.scrFrame, null, "Value", new object[0], null, null, null)) }, null, null, false, true);
			}
		}
		
		private void txtTotalFrame_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)), false, false)) {
			}
			else {
				if (e.KeyCode == Keys.Return) {
					p.txtFocusArea.Focus();
				}
			}
		}
		
		private void txtTotalFrame_LostFocus(object sender, System.EventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[0], null, null, null)), false, false)) {
				return;
			}
			if (((Versioned.IsNumeric(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null))) == true) & (Strings.InStr(Conversions.ToString(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null)), ".", CompareMethod.Binary) == 0) & int.TryParse(Conversions.ToString(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null)), out _))) {
				if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null), Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null))), false)) {
					return;
				}
				int oldTotal = Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null));
				if (Convert.ToInt32(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null))) <= 0) {
					NewLateBinding.LateSetComplex(this.txtTotalFrame, null, "Text", new object[] { "1" }, null, null, false, true);
				}
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "totalSec", new object[] { Convert.ToSingle(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(this.txtTotalFrame, null, "Text", new object[0], null, null, null))) }, null, null, false, true);
				object undo = NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null);
				object[] args = new object[] { oldTotal };
				bool[] copyBack = new bool[] { true };
				NewLateBinding.LateCall(undo, null, "doExpandFrame", args, null, null, copyBack, true);
				if (copyBack[0]) {
					oldTotal = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
				}
				refreshTimeline();
				p.lblStatus.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("総フレーム数の変更：", NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null)), "フレーム"));
			}
			NewLateBinding.LateSetComplex(this.txtTotalFrame, null, "Text", new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "totalSec", new object[0], null, null, null)) }, null, null, false, true);
		}
		
		private void btnGetInterpolate_Click(object sender, System.EventArgs e)
		{
			object[] args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
			bool[] copyBack = new bool[] { true };
			NewLateBinding.LateCall(MainClass.Ins, null, "getInterpolate", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			
			int group = ((MainClass)MainClass.Ins).get_pauseData(((MainClass)MainClass.Ins).frameIndex).tlGroup[((MainClass)MainClass.Ins).editIndex];
			object undo = NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null);
			args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)), group };
			copyBack = new bool[] { true, false };
			NewLateBinding.LateCall(undo, null, "doAddKey", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			
			args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
			copyBack = new bool[] { true };
			object pause = NewLateBinding.LateGet(MainClass.Ins, null, "pauseData", args, null, null, copyBack);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			NewLateBinding.LateSetComplex(pause, null, "isKey", new object[] { group, true }, null, null, false, true);
			refreshTimeline();
			
			p.txtFocusArea.Focus();
		}
		
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			object[] args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
			bool[] copyBack = new bool[] { true };
			NewLateBinding.LateCall(MainClass.Ins, null, "copy", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			p.txtFocusArea.Focus();
		}
		
		private void btnPaste_Click(object sender, System.EventArgs e)
		{
			int group = 0;
			int i = 0;
			while (i <= MainClass.tlCount - 1) {
				if (((MainClass)MainClass.Ins).groupSelect[i]) {
					group = i;
					break;
				}
				i += 1;
			}
			
			object undo = NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[0], null, null, null);
			object[] args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)), group };
			bool[] copyBack = new bool[] { true, true };
			NewLateBinding.LateCall(undo, null, "doPasteKey", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			if (copyBack[1]) {
				group = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[1]), typeof(int));
			}
			
			args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)), true };
			copyBack = new bool[] { true, false };
			NewLateBinding.LateCall(MainClass.Ins, null, "paste", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			
			args = new object[] { RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)) };
			copyBack = new bool[] { true };
			NewLateBinding.LateCall(MainClass.Ins, null, "blt", args, null, null, copyBack, true);
			if (copyBack[0]) {
				NewLateBinding.LateSetComplex(MainClass.Ins, null, "frameIndex", new object[] { RuntimeHelpers.GetObjectValue(args[0]) }, null, null, true, true);
			}
			((MainClass)MainClass.Ins).letData();
			
			refreshTimeline();
			
			p.txtFocusArea.Focus();
		}
		
		private void txtTotalFrame_TextChanged(object sender, System.EventArgs e)
		{
		}
		
		private void btnDeleteKey_Click(object sender, System.EventArgs e)
		{
			if ((Interaction.MsgBox("現在のキーを削除しますか？", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)) {
				((MainClass)MainClass.Ins).deleteKey(Conversions.ToInteger(NewLateBinding.LateGet(MainClass.Ins, null, "frameIndex", new object[0], null, null, null)));
				p.lblStatus.Text = "キーを削除しました";
				((MainClass)MainClass.Ins).letData();
				refreshTimeline();
			}
			
		}
		
		private void picFrame_Click(object sender, System.EventArgs e)
		{
			int loc = (((System.Windows.Forms.MouseEventArgs)(e)).Y);
			int i;
			int k = (int)(loc / (long)Math.Round(picFrame.Height / (double)MainClass.tlCount));
			for (i = 0; i <= MainClass.tlCount - 1; i++) {
				((MainClass)MainClass.Ins).groupSelect[i] = false;
			}
			((MainClass)MainClass.Ins).groupSelect[k] = true;
			refreshTimeline();
		}
	}
	
}
