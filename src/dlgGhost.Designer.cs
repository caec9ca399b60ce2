using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	[DesignerGenerated()]
	public partial class dlgGhost : System.Windows.Forms.Form
	{

		// フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		// メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使用して変更できます。  
		// コード エディタでは変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new System.Windows.Forms.Button();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmbIndex = new System.Windows.Forms.ComboBox();
			this.chkEnabled = new System.Windows.Forms.CheckBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtLifeTime = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtNodeA = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtNodeB = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtType = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtA = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtR = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtG = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtB = new System.Windows.Forms.TextBox();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new System.Drawing.Point(96, 154);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(146, 27);
			this.TableLayoutPanel1.TabIndex = 11;
			//
			//OK_Button
			//
			this.OK_Button.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None)));
			this.OK_Button.Location = new System.Drawing.Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new System.Drawing.Size(67, 21);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Anchor = (((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None)));
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(67, 21);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "キャンセル";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 12;
			this.Label1.Text = "軌跡";
			//
			//cmbIndex
			//
			this.cmbIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIndex.FormattingEnabled = true;
			this.cmbIndex.Items.AddRange(new object[] {
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16"
			});
			this.cmbIndex.Location = new System.Drawing.Point(60, 12);
			this.cmbIndex.Name = "cmbIndex";
			this.cmbIndex.Size = new System.Drawing.Size(60, 20);
			this.cmbIndex.TabIndex = 0;
			//
			//chkEnabled
			//
			this.chkEnabled.AutoSize = true;
			this.chkEnabled.Location = new System.Drawing.Point(140, 14);
			this.chkEnabled.Name = "chkEnabled";
			this.chkEnabled.TabIndex = 1;
			this.chkEnabled.Text = "有効";
			this.chkEnabled.UseVisualStyleBackColor = true;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 43);
			this.Label2.Name = "Label2";
			this.Label2.TabIndex = 13;
			this.Label2.Text = "寿命";
			//
			//txtLifeTime
			//
			this.txtLifeTime.Location = new System.Drawing.Point(70, 40);
			this.txtLifeTime.Name = "txtLifeTime";
			this.txtLifeTime.Size = new System.Drawing.Size(60, 19);
			this.txtLifeTime.TabIndex = 2;
			this.txtLifeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 69);
			this.Label3.Name = "Label3";
			this.Label3.TabIndex = 14;
			this.Label3.Text = "ノードA";
			//
			//txtNodeA
			//
			this.txtNodeA.Location = new System.Drawing.Point(70, 66);
			this.txtNodeA.Name = "txtNodeA";
			this.txtNodeA.Size = new System.Drawing.Size(60, 19);
			this.txtNodeA.TabIndex = 3;
			this.txtNodeA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(12, 95);
			this.Label4.Name = "Label4";
			this.Label4.TabIndex = 15;
			this.Label4.Text = "ノードB";
			//
			//txtNodeB
			//
			this.txtNodeB.Location = new System.Drawing.Point(70, 92);
			this.txtNodeB.Name = "txtNodeB";
			this.txtNodeB.Size = new System.Drawing.Size(60, 19);
			this.txtNodeB.TabIndex = 4;
			this.txtNodeB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(12, 121);
			this.Label5.Name = "Label5";
			this.Label5.TabIndex = 16;
			this.Label5.Text = "種類";
			//
			//txtType
			//
			this.txtType.Location = new System.Drawing.Point(70, 118);
			this.txtType.Name = "txtType";
			this.txtType.Size = new System.Drawing.Size(60, 19);
			this.txtType.TabIndex = 5;
			this.txtType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(160, 43);
			this.Label6.Name = "Label6";
			this.Label6.TabIndex = 17;
			this.Label6.Text = "A";
			//
			//txtA
			//
			this.txtA.Location = new System.Drawing.Point(180, 40);
			this.txtA.Name = "txtA";
			this.txtA.Size = new System.Drawing.Size(50, 19);
			this.txtA.TabIndex = 6;
			this.txtA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(160, 69);
			this.Label7.Name = "Label7";
			this.Label7.TabIndex = 18;
			this.Label7.Text = "R";
			//
			//txtR
			//
			this.txtR.Location = new System.Drawing.Point(180, 66);
			this.txtR.Name = "txtR";
			this.txtR.Size = new System.Drawing.Size(50, 19);
			this.txtR.TabIndex = 7;
			this.txtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(160, 95);
			this.Label8.Name = "Label8";
			this.Label8.TabIndex = 19;
			this.Label8.Text = "G";
			//
			//txtG
			//
			this.txtG.Location = new System.Drawing.Point(180, 92);
			this.txtG.Name = "txtG";
			this.txtG.Size = new System.Drawing.Size(50, 19);
			this.txtG.TabIndex = 8;
			this.txtG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(160, 121);
			this.Label9.Name = "Label9";
			this.Label9.TabIndex = 20;
			this.Label9.Text = "B";
			//
			//txtB
			//
			this.txtB.Location = new System.Drawing.Point(180, 118);
			this.txtB.Name = "txtB";
			this.txtB.Size = new System.Drawing.Size(50, 19);
			this.txtB.TabIndex = 9;
			this.txtB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//dlgGhost
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new System.Drawing.Size(254, 193);
			this.Controls.Add(this.txtB);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.txtG);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.txtR);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtA);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txtType);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.txtNodeB);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txtNodeA);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtLifeTime);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.chkEnabled);
			this.Controls.Add(this.cmbIndex);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgGhost";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "軌跡の設定";
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		private System.Windows.Forms.Button _OK_Button;
		internal virtual System.Windows.Forms.Button OK_Button
		{
			get
			{
				return _OK_Button;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(OK_Button_Click);
				if (_OK_Button != null)
				{
					_OK_Button.Click -= eventHandler0;
				}
				_OK_Button = value;
				if (_OK_Button != null)
				{
					_OK_Button.Click += eventHandler0;
				}
			}
		}
		private System.Windows.Forms.Button _Cancel_Button;
		internal virtual System.Windows.Forms.Button Cancel_Button
		{
			get
			{
				return _Cancel_Button;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(Cancel_Button_Click);
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click -= eventHandler0;
				}
				_Cancel_Button = value;
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click += eventHandler0;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label1 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		private System.Windows.Forms.ComboBox _cmbIndex;
		internal virtual System.Windows.Forms.ComboBox cmbIndex
		{
			get
			{
				return _cmbIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler eventHandler0 = new System.EventHandler(cmbIndex_SelectedIndexChanged);
				if (_cmbIndex != null)
				{
					_cmbIndex.SelectedIndexChanged -= eventHandler0;
				}
				_cmbIndex = value;
				if (_cmbIndex != null)
				{
					_cmbIndex.SelectedIndexChanged += eventHandler0;
				}
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkEnabled {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label2 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtLifeTime {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label3 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtNodeA {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label4 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtNodeB {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label5 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtType {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label6 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtA {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label7 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtR {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label8 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtG {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.Label Label9 {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
		internal virtual System.Windows.Forms.TextBox txtB {get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set;}
	}
}
