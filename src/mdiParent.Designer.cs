using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
	public partial class mdiParent : System.Windows.Forms.Form
	{
		// メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
		// Windows フォーム デザイナを使用して変更できます。  
		// コード エディタでは変更しないでください。
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.menuImportAnim = new System.Windows.Forms.ToolStripMenuItem();
			this.エクスポートToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.連番PNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GIFエクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.スプライトシートエクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.XMLエクスポート上級者向けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.WOLFRPGエディター向けエクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.吉里吉里KAG向けエクスポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.WOLFRPGエディター用コモンを入手無料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.元に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.やり直すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.ガイドを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.常に補間フレームを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.選択ノード以外を半透明で表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ハンドルUIを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ノード矩形を表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.キーフレームを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.リグを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.色設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.操作設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.opMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.OmniScale = new System.Windows.Forms.ToolStripMenuItem();
			this.OmniFrame = new System.Windows.Forms.ToolStripMenuItem();
			this.Trimming = new System.Windows.Forms.ToolStripMenuItem();
			this.bakeFK = new System.Windows.Forms.ToolStripMenuItem();
			this.アセットマッパーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FK補間を行うToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.親子関係を反映するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.描画順設定に親子関係を反映するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.effectMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.輪郭線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.軌跡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.描画補間モード設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.遅延オフセット設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.オート目パチToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WindowsMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.TileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HTMLヘルプを表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.オンラインコミュニティへToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ホームページへToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStrip = new System.Windows.Forms.ToolStrip();
			this.NewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.OpenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.txtFocusArea = new System.Windows.Forms.ToolStripTextBox();
			this.btnShowAll = new System.Windows.Forms.ToolStripButton();
			this.btnUIhandle = new System.Windows.Forms.ToolStripButton();
			this.btnIsParent = new System.Windows.Forms.ToolStripButton();
			this.btnSquare = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.btnPlay = new System.Windows.Forms.ToolStripButton();
			this.btnPause = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.cmdFPS = new System.Windows.Forms.ToolStripComboBox();
			this.btnRendering = new System.Windows.Forms.ToolStripButton();
			this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.cmbZoom = new System.Windows.Forms.ToolStripComboBox();
			this.StatusStrip = new System.Windows.Forms.StatusStrip();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.Notification = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.adArea = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrPlay = new System.Windows.Forms.Timer(this.components);
			this.tmrDownload = new System.Windows.Forms.Timer(this.components);
			this.MenuStrip.SuspendLayout();
			this.ToolStrip.SuspendLayout();
			this.StatusStrip.SuspendLayout();
			this.Notification.SuspendLayout();
			this.adArea.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip
			//
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.FileMenu, this.EditMenu, this.ToolsMenu, this.opMenu, this.effectMenu, this.WindowsMenu, this.ヘルプToolStripMenuItem});
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.MdiWindowListItem = this.WindowsMenu;
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(1024, 24);
			this.MenuStrip.TabIndex = 5;
			this.MenuStrip.Text = "MenuStrip";
			//
			//FileMenu
			//
			this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuNew, this.menuOpen, this.ToolStripSeparator3, this.menuSave, this.menuSaveAs, this.ToolStripSeparator4, this.menuImportAnim, this.エクスポートToolStripMenuItem1, this.MenuExit});
			this.FileMenu.Name = "FileMenu";
			this.FileMenu.Text = "ファイル(&F)";
			//
			//menuNew
			//
			this.menuNew.Name = "menuNew";
			this.menuNew.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N);
			this.menuNew.Text = "新規作成(&N)";
			//
			//menuOpen
			//
			this.menuOpen.Name = "menuOpen";
			this.menuOpen.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
			this.menuOpen.Text = "開く(&O)";
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			//
			//menuSave
			//
			this.menuSave.Name = "menuSave";
			this.menuSave.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
			this.menuSave.Text = "上書き保存(&S)";
			//
			//menuSaveAs
			//
			this.menuSaveAs.Name = "menuSaveAs";
			this.menuSaveAs.Text = "名前を付けて保存(&A)";
			//
			//ToolStripSeparator4
			//
			this.ToolStripSeparator4.Name = "ToolStripSeparator4";
			//
			//menuImportAnim
			//
			this.menuImportAnim.Enabled = false;
			this.menuImportAnim.Name = "menuImportAnim";
			this.menuImportAnim.Text = "連番画像をインポート";
			//
			//エクスポートToolStripMenuItem1
			//
			this.エクスポートToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.連番PNGToolStripMenuItem, this.GIFエクスポートToolStripMenuItem, this.スプライトシートエクスポートToolStripMenuItem, this.XMLエクスポート上級者向けToolStripMenuItem, this.ToolStripSeparator11, this.WOLFRPGエディター向けエクスポートToolStripMenuItem, this.吉里吉里KAG向けエクスポートToolStripMenuItem, this.ToolStripSeparator12, this.WOLFRPGエディター用コモンを入手無料ToolStripMenuItem, this.吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem});
			this.エクスポートToolStripMenuItem1.Name = "エクスポートToolStripMenuItem1";
			this.エクスポートToolStripMenuItem1.Text = "エクスポート";
			//
			//連番PNGToolStripMenuItem
			//
			this.連番PNGToolStripMenuItem.Name = "連番PNGToolStripMenuItem";
			this.連番PNGToolStripMenuItem.Text = "連番PNG";
			//
			//GIFエクスポートToolStripMenuItem
			//
			this.GIFエクスポートToolStripMenuItem.Name = "GIFエクスポートToolStripMenuItem";
			this.GIFエクスポートToolStripMenuItem.Text = "GIFエクスポート";
			//
			//スプライトシートエクスポートToolStripMenuItem
			//
			this.スプライトシートエクスポートToolStripMenuItem.Name = "スプライトシートエクスポートToolStripMenuItem";
			this.スプライトシートエクスポートToolStripMenuItem.Text = "スプライトシートエクスポート";
			//
			//XMLエクスポート上級者向けToolStripMenuItem
			//
			this.XMLエクスポート上級者向けToolStripMenuItem.Name = "XMLエクスポート上級者向けToolStripMenuItem";
			this.XMLエクスポート上級者向けToolStripMenuItem.Text = "XMLエクスポート（上級者向け）";
			//
			//ToolStripSeparator11
			//
			this.ToolStripSeparator11.Name = "ToolStripSeparator11";
			//
			//WOLFRPGエディター向けエクスポートToolStripMenuItem
			//
			this.WOLFRPGエディター向けエクスポートToolStripMenuItem.Name = "WOLFRPGエディター向けエクスポートToolStripMenuItem";
			this.WOLFRPGエディター向けエクスポートToolStripMenuItem.Text = "WOLF RPGエディター向けエクスポート";
			//
			//吉里吉里KAG向けエクスポートToolStripMenuItem
			//
			this.吉里吉里KAG向けエクスポートToolStripMenuItem.Name = "吉里吉里KAG向けエクスポートToolStripMenuItem";
			this.吉里吉里KAG向けエクスポートToolStripMenuItem.Text = "吉里吉里KAG向けエクスポート";
			//
			//ToolStripSeparator12
			//
			this.ToolStripSeparator12.Name = "ToolStripSeparator12";
			//
			//WOLFRPGエディター用コモンを入手無料ToolStripMenuItem
			//
			this.WOLFRPGエディター用コモンを入手無料ToolStripMenuItem.Name = "WOLFRPGエディター用コモンを入手無料ToolStripMenuItem";
			this.WOLFRPGエディター用コモンを入手無料ToolStripMenuItem.Text = "WOLF RPGエディター用コモンを入手（無料）";
			//
			//吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem
			//
			this.吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem.Name = "吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem";
			this.吉里吉里KAG向けプラグインを入手無料ToolStripMenuItem.Text = "吉里吉里KAG向けプラグインを入手（無料）";
			//
			//MenuExit
			//
			this.MenuExit.Name = "MenuExit";
			this.MenuExit.Text = "終了(&X)";
			//
			//EditMenu
			//
			this.EditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.元に戻すToolStripMenuItem, this.やり直すToolStripMenuItem, this.CopyToolStripMenuItem, this.PasteToolStripMenuItem});
			this.EditMenu.Enabled = false;
			this.EditMenu.Name = "EditMenu";
			this.EditMenu.Text = "編集(&E)";
			//
			//元に戻すToolStripMenuItem
			//
			this.元に戻すToolStripMenuItem.Name = "元に戻すToolStripMenuItem";
			this.元に戻すToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z);
			this.元に戻すToolStripMenuItem.Text = "元に戻す(&U)";
			//
			//やり直すToolStripMenuItem
			//
			this.やり直すToolStripMenuItem.Name = "やり直すToolStripMenuItem";
			this.やり直すToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y);
			this.やり直すToolStripMenuItem.Text = "やり直す(&R)";
			//
			//CopyToolStripMenuItem
			//
			this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
			this.CopyToolStripMenuItem.Text = "コピー(&C)";
			this.CopyToolStripMenuItem.Visible = false;
			//
			//PasteToolStripMenuItem
			//
			this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
			this.PasteToolStripMenuItem.Text = "貼り付け(&P)";
			this.PasteToolStripMenuItem.Visible = false;
			//
			//ToolsMenu
			//
			this.ToolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ガイドを表示ToolStripMenuItem, this.常に補間フレームを表示ToolStripMenuItem, this.選択ノード以外を半透明で表示ToolStripMenuItem, this.ハンドルUIを表示ToolStripMenuItem, this.ノード矩形を表示ToolStripMenuItem, this.キーフレームを表示ToolStripMenuItem, this.リグを表示ToolStripMenuItem, this.ToolStripSeparator6, this.色設定ToolStripMenuItem, this.ToolStripSeparator9, this.OptionsToolStripMenuItem, this.操作設定ToolStripMenuItem});
			this.ToolsMenu.Enabled = false;
			this.ToolsMenu.Name = "ToolsMenu";
			this.ToolsMenu.Text = "ツール(&T)";
			//
			//ガイドを表示ToolStripMenuItem
			//
			this.ガイドを表示ToolStripMenuItem.Checked = true;
			this.ガイドを表示ToolStripMenuItem.CheckOnClick = true;
			this.ガイドを表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ガイドを表示ToolStripMenuItem.Name = "ガイドを表示ToolStripMenuItem";
			this.ガイドを表示ToolStripMenuItem.Text = "ガイドを表示";
			//
			//常に補間フレームを表示ToolStripMenuItem
			//
			this.常に補間フレームを表示ToolStripMenuItem.Checked = true;
			this.常に補間フレームを表示ToolStripMenuItem.CheckOnClick = true;
			this.常に補間フレームを表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.常に補間フレームを表示ToolStripMenuItem.Name = "常に補間フレームを表示ToolStripMenuItem";
			this.常に補間フレームを表示ToolStripMenuItem.Text = "常に補間フレームを表示";
			//
			//選択ノード以外を半透明で表示ToolStripMenuItem
			//
			this.選択ノード以外を半透明で表示ToolStripMenuItem.CheckOnClick = true;
			this.選択ノード以外を半透明で表示ToolStripMenuItem.Name = "選択ノード以外を半透明で表示ToolStripMenuItem";
			this.選択ノード以外を半透明で表示ToolStripMenuItem.Text = "選択ノード以外を半透明で表示";
			//
			//ハンドルUIを表示ToolStripMenuItem
			//
			this.ハンドルUIを表示ToolStripMenuItem.Checked = true;
			this.ハンドルUIを表示ToolStripMenuItem.CheckOnClick = true;
			this.ハンドルUIを表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ハンドルUIを表示ToolStripMenuItem.Name = "ハンドルUIを表示ToolStripMenuItem";
			this.ハンドルUIを表示ToolStripMenuItem.Text = "ハンドルUIを表示";
			//
			//ノード矩形を表示ToolStripMenuItem
			//
			this.ノード矩形を表示ToolStripMenuItem.CheckOnClick = true;
			this.ノード矩形を表示ToolStripMenuItem.Name = "ノード矩形を表示ToolStripMenuItem";
			this.ノード矩形を表示ToolStripMenuItem.Text = "ノード矩形を表示";
			//
			//キーフレームを表示ToolStripMenuItem
			//
			this.キーフレームを表示ToolStripMenuItem.Checked = true;
			this.キーフレームを表示ToolStripMenuItem.CheckOnClick = true;
			this.キーフレームを表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.キーフレームを表示ToolStripMenuItem.Name = "キーフレームを表示ToolStripMenuItem";
			this.キーフレームを表示ToolStripMenuItem.Text = "キーフレームを表示";
			//
			//リグを表示ToolStripMenuItem
			//
			this.リグを表示ToolStripMenuItem.Checked = true;
			this.リグを表示ToolStripMenuItem.CheckOnClick = true;
			this.リグを表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.リグを表示ToolStripMenuItem.Name = "リグを表示ToolStripMenuItem";
			this.リグを表示ToolStripMenuItem.Text = "リグを表示";
			//
			//ToolStripSeparator6
			//
			this.ToolStripSeparator6.Name = "ToolStripSeparator6";
			//
			//色設定ToolStripMenuItem
			//
			this.色設定ToolStripMenuItem.Name = "色設定ToolStripMenuItem";
			this.色設定ToolStripMenuItem.Text = "色設定";
			//
			//ToolStripSeparator9
			//
			this.ToolStripSeparator9.Name = "ToolStripSeparator9";
			//
			//OptionsToolStripMenuItem
			//
			this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			this.OptionsToolStripMenuItem.Text = "キャンバス設定(&O)";
			//
			//操作設定ToolStripMenuItem
			//
			this.操作設定ToolStripMenuItem.Name = "操作設定ToolStripMenuItem";
			this.操作設定ToolStripMenuItem.Text = "操作設定";
			this.操作設定ToolStripMenuItem.Click += new System.EventHandler(this.操作設定ToolStripMenuItem_Click);
			//
			//opMenu
			//
			this.opMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.OmniScale, this.OmniFrame, this.Trimming, this.bakeFK, this.アセットマッパーToolStripMenuItem, this.FK補間を行うToolStripMenuItem, this.親子関係を反映するToolStripMenuItem, this.描画順設定に親子関係を反映するToolStripMenuItem});
			this.opMenu.Enabled = false;
			this.opMenu.Name = "opMenu";
			this.opMenu.Text = "操作(&O)";
			//
			//OmniScale
			//
			this.OmniScale.Name = "OmniScale";
			this.OmniScale.Text = "ノードの一括拡大";
			//
			//OmniFrame
			//
			this.OmniFrame.Name = "OmniFrame";
			this.OmniFrame.Text = "総フレーム数の変更";
			//
			//Trimming
			//
			this.Trimming.Name = "Trimming";
			this.Trimming.Text = "トリミング";
			//
			//bakeFK
			//
			this.bakeFK.Name = "bakeFK";
			this.bakeFK.Text = "FKをベイク";
			//
			//アセットマッパーToolStripMenuItem
			//
			this.アセットマッパーToolStripMenuItem.Name = "アセットマッパーToolStripMenuItem";
			this.アセットマッパーToolStripMenuItem.Text = "アセットマッパー";
			//
			//FK補間を行うToolStripMenuItem
			//
			this.FK補間を行うToolStripMenuItem.CheckOnClick = true;
			this.FK補間を行うToolStripMenuItem.Name = "FK補間を行うToolStripMenuItem";
			this.FK補間を行うToolStripMenuItem.Text = "FK補間を行う";
			//
			//親子関係を反映するToolStripMenuItem
			//
			this.親子関係を反映するToolStripMenuItem.Checked = true;
			this.親子関係を反映するToolStripMenuItem.CheckOnClick = true;
			this.親子関係を反映するToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.親子関係を反映するToolStripMenuItem.Name = "親子関係を反映するToolStripMenuItem";
			this.親子関係を反映するToolStripMenuItem.Text = "親子関係を反映する";
			//
			//描画順設定に親子関係を反映するToolStripMenuItem
			//
			this.描画順設定に親子関係を反映するToolStripMenuItem.CheckOnClick = true;
			this.描画順設定に親子関係を反映するToolStripMenuItem.Name = "描画順設定に親子関係を反映するToolStripMenuItem";
			this.描画順設定に親子関係を反映するToolStripMenuItem.Text = "描画順設定に親子関係を反映する";
			//
			//effectMenu
			//
			this.effectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.輪郭線ToolStripMenuItem, this.軌跡ToolStripMenuItem, this.描画補間モード設定ToolStripMenuItem, this.遅延オフセット設定ToolStripMenuItem, this.オート目パチToolStripMenuItem});
			this.effectMenu.Enabled = false;
			this.effectMenu.Name = "effectMenu";
			this.effectMenu.Text = "エフェクト(&X)";
			//
			//輪郭線ToolStripMenuItem
			//
			this.輪郭線ToolStripMenuItem.Name = "輪郭線ToolStripMenuItem";
			this.輪郭線ToolStripMenuItem.Text = "輪郭線";
			//
			//軌跡ToolStripMenuItem
			//
			this.軌跡ToolStripMenuItem.Name = "軌跡ToolStripMenuItem";
			this.軌跡ToolStripMenuItem.Text = "軌跡";
			//
			//描画補間モード設定ToolStripMenuItem
			//
			this.描画補間モード設定ToolStripMenuItem.Name = "描画補間モード設定ToolStripMenuItem";
			this.描画補間モード設定ToolStripMenuItem.Text = "描画補間モード設定";
			//
			//遅延オフセット設定ToolStripMenuItem
			//
			this.遅延オフセット設定ToolStripMenuItem.Name = "遅延オフセット設定ToolStripMenuItem";
			this.遅延オフセット設定ToolStripMenuItem.Text = "遅延オフセット設定";
			//
			//オート目パチToolStripMenuItem
			//
			this.オート目パチToolStripMenuItem.Name = "オート目パチToolStripMenuItem";
			this.オート目パチToolStripMenuItem.Text = "オート目パチ";
			this.オート目パチToolStripMenuItem.Visible = false;
			//
			//WindowsMenu
			//
			this.WindowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.TileVerticalToolStripMenuItem, this.TileHorizontalToolStripMenuItem});
			this.WindowsMenu.Name = "WindowsMenu";
			this.WindowsMenu.Text = "ウィンドウ(&W)";
			//
			//TileVerticalToolStripMenuItem
			//
			this.TileVerticalToolStripMenuItem.Name = "TileVerticalToolStripMenuItem";
			this.TileVerticalToolStripMenuItem.Text = "左右に並べて表示(&V)";
			this.TileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
			//
			//TileHorizontalToolStripMenuItem
			//
			this.TileHorizontalToolStripMenuItem.Name = "TileHorizontalToolStripMenuItem";
			this.TileHorizontalToolStripMenuItem.Text = "上下に並べて表示(&H)";
			this.TileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
			//
			//ヘルプToolStripMenuItem
			//
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.HTMLヘルプを表示ToolStripMenuItem, this.オンラインコミュニティへToolStripMenuItem, this.ホームページへToolStripMenuItem, this.バージョン情報ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			//
			//HTMLヘルプを表示ToolStripMenuItem
			//
			this.HTMLヘルプを表示ToolStripMenuItem.Name = "HTMLヘルプを表示ToolStripMenuItem";
			this.HTMLヘルプを表示ToolStripMenuItem.Text = "HTMLヘルプを表示";
			//
			//オンラインコミュニティへToolStripMenuItem
			//
			this.オンラインコミュニティへToolStripMenuItem.Name = "オンラインコミュニティへToolStripMenuItem";
			this.オンラインコミュニティへToolStripMenuItem.Text = "オンラインコミュニティへ";
			//
			//ホームページへToolStripMenuItem
			//
			this.ホームページへToolStripMenuItem.Name = "ホームページへToolStripMenuItem";
			this.ホームページへToolStripMenuItem.Text = "ホームページへ";
			//
			//バージョン情報ToolStripMenuItem
			//
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			//
			//ToolStrip
			//
			this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.NewToolStripButton, this.OpenToolStripButton, this.SaveToolStripButton, this.ToolStripSeparator1, this.PrintToolStripButton, this.PrintPreviewToolStripButton, this.ToolStripSeparator2, this.HelpToolStripButton, this.txtFocusArea, this.btnShowAll, this.btnUIhandle, this.btnIsParent, this.btnSquare, this.ToolStripSeparator7, this.ToolStripButton2, this.ToolStripButton3, this.ToolStripButton4, this.ToolStripButton5, this.ToolStripSeparator8, this.btnPlay, this.btnPause, this.ToolStripSeparator5, this.cmdFPS, this.btnRendering, this.ToolStripSeparator10, this.cmbZoom});
			this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.ToolStrip.Location = new System.Drawing.Point(0, 24);
			this.ToolStrip.Name = "ToolStrip";
			this.ToolStrip.Size = new System.Drawing.Size(1024, 25);
			this.ToolStrip.TabIndex = 6;
			this.ToolStrip.Text = "ToolStrip";
			//
			//NewToolStripButton
			//
			this.NewToolStripButton.Name = "NewToolStripButton";
			this.NewToolStripButton.Text = "新規作成";
			//
			//OpenToolStripButton
			//
			this.OpenToolStripButton.Name = "OpenToolStripButton";
			this.OpenToolStripButton.Text = "開く";
			//
			//SaveToolStripButton
			//
			this.SaveToolStripButton.Name = "SaveToolStripButton";
			this.SaveToolStripButton.Text = "上書き保存";
			//
			//ToolStripSeparator1
			//
			this.ToolStripSeparator1.Name = "ToolStripSeparator1";
			//
			//PrintToolStripButton
			//
			this.PrintToolStripButton.Name = "PrintToolStripButton";
			this.PrintToolStripButton.Text = "印刷";
			this.PrintToolStripButton.Visible = false;
			//
			//PrintPreviewToolStripButton
			//
			this.PrintPreviewToolStripButton.Name = "PrintPreviewToolStripButton";
			this.PrintPreviewToolStripButton.Text = "印刷プレビュー";
			this.PrintPreviewToolStripButton.Visible = false;
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Visible = false;
			//
			//HelpToolStripButton
			//
			this.HelpToolStripButton.Name = "HelpToolStripButton";
			this.HelpToolStripButton.Text = "ヘルプ";
			this.HelpToolStripButton.Visible = false;
			//
			//txtFocusArea
			//
			this.txtFocusArea.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.txtFocusArea.Enabled = false;
			this.txtFocusArea.Name = "txtFocusArea";
			this.txtFocusArea.Size = new System.Drawing.Size(40, 25);
			this.txtFocusArea.Text = "Focus";
			//
			//btnShowAll
			//
			this.btnShowAll.Name = "btnShowAll";
			this.btnShowAll.Text = "全てのノードを表示";
			//
			//btnUIhandle
			//
			this.btnUIhandle.CheckOnClick = true;
			this.btnUIhandle.Name = "btnUIhandle";
			this.btnUIhandle.Text = "ハンドルUI";
			//
			//btnIsParent
			//
			this.btnIsParent.CheckOnClick = true;
			this.btnIsParent.Name = "btnIsParent";
			this.btnIsParent.Text = "親子関係";
			//
			//btnSquare
			//
			this.btnSquare.CheckOnClick = true;
			this.btnSquare.Name = "btnSquare";
			this.btnSquare.Text = "ノード矩形";
			//
			//ToolStripSeparator7
			//
			this.ToolStripSeparator7.Name = "ToolStripSeparator7";
			//
			//ToolStripButton2
			//
			this.ToolStripButton2.CheckOnClick = true;
			this.ToolStripButton2.Name = "ToolStripButton2";
			this.ToolStripButton2.Text = "ノードリスト";
			//
			//ToolStripButton3
			//
			this.ToolStripButton3.CheckOnClick = true;
			this.ToolStripButton3.Name = "ToolStripButton3";
			this.ToolStripButton3.Text = "ノード情報";
			//
			//ToolStripButton4
			//
			this.ToolStripButton4.CheckOnClick = true;
			this.ToolStripButton4.Name = "ToolStripButton4";
			this.ToolStripButton4.Text = "フレーム操作";
			//
			//ToolStripButton5
			//
			this.ToolStripButton5.CheckOnClick = true;
			this.ToolStripButton5.Name = "ToolStripButton5";
			this.ToolStripButton5.Text = "キャンバス";
			//
			//ToolStripSeparator8
			//
			this.ToolStripSeparator8.Name = "ToolStripSeparator8";
			//
			//btnPlay
			//
			this.btnPlay.CheckOnClick = true;
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Text = "再生";
			//
			//btnPause
			//
			this.btnPause.Checked = true;
			this.btnPause.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnPause.Name = "btnPause";
			this.btnPause.Text = "一時停止";
			//
			//ToolStripSeparator5
			//
			this.ToolStripSeparator5.Name = "ToolStripSeparator5";
			//
			//cmdFPS
			//
			this.cmdFPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmdFPS.Items.AddRange(new object[] {"30fps", "60fps"});
			this.cmdFPS.Name = "cmdFPS";
			this.cmdFPS.Size = new System.Drawing.Size(75, 25);
			this.cmdFPS.SelectedIndex = 0;
			//
			//btnRendering
			//
			this.btnRendering.Name = "btnRendering";
			this.btnRendering.Text = "レンダリング";
			//
			//ToolStripSeparator10
			//
			this.ToolStripSeparator10.Name = "ToolStripSeparator10";
			//
			//cmbZoom
			//
			this.cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoom.Items.AddRange(new object[] {"100%", "150%", "200%", "300%", "400%", "800%"});
			this.cmbZoom.Name = "cmbZoom";
			this.cmbZoom.Size = new System.Drawing.Size(75, 25);
			this.cmbZoom.SelectedIndex = 0;
			//
			//StatusStrip
			//
			this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.lblStatus});
			this.StatusStrip.Location = new System.Drawing.Point(0, 678);
			this.StatusStrip.Name = "StatusStrip";
			this.StatusStrip.Size = new System.Drawing.Size(1024, 22);
			this.StatusStrip.TabIndex = 7;
			this.StatusStrip.Text = "StatusStrip";
			//
			//lblStatus
			//
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(0, 17);
			//
			//Notification
			//
			this.Notification.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripStatusLabel1, this.ToolStripStatusLabel2});
			this.Notification.Location = new System.Drawing.Point(0, 656);
			this.Notification.Name = "Notification";
			this.Notification.Size = new System.Drawing.Size(1024, 22);
			this.Notification.TabIndex = 8;
			this.Notification.Text = "Notification";
			this.Notification.Visible = false;
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Text = "新しいバージョンのXpriteが公開されています。";
			//
			//ToolStripStatusLabel2
			//
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			this.ToolStripStatusLabel2.Text = "ダウンロードページへ";
			//
			//adArea
			//
			this.adArea.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripStatusLabel3, this.ToolStripStatusLabel4});
			this.adArea.Location = new System.Drawing.Point(0, 634);
			this.adArea.Name = "adArea";
			this.adArea.Size = new System.Drawing.Size(1024, 22);
			this.adArea.TabIndex = 9;
			this.adArea.Text = "adArea";
			this.adArea.Visible = false;
			//
			//ToolStripStatusLabel3
			//
			this.ToolStripStatusLabel3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
			this.ToolStripStatusLabel3.Spring = true;
			//
			//ToolStripStatusLabel4
			//
			this.ToolStripStatusLabel4.Name = "ToolStripStatusLabel4";
			this.ToolStripStatusLabel4.Text = "×";
			//
			//tmrPlay
			//
			this.tmrPlay.Interval = 33;
			//
			//tmrDownload
			//
			this.tmrDownload.Interval = 1000;
			//
			//mdiParent
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 700);
			this.Controls.Add(this.ToolStrip);
			this.Controls.Add(this.MenuStrip);
			this.Controls.Add(this.adArea);
			this.Controls.Add(this.Notification);
			this.Controls.Add(this.StatusStrip);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MenuStrip;
			this.Name = "mdiParent";
			this.Text = "Xprite";
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.ToolStrip.ResumeLayout(false);
			this.ToolStrip.PerformLayout();
			this.StatusStrip.ResumeLayout(false);
			this.StatusStrip.PerformLayout();
			this.Notification.ResumeLayout(false);
			this.Notification.PerformLayout();
			this.adArea.ResumeLayout(false);
			this.adArea.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ToolStripMenuItem 操作設定ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem WindowsMenu;
		private System.Windows.Forms.ToolStripMenuItem TileVerticalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TileHorizontalToolStripMenuItem;

		private System.Windows.Forms.ToolStripMenuItem _OptionsToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem
		{
			get { return _OptionsToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OptionsToolStripMenuItem != null) {
					_OptionsToolStripMenuItem.Click -= OptionsToolStripMenuItem_Click;
				}
				_OptionsToolStripMenuItem = value;
				if (_OptionsToolStripMenuItem != null) {
					_OptionsToolStripMenuItem.Click += OptionsToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _HelpToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton HelpToolStripButton
		{
			get { return _HelpToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _HelpToolStripButton = value; }
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
		{
			get { return _ToolStripSeparator2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator2 = value; }
		}

		private System.Windows.Forms.ToolStripButton _PrintPreviewToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton
		{
			get { return _PrintPreviewToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintPreviewToolStripButton = value; }
		}

		private System.Windows.Forms.ToolTip _ToolTip;
		internal virtual System.Windows.Forms.ToolTip ToolTip
		{
			get { return _ToolTip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolTip = value; }
		}

		private System.Windows.Forms.ToolStripStatusLabel _lblStatus;
		internal virtual System.Windows.Forms.ToolStripStatusLabel lblStatus
		{
			get { return _lblStatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblStatus = value; }
		}

		private System.Windows.Forms.StatusStrip _StatusStrip;
		internal virtual System.Windows.Forms.StatusStrip StatusStrip
		{
			get { return _StatusStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _StatusStrip = value; }
		}

		private System.Windows.Forms.ToolStripButton _PrintToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton PrintToolStripButton
		{
			get { return _PrintToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintToolStripButton = value; }
		}

		private System.Windows.Forms.ToolStripButton _NewToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton NewToolStripButton
		{
			get { return _NewToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_NewToolStripButton != null) {
					_NewToolStripButton.Click -= NewToolStripButton_Click;
				}
				_NewToolStripButton = value;
				if (_NewToolStripButton != null) {
					_NewToolStripButton.Click += NewToolStripButton_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStrip _ToolStrip;
		internal virtual System.Windows.Forms.ToolStrip ToolStrip
		{
			get { return _ToolStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStrip = value; }
		}

		private System.Windows.Forms.ToolStripButton _OpenToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton OpenToolStripButton
		{
			get { return _OpenToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OpenToolStripButton != null) {
					_OpenToolStripButton.Click -= OpenToolStripButton_Click;
				}
				_OpenToolStripButton = value;
				if (_OpenToolStripButton != null) {
					_OpenToolStripButton.Click += OpenToolStripButton_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _SaveToolStripButton;
		internal virtual System.Windows.Forms.ToolStripButton SaveToolStripButton
		{
			get { return _SaveToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_SaveToolStripButton != null) {
					_SaveToolStripButton.Click -= SaveToolStripButton_Click;
				}
				_SaveToolStripButton = value;
				if (_SaveToolStripButton != null) {
					_SaveToolStripButton.Click += SaveToolStripButton_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
		{
			get { return _ToolStripSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator4;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator4
		{
			get { return _ToolStripSeparator4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator4 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _MenuExit;
		internal virtual System.Windows.Forms.ToolStripMenuItem MenuExit
		{
			get { return _MenuExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuExit != null) {
					_MenuExit.Click -= ExitToolsStripMenuItem_Click;
				}
				_MenuExit = value;
				if (_MenuExit != null) {
					_MenuExit.Click += ExitToolsStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _menuSaveAs;
		internal virtual System.Windows.Forms.ToolStripMenuItem menuSaveAs
		{
			get { return _menuSaveAs; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_menuSaveAs != null) {
					_menuSaveAs.Click -= menuSaveAs_Click;
				}
				_menuSaveAs = value;
				if (_menuSaveAs != null) {
					_menuSaveAs.Click += menuSaveAs_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _menuNew;
		internal virtual System.Windows.Forms.ToolStripMenuItem menuNew
		{
			get { return _menuNew; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_menuNew != null) {
					_menuNew.Click -= menuNew_Click;
				}
				_menuNew = value;
				if (_menuNew != null) {
					_menuNew.Click += menuNew_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _FileMenu;
		internal virtual System.Windows.Forms.ToolStripMenuItem FileMenu
		{
			get { return _FileMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileMenu = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _menuOpen;
		internal virtual System.Windows.Forms.ToolStripMenuItem menuOpen
		{
			get { return _menuOpen; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_menuOpen != null) {
					_menuOpen.Click -= menuOpen_Click;
				}
				_menuOpen = value;
				if (_menuOpen != null) {
					_menuOpen.Click += menuOpen_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
		{
			get { return _ToolStripSeparator3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator3 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _menuSave;
		internal virtual System.Windows.Forms.ToolStripMenuItem menuSave
		{
			get { return _menuSave; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_menuSave != null) {
					_menuSave.Click -= menuSave_Click;
				}
				_menuSave = value;
				if (_menuSave != null) {
					_menuSave.Click += menuSave_Click;
				}
			}
		}

		private System.Windows.Forms.MenuStrip _MenuStrip;
		internal virtual System.Windows.Forms.MenuStrip MenuStrip
		{
			get { return _MenuStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _EditMenu;
		internal virtual System.Windows.Forms.ToolStripMenuItem EditMenu
		{
			get { return _EditMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _EditMenu = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _CopyToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem
		{
			get { return _CopyToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CopyToolStripMenuItem = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _PasteToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem
		{
			get { return _PasteToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PasteToolStripMenuItem = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _ToolsMenu;
		internal virtual System.Windows.Forms.ToolStripMenuItem ToolsMenu
		{
			get { return _ToolsMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolsMenu != null) {
					_ToolsMenu.Click -= ToolsMenu_Click;
				}
				_ToolsMenu = value;
				if (_ToolsMenu != null) {
					_ToolsMenu.Click += ToolsMenu_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _btnShowAll;
		internal virtual System.Windows.Forms.ToolStripButton btnShowAll
		{
			get { return _btnShowAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnShowAll != null) {
					_btnShowAll.Click -= btnShowAll_Click;
				}
				_btnShowAll = value;
				if (_btnShowAll != null) {
					_btnShowAll.Click += btnShowAll_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripTextBox _txtFocusArea;
		internal virtual System.Windows.Forms.ToolStripTextBox txtFocusArea
		{
			get { return _txtFocusArea; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtFocusArea != null) {
					_txtFocusArea.LostFocus -= txtFocusArea_LostFocus;
					_txtFocusArea.GotFocus -= txtFocusArea_GotFocus;
				}
				_txtFocusArea = value;
				if (_txtFocusArea != null) {
					_txtFocusArea.LostFocus += txtFocusArea_LostFocus;
					_txtFocusArea.GotFocus += txtFocusArea_GotFocus;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _btnUIhandle;
		internal virtual System.Windows.Forms.ToolStripButton btnUIhandle
		{
			get { return _btnUIhandle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnUIhandle != null) {
					_btnUIhandle.Click -= ToolStripButton1_Click;
				}
				_btnUIhandle = value;
				if (_btnUIhandle != null) {
					_btnUIhandle.Click += ToolStripButton1_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator7;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator7
		{
			get { return _ToolStripSeparator7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator7 = value; }
		}

		private System.Windows.Forms.ToolStripButton _ToolStripButton2;
		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton2
		{
			get { return _ToolStripButton2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripButton2 != null) {
					_ToolStripButton2.Click -= ToolStripButton2_Click;
				}
				_ToolStripButton2 = value;
				if (_ToolStripButton2 != null) {
					_ToolStripButton2.Click += ToolStripButton2_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _ToolStripButton3;
		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton3
		{
			get { return _ToolStripButton3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripButton3 != null) {
					_ToolStripButton3.Click -= ToolStripButton3_Click;
				}
				_ToolStripButton3 = value;
				if (_ToolStripButton3 != null) {
					_ToolStripButton3.Click += ToolStripButton3_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _ToolStripButton4;
		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton4
		{
			get { return _ToolStripButton4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripButton4 != null) {
					_ToolStripButton4.Click -= ToolStripButton4_Click;
				}
				_ToolStripButton4 = value;
				if (_ToolStripButton4 != null) {
					_ToolStripButton4.Click += ToolStripButton4_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _ToolStripButton5;
		internal virtual System.Windows.Forms.ToolStripButton ToolStripButton5
		{
			get { return _ToolStripButton5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripButton5 != null) {
					_ToolStripButton5.Click -= ToolStripButton5_Click;
				}
				_ToolStripButton5 = value;
				if (_ToolStripButton5 != null) {
					_ToolStripButton5.Click += ToolStripButton5_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator8;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator8
		{
			get { return _ToolStripSeparator8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator8 = value; }
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator5;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator5
		{
			get { return _ToolStripSeparator5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator5 = value; }
		}

		private System.Windows.Forms.ToolStripButton _btnPlay;
		internal virtual System.Windows.Forms.ToolStripButton btnPlay
		{
			get { return _btnPlay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnPlay != null) {
					_btnPlay.Click -= btnPlay_Click;
				}
				_btnPlay = value;
				if (_btnPlay != null) {
					_btnPlay.Click += btnPlay_Click;
				}
			}
		}

		private System.Windows.Forms.Timer _tmrPlay;
		internal virtual System.Windows.Forms.Timer tmrPlay
		{
			get { return _tmrPlay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tmrPlay != null) {
					_tmrPlay.Tick -= tmrPlay_Tick;
				}
				_tmrPlay = value;
				if (_tmrPlay != null) {
					_tmrPlay.Tick += tmrPlay_Tick;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator10;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator10
		{
			get { return _ToolStripSeparator10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator10 = value; }
		}

		private System.Windows.Forms.ToolStripComboBox _cmbZoom;
		internal virtual System.Windows.Forms.ToolStripComboBox cmbZoom
		{
			get { return _cmbZoom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmbZoom != null) {
					_cmbZoom.SelectedIndexChanged -= cmbZoom_SelectedIndexChanged;
					_cmbZoom.Click -= cmbZoom_Click;
				}
				_cmbZoom = value;
				if (_cmbZoom != null) {
					_cmbZoom.SelectedIndexChanged += cmbZoom_SelectedIndexChanged;
					_cmbZoom.Click += cmbZoom_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _エクスポートToolStripMenuItem1;
		internal virtual System.Windows.Forms.ToolStripMenuItem エクスポートToolStripMenuItem1
		{
			get { return _エクスポートToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _エクスポートToolStripMenuItem1 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _連番PNGToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem 連番PNGToolStripMenuItem
		{
			get { return _連番PNGToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_連番PNGToolStripMenuItem != null) {
					_連番PNGToolStripMenuItem.Click -= 連番PNGToolStripMenuItem_Click;
				}
				_連番PNGToolStripMenuItem = value;
				if (_連番PNGToolStripMenuItem != null) {
					_連番PNGToolStripMenuItem.Click += 連番PNGToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripButton _btnSquare;
		internal virtual System.Windows.Forms.ToolStripButton btnSquare
		{
			get { return _btnSquare; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnSquare != null) {
					_btnSquare.Click -= btnSquare_Click;
				}
				_btnSquare = value;
				if (_btnSquare != null) {
					_btnSquare.Click += btnSquare_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripComboBox _cmdFPS;
		internal virtual System.Windows.Forms.ToolStripComboBox cmdFPS
		{
			get { return _cmdFPS; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdFPS != null) {
					_cmdFPS.SelectedIndexChanged -= cmdFPS_SelectedIndexChanged;
					_cmdFPS.Click -= cmdFPS_Click;
				}
				_cmdFPS = value;
				if (_cmdFPS != null) {
					_cmdFPS.SelectedIndexChanged += cmdFPS_SelectedIndexChanged;
					_cmdFPS.Click += cmdFPS_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _元に戻すToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem 元に戻すToolStripMenuItem
		{
			get { return _元に戻すToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_元に戻すToolStripMenuItem != null) {
					_元に戻すToolStripMenuItem.Click -= 元に戻すToolStripMenuItem_Click;
				}
				_元に戻すToolStripMenuItem = value;
				if (_元に戻すToolStripMenuItem != null) {
					_元に戻すToolStripMenuItem.Click += 元に戻すToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _ヘルプToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem
		{
			get { return _ヘルプToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ヘルプToolStripMenuItem = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _バージョン情報ToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem
		{
			get { return _バージョン情報ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_バージョン情報ToolStripMenuItem != null) {
					_バージョン情報ToolStripMenuItem.Click -= バージョン情報ToolStripMenuItem_Click;
				}
				_バージョン情報ToolStripMenuItem = value;
				if (_バージョン情報ToolStripMenuItem != null) {
					_バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.StatusStrip _Notification;
		internal virtual System.Windows.Forms.StatusStrip Notification
		{
			get { return _Notification; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Notification = value; }
		}

		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
		{
			get { return _ToolStripStatusLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel1 = value; }
		}

		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel2;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel2
		{
			get { return _ToolStripStatusLabel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripStatusLabel2 != null) {
					_ToolStripStatusLabel2.MouseLeave -= ToolStripStatusLabel2_MouseLeave;
					_ToolStripStatusLabel2.MouseEnter -= ToolStripStatusLabel2_MouseEnter;
					_ToolStripStatusLabel2.Click -= ToolStripStatusLabel2_Click;
				}
				_ToolStripStatusLabel2 = value;
				if (_ToolStripStatusLabel2 != null) {
					_ToolStripStatusLabel2.MouseLeave += ToolStripStatusLabel2_MouseLeave;
					_ToolStripStatusLabel2.MouseEnter += ToolStripStatusLabel2_MouseEnter;
					_ToolStripStatusLabel2.Click += ToolStripStatusLabel2_Click;
				}
			}
		}

		private System.Windows.Forms.StatusStrip _adArea;
		internal virtual System.Windows.Forms.StatusStrip adArea
		{
			get { return _adArea; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_adArea != null) {
					_adArea.Click -= adArea_Click;
				}
				_adArea = value;
				if (_adArea != null) {
					_adArea.Click += adArea_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel3;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3
		{
			get { return _ToolStripStatusLabel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel3 = value; }
		}

		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel4;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel4
		{
			get { return _ToolStripStatusLabel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ToolStripStatusLabel4 != null) {
					_ToolStripStatusLabel4.MouseLeave -= ToolStripStatusLabel4_MouseLeave;
					_ToolStripStatusLabel4.MouseEnter -= ToolStripStatusLabel4_MouseEnter;
				}
				_ToolStripStatusLabel4 = value;
				if (_ToolStripStatusLabel4 != null) {
					_ToolStripStatusLabel4.MouseLeave += ToolStripStatusLabel4_MouseLeave;
					_ToolStripStatusLabel4.MouseEnter += ToolStripStatusLabel4_MouseEnter;
				}
			}
		}

		private System.Windows.Forms.Timer _tmrDownload;
		internal virtual System.Windows.Forms.Timer tmrDownload
		{
			get { return _tmrDownload; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tmrDownload != null) {
					_tmrDownload.Tick -= tmrDownload_Tick;
				}
				_tmrDownload = value;
				if (_tmrDownload != null) {
					_tmrDownload.Tick += tmrDownload_Tick;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _吉里吉里KAG向けエクスポートToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem 吉里吉里KAG向けエクスポートToolStripMenuItem
		{
			get { return _吉里吉里KAG向けエクスポートToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_吉里吉里KAG向けエクスポートToolStripMenuItem != null) {
					_吉里吉里KAG向けエクスポートToolStripMenuItem.Click -= 吉里吉里KAG向けエクスポートToolStripMenuItem_Click;
				}
				_吉里吉里KAG向けエクスポートToolStripMenuItem = value;
				if (_吉里吉里KAG向けエクスポートToolStripMenuItem != null) {
					_吉里吉里KAG向けエクスポートToolStripMenuItem.Click += 吉里吉里KAG向けエクスポートToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _WOLFRPGエディター向けエクスポートToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem WOLFRPGエディター向けエクスポートToolStripMenuItem
		{
			get { return _WOLFRPGエディター向けエクスポートToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_WOLFRPGエディター向けエクスポートToolStripMenuItem != null) {
					_WOLFRPGエディター向けエクスポートToolStripMenuItem.Click -= WOLFRPGエディター向けエクスポートToolStripMenuItem_Click;
				}
				_WOLFRPGエディター向けエクスポートToolStripMenuItem = value;
				if (_WOLFRPGエディター向けエクスポートToolStripMenuItem != null) {
					_WOLFRPGエディター向けエクスポートToolStripMenuItem.Click += WOLFRPGエディター向けエクスポートToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _HTMLヘルプを表示ToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem HTMLヘルプを表示ToolStripMenuItem
		{
			get { return _HTMLヘルプを表示ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_HTMLヘルプを表示ToolStripMenuItem != null) {
					_HTMLヘルプを表示ToolStripMenuItem.Click -= HTMLヘルプを表示ToolStripMenuItem_Click;
				}
				_HTMLヘルプを表示ToolStripMenuItem = value;
				if (_HTMLヘルプを表示ToolStripMenuItem != null) {
					_HTMLヘルプを表示ToolStripMenuItem.Click += HTMLヘルプを表示ToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _GIFエクスポートToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem GIFエクスポートToolStripMenuItem
		{
			get { return _GIFエクスポートToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_GIFエクスポートToolStripMenuItem != null) {
					_GIFエクスポートToolStripMenuItem.Click -= GIFエクスポートToolStripMenuItem_Click;
				}
				_GIFエクスポートToolStripMenuItem = value;
				if (_GIFエクスポートToolStripMenuItem != null) {
					_GIFエクスポートToolStripMenuItem.Click += GIFエクスポートToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripMenuItem _色設定ToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem 色設定ToolStripMenuItem
		{
			get { return _色設定ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_色設定ToolStripMenuItem != null) {
					_色設定ToolStripMenuItem.Click -= 色設定ToolStripMenuItem_Click;
				}
				_色設定ToolStripMenuItem = value;
				if (_色設定ToolStripMenuItem != null) {
					_色設定ToolStripMenuItem.Click += 色設定ToolStripMenuItem_Click;
				}
			}
		}

		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator6;
		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator6
		{
			get { return _ToolStripSeparator6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator6 = value; }
		}

		private System.Windows.Forms.ToolStripMenuItem _キーフレームを表示ToolStripMenuItem;
		internal virtual System.Windows.Forms.ToolStripMenuItem キーフレームを表示ToolStripMenuItem
		{
			get { return _キーフレームを表示ToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_キーフレームを表示ToolStripMenuItem != null) {
					_キーフレームを表示ToolStripMenuItem.CheckedChanged -= キーフレームを表示ToolStripMenuItem_CheckedChanged;
				}
				_キーフレームを表示ToolStripMenuItem = value;
				if (_キーフレームを表示ToolStripMenuItem != null) {
					_キーフレームを表示ToolStripMenuItem.CheckedChanged += キーフレームを表示ToolStripMenuItem_CheckedChanged;
				}
			}
		}
	}
}
