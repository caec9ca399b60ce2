#pragma warning disable 1591

namespace Xprite
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class dlgXMLsetting : global::System.Windows.Forms.Form
    {
        public dlgXMLsetting ()
        {
            InitializeComponent();
        }

        //フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;
        //メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更できます。  
        //コード エディタは使用しないでください。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.OK_Button = new global::System.Windows.Forms.Button();
            this.Cancel_Button = new global::System.Windows.Forms.Button();
            this.chkRig = new global::System.Windows.Forms.CheckBox();
            this.optAllFrame = new global::System.Windows.Forms.RadioButton();
            this.optKeyOnly = new global::System.Windows.Forms.RadioButton();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
            this.optDepthOrder = new global::System.Windows.Forms.RadioButton();
            this.optResourceOrder = new global::System.Windows.Forms.RadioButton();
            this.GroupBox3 = new global::System.Windows.Forms.GroupBox();
            this.optVertex = new global::System.Windows.Forms.RadioButton();
            this.optTRS = new global::System.Windows.Forms.RadioButton();
            this.cmbVertexSetting = new global::System.Windows.Forms.ComboBox();
            this.GroupBox4 = new global::System.Windows.Forms.GroupBox();
            this.chkHidden = new global::System.Windows.Forms.CheckBox();
            this.chkNodeCount = new global::System.Windows.Forms.CheckBox();
            this.chkUserData4 = new global::System.Windows.Forms.CheckBox();
            this.chkUserData3 = new global::System.Windows.Forms.CheckBox();
            this.chkUserData2 = new global::System.Windows.Forms.CheckBox();
            this.chkUserData1 = new global::System.Windows.Forms.CheckBox();
            this.cmbColorValue = new global::System.Windows.Forms.ComboBox();
            this.cmbColorFormat = new global::System.Windows.Forms.ComboBox();
            this.optAttrSimple = new global::System.Windows.Forms.RadioButton();
            this.optAttrCompound = new global::System.Windows.Forms.RadioButton();
            this.chkGhost = new global::System.Windows.Forms.CheckBox();
            this.chkOutline = new global::System.Windows.Forms.CheckBox();
            this.lblHelp = new global::System.Windows.Forms.Label();
            this.lstMotion = new global::System.Windows.Forms.ListBox();
            this.btnAdd = new global::System.Windows.Forms.Button();
            this.btnDelete = new global::System.Windows.Forms.Button();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.TableLayoutPanel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.SuspendLayout();
            //'TableLayoutPanel1
            //
            this.TableLayoutPanel1.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.TableLayoutPanel1.ColumnCount = 2;
            this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
            this.TableLayoutPanel1.Location = new global::System.Drawing.Point(469, 465);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 1;
            this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
            this.TableLayoutPanel1.Size = new global::System.Drawing.Size(146, 27);
            this.TableLayoutPanel1.TabIndex = 0;
            //
            //'OK_Button
            //
            this.OK_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.OK_Button.Location = new System.Drawing.Point(3, 3);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new global::System.Drawing.Size(67, 21);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            //
            //'Cancel_Button
            //
            this.Cancel_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(76, 3);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new global::System.Drawing.Size(67, 21);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "キャンセル";
            //
            //'chkRig
            //
            this.chkRig.AutoSize = true;
            this.chkRig.Location = new global::System.Drawing.Point(12, 12);
            this.chkRig.Name = "chkRig";
            this.chkRig.Size = new global::System.Drawing.Size(92, 16);
            this.chkRig.TabIndex = 1;
            this.chkRig.Text = "リグを出力する";
            this.chkRig.UseVisualStyleBackColor = true;
            //
            //'optAllFrame
            //
            this.optAllFrame.AutoSize = true;
            this.optAllFrame.Checked = true;
            this.optAllFrame.Location = new global::System.Drawing.Point(6, 18);
            this.optAllFrame.Name = "optAllFrame";
            this.optAllFrame.Size = new global::System.Drawing.Size(124, 16);
            this.optAllFrame.TabIndex = 2;
            this.optAllFrame.TabStop = true;
            this.optAllFrame.Text = "全フレームを出力する";
            this.optAllFrame.UseVisualStyleBackColor = true;
            //
            //'optKeyOnly
            //
            this.optKeyOnly.AutoSize = true;
            this.optKeyOnly.Location = new global::System.Drawing.Point(136, 18);
            this.optKeyOnly.Name = "optKeyOnly";
            this.optKeyOnly.Size = new global::System.Drawing.Size(153, 16);
            this.optKeyOnly.TabIndex = 3;
            this.optKeyOnly.TabStop = true;
            this.optKeyOnly.Text = "キーフレームのみを出力する";
            this.optKeyOnly.UseVisualStyleBackColor = true;
            //
            //'GroupBox1
            //
            this.GroupBox1.Controls.Add(this.optAllFrame);
            this.GroupBox1.Controls.Add(this.optKeyOnly);
            this.GroupBox1.Location = new global::System.Drawing.Point(12, 34);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(362, 42);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "出力フレーム";
            //
            //'GroupBox2
            //
            this.GroupBox2.Controls.Add(this.optDepthOrder);
            this.GroupBox2.Controls.Add(this.optResourceOrder);
            this.GroupBox2.Location = new global::System.Drawing.Point(12, 82);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new global::System.Drawing.Size(362, 42);
            this.GroupBox2.TabIndex = 5;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "ノード要素のソート";
            //
            //'optDepthOrder
            //
            this.optDepthOrder.AutoSize = true;
            this.optDepthOrder.Checked = true;
            this.optDepthOrder.Location = new global::System.Drawing.Point(6, 18);
            this.optDepthOrder.Name = "optDepthOrder";
            this.optDepthOrder.Size = new global::System.Drawing.Size(95, 16);
            this.optDepthOrder.TabIndex = 2;
            this.optDepthOrder.TabStop = true;
            this.optDepthOrder.Text = "描画順にソート";
            this.optDepthOrder.UseVisualStyleBackColor = true;
            //
            //'optResourceOrder
            //
            this.optResourceOrder.AutoSize = true;
            this.optResourceOrder.Location = new global::System.Drawing.Point(136, 18);
            this.optResourceOrder.Name = "optResourceOrder";
            this.optResourceOrder.Size = new global::System.Drawing.Size(117, 16);
            this.optResourceOrder.TabIndex = 3;
            this.optResourceOrder.TabStop = true;
            this.optResourceOrder.Text = "リソースID順にソート";
            this.optResourceOrder.UseVisualStyleBackColor = true;
            //
            //'GroupBox3
            //
            this.GroupBox3.Controls.Add(this.cmbVertexSetting);
            this.GroupBox3.Controls.Add(this.optVertex);
            this.GroupBox3.Controls.Add(this.optTRS);
            this.GroupBox3.Location = new global::System.Drawing.Point(12, 130);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new global::System.Drawing.Size(362, 77);
            this.GroupBox3.TabIndex = 6;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "ノード情報";
            //
            //'optVertex
            //
            this.optVertex.AutoSize = true;
            this.optVertex.Checked = true;
            this.optVertex.Location = new global::System.Drawing.Point(6, 18);
            this.optVertex.Name = "optVertex";
            this.optVertex.Size = new global::System.Drawing.Size(106, 16);
            this.optVertex.TabIndex = 2;
            this.optVertex.TabStop = true;
            this.optVertex.Text = "ポリゴン頂点情報";
            this.optVertex.UseVisualStyleBackColor = true;
            //
            //'optTRS
            //
            this.optTRS.AutoSize = true;
            this.optTRS.Location = new global::System.Drawing.Point(136, 18);
            this.optTRS.Name = "optTRS";
            this.optTRS.Size = new global::System.Drawing.Size(69, 16);
            this.optTRS.TabIndex = 3;
            this.optTRS.TabStop = true;
            this.optTRS.Text = "TRS情報";
            this.optTRS.UseVisualStyleBackColor = true;
            //
            //'cmbVertexSetting
            //
            this.cmbVertexSetting.FormattingEnabled = true;
            this.cmbVertexSetting.Items.AddRange(new object[] {"TRIANGLE_STRIP(CW)　左上、右上、左下、右下", "TRIANGLE_STRIP(CCW)　左上、左下、右上、右下", "QUAD(CW)　左上、右上、右下、左下", "QUAD(CCW)　左上、左下、右下、右上"});
            this.cmbVertexSetting.Location = new global::System.Drawing.Point(6, 40);
            this.cmbVertexSetting.Name = "cmbVertexSetting";
            this.cmbVertexSetting.Size = new global::System.Drawing.Size(350, 20);
            this.cmbVertexSetting.TabIndex = 7;
            this.cmbVertexSetting.Text = "頂点バッファ設定";
            //
            //'GroupBox4
            //
            this.GroupBox4.Controls.Add(this.chkNodeCount);
            this.GroupBox4.Controls.Add(this.chkHidden);
            this.GroupBox4.Controls.Add(this.chkUserData4);
            this.GroupBox4.Controls.Add(this.chkUserData3);
            this.GroupBox4.Controls.Add(this.chkUserData2);
            this.GroupBox4.Controls.Add(this.chkUserData1);
            this.GroupBox4.Controls.Add(this.cmbColorValue);
            this.GroupBox4.Controls.Add(this.cmbColorFormat);
            this.GroupBox4.Controls.Add(this.optAttrSimple);
            this.GroupBox4.Controls.Add(this.optAttrCompound);
            this.GroupBox4.Location = new global::System.Drawing.Point(12, 213);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new global::System.Drawing.Size(362, 243);
            this.GroupBox4.TabIndex = 8;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "ノード詳細出力";
            //
            //'chkHidden
            //
            this.chkHidden.AutoSize = true;
            this.chkHidden.Location = new global::System.Drawing.Point(6, 18);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new global::System.Drawing.Size(210, 16);
            this.chkHidden.TabIndex = 13;
            this.chkHidden.Text = "VisibleがFalseのノード情報を省略する";
            this.chkHidden.UseVisualStyleBackColor = true;
            //
            //'chkNodeCount
            //
            this.chkNodeCount.AutoSize = true;
            this.chkNodeCount.Location = new global::System.Drawing.Point(6, 40);
            this.chkNodeCount.Name = "chkNodeCount";
            this.chkNodeCount.Size = new global::System.Drawing.Size(173, 16);
            this.chkNodeCount.TabIndex = 14;
            this.chkNodeCount.Text = "フレーム属性にノード数を含める";
            this.chkNodeCount.UseVisualStyleBackColor = true;
            //
            //'chkUserData4
            //
            this.chkUserData4.AutoSize = true;
            this.chkUserData4.Location = new global::System.Drawing.Point(6, 209);
            this.chkUserData4.Name = "chkUserData4";
            this.chkUserData4.Size = new global::System.Drawing.Size(140, 16);
            this.chkUserData4.TabIndex = 12;
            this.chkUserData4.Text = "ユーザデータ4を出力する";
            this.chkUserData4.UseVisualStyleBackColor = true;
            //
            //'chkUserData3
            //
            this.chkUserData3.AutoSize = true;
            this.chkUserData3.Location = new global::System.Drawing.Point(6, 187);
            this.chkUserData3.Name = "chkUserData3";
            this.chkUserData3.Size = new global::System.Drawing.Size(140, 16);
            this.chkUserData3.TabIndex = 11;
            this.chkUserData3.Text = "ユーザデータ3を出力する";
            this.chkUserData3.UseVisualStyleBackColor = true;
            //
            //'chkUserData2
            //
            this.chkUserData2.AutoSize = true;
            this.chkUserData2.Location = new global::System.Drawing.Point(6, 165);
            this.chkUserData2.Name = "chkUserData2";
            this.chkUserData2.Size = new global::System.Drawing.Size(140, 16);
            this.chkUserData2.TabIndex = 10;
            this.chkUserData2.Text = "ユーザデータ2を出力する";
            this.chkUserData2.UseVisualStyleBackColor = true;
            //
            //'chkUserData1
            //
            this.chkUserData1.AutoSize = true;
            this.chkUserData1.Location = new global::System.Drawing.Point(6, 143);
            this.chkUserData1.Name = "chkUserData1";
            this.chkUserData1.Size = new global::System.Drawing.Size(140, 16);
            this.chkUserData1.TabIndex = 9;
            this.chkUserData1.Text = "ユーザデータ1を出力する";
            this.chkUserData1.UseVisualStyleBackColor = true;
            //
            //'cmbColorValue
            //
            this.cmbColorValue.FormattingEnabled = true;
            this.cmbColorValue.Items.AddRange(new object[] {"UInt8　0～255", "UInt8　0～100", "float　0.0～1.0"});
            this.cmbColorValue.Location = new global::System.Drawing.Point(6, 114);
            this.cmbColorValue.Name = "cmbColorValue";
            this.cmbColorValue.Size = new global::System.Drawing.Size(350, 20);
            this.cmbColorValue.TabIndex = 8;
            this.cmbColorValue.Text = "カラー変数型";
            //
            //'cmbColorFormat
            //
            this.cmbColorFormat.FormattingEnabled = true;
            this.cmbColorFormat.Items.AddRange(new object[] {"RGB", "ARGB", "RGBA", "カラー情報を出力しない"});
            this.cmbColorFormat.Location = new global::System.Drawing.Point(6, 88);
            this.cmbColorFormat.Name = "cmbColorFormat";
            this.cmbColorFormat.Size = new global::System.Drawing.Size(350, 20);
            this.cmbColorFormat.TabIndex = 7;
            this.cmbColorFormat.Text = "出力カラー設定";
            //
            //'optAttrSimple
            //
            this.optAttrSimple.AutoSize = true;
            this.optAttrSimple.Checked = true;
            this.optAttrSimple.Location = new global::System.Drawing.Point(6, 66);
            this.optAttrSimple.Name = "optAttrSimple";
            this.optAttrSimple.Size = new global::System.Drawing.Size(113, 16);
            this.optAttrSimple.TabIndex = 2;
            this.optAttrSimple.TabStop = true;
            this.optAttrSimple.Text = "属性を個別に出力";
            this.optAttrSimple.UseVisualStyleBackColor = true;
            //
            //'optAttrCompound
            //
            this.optAttrCompound.AutoSize = true;
            this.optAttrCompound.Location = new global::System.Drawing.Point(136, 66);
            this.optAttrCompound.Name = "optAttrCompound";
            this.optAttrCompound.Size = new global::System.Drawing.Size(116, 16);
            this.optAttrCompound.TabIndex = 3;
            this.optAttrCompound.TabStop = true;
            this.optAttrCompound.Text = "属性をまとめて出力";
            this.optAttrCompound.UseVisualStyleBackColor = true;
            //
            //'chkGhost
            //
            this.chkGhost.AutoSize = true;
            this.chkGhost.Location = new global::System.Drawing.Point(117, 12);
            this.chkGhost.Name = "chkGhost";
            this.chkGhost.Size = new global::System.Drawing.Size(100, 16);
            this.chkGhost.TabIndex = 9;
            this.chkGhost.Text = "軌跡を出力する";
            this.chkGhost.UseVisualStyleBackColor = true;
            //
            //'chkOutline
            //
            this.chkOutline.AutoSize = true;
            this.chkOutline.Location = new global::System.Drawing.Point(223, 12);
            this.chkOutline.Name = "chkOutline";
            this.chkOutline.Size = new global::System.Drawing.Size(100, 16);
            this.chkOutline.TabIndex = 10;
            this.chkOutline.Text = "輪郭を出力する";
            this.chkOutline.UseVisualStyleBackColor = true;
            //
            //'lblHelp
            //
            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new global::System.Drawing.Point(16, 459);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new global::System.Drawing.Size(79, 12);
            this.lblHelp.TabIndex = 11;
            this.lblHelp.Text = "ヘルプメッセージ";
            //
            //'lstMotion
            //
            this.lstMotion.AllowDrop = true;
            this.lstMotion.FormattingEnabled = true;
            this.lstMotion.HorizontalScrollbar = true;
            this.lstMotion.ItemHeight = 12;
            this.lstMotion.Items.AddRange(new object[] {"（編集中のモーション）"});
            this.lstMotion.Location = new global::System.Drawing.Point(389, 30);
            this.lstMotion.Name = "lstMotion";
            this.lstMotion.Size = new global::System.Drawing.Size(221, 388);
            this.lstMotion.TabIndex = 12;
            //
            //'btnAdd
            //
            this.btnAdd.Location = new global::System.Drawing.Point(389, 431);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new global::System.Drawing.Size(129, 25);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "出力モーションを加える";
            this.btnAdd.UseVisualStyleBackColor = true;
            //
            //'btnDelete
            //
            this.btnDelete.Location = new global::System.Drawing.Point(524, 431);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(86, 25);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            //
            //'Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(387, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(116, 12);
            this.Label1.TabIndex = 15;
            this.Label1.Text = "出力するモーションリスト";
            //
            //'dlgXMLsetting
            //
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new global::System.Drawing.Size(627, 503);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstMotion);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.chkOutline);
            this.Controls.Add(this.chkGhost);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.chkRig);
            this.Controls.Add(this.TableLayoutPanel1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgXMLsetting";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xprite - XMLエクスポート";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TableLayoutPanel1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel1 = value;
            }
        }
        private global::System.Windows.Forms.Button _OK_Button;

        internal virtual global::System.Windows.Forms.Button OK_Button
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OK_Button;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _OK_Button;
                if (withEventsField != null)
                {
                    withEventsField.Click -= OK_Button_Click;
                }
                _OK_Button = value;
                if (_OK_Button != null)
                {
                    _OK_Button.Click += OK_Button_Click;
                }
            }
        }
        private global::System.Windows.Forms.Button _Cancel_Button;

        internal virtual global::System.Windows.Forms.Button Cancel_Button
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Cancel_Button;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _Cancel_Button;
                if (withEventsField != null)
                {
                    withEventsField.Click -= Cancel_Button_Click;
                }
                _Cancel_Button = value;
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click += Cancel_Button_Click;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkRig;

        internal virtual global::System.Windows.Forms.CheckBox chkRig
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkRig;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkRig;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkRig_MouseHover;
                }
                _chkRig = value;
                if (_chkRig != null)
                {
                    _chkRig.MouseHover += chkRig_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optAllFrame;

        internal virtual global::System.Windows.Forms.RadioButton optAllFrame
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optAllFrame;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optAllFrame;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optAllFrame_MouseHover;
                }
                _optAllFrame = value;
                if (_optAllFrame != null)
                {
                    _optAllFrame.MouseHover += optAllFrame_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optKeyOnly;

        internal virtual global::System.Windows.Forms.RadioButton optKeyOnly
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optKeyOnly;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optKeyOnly;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optKeyOnly_MouseHover;
                }
                _optKeyOnly = value;
                if (_optKeyOnly != null)
                {
                    _optKeyOnly.MouseHover += optKeyOnly_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual global::System.Windows.Forms.GroupBox GroupBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox2;

        internal virtual global::System.Windows.Forms.GroupBox GroupBox2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }
        private global::System.Windows.Forms.RadioButton _optDepthOrder;

        internal virtual global::System.Windows.Forms.RadioButton optDepthOrder
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optDepthOrder;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optDepthOrder;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optDepthOrder_MouseHover;
                }
                _optDepthOrder = value;
                if (_optDepthOrder != null)
                {
                    _optDepthOrder.MouseHover += optDepthOrder_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optResourceOrder;

        internal virtual global::System.Windows.Forms.RadioButton optResourceOrder
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optResourceOrder;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optResourceOrder;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optResourceOrder_MouseHover;
                }
                _optResourceOrder = value;
                if (_optResourceOrder != null)
                {
                    _optResourceOrder.MouseHover += optResourceOrder_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox3;

        internal virtual global::System.Windows.Forms.GroupBox GroupBox3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox3;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }
        private global::System.Windows.Forms.RadioButton _optVertex;

        internal virtual global::System.Windows.Forms.RadioButton optVertex
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optVertex;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optVertex;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optVertex_MouseHover;
                    withEventsField.CheckedChanged -= optVertex_CheckedChanged;
                }
                _optVertex = value;
                if (_optVertex != null)
                {
                    _optVertex.MouseHover += optVertex_MouseHover;
                    _optVertex.CheckedChanged += optVertex_CheckedChanged;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optTRS;

        internal virtual global::System.Windows.Forms.RadioButton optTRS
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optTRS;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optTRS;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optTRS_MouseHover;
                    withEventsField.CheckedChanged -= optTRS_CheckedChanged;
                }
                _optTRS = value;
                if (_optTRS != null)
                {
                    _optTRS.MouseHover += optTRS_MouseHover;
                    _optTRS.CheckedChanged += optTRS_CheckedChanged;
                }
            }
        }
        private global::System.Windows.Forms.ComboBox _cmbVertexSetting;

        internal virtual global::System.Windows.Forms.ComboBox cmbVertexSetting
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmbVertexSetting;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _cmbVertexSetting;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= cmbVertexSetting_MouseHover;
                }
                _cmbVertexSetting = value;
                if (_cmbVertexSetting != null)
                {
                    _cmbVertexSetting.MouseHover += cmbVertexSetting_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.GroupBox _GroupBox4;

        internal virtual global::System.Windows.Forms.GroupBox GroupBox4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox4;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox4 = value;
            }
        }
        private global::System.Windows.Forms.CheckBox _chkUserData4;

        internal virtual global::System.Windows.Forms.CheckBox chkUserData4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkUserData4;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkUserData4;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkUserData4_MouseHover;
                }
                _chkUserData4 = value;
                if (_chkUserData4 != null)
                {
                    _chkUserData4.MouseHover += chkUserData4_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkUserData3;

        internal virtual global::System.Windows.Forms.CheckBox chkUserData3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkUserData3;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkUserData3;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkUserData3_MouseHover;
                }
                _chkUserData3 = value;
                if (_chkUserData3 != null)
                {
                    _chkUserData3.MouseHover += chkUserData3_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkUserData2;

        internal virtual global::System.Windows.Forms.CheckBox chkUserData2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkUserData2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkUserData2;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkUserData2_MouseHover;
                }
                _chkUserData2 = value;
                if (_chkUserData2 != null)
                {
                    _chkUserData2.MouseHover += chkUserData2_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkUserData1;

        internal virtual global::System.Windows.Forms.CheckBox chkUserData1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkUserData1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkUserData1;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkUserData1_MouseHover;
                }
                _chkUserData1 = value;
                if (_chkUserData1 != null)
                {
                    _chkUserData1.MouseHover += chkUserData1_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.ComboBox _cmbColorValue;

        internal virtual global::System.Windows.Forms.ComboBox cmbColorValue
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmbColorValue;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _cmbColorValue;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= cmbColorValue_MouseHover;
                }
                _cmbColorValue = value;
                if (_cmbColorValue != null)
                {
                    _cmbColorValue.MouseHover += cmbColorValue_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.ComboBox _cmbColorFormat;

        internal virtual global::System.Windows.Forms.ComboBox cmbColorFormat
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cmbColorFormat;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _cmbColorFormat;
                if (withEventsField != null)
                {
                    withEventsField.SelectedIndexChanged -= cmbColorFormat_SelectedIndexChanged;
                    withEventsField.MouseHover -= cmbColorFormat_MouseHover;
                }
                _cmbColorFormat = value;
                if (_cmbColorFormat != null)
                {
                    _cmbColorFormat.SelectedIndexChanged += cmbColorFormat_SelectedIndexChanged;
                    _cmbColorFormat.MouseHover += cmbColorFormat_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optAttrSimple;

        internal virtual global::System.Windows.Forms.RadioButton optAttrSimple
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optAttrSimple;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optAttrSimple;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optAttrSimple_MouseHover;
                }
                _optAttrSimple = value;
                if (_optAttrSimple != null)
                {
                    _optAttrSimple.MouseHover += optAttrSimple_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.RadioButton _optAttrCompound;

        internal virtual global::System.Windows.Forms.RadioButton optAttrCompound
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _optAttrCompound;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _optAttrCompound;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= optAttrCompound_MouseHover;
                }
                _optAttrCompound = value;
                if (_optAttrCompound != null)
                {
                    _optAttrCompound.MouseHover += optAttrCompound_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkGhost;

        internal virtual global::System.Windows.Forms.CheckBox chkGhost
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkGhost;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkGhost;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkGhost_MouseHover;
                }
                _chkGhost = value;
                if (_chkGhost != null)
                {
                    _chkGhost.MouseHover += chkGhost_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkOutline;

        internal virtual global::System.Windows.Forms.CheckBox chkOutline
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkOutline;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkOutline;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkOutline_MouseHover;
                }
                _chkOutline = value;
                if (_chkOutline != null)
                {
                    _chkOutline.MouseHover += chkOutline_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.Label _lblHelp;

        internal virtual global::System.Windows.Forms.Label lblHelp
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblHelp;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblHelp = value;
            }
        }
        private global::System.Windows.Forms.CheckBox _chkNodeCount;

        internal virtual global::System.Windows.Forms.CheckBox chkNodeCount
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkNodeCount;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkNodeCount;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkNodeCount_MouseHover;
                }
                _chkNodeCount = value;
                if (_chkNodeCount != null)
                {
                    _chkNodeCount.MouseHover += chkNodeCount_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _chkHidden;

        internal virtual global::System.Windows.Forms.CheckBox chkHidden
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkHidden;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _chkHidden;
                if (withEventsField != null)
                {
                    withEventsField.MouseHover -= chkHidden_MouseHover;
                }
                _chkHidden = value;
                if (_chkHidden != null)
                {
                    _chkHidden.MouseHover += chkHidden_MouseHover;
                }
            }
        }
        private global::System.Windows.Forms.ListBox _lstMotion;

        internal virtual global::System.Windows.Forms.ListBox lstMotion
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lstMotion;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _lstMotion;
                if (withEventsField != null)
                {
                    withEventsField.SelectedIndexChanged -= lstMotion_SelectedIndexChanged;
                }
                var withEventsField1 = _lstMotion;
                if (withEventsField1 != null)
                {
                    withEventsField1.KeyDown -= lstMotion_KeyDown;
                }
                var withEventsField2 = _lstMotion;
                if (withEventsField2 != null)
                {
                    withEventsField2.DragEnter -= lstMotion_DragEnter;
                }
                var withEventsField3 = _lstMotion;
                if (withEventsField3 != null)
                {
                    withEventsField3.DragDrop -= lstMotion_DragDrop;
                }
                _lstMotion = value;
                if (_lstMotion != null)
                {
                    _lstMotion.SelectedIndexChanged += lstMotion_SelectedIndexChanged;
                    _lstMotion.KeyDown += lstMotion_KeyDown;
                    _lstMotion.DragEnter += lstMotion_DragEnter;
                    _lstMotion.DragDrop += lstMotion_DragDrop;
                }
            }
        }
        private global::System.Windows.Forms.Button _btnAdd;

        internal virtual global::System.Windows.Forms.Button btnAdd
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnAdd;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _btnAdd;
                if (withEventsField != null)
                {
                    withEventsField.Click -= btnAdd_Click;
                }
                _btnAdd = value;
                if (_btnAdd != null)
                {
                    _btnAdd.Click += btnAdd_Click;
                }
            }
        }
        private global::System.Windows.Forms.Button _btnDelete;

        internal virtual global::System.Windows.Forms.Button btnDelete
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnDelete;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField = _btnDelete;
                if (withEventsField != null)
                {
                    withEventsField.Click -= btnDelete_Click;
                }
                var withEventsField1 = _btnDelete;
                if (withEventsField1 != null)
                {
                    withEventsField1.KeyDown -= btnDelete_KeyDown;
                }
                _btnDelete = value;
                if (_btnDelete != null)
                {
                    _btnDelete.Click += btnDelete_Click;
                    _btnDelete.KeyDown += btnDelete_KeyDown;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private void OK_Button_Click(object sender, global::System.EventArgs e)
        {
            if (cmbColorFormat.SelectedIndex == -1)
            {
                global::Microsoft.VisualBasic.Interaction.MsgBox("出力カラー設定を指定してください。", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }
            if (cmbColorValue.SelectedIndex == -1 && cmbColorFormat.SelectedIndex != 3)
            {
                global::Microsoft.VisualBasic.Interaction.MsgBox("カラー変数型を指定してください。", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }
            if (cmbVertexSetting.SelectedIndex == -1 && optVertex.Checked)
            {
                global::Microsoft.VisualBasic.Interaction.MsgBox("頂点バッファ設定を指定してください。", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }
            this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void Cancel_Button_Click(object sender, global::System.EventArgs e)
        {
            this.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void chkRig_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "リグデータもノードとして出力します。\r\nプログラム側でリグを参照する際に使用します。";
        }

        private void chkGhost_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "軌跡エフェクトを出力します。\r\n軌跡は画像としてノード出力されます。";
        }

        private void chkOutline_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "輪郭エフェクトを出力します。\r\n疑似輪郭画像としてノード出力されます。";
        }

        private void optAllFrame_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "全フレーム分の情報を出力します。\r\n通常はこちらを推奨します。";
        }

        private void optKeyOnly_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "キーフレームのノード情報のみ出力します。\r\nファイルは軽量化できますが、補間処理を別途用意する必要があります。";
        }

        private void optDepthOrder_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ノード情報を描画順に並べて出力します。\r\nプログラム内部でソート処理を省略できます。";
        }

        private void optResourceOrder_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ノード情報をリソースID順に並べて出力します。\r\n参照アルゴリズムに応じて選択してください。";
        }

        private void optVertex_CheckedChanged(object sender, global::System.EventArgs e)
        {
            cmbVertexSetting.Enabled = optVertex.Checked;
            if (optVertex.Checked)
            {
                if (cmbColorFormat.SelectedIndex != 3)
                {
                    if (cmbColorFormat.SelectedIndex != 0)
                    {
                        chkGhost.Enabled = true;
                    }
                    chkOutline.Enabled = true;
                }
            }
            else
            {
                chkGhost.Enabled = false;
                chkOutline.Enabled = false;
                chkGhost.Checked = false;
                chkOutline.Checked = false;
            }
        }

        private void optVertex_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ノードの4頂点座標を出力します。\r\n全フレームを出力する際に推奨されます。";
        }

        private void optTRS_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ノードの平行移動値、回転値、拡大率を個別に出力します。\r\nT * R * Sのグローバル変換を別途用意する必要があります。";
        }

        private void cmbVertexSetting_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "出力される頂点座標の順番を設定します。\r\nDirect3Dの場合、TRIANGLE_STRIP(CW)が一般的です。";
        }

        private void chkHidden_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "フレーム内でVisibleがFalseになっているノードを出力しません。\r\nファイルサイズが削減できますが、フレームごとにノード総数が可変になります。";
        }

        private void chkNodeCount_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "フレームごとに、含まれるノード数を出力します。\r\nVisibleがFalseのノードを出力しない場合の補助としてご利用ください。";
        }

        private void optAttrSimple_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "XY座標など、同系の値も個別に出力します。\r\n例）x=\"100\" y=\"120\"";
        }

        private void optAttrCompound_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "XY座標など、同系の値をまとめて出力します。\r\n例）pos=\"100, 120\"";
        }

        private void cmbColorFormat_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "出力するカラー情報のフォーマットを設定します。\r\n軌跡エフェクトにはA値、輪郭エフェクトにはRGB値が必須です。";
        }

        private void cmbColorFormat_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            switch (cmbColorFormat.SelectedIndex)
            {
                case 0:
                    chkGhost.Checked = false;
                    chkGhost.Enabled = false;
                    if (optVertex.Checked)
                    {
                        chkOutline.Enabled = true;
                    }
                    cmbColorValue.Enabled = true;
                    break;
                case 1:
                    cmbColorValue.Enabled = true;
                    if (optVertex.Checked)
                    {
                        chkOutline.Enabled = true;
                        chkGhost.Enabled = true;
                    }
                    break;
                case 2:
                    cmbColorValue.Enabled = true;
                    if (optVertex.Checked)
                    {
                        chkOutline.Enabled = true;
                        chkGhost.Enabled = true;
                    }
                    break;
                case 3:
                    chkGhost.Checked = false;
                    chkOutline.Checked = false;
                    chkGhost.Enabled = false;
                    chkOutline.Enabled = false;
                    cmbColorValue.Enabled = false;
                    break;
            }
        }

        private void cmbColorValue_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "出力するカラー情報の値の範囲を設定します。\r\nARGBともに、値の範囲は共通です。";
        }

        private void chkUserData4_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ユーザデータ4に設定された文字列を出力します。";
        }

        private void chkUserData2_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ユーザデータ2に設定された文字列を出力します。";
        }

        private void chkUserData3_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ユーザデータ3に設定された文字列を出力します。";
        }

        private void chkUserData1_MouseHover(object sender, global::System.EventArgs e)
        {
            lblHelp.Text = "ユーザデータ1に設定された文字列を出力します。";
        }

        private void btnDelete_Click(object sender, global::System.EventArgs e)
        {
            if (lstMotion.SelectedIndex <= 0)
            {
                return;
            }
            lstMotion.Items.RemoveAt(lstMotion.SelectedIndex);
            lstMotion.SelectedIndex = -1;
        }

        private void btnAdd_Click(object sender, global::System.EventArgs e)
        {
            var dialog = new global::System.Windows.Forms.OpenFileDialog();
            dialog.Filter = "Xprite編集ファイル|*.xpr";
            dialog.InitialDirectory = global::System.Windows.Forms.Application.StartupPath;
            dialog.Title = "Xprite - XMLエクスポート モーション追加";
            if (dialog.ShowDialog() != global::System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (!checkNodeList(dialog.FileName))
            {
                global::Microsoft.VisualBasic.Interaction.MsgBox("出力するモーションのノードリストは同一でありません。", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                return;
            }
            lstMotion.Items.Add(dialog.FileName);
        }

        private bool checkNodeList(string path)
        {
            var nodeList = new global::System.Collections.ArrayList();
            var reader = new global::System.IO.StreamReader(path);
            try
            {
            for (int i = 0; i <= 7; i++)
            {
                reader.ReadLine();
            }
            for (int i = 0; i <= 15; i++)
            {
                for (int j = 0; j <= 8; j++)
                {
                    reader.ReadLine();
                }
            }
            int count = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(reader.ReadLine());
            if (global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(count, ((frmAsset)frmAsset.Ins).a.AssetCount, false))
            {
                reader.Close();
                return false;
            }
            for (int i = 0; i <= count - 1; i++)
            {
                nodeList.Add(reader.ReadLine());
                reader.ReadLine();
                reader.ReadLine();
                reader.ReadLine();
            }
            reader.Close();
            for (int i = 0; i <= count - 1; i++)
            {
                if (global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(((frmAsset)frmAsset.Ins).a.getAssetPath(i), nodeList[i], false))
                {
                    return false;
                }
            }
            return true;
            }
            finally
            {
                reader.Close();
            }
        }

        private void btnDelete_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void lstMotion_DragDrop(object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(global::System.Windows.Forms.DataFormats.FileDrop, false);
            for (int i = 0; i <= files.Length - 1; i++)
            {
                string file = files[i];
                if (file.Length >= 3 && string.CompareOrdinal(file.Substring(file.Length - 3), "xpr") == 0)
                {
                    if (!checkNodeList(file))
                    {
                        string fileName = file.Substring(file.LastIndexOf('\\') + 1);
                        global::Microsoft.VisualBasic.Interaction.MsgBox(fileName + "のノードリストは同一でありません。", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "Xprite - XMLエクスポート");
                    }
                    else
                    {
                        lstMotion.Items.Add(file);
                    }
                }
            }
        }

        private void lstMotion_DragEnter(object sender, global::System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(global::System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = global::System.Windows.Forms.DragDropEffects.Copy;
            }
            else
            {
                e.Effect = global::System.Windows.Forms.DragDropEffects.None;
            }
        }

        private void lstMotion_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            if (lstMotion.SelectedIndex <= 0)
            {
                return;
            }
            if (e.KeyCode == global::System.Windows.Forms.Keys.Delete)
            {
                lstMotion.Items.RemoveAt(lstMotion.SelectedIndex);
                lstMotion.SelectedIndex = -1;
            }
        }

        private void lstMotion_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
        }

        private void optTRS_CheckedChanged(object sender, global::System.EventArgs e)
        {
            chkGhost.Checked = false;
            chkOutline.Checked = false;
            chkGhost.Enabled = false;
            chkOutline.Enabled = false;
        }
    }
}
