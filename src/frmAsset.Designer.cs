namespace Xprite{
    partial class frmAsset {
        [System.Runtime.CompilerServices.AccessedThroughProperty("_lstAsset")]
        private System.Windows.Forms.ListBox __lstAsset;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblStart")]
        private System.Windows.Forms.Label _lblStart;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnUp")]
        private System.Windows.Forms.Button _btnUp;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnDown")]
        private System.Windows.Forms.Button _btnDown;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnSetChild")]
        private System.Windows.Forms.Button _btnSetChild;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnReleaseChild")]
        private System.Windows.Forms.Button _btnReleaseChild;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnDelete")]
        private System.Windows.Forms.Button _btnDelete;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnRig")]
        private System.Windows.Forms.Button _btnRig;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsset));
            this._lstAsset = new System.Windows.Forms.ListBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnSetChild = new System.Windows.Forms.Button();
            this.btnReleaseChild = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnRig = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstAsset
            // 
            this._lstAsset.AllowDrop = true;
            this._lstAsset.FormattingEnabled = true;
            this._lstAsset.ItemHeight = 12;
            this._lstAsset.Location = new System.Drawing.Point(-1, 83);
            this._lstAsset.Name = "_lstAsset";
            this._lstAsset.ScrollAlwaysVisible = true;
            this._lstAsset.Size = new System.Drawing.Size(215, 400);
            this._lstAsset.TabIndex = 0;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.BackColor = System.Drawing.Color.White;
            this.lblStart.Location = new System.Drawing.Point(12, 200);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(182, 12);
            this.lblStart.TabIndex = 1;
            this.lblStart.Text = "ドラッグ＆ドロップでノードを追加します";
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.White;
            this.btnUp.Location = new System.Drawing.Point(0, 0);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(32, 33);
            this.btnUp.TabIndex = 2;
            this.btnUp.UseVisualStyleBackColor = false;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.White;
            this.btnDown.Location = new System.Drawing.Point(33, 0);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(32, 33);
            this.btnDown.TabIndex = 3;
            this.btnDown.UseVisualStyleBackColor = false;
            // 
            // btnSetChild
            // 
            this.btnSetChild.BackColor = System.Drawing.Color.White;
            this.btnSetChild.Location = new System.Drawing.Point(66, 0);
            this.btnSetChild.Name = "btnSetChild";
            this.btnSetChild.Size = new System.Drawing.Size(32, 33);
            this.btnSetChild.TabIndex = 4;
            this.btnSetChild.UseVisualStyleBackColor = false;
            // 
            // btnReleaseChild
            // 
            this.btnReleaseChild.BackColor = System.Drawing.Color.White;
            this.btnReleaseChild.Location = new System.Drawing.Point(99, 0);
            this.btnReleaseChild.Name = "btnReleaseChild";
            this.btnReleaseChild.Size = new System.Drawing.Size(32, 33);
            this.btnReleaseChild.TabIndex = 5;
            this.btnReleaseChild.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(166, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(32, 33);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnRig
            // 
            this.btnRig.BackColor = System.Drawing.Color.White;
            this.btnRig.Location = new System.Drawing.Point(132, 0);
            this.btnRig.Name = "btnRig";
            this.btnRig.Size = new System.Drawing.Size(32, 33);
            this.btnRig.TabIndex = 7;
            this.btnRig.UseVisualStyleBackColor = false;
            // 
            // frmAsset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 441);
            this.Controls.Add(this.btnRig);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnReleaseChild);
            this.Controls.Add(this.btnSetChild);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this._lstAsset);
            this.Name = "frmAsset";
            this.Text = "ノードリスト";
            this.TopMost = true;
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.ListBox _lstAsset {
            get { return __lstAsset; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.lstAsset_MouseLeave;
                System.EventHandler value2 = this.lstAsset_MouseLeave;
                System.Windows.Forms.KeyEventHandler value3 = this.lstAsset_KeyDown;
                System.EventHandler value4 = this.lstAsset_SelectedIndexChanged;
                System.Windows.Forms.DragEventHandler value5 = this.lstAsset_DragEnter;
                System.Windows.Forms.DragEventHandler value6 = this.lstAsset_DragDrop;
                System.EventHandler value7 = this.lstAsset_DoubleClick;
                if (__lstAsset != null) {
                    __lstAsset.MouseLeave -= value1;
                    __lstAsset.MouseLeave -= value2;
                    __lstAsset.KeyDown -= value3;
                    __lstAsset.SelectedIndexChanged -= value4;
                    __lstAsset.DragEnter -= value5;
                    __lstAsset.DragDrop -= value6;
                    __lstAsset.DoubleClick -= value7;
                }
                __lstAsset = value;
                if (__lstAsset != null) {
                    __lstAsset.MouseLeave += value1;
                    __lstAsset.MouseLeave += value2;
                    __lstAsset.KeyDown += value3;
                    __lstAsset.SelectedIndexChanged += value4;
                    __lstAsset.DragEnter += value5;
                    __lstAsset.DragDrop += value6;
                    __lstAsset.DoubleClick += value7;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblStart {
            get { return _lblStart; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _lblStart = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnUp {
            get { return _btnUp; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnUp_Click;
                if (_btnUp != null) {
                    _btnUp.Click -= value1;
                }
                _btnUp = value;
                if (_btnUp != null) {
                    _btnUp.Click += value1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnDown {
            get { return _btnDown; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnDown_Click;
                if (_btnDown != null) {
                    _btnDown.Click -= value1;
                }
                _btnDown = value;
                if (_btnDown != null) {
                    _btnDown.Click += value1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnSetChild {
            get { return _btnSetChild; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnSetChild_Click;
                if (_btnSetChild != null) {
                    _btnSetChild.Click -= value1;
                }
                _btnSetChild = value;
                if (_btnSetChild != null) {
                    _btnSetChild.Click += value1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnReleaseChild {
            get { return _btnReleaseChild; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnReleaseChild_Click;
                if (_btnReleaseChild != null) {
                    _btnReleaseChild.Click -= value1;
                }
                _btnReleaseChild = value;
                if (_btnReleaseChild != null) {
                    _btnReleaseChild.Click += value1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnDelete {
            get { return _btnDelete; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnDelete_Click;
                if (_btnDelete != null) {
                    _btnDelete.Click -= value1;
                }
                _btnDelete = value;
                if (_btnDelete != null) {
                    _btnDelete.Click += value1;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnRig {
            get { return _btnRig; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler value1 = this.btnRig_Click;
                if (_btnRig != null) {
                    _btnRig.Click -= value1;
                }
                _btnRig = value;
                if (_btnRig != null) {
                    _btnRig.Click += value1;
                }
            }
        }
    }
}
