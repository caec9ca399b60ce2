namespace Xprite
{
	using System;
	using Microsoft.VisualBasic.CompilerServices;
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmConsole : global::System.Windows.Forms.Form
	{
		// フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		// Windows フォーム デザイナで必要です。
		private global::System.ComponentModel.IContainer components;
		
		private global::System.Windows.Forms.TextBox __txtNodeName;
		private global::System.Windows.Forms.Label __lblPath;
		private global::System.Windows.Forms.Label _Label1;
		private global::System.Windows.Forms.Label _Label2;
		private global::System.Windows.Forms.Label _Label3;
		private global::System.Windows.Forms.Label _Label5;
		private global::System.Windows.Forms.PictureBox _picColor;
		private global::System.Windows.Forms.Label _Label6;
		private global::System.Windows.Forms.TextBox __txtR;
		private global::System.Windows.Forms.TextBox __txtG;
		private global::System.Windows.Forms.TextBox __txtB;
		private global::System.Windows.Forms.Label _Label7;
		private global::System.Windows.Forms.TextBox __txtX;
		private global::System.Windows.Forms.TextBox __txtY;
		private global::System.Windows.Forms.Label _Label4;
		private global::System.Windows.Forms.TextBox __txtAngle;
		private global::System.Windows.Forms.TextBox __txtXscale;
		private global::System.Windows.Forms.TextBox __txtYscale;
		private global::System.Windows.Forms.Label _Label11;
		private global::System.Windows.Forms.Label _Label12;
		private global::System.Windows.Forms.TextBox __txtDepth;
		private global::System.Windows.Forms.TrackBar __scrR;
		private global::System.Windows.Forms.TrackBar __scrG;
		private global::System.Windows.Forms.TrackBar __scrB;
		private global::System.Windows.Forms.CheckBox __chkVisible;
		private global::System.Windows.Forms.ComboBox __cmbGroup;
		private global::System.Windows.Forms.Button __btnTrim;
		private global::System.Windows.Forms.CheckBox __chkVisibleX;
		private global::System.Windows.Forms.CheckBox __chkVisibleY;
		private global::System.Windows.Forms.CheckBox __chkVisibleAngle;
		private global::System.Windows.Forms.CheckBox __chkVisibleDepth;
		private global::System.Windows.Forms.CheckBox __chkVisibleScaleY;
		private global::System.Windows.Forms.CheckBox __chkVisibleScaleX;
		private global::System.Windows.Forms.CheckBox __chkVisibleVisible;
		private global::System.Windows.Forms.PictureBox _picDiagram;
		private global::System.Windows.Forms.GroupBox _GroupBox1;
		
		// メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使用して変更できます。  
		// コード エディタを使って変更しないでください。
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Xprite.frmConsole));
			this._txtNodeName = new global::System.Windows.Forms.TextBox();
			this._lblPath = new global::System.Windows.Forms.Label();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.Label5 = new global::System.Windows.Forms.Label();
			this.Label6 = new global::System.Windows.Forms.Label();
			this._txtR = new global::System.Windows.Forms.TextBox();
			this._txtG = new global::System.Windows.Forms.TextBox();
			this._txtB = new global::System.Windows.Forms.TextBox();
			this.Label7 = new global::System.Windows.Forms.Label();
			this._txtX = new global::System.Windows.Forms.TextBox();
			this._txtY = new global::System.Windows.Forms.TextBox();
			this.Label4 = new global::System.Windows.Forms.Label();
			this._txtAngle = new global::System.Windows.Forms.TextBox();
			this._txtXscale = new global::System.Windows.Forms.TextBox();
			this._txtYscale = new global::System.Windows.Forms.TextBox();
			this.Label11 = new global::System.Windows.Forms.Label();
			this.Label12 = new global::System.Windows.Forms.Label();
			this._txtDepth = new global::System.Windows.Forms.TextBox();
			this._scrR = new global::System.Windows.Forms.TrackBar();
			this._scrG = new global::System.Windows.Forms.TrackBar();
			this._scrB = new global::System.Windows.Forms.TrackBar();
			this._chkVisible = new global::System.Windows.Forms.CheckBox();
			this._cmbGroup = new global::System.Windows.Forms.ComboBox();
			this._btnTrim = new global::System.Windows.Forms.Button();
			this.picColor = new global::System.Windows.Forms.PictureBox();
			this._chkVisibleX = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleY = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleAngle = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleDepth = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleScaleY = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleScaleX = new global::System.Windows.Forms.CheckBox();
			this._chkVisibleVisible = new global::System.Windows.Forms.CheckBox();
			this.picDiagram = new global::System.Windows.Forms.PictureBox();
			this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
			((global::System.ComponentModel.ISupportInitialize)(this._scrR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this._scrG)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this._scrB)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.picDiagram)).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//_txtNodeName
			//
			this._txtNodeName.AutoCompleteCustomSource.AddRange(new string[] {
				"a",
				"a"
			});
			this._txtNodeName.Enabled = false;
			this._txtNodeName.Location = new global::System.Drawing.Point(8, 12);
			this._txtNodeName.Name = "_txtNodeName";
			this._txtNodeName.Size = new global::System.Drawing.Size(242, 19);
			this._txtNodeName.TabIndex = 27;
			//_lblPath
			//
			this._lblPath.AutoSize = true;
			this._lblPath.Location = new global::System.Drawing.Point(14, 283);
			this._lblPath.Name = "_lblPath";
			this._lblPath.Size = new global::System.Drawing.Size(0, 12);
			this._lblPath.TabIndex = 28;
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(35, 45);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(12, 12);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "X";
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(18, 83);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(29, 12);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "角度";
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(11, 64);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(36, 12);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "X倍率";
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new global::System.Drawing.Point(54, 157);
			this.Label5.Name = "Label5";
			this.Label5.Size = new global::System.Drawing.Size(13, 12);
			this.Label5.TabIndex = 4;
			this.Label5.Text = "R";
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new global::System.Drawing.Point(54, 177);
			this.Label6.Name = "Label6";
			this.Label6.Size = new global::System.Drawing.Size(13, 12);
			this.Label6.TabIndex = 6;
			this.Label6.Text = "G";
			//_txtR
			//
			this._txtR.Location = new global::System.Drawing.Point(73, 154);
			this._txtR.Name = "_txtR";
			this._txtR.Size = new global::System.Drawing.Size(30, 19);
			this._txtR.TabIndex = 7;
			this._txtR.Text = "255";
			this._txtR.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_txtG
			//
			this._txtG.Location = new global::System.Drawing.Point(73, 174);
			this._txtG.Name = "_txtG";
			this._txtG.Size = new global::System.Drawing.Size(30, 19);
			this._txtG.TabIndex = 8;
			this._txtG.Text = "255";
			this._txtG.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_txtB
			//
			this._txtB.Location = new global::System.Drawing.Point(73, 194);
			this._txtB.Name = "_txtB";
			this._txtB.Size = new global::System.Drawing.Size(30, 19);
			this._txtB.TabIndex = 9;
			this._txtB.Text = "255";
			this._txtB.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new global::System.Drawing.Point(54, 197);
			this.Label7.Name = "Label7";
			this.Label7.Size = new global::System.Drawing.Size(13, 12);
			this.Label7.TabIndex = 10;
			this.Label7.Text = "B";
			//_txtX
			//
			this._txtX.Location = new global::System.Drawing.Point(53, 42);
			this._txtX.Name = "_txtX";
			this._txtX.Size = new global::System.Drawing.Size(63, 19);
			this._txtX.TabIndex = 14;
			this._txtX.Text = "0";
			this._txtX.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_txtY
			//
			this._txtY.Location = new global::System.Drawing.Point(167, 42);
			this._txtY.Name = "_txtY";
			this._txtY.Size = new global::System.Drawing.Size(63, 19);
			this._txtY.TabIndex = 15;
			this._txtY.Text = "0";
			this._txtY.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new global::System.Drawing.Point(149, 45);
			this.Label4.Name = "Label4";
			this.Label4.Size = new global::System.Drawing.Size(12, 12);
			this.Label4.TabIndex = 16;
			this.Label4.Text = "Y";
			//_txtAngle
			//
			this._txtAngle.Location = new global::System.Drawing.Point(53, 80);
			this._txtAngle.Name = "_txtAngle";
			this._txtAngle.Size = new global::System.Drawing.Size(63, 19);
			this._txtAngle.TabIndex = 17;
			this._txtAngle.Text = "0";
			this._txtAngle.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_txtXscale
			//
			this._txtXscale.Location = new global::System.Drawing.Point(53, 61);
			this._txtXscale.Name = "_txtXscale";
			this._txtXscale.Size = new global::System.Drawing.Size(63, 19);
			this._txtXscale.TabIndex = 20;
			this._txtXscale.Text = "1";
			this._txtXscale.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_txtYscale
			//
			this._txtYscale.Location = new global::System.Drawing.Point(167, 61);
			this._txtYscale.Name = "_txtYscale";
			this._txtYscale.Size = new global::System.Drawing.Size(63, 19);
			this._txtYscale.TabIndex = 21;
			this._txtYscale.Text = "1";
			this._txtYscale.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//Label11
			//
			this.Label11.AutoSize = true;
			this.Label11.Location = new global::System.Drawing.Point(125, 64);
			this.Label11.Name = "Label11";
			this.Label11.Size = new global::System.Drawing.Size(36, 12);
			this.Label11.TabIndex = 22;
			this.Label11.Text = "Y倍率";
			//Label12
			//
			this.Label12.AutoSize = true;
			this.Label12.Location = new global::System.Drawing.Point(120, 83);
			this.Label12.Name = "Label12";
			this.Label12.Size = new global::System.Drawing.Size(41, 12);
			this.Label12.TabIndex = 25;
			this.Label12.Text = "描画順";
			//_txtDepth
			//
			this._txtDepth.Location = new global::System.Drawing.Point(167, 80);
			this._txtDepth.Name = "_txtDepth";
			this._txtDepth.Size = new global::System.Drawing.Size(63, 19);
			this._txtDepth.TabIndex = 26;
			this._txtDepth.Text = "0";
			this._txtDepth.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			//_scrR
			//
			this._scrR.Location = new global::System.Drawing.Point(109, 151);
			this._scrR.Maximum = 255;
			this._scrR.Name = "_scrR";
			this._scrR.Size = new global::System.Drawing.Size(138, 42);
			this._scrR.TabIndex = 27;
			//_scrG
			//
			this._scrG.Location = new global::System.Drawing.Point(109, 172);
			this._scrG.Maximum = 255;
			this._scrG.Name = "_scrG";
			this._scrG.Size = new global::System.Drawing.Size(138, 42);
			this._scrG.TabIndex = 28;
			//_scrB
			//
			this._scrB.Location = new global::System.Drawing.Point(109, 194);
			this._scrB.Maximum = 255;
			this._scrB.Name = "_scrB";
			this._scrB.Size = new global::System.Drawing.Size(138, 42);
			this._scrB.TabIndex = 29;
			this._scrB.TickStyle = global::System.Windows.Forms.TickStyle.None;
			//_chkVisible
			//
			this._chkVisible.AutoSize = true;
			this._chkVisible.Location = new global::System.Drawing.Point(13, 20);
			this._chkVisible.Name = "_chkVisible";
			this._chkVisible.Size = new global::System.Drawing.Size(44, 13);
			this._chkVisible.TabIndex = 24;
			this._chkVisible.Text = "Visible";
			this._chkVisible.UseVisualStyleBackColor = true;
			//_cmbGroup
			//
			this._cmbGroup.BackColor = global::System.Drawing.Color.LightPink;
			this._cmbGroup.FormattingEnabled = true;
			this._cmbGroup.Items.AddRange(new object[] {
				"GroupA",
				"GroupB",
				"GroupC",
				"GroupD",
				"GroupE",
				"GroupF",
				"GroupG",
				"GroupH"
			});
			this._cmbGroup.Location = new global::System.Drawing.Point(122, 18);
			this._cmbGroup.Name = "_cmbGroup";
			this._cmbGroup.Size = new global::System.Drawing.Size(108, 20);
			this._cmbGroup.TabIndex = 32;
			this._cmbGroup.Text = "GroupA";
			//_btnTrim
			//
			this._btnTrim.Location = new global::System.Drawing.Point(61, 16);
			this._btnTrim.Name = "_btnTrim";
			this._btnTrim.Size = new global::System.Drawing.Size(57, 21);
			this._btnTrim.TabIndex = 42;
			this._btnTrim.Text = "トリミング";
			this._btnTrim.UseVisualStyleBackColor = true;
			//picColor
			//
			this.picColor.BackColor = global::System.Drawing.Color.White;
			this.picColor.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.picColor.Image = new global::System.Drawing.Bitmap(40, 59);
			this.picColor.Location = new global::System.Drawing.Point(8, 154);
			this.picColor.Name = "picColor";
			this.picColor.Size = new global::System.Drawing.Size(40, 59);
			this.picColor.TabIndex = 5;
			this.picColor.TabStop = false;
			//_chkVisibleX
			//
			this._chkVisibleX.AutoSize = true;
			this._chkVisibleX.Checked = true;
			this._chkVisibleX.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleX.Location = new global::System.Drawing.Point(272, 42);
			this._chkVisibleX.Name = "_chkVisibleX";
			this._chkVisibleX.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleX.TabIndex = 33;
			this._chkVisibleX.UseVisualStyleBackColor = true;
			this._chkVisibleX.Visible = false;
			//_chkVisibleY
			//
			this._chkVisibleY.AutoSize = true;
			this._chkVisibleY.Checked = true;
			this._chkVisibleY.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleY.Location = new global::System.Drawing.Point(272, 61);
			this._chkVisibleY.Name = "_chkVisibleY";
			this._chkVisibleY.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleY.TabIndex = 34;
			this._chkVisibleY.UseVisualStyleBackColor = true;
			this._chkVisibleY.Visible = false;
			//_chkVisibleAngle
			//
			this._chkVisibleAngle.AutoSize = true;
			this._chkVisibleAngle.Checked = true;
			this._chkVisibleAngle.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleAngle.Location = new global::System.Drawing.Point(272, 80);
			this._chkVisibleAngle.Name = "_chkVisibleAngle";
			this._chkVisibleAngle.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleAngle.TabIndex = 35;
			this._chkVisibleAngle.UseVisualStyleBackColor = true;
			this._chkVisibleAngle.Visible = false;
			//_chkVisibleDepth
			//
			this._chkVisibleDepth.AutoSize = true;
			this._chkVisibleDepth.Checked = true;
			this._chkVisibleDepth.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleDepth.Location = new global::System.Drawing.Point(272, 137);
			this._chkVisibleDepth.Name = "_chkVisibleDepth";
			this._chkVisibleDepth.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleDepth.TabIndex = 38;
			this._chkVisibleDepth.UseVisualStyleBackColor = true;
			this._chkVisibleDepth.Visible = false;
			//_chkVisibleScaleY
			//
			this._chkVisibleScaleY.AutoSize = true;
			this._chkVisibleScaleY.Checked = true;
			this._chkVisibleScaleY.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleScaleY.Location = new global::System.Drawing.Point(272, 118);
			this._chkVisibleScaleY.Name = "_chkVisibleScaleY";
			this._chkVisibleScaleY.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleScaleY.TabIndex = 37;
			this._chkVisibleScaleY.UseVisualStyleBackColor = true;
			this._chkVisibleScaleY.Visible = false;
			//_chkVisibleScaleX
			//
			this._chkVisibleScaleX.AutoSize = true;
			this._chkVisibleScaleX.Checked = true;
			this._chkVisibleScaleX.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleScaleX.Location = new global::System.Drawing.Point(272, 99);
			this._chkVisibleScaleX.Name = "_chkVisibleScaleX";
			this._chkVisibleScaleX.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleScaleX.TabIndex = 36;
			this._chkVisibleScaleX.UseVisualStyleBackColor = true;
			this._chkVisibleScaleX.Visible = false;
			//_chkVisibleVisible
			//
			this._chkVisibleVisible.AutoSize = true;
			this._chkVisibleVisible.Checked = true;
			this._chkVisibleVisible.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this._chkVisibleVisible.Location = new global::System.Drawing.Point(272, 157);
			this._chkVisibleVisible.Name = "_chkVisibleVisible";
			this._chkVisibleVisible.Size = new global::System.Drawing.Size(15, 14);
			this._chkVisibleVisible.TabIndex = 39;
			this._chkVisibleVisible.UseVisualStyleBackColor = true;
			this._chkVisibleVisible.Visible = false;
			//picDiagram
			//
			this.picDiagram.BackColor = global::System.Drawing.Color.Black;
			this.picDiagram.Location = new global::System.Drawing.Point(291, 13);
			this.picDiagram.Name = "picDiagram";
			this.picDiagram.Size = new global::System.Drawing.Size(471, 267);
			this.picDiagram.TabIndex = 40;
			this.picDiagram.TabStop = false;
			this.picDiagram.Visible = false;
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this._cmbGroup);
			this.GroupBox1.Controls.Add(this._btnTrim);
			this.GroupBox1.Controls.Add(this._chkVisible);
			this.GroupBox1.Controls.Add(this._txtDepth);
			this.GroupBox1.Controls.Add(this.Label12);
			this.GroupBox1.Controls.Add(this.Label11);
			this.GroupBox1.Controls.Add(this._txtYscale);
			this.GroupBox1.Controls.Add(this._txtXscale);
			this.GroupBox1.Controls.Add(this._txtAngle);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this._txtY);
			this.GroupBox1.Controls.Add(this._txtX);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Location = new global::System.Drawing.Point(8, 37);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new global::System.Drawing.Size(242, 111);
			this.GroupBox1.TabIndex = 41;
			this.GroupBox1.TabStop = false;
			//frmConsole
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(261, 227);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.picDiagram);
			this.Controls.Add(this._chkVisibleVisible);
			this.Controls.Add(this._chkVisibleDepth);
			this.Controls.Add(this._chkVisibleScaleY);
			this.Controls.Add(this._chkVisibleScaleX);
			this.Controls.Add(this._chkVisibleAngle);
			this.Controls.Add(this._chkVisibleY);
			this.Controls.Add(this._chkVisibleX);
			this.Controls.Add(this._lblPath);
			this.Controls.Add(this._txtNodeName);
			this.Controls.Add(this._scrB);
			this.Controls.Add(this.picColor);
			this.Controls.Add(this._scrG);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this._scrR);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this._txtR);
			this.Controls.Add(this._txtG);
			this.Controls.Add(this._txtB);
			this.Controls.Add(this.Label7);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmConsole";
			this.Text = "ノード情報";
			this.TopMost = true;
			((global::System.ComponentModel.ISupportInitialize)(this._scrR)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this._scrG)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this._scrB)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.picDiagram)).EndInit();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		internal virtual global::System.Windows.Forms.TextBox _txtNodeName
		{
			get
			{
				return this.__txtNodeName;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtNodeName_LostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtNodeName_KeyDown;
				if (this.__txtNodeName != null)
				{
					this.__txtNodeName.LostFocus -= eventHandler;
					this.__txtNodeName.KeyDown -= keyEventHandler;
				}
				this.__txtNodeName = value;
				if (this.__txtNodeName != null)
				{
					this.__txtNodeName.LostFocus += eventHandler;
					this.__txtNodeName.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label _lblPath
		{
			get
			{
				return this.__lblPath;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__lblPath = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label1
		{
			get
			{
				return this._Label1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label2
		{
			get
			{
				return this._Label2;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label2 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label3
		{
			get
			{
				return this._Label3;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label5
		{
			get
			{
				return this._Label5;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.Label5_Click;
				if (this._Label5 != null)
				{
					this._Label5.Click -= eventHandler;
				}
				this._Label5 = value;
				if (this._Label5 != null)
				{
					this._Label5.Click += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.PictureBox picColor
		{
			get
			{
				return this._picColor;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.picColor_Click;
				if (this._picColor != null)
				{
					this._picColor.Click -= eventHandler;
				}
				this._picColor = value;
				if (this._picColor != null)
				{
					this._picColor.Click += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label Label6
		{
			get
			{
				return this._Label6;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.Label6_Click;
				if (this._Label6 != null)
				{
					this._Label6.Click -= eventHandler;
				}
				this._Label6 = value;
				if (this._Label6 != null)
				{
					this._Label6.Click += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtR
		{
			get
			{
				return this.__txtR;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__txtR = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtG
		{
			get
			{
				return this.__txtG;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__txtG = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtB
		{
			get
			{
				return this.__txtB;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__txtB = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label7
		{
			get
			{
				return this._Label7;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.Label7_Click;
				if (this._Label7 != null)
				{
					this._Label7.Click -= eventHandler;
				}
				this._Label7 = value;
				if (this._Label7 != null)
				{
					this._Label7.Click += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtX
		{
			get
			{
				return this.__txtX;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtX != null)
				{
					this.__txtX.LostFocus -= eventHandler;
					this.__txtX.KeyDown -= keyEventHandler;
				}
				this.__txtX = value;
				if (this.__txtX != null)
				{
					this.__txtX.LostFocus += eventHandler;
					this.__txtX.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtY
		{
			get
			{
				return this.__txtY;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtY != null)
				{
					this.__txtY.LostFocus -= eventHandler;
					this.__txtY.KeyDown -= keyEventHandler;
				}
				this.__txtY = value;
				if (this.__txtY != null)
				{
					this.__txtY.LostFocus += eventHandler;
					this.__txtY.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label Label4
		{
			get
			{
				return this._Label4;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label4 = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtAngle
		{
			get
			{
				return this.__txtAngle;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this._txtAngle_TextChanged;
				EventHandler eventHandler2 = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtAngle != null)
				{
					this.__txtAngle.TextChanged -= eventHandler;
					this.__txtAngle.LostFocus -= eventHandler2;
					this.__txtAngle.KeyDown -= keyEventHandler;
				}
				this.__txtAngle = value;
				if (this.__txtAngle != null)
				{
					this.__txtAngle.TextChanged += eventHandler;
					this.__txtAngle.LostFocus += eventHandler2;
					this.__txtAngle.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtXscale
		{
			get
			{
				return this.__txtXscale;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtXscale != null)
				{
					this.__txtXscale.LostFocus -= eventHandler;
					this.__txtXscale.KeyDown -= keyEventHandler;
				}
				this.__txtXscale = value;
				if (this.__txtXscale != null)
				{
					this.__txtXscale.LostFocus += eventHandler;
					this.__txtXscale.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtYscale
		{
			get
			{
				return this.__txtYscale;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtYscale != null)
				{
					this.__txtYscale.LostFocus -= eventHandler;
					this.__txtYscale.KeyDown -= keyEventHandler;
				}
				this.__txtYscale = value;
				if (this.__txtYscale != null)
				{
					this.__txtYscale.LostFocus += eventHandler;
					this.__txtYscale.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Label Label11
		{
			get
			{
				return this._Label11;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label11 = value;
			}
		}
		internal virtual global::System.Windows.Forms.Label Label12
		{
			get
			{
				return this._Label12;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._Label12 = value;
			}
		}
		internal virtual global::System.Windows.Forms.TextBox _txtDepth
		{
			get
			{
				return this.__txtDepth;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.txtLostFocus;
				global::System.Windows.Forms.KeyEventHandler keyEventHandler = this.txtKeyDown;
				if (this.__txtDepth != null)
				{
					this.__txtDepth.LostFocus -= eventHandler;
					this.__txtDepth.KeyDown -= keyEventHandler;
				}
				this.__txtDepth = value;
				if (this.__txtDepth != null)
				{
					this.__txtDepth.LostFocus += eventHandler;
					this.__txtDepth.KeyDown += keyEventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TrackBar _scrR
		{
			get
			{
				return this.__scrR;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.scrR_Scroll;
				if (this.__scrR != null)
				{
					this.__scrR.Scroll -= eventHandler;
				}
				this.__scrR = value;
				if (this.__scrR != null)
				{
					this.__scrR.Scroll += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TrackBar _scrG
		{
			get
			{
				return this.__scrG;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.scrG_Scroll;
				if (this.__scrG != null)
				{
					this.__scrG.Scroll -= eventHandler;
				}
				this.__scrG = value;
				if (this.__scrG != null)
				{
					this.__scrG.Scroll += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.TrackBar _scrB
		{
			get
			{
				return this.__scrB;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.scrB_Scroll;
				if (this.__scrB != null)
				{
					this.__scrB.Scroll -= eventHandler;
				}
				this.__scrB = value;
				if (this.__scrB != null)
				{
					this.__scrB.Scroll += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisible
		{
			get
			{
				return this.__chkVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.chkVisible_CheckedChanged;
				EventHandler eventHandler2 = this._chkVisible_Click;
				if (this.__chkVisible != null)
				{
					this.__chkVisible.CheckedChanged -= eventHandler;
					this.__chkVisible.Click -= eventHandler2;
				}
				this.__chkVisible = value;
				if (this.__chkVisible != null)
				{
					this.__chkVisible.CheckedChanged += eventHandler;
					this.__chkVisible.Click += eventHandler2;
				}
			}
		}
		internal virtual global::System.Windows.Forms.ComboBox _cmbGroup
		{
			get
			{
				return this.__cmbGroup;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.cmbGroup_SelectedIndexChanged;
				if (this.__cmbGroup != null)
				{
					this.__cmbGroup.SelectedIndexChanged -= eventHandler;
				}
				this.__cmbGroup = value;
				if (this.__cmbGroup != null)
				{
					this.__cmbGroup.SelectedIndexChanged += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.Button _btnTrim
		{
			get
			{
				return this.__btnTrim;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = this.btnTrim_Click;
				if (this.__btnTrim != null)
				{
					this.__btnTrim.Click -= eventHandler;
				}
				this.__btnTrim = value;
				if (this.__btnTrim != null)
				{
					this.__btnTrim.Click += eventHandler;
				}
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleX
		{
			get
			{
				return this.__chkVisibleX;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleX = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleY
		{
			get
			{
				return this.__chkVisibleY;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleY = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleAngle
		{
			get
			{
				return this.__chkVisibleAngle;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleAngle = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleDepth
		{
			get
			{
				return this.__chkVisibleDepth;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleDepth = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleScaleY
		{
			get
			{
				return this.__chkVisibleScaleY;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleScaleY = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleScaleX
		{
			get
			{
				return this.__chkVisibleScaleX;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleScaleX = value;
			}
		}
		internal virtual global::System.Windows.Forms.CheckBox _chkVisibleVisible
		{
			get
			{
				return this.__chkVisibleVisible;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this.__chkVisibleVisible = value;
			}
		}
		internal virtual global::System.Windows.Forms.PictureBox picDiagram
		{
			get
			{
				return this._picDiagram;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._picDiagram = value;
			}
		}
		internal virtual global::System.Windows.Forms.GroupBox GroupBox1
		{
			get
			{
				return this._GroupBox1;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._GroupBox1 = value;
			}
		}
		
		private static frmConsole _ins;
		public void init(mdiParent parent)
		{
			if (isInit)
			{
				return ;
			}
			p = parent;
			_ins.MdiParent = p;
			isInit = true;
		}
		
		public static object Ins
		{
			get
			{
				if (_ins == null)
				{
					_ins = new frmConsole();
				}
				return _ins;
			}
		}
		private mdiParent p;
		public object chkVisible
		{
			get
			{
				return this._chkVisible;
			}
		}
		public object txtNodeName
		{
			get
			{
				return this._txtNodeName;
			}
		}
		public object txtX
		{
			get
			{
				return this._txtX;
			}
		}
		public object txtY
		{
			get
			{
				return this._txtY;
			}
		}
		public object txtXscale
		{
			get
			{
				return this._txtXscale;
			}
		}
		public object txtYscale
		{
			get
			{
				return this._txtYscale;
			}
		}
		public object txtAngle
		{
			get
			{
				return this._txtAngle;
			}
		}
		public object txtDepth
		{
			get
			{
				return this._txtDepth;
			}
		}
		public object cmbGroup
		{
			get
			{
				return this._cmbGroup;
			}
		}
		public object lblPath
		{
			get
			{
				return this._lblPath;
			}
		}
		public object scrR
		{
			get
			{
				return this._scrR;
			}
		}
		public object scrG
		{
			get
			{
				return this._scrG;
			}
		}
		public object scrB
		{
			get
			{
				return this._scrB;
			}
		}
		public object txtR
		{
			get
			{
				return this._txtR;
			}
		}
		public object txtG
		{
			get
			{
				return this._txtG;
			}
		}
		public object txtB
		{
			get
			{
				return this._txtB;
			}
		}
		public object GroupBox
		{
			get
			{
				return this._GroupBox1;
			}
		}
		public bool isInit;
		private frmConsole()
		{
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsole_FormClosing);
			this.Load += new EventHandler(this.frmConsole_Load);
			this.isInit = false;
			this.InitializeComponent();
		}
		private void chkVisible_CheckedChanged(object sender, EventArgs e)
		{
			if (_chkVisible.Checked)
			{
				((MainClass)MainClass.Ins).showUnit(System.Convert.ToInt32(((dynamic)MainClass.Ins).editIndex), Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
			}
			else
			{
				((MainClass)MainClass.Ins).hideUnit(System.Convert.ToInt32(((dynamic)MainClass.Ins).editIndex), Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
			}
		}
		private void frmConsole_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Hide();
			p.ToolStripButton3.Checked = false;
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
			{
				e.Cancel = true;
			}
		}
		private void frmConsole_Load(object sender, EventArgs e)
		{
			
		}
		private void txtNodeName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (_txtNodeName.Text == "")
			{
				return ;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				dynamic asset = frmAsset.Ins;
				asset.a.setAssetName(asset.lstAsset.SelectedIndex, _txtNodeName.Text);
				asset.lstAsset.Items[asset.lstAsset.SelectedIndex] = _txtNodeName.Text;
				asset.refreshAssetList();
				asset.lstAsset.SelectedIndex = Conversions.ToInteger(((dynamic)MainClass.Ins).editIndex);
			}
		}
		private void txtNodeName_LostFocus(object sender, EventArgs e)
		{
			try
			{
				if (_txtNodeName.Text == "")
				{
					return ;
				}
				string newName = _txtNodeName.Text;
				dynamic asset = frmAsset.Ins;
				string oldName = Conversions.ToString(asset.a.getAssetName(((dynamic)MainClass.Ins).editIndex));
				if (newName == oldName)
				{
					return ;
				}
				asset.a.setAssetName(asset.lstAsset.SelectedIndex, _txtNodeName.Text);
				asset.lstAsset.Items[asset.lstAsset.SelectedIndex] = _txtNodeName.Text;
				asset.refreshAssetList();
				asset.lstAsset.SelectedIndex = Conversions.ToInteger(((dynamic)MainClass.Ins).editIndex);
			}
			catch (Exception ex)
			{
			}
		}
		private void DataChange(bool isKeyEdit)
		{
			if (p == null)
			{
				return ;
			}
			int id;
			id = Conversions.ToInteger(((dynamic)MainClass.Ins).editIndex);
			MainClass.PauseClass pd = ((MainClass)MainClass.Ins).pauseData[Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex)];
			//button group
			int i;
			i = 0;
			do 
			{
				if (((MainClass)MainClass.Ins).groupSelect[i] & !pd[i])
				{
					((dynamic)MainClass.Ins).undo.doAddKey(Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex), i);
					pd[i] = true;
				}
				i += 1;
			}
			while (i <= MainClass.tlCount - 1);
			//x,y
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtX.Text))
			{
				if (pd.get_X(id) != System.Convert.ToDouble(_txtX.Text))
				{
					((dynamic)MainClass.Ins).undo.doTransNode(checked((int)System.Math.Round(pd.get_X(id))), checked((int)System.Math.Round(pd.get_Y(id))), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
					((dynamic)MainClass.Ins).childTranslate(((dynamic)MainClass.Ins).frameIndex, id, checked((int)System.Math.Round(System.Convert.ToDouble(_txtX.Text) - pd.get_X(id))), 0, id);
				}
				pd.rX[id] += checked((int)System.Math.Round(System.Convert.ToDouble(_txtX.Text) - pd.get_X(id)));
				pd.set_X(id, System.Convert.ToDouble(_txtX.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtY.Text))
			{
				if (pd.get_Y(id) != System.Convert.ToDouble(_txtY.Text))
				{
					((dynamic)MainClass.Ins).undo.doTransNode(checked((int)System.Math.Round(pd.get_X(id))), checked((int)System.Math.Round(pd.get_Y(id))), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
					((dynamic)MainClass.Ins).childTranslate(((dynamic)MainClass.Ins).frameIndex, id, 0, checked((int)System.Math.Round(System.Convert.ToDouble(_txtY.Text) - pd.get_Y(id))), id);
				}
				pd.rY[id] += checked((int)System.Math.Round(System.Convert.ToDouble(_txtY.Text) - pd.get_Y(id)));
				pd.set_Y(id, System.Convert.ToDouble(_txtY.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtAngle.Text))
			{
				if (pd.get_Angle(id) != Conversions.ToInteger(_txtAngle.Text))
				{
					((dynamic)MainClass.Ins).undo.doRotateNode(pd.get_Angle(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
					((dynamic)MainClass.Ins).childRotate(((dynamic)MainClass.Ins).frameIndex, id, Conversions.ToInteger(_txtAngle.Text) - pd.get_Angle(id), id);
				}
				pd.rAngle[id] += Conversions.ToInteger(_txtAngle.Text) - pd.get_Angle(id);
				pd.set_Angle(id, Conversions.ToInteger(_txtAngle.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtDepth.Text))
			{
				if (pd.get_Depth(id) != Conversions.ToInteger(_txtDepth.Text))
				{
					((dynamic)MainClass.Ins).undo.doDepthNode(pd.get_Depth(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				pd.set_Depth(id, Conversions.ToInteger(_txtDepth.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtXscale.Text))
			{
				if (pd.get_xScale(id) != System.Convert.ToSingle(_txtXscale.Text))
				{
					((dynamic)MainClass.Ins).undo.doScaleNode((float)pd.get_xScale(id), (float)pd.get_yScale(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				pd.set_xScale(id, System.Convert.ToSingle(_txtXscale.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtYscale.Text))
			{
				if (pd.get_yScale(id) != System.Convert.ToSingle(_txtYscale.Text))
				{
					((dynamic)MainClass.Ins).undo.doScaleNode((float)pd.get_xScale(id), (float)pd.get_yScale(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				pd.set_yScale(id, System.Convert.ToSingle(_txtYscale.Text));
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtR.Text))
			{
				if (pd.get_Red(id) != Conversions.ToInteger(_txtR.Text))
				{
					((dynamic)MainClass.Ins).undo.doColorNode(pd.get_Red(id), pd.get_Green(id), pd.get_Blue(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				_scrR.Value = System.Math.Min(System.Math.Max(Conversions.ToInteger(_txtR.Text), _scrR.Minimum), _scrR.Maximum);
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtG.Text))
			{
				if (pd.get_Green(id) != Conversions.ToInteger(_txtG.Text))
				{
					((dynamic)MainClass.Ins).undo.doColorNode(pd.get_Red(id), pd.get_Green(id), pd.get_Blue(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				_scrG.Value = System.Math.Min(System.Math.Max(Conversions.ToInteger(_txtG.Text), _scrG.Minimum), _scrG.Maximum);
			}
			if (Microsoft.VisualBasic.Information.IsNumeric(_txtB.Text))
			{
				if (pd.get_Blue(id) != Conversions.ToInteger(_txtB.Text))
				{
					((dynamic)MainClass.Ins).undo.doColorNode(pd.get_Red(id), pd.get_Green(id), pd.get_Blue(id), id, Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex));
				}
				_scrB.Value = System.Math.Min(System.Math.Max(Conversions.ToInteger(_txtB.Text), _scrB.Minimum), _scrB.Maximum);
			}
			if (!isKeyEdit)
			{
				p.txtFocusArea.Focus();
			}
			((MainClass)MainClass.Ins).changeGroup(id, _cmbGroup.SelectedIndex);
			_cmbGroup.BackColor = ((MainClass)MainClass.Ins).getTLcolor(pd.tlGroup[id], false);
			pd.set_Red(id, _scrR.Value);
			pd.set_Green(id, _scrG.Value);
			pd.set_Blue(id, _scrB.Value);
			((MainClass)MainClass.Ins).pauseData[Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex)] = pd;
			if (Conversions.ToBoolean(((dynamic)MainClass.Ins).isInterpolate))
			{
				((dynamic)MainClass.Ins).linearInterpolate();
			}
		}
		private void txtKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				DataChange(false);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				if (Microsoft.VisualBasic.Information.IsNumeric(((System.Windows.Forms.TextBox)sender).Text))
				{
					((System.Windows.Forms.TextBox)sender).Text = System.Convert.ToString(System.Convert.ToDouble(((System.Windows.Forms.TextBox)sender).Text) + 1);
					DataChange(true);
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				if (Microsoft.VisualBasic.Information.IsNumeric(((System.Windows.Forms.TextBox)sender).Text))
				{
					((System.Windows.Forms.TextBox)sender).Text = System.Convert.ToString(System.Convert.ToDouble(((System.Windows.Forms.TextBox)sender).Text) - 1);
					DataChange(true);
				}
			}
		}
		private void txtLostFocus(object sender, EventArgs e)
		{
			DataChange(false);
		}
		private void scrR_Scroll(object sender, EventArgs e)
		{
			_txtR.Text = System.Convert.ToString(_scrR.Value);
			refreshColor();
			DataChange(false);
			p.txtFocusArea.Focus();
		}
		public void refreshColor()
		{
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(picColor.Image);
			short i;
			for (i = 0; i <= 3; i++)
			{
				short j;
				for (j = 0; j <= 5; j++)
				{
					if ((i + j % 2) % 2 == 0)
					{
						using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 200, 200, 200)))
						{
							g.FillRectangle(brush, i * 10, j * 10, 10, 10);
						}
					}
				}
			}
			using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, _scrR.Value, _scrG.Value, _scrB.Value)))
			{
				g.FillRectangle(brush, 0, 0, 40, 60);
			}
			picColor.Refresh();
			g.Dispose();
		}
		private void scrG_Scroll(object sender, EventArgs e)
		{
			_txtG.Text = System.Convert.ToString(_scrG.Value);
			refreshColor();
			DataChange(false);
			p.txtFocusArea.Focus();
		}
		private void scrB_Scroll(object sender, EventArgs e)
		{
			_txtB.Text = System.Convert.ToString(_scrB.Value);
			refreshColor();
			DataChange(false);
			p.txtFocusArea.Focus();
		}
		private void btnTrim_Click(object sender, EventArgs e)
		{
			int id;
			MainClass.PauseClass pd;
			dlgTrim trim;
			id = Conversions.ToInteger(((dynamic)MainClass.Ins).editIndex);
			pd = ((MainClass)MainClass.Ins).pauseData[Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex)];
			trim = new dlgTrim(ref p, id, pd, Conversions.ToInteger(((dynamic)MainClass.Ins).editIndex));
			if (trim.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				((MainClass)MainClass.Ins).pauseData[Conversions.ToInteger(((dynamic)MainClass.Ins).frameIndex)] = trim.pd;
				((dynamic)MainClass.Ins).blt(((dynamic)MainClass.Ins).frameIndex);
			}
			trim.Dispose();
		}
		private void _chkVisible_Click(object sender, EventArgs e)
		{
			DataChange(false);
			p.txtFocusArea.Focus();
		}
		private void _txtAngle_TextChanged(object sender, EventArgs e)
		{
			
		}
		private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataChange(false);
		}
		private void Label7_Click(object sender, EventArgs e)
		{
			
		}
		private void Label6_Click(object sender, EventArgs e)
		{
			
		}
		private void Label5_Click(object sender, EventArgs e)
		{
			
		}
		private void picColor_Click(object sender, EventArgs e)
		{
			
		}
	}
	
}
