using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
    public partial class mdiParent : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStripMenuItem _ガイドを表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ガイドを表示ToolStripMenuItem
        {
            get { return _ガイドを表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.ガイドを表示ToolStripMenuItem_CheckedChanged;
                if (this._ガイドを表示ToolStripMenuItem != null)
                {
                    this._ガイドを表示ToolStripMenuItem.CheckedChanged -= obj;
                }

                this._ガイドを表示ToolStripMenuItem = value;
                if (this._ガイドを表示ToolStripMenuItem != null)
                {
                    this._ガイドを表示ToolStripMenuItem.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _常に補間フレームを表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 常に補間フレームを表示ToolStripMenuItem
        {
            get { return _常に補間フレームを表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.常に補間フレームを表示ToolStripMenuItem_CheckedChanged;
                if (this._常に補間フレームを表示ToolStripMenuItem != null)
                {
                    this._常に補間フレームを表示ToolStripMenuItem.CheckedChanged -= obj;
                }

                this._常に補間フレームを表示ToolStripMenuItem = value;
                if (this._常に補間フレームを表示ToolStripMenuItem != null)
                {
                    this._常に補間フレームを表示ToolStripMenuItem.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _選択ノード以外を半透明で表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 選択ノード以外を半透明で表示ToolStripMenuItem
        {
            get { return _選択ノード以外を半透明で表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.選択ノード以外を半透明で表示ToolStripMenuItem_CheckedChanged;
                if (this._選択ノード以外を半透明で表示ToolStripMenuItem != null)
                {
                    this._選択ノード以外を半透明で表示ToolStripMenuItem.CheckedChanged -= obj;
                }

                this._選択ノード以外を半透明で表示ToolStripMenuItem = value;
                if (this._選択ノード以外を半透明で表示ToolStripMenuItem != null)
                {
                    this._選択ノード以外を半透明で表示ToolStripMenuItem.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ハンドルUIを表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ハンドルUIを表示ToolStripMenuItem
        {
            get { return _ハンドルUIを表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.ハンドルUIを表示ToolStripMenuItem_Click;
                System.EventHandler obj2 = this.ハンドルUIを表示ToolStripMenuItem_CheckedChanged;
                if (this._ハンドルUIを表示ToolStripMenuItem != null)
                {
                    this._ハンドルUIを表示ToolStripMenuItem.Click -= obj;
                    this._ハンドルUIを表示ToolStripMenuItem.CheckedChanged -= obj2;
                }

                this._ハンドルUIを表示ToolStripMenuItem = value;

                if (this._ハンドルUIを表示ToolStripMenuItem != null)
                {
                    this._ハンドルUIを表示ToolStripMenuItem.Click += obj;
                    this._ハンドルUIを表示ToolStripMenuItem.CheckedChanged += obj2;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ノード矩形を表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ノード矩形を表示ToolStripMenuItem
        {
            get { return _ノード矩形を表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.ノード矩形を表示ToolStripMenuItem_CheckedChanged;
                if (this._ノード矩形を表示ToolStripMenuItem != null)
                {
                    this._ノード矩形を表示ToolStripMenuItem.CheckedChanged -= obj;
                }

                this._ノード矩形を表示ToolStripMenuItem = value;
                if (this._ノード矩形を表示ToolStripMenuItem != null)
                {
                    this._ノード矩形を表示ToolStripMenuItem.CheckedChanged += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator9;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator9
        {
            get { return _ToolStripSeparator9; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator9 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _オンラインコミュニティへToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem オンラインコミュニティへToolStripMenuItem
        {
            get { return _オンラインコミュニティへToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.オンラインコミュニティへToolStripMenuItem_Click;
                if (this._オンラインコミュニティへToolStripMenuItem != null)
                {
                    this._オンラインコミュニティへToolStripMenuItem.Click -= obj;
                }

                this._オンラインコミュニティへToolStripMenuItem = value;
                if (this._オンラインコミュニティへToolStripMenuItem != null)
                {
                    this._オンラインコミュニティへToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ホームページへToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem ホームページへToolStripMenuItem
        {
            get { return _ホームページへToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.ホームページへToolStripMenuItem_Click;
                if (this._ホームページへToolStripMenuItem != null)
                {
                    this._ホームページへToolStripMenuItem.Click -= obj;
                }

                this._ホームページへToolStripMenuItem = value;
                if (this._ホームページへToolStripMenuItem != null)
                {
                    this._ホームページへToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _リグを表示ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem リグを表示ToolStripMenuItem
        {
            get { return _リグを表示ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.リグを表示ToolStripMenuItem_Click;
                if (this._リグを表示ToolStripMenuItem != null)
                {
                    this._リグを表示ToolStripMenuItem.Click -= obj;
                }

                this._リグを表示ToolStripMenuItem = value;
                if (this._リグを表示ToolStripMenuItem != null)
                {
                    this._リグを表示ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _opMenu;
        internal virtual System.Windows.Forms.ToolStripMenuItem opMenu
        {
            get { return _opMenu; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._opMenu = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _OmniScale;
        internal virtual System.Windows.Forms.ToolStripMenuItem OmniScale
        {
            get { return _OmniScale; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.ノードの一括拡大ToolStripMenuItem1_Click_1;
                if (this._OmniScale != null)
                {
                    this._OmniScale.Click -= obj;
                }

                this._OmniScale = value;
                if (this._OmniScale != null)
                {
                    this._OmniScale.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _OmniFrame;
        internal virtual System.Windows.Forms.ToolStripMenuItem OmniFrame
        {
            get { return _OmniFrame; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.OmniFrame_Click;
                if (this._OmniFrame != null)
                {
                    this._OmniFrame.Click -= obj;
                }

                this._OmniFrame = value;
                if (this._OmniFrame != null)
                {
                    this._OmniFrame.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _Trimming;
        internal virtual System.Windows.Forms.ToolStripMenuItem Trimming
        {
            get { return _Trimming; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.Trimming_Click;
                if (this._Trimming != null)
                {
                    this._Trimming.Click -= obj;
                }

                this._Trimming = value;
                if (this._Trimming != null)
                {
                    this._Trimming.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _bakeFK;
        internal virtual System.Windows.Forms.ToolStripMenuItem bakeFK
        {
            get { return _bakeFK; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.bakeFK_Click;
                if (this._bakeFK != null)
                {
                    this._bakeFK.Click -= obj;
                }

                this._bakeFK = value;
                if (this._bakeFK != null)
                {
                    this._bakeFK.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _FK補間を行うToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem FK補間を行うToolStripMenuItem
        {
            get { return _FK補間を行うToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.FK補間を行うToolStripMenuItem_Click;
                if (this._FK補間を行うToolStripMenuItem != null)
                {
                    this._FK補間を行うToolStripMenuItem.Click -= obj;
                }

                this._FK補間を行うToolStripMenuItem = value;
                if (this._FK補間を行うToolStripMenuItem != null)
                {
                    this._FK補間を行うToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _アセットマッパーToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem アセットマッパーToolStripMenuItem
        {
            get { return _アセットマッパーToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.アセットマッパーToolStripMenuItem_Click;
                if (this._アセットマッパーToolStripMenuItem != null)
                {
                    this._アセットマッパーToolStripMenuItem.Click -= obj;
                }

                this._アセットマッパーToolStripMenuItem = value;
                if (this._アセットマッパーToolStripMenuItem != null)
                {
                    this._アセットマッパーToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _親子関係を反映するToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 親子関係を反映するToolStripMenuItem
        {
            get { return _親子関係を反映するToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.親子関係を反映するToolStripMenuItem_Click;
                if (this._親子関係を反映するToolStripMenuItem != null)
                {
                    this._親子関係を反映するToolStripMenuItem.Click -= obj;
                }

                this._親子関係を反映するToolStripMenuItem = value;
                if (this._親子関係を反映するToolStripMenuItem != null)
                {
                    this._親子関係を反映するToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btnIsParent;
        internal virtual System.Windows.Forms.ToolStripButton btnIsParent
        {
            get { return _btnIsParent; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.btnIsParent_Click;
                if (this._btnIsParent != null)
                {
                    this._btnIsParent.Click -= obj;
                }

                this._btnIsParent = value;
                if (this._btnIsParent != null)
                {
                    this._btnIsParent.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _effectMenu;
        internal virtual System.Windows.Forms.ToolStripMenuItem effectMenu
        {
            get { return _effectMenu; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._effectMenu = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _輪郭線ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 輪郭線ToolStripMenuItem
        {
            get { return _輪郭線ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.輪郭線ToolStripMenuItem_Click;
                if (this._輪郭線ToolStripMenuItem != null)
                {
                    this._輪郭線ToolStripMenuItem.Click -= obj;
                }

                this._輪郭線ToolStripMenuItem = value;
                if (this._輪郭線ToolStripMenuItem != null)
                {
                    this._輪郭線ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _軌跡ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 軌跡ToolStripMenuItem
        {
            get { return _軌跡ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.軌跡ToolStripMenuItem_Click;
                if (this._軌跡ToolStripMenuItem != null)
                {
                    this._軌跡ToolStripMenuItem.Click -= obj;
                }

                this._軌跡ToolStripMenuItem = value;
                if (this._軌跡ToolStripMenuItem != null)
                {
                    this._軌跡ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _描画補間モード設定ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 描画補間モード設定ToolStripMenuItem
        {
            get { return _描画補間モード設定ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.描画補間モード設定ToolStripMenuItem_Click;
                if (this._描画補間モード設定ToolStripMenuItem != null)
                {
                    this._描画補間モード設定ToolStripMenuItem.Click -= obj;
                }

                this._描画補間モード設定ToolStripMenuItem = value;
                if (this._描画補間モード設定ToolStripMenuItem != null)
                {
                    this._描画補間モード設定ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _遅延オフセット設定ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 遅延オフセット設定ToolStripMenuItem
        {
            get { return _遅延オフセット設定ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.遅延オフセット設定ToolStripMenuItem_Click;
                if (this._遅延オフセット設定ToolStripMenuItem != null)
                {
                    this._遅延オフセット設定ToolStripMenuItem.Click -= obj;
                }

                this._遅延オフセット設定ToolStripMenuItem = value;
                if (this._遅延オフセット設定ToolStripMenuItem != null)
                {
                    this._遅延オフセット設定ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btnPause;
        internal virtual System.Windows.Forms.ToolStripButton btnPause
        {
            get { return _btnPause; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.btnPause_Click;
                if (this._btnPause != null)
                {
                    this._btnPause.Click -= obj;
                }

                this._btnPause = value;
                if (this._btnPause != null)
                {
                    this._btnPause.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btnRendering;
        internal virtual System.Windows.Forms.ToolStripButton btnRendering
        {
            get { return _btnRendering; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.btnRendering_Click;
                if (this._btnRendering != null)
                {
                    this._btnRendering.Click -= obj;
                }

                this._btnRendering = value;
                if (this._btnRendering != null)
                {
                    this._btnRendering.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _XMLエクスポート上級者向けToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem XMLエクスポート上級者向けToolStripMenuItem
        {
            get { return _XMLエクスポート上級者向けToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.XMLエクスポート上級者向けToolStripMenuItem_Click;
                if (this._XMLエクスポート上級者向けToolStripMenuItem != null)
                {
                    this._XMLエクスポート上級者向けToolStripMenuItem.Click -= obj;
                }

                this._XMLエクスポート上級者向けToolStripMenuItem = value;
                if (this._XMLエクスポート上級者向けToolStripMenuItem != null)
                {
                    this._XMLエクスポート上級者向けToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _スプライトシートエクスポートToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem スプライトシートエクスポートToolStripMenuItem
        {
            get { return _スプライトシートエクスポートToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.スプライトシートエクスポートToolStripMenuItem_Click;
                if (this._スプライトシートエクスポートToolStripMenuItem != null)
                {
                    this._スプライトシートエクスポートToolStripMenuItem.Click -= obj;
                }

                this._スプライトシートエクスポートToolStripMenuItem = value;
                if (this._スプライトシートエクスポートToolStripMenuItem != null)
                {
                    this._スプライトシートエクスポートToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _やり直すToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem やり直すToolStripMenuItem
        {
            get { return _やり直すToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = new System.EventHandler(this.やり直すToolStripMenuItem_Click);
                if (this._やり直すToolStripMenuItem != null)
                {
                    this._やり直すToolStripMenuItem.Click -= obj;
                }

                this._やり直すToolStripMenuItem = value;
                if (this._やり直すToolStripMenuItem != null)
                {
                    this._やり直すToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _オート目パチToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem オート目パチToolStripMenuItem
        {
            get { return _オート目パチToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._オート目パチToolStripMenuItem = value;
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator11;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator11
        {
            get { return _ToolStripSeparator11; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator11 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _WOLFRPGエディター用コモンを入手無料ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem WOLFRPGエディター用コモンを入手無料ToolStripMenuItem
        {
            get { return _WOLFRPGエディター用コモンを入手無料ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.WOLFRPGエディター用コモンを入手無料ToolStripMenuItem_Click;
                if (this._WOLFRPGエディター用コモンを入手無料ToolStripMenuItem != null)
                {
                    this._WOLFRPGエディター用コモンを入手無料ToolStripMenuItem.Click -= obj;
                }

                this._WOLFRPGエディター用コモンを入手無料ToolStripMenuItem = value;
                if (this._WOLFRPGエディター用コモンを入手無料ToolStripMenuItem != null)
                {
                    this._WOLFRPGエディター用コモンを入手無料ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem
        {
            get { return _吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem_Click;
                if (this._吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem != null)
                {
                    this._吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem.Click -= obj;
                }

                this._吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem = value;
                if (this._吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem != null)
                {
                    this._吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator12;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator12
        {
            get { return _ToolStripSeparator12; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._ToolStripSeparator12 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _menuImportAnim;
        internal virtual System.Windows.Forms.ToolStripMenuItem menuImportAnim
        {
            get { return _menuImportAnim; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.連番画像をインポートToolStripMenuItem_Click;
                if (this._menuImportAnim != null)
                {
                    this._menuImportAnim.Click -= obj;
                }

                this._menuImportAnim = value;
                if (this._menuImportAnim != null)
                {
                    this._menuImportAnim.Click += obj;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _描画順設定に親子関係を反映するToolStripMenuItem;
        internal virtual System.Windows.Forms.ToolStripMenuItem 描画順設定に親子関係を反映するToolStripMenuItem
        {
            get { return _描画順設定に親子関係を反映するToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler obj = this.描画順設定に親子関係を反映するToolStripMenuItem_Click;
                if (this._描画順設定に親子関係を反映するToolStripMenuItem != null)
                {
                    this._描画順設定に親子関係を反映するToolStripMenuItem.Click -= obj;
                }

                this._描画順設定に親子関係を反映するToolStripMenuItem = value;
                if (this._描画順設定に親子関係を反映するToolStripMenuItem != null)
                {
                    this._描画順設定に親子関係を反映するToolStripMenuItem.Click += obj;
                }
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // End of application.
            this.Close();
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Make all child MDI forms tile vertically.
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Make all child MDI forms tile horizontally.
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        private void mdiParent_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (Conversions.ToBoolean(NewLateBinding.LateGet(MainClass.Ins, null, "isInit", new object[] {  }, null, null, null)))
            {
                if (Conversions.ToBoolean(NewLateBinding.LateGet(NewLateBinding.LateGet(MainClass.Ins, null, "undo", new object[] {  }, null, null, null), null, "isChanged", new object[] {  }, null, null, null)))
                {
                    if (Interaction.MsgBox("現在の編集は破棄されます。\r\nよろしいですか？", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Xprite") == Microsoft.VisualBasic.MsgBoxResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                NewLateBinding.LateCall(MainClass.Ins, null, "Dispose", new object[] {  }, null, null, null, true);
            }
            if (w != null)
                w.Dispose();
            if (System.IO.File.Exists(Xprite.My.MyProject.Application.Info.DirectoryPath + @"\ad"))
                Microsoft.VisualBasic.FileSystem.Kill(Xprite.My.MyProject.Application.Info.DirectoryPath + @"\ad");
            e.Cancel = false;
        }

        private void mdiParent_Load(object sender, System.EventArgs e)
        {
            IsMdiContainer = true;
            loadSetting();
            w = new webClass();
            System.Threading.Thread t = new System.Threading.Thread(getHttpData);
            t.Start();
            t.Join();
            tmrDownload.Enabled = true;

            string[] cmds = System.Environment.GetCommandLineArgs();
            if (cmds.Length == 1)
                return;
            else if (string.CompareOrdinal(cmds[1], "new") == 0)
                NewProject();
            else if (string.CompareOrdinal(cmds[1], "") != 0)
                loadFile(cmds[1]);
        }

        private void getHttpData()
        {
            if (w == null) return;
            if (!w.isConnect) return;

            string url = Xprite.My.MySettingsProperty.Settings.updateURL;
            string buf = w.getHttp(ref url);
            if (string.CompareOrdinal(buf, "") == 0) return;

            try
            {
                currentVer = System.Convert.ToInt32(Strings.Mid(buf, 1, Strings.InStr(buf, ",", CompareMethod.Binary) - 1));
                buf = Strings.Mid(buf, Strings.InStr(buf, ",", CompareMethod.Binary) + 1);
                versionPath = Strings.Mid(buf, 1, Strings.InStr(buf, ",", CompareMethod.Binary) - 1);
                buf = Strings.Mid(buf, Strings.InStr(buf, ",", CompareMethod.Binary) + 1);
                adIMG = Strings.Mid(buf, 1, Strings.InStr(buf, ",", CompareMethod.Binary) - 1);
                buf = Strings.Mid(buf, Strings.InStr(buf, ",", CompareMethod.Binary) + 1);
                adPath = buf;
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                currentVer = MY_VERSION;
                ProjectData.ClearProjectError();
            }
        }
    }
}
