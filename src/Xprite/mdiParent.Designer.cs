using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Xprite
{
	public partial class mdiParent : System.Windows.Forms.Form
	{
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

		internal virtual System.Windows.Forms.ToolStripButton HelpToolStripButton
		{
			get { return _HelpToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _HelpToolStripButton = value; }
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
		{
			get { return _ToolStripSeparator2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator2 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton
		{
			get { return _PrintPreviewToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintPreviewToolStripButton = value; }
		}

		internal virtual System.Windows.Forms.ToolTip ToolTip
		{
			get { return _ToolTip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolTip = value; }
		}

		internal virtual System.Windows.Forms.ToolStripStatusLabel lblStatus
		{
			get { return _lblStatus; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblStatus = value; }
		}

		internal virtual System.Windows.Forms.StatusStrip StatusStrip
		{
			get { return _StatusStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _StatusStrip = value; }
		}

		internal virtual System.Windows.Forms.ToolStripButton PrintToolStripButton
		{
			get { return _PrintToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintToolStripButton = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStrip ToolStrip
		{
			get { return _ToolStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStrip = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
		{
			get { return _ToolStripSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator4
		{
			get { return _ToolStripSeparator4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator4 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripMenuItem FileMenu
		{
			get { return _FileMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileMenu = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
		{
			get { return _ToolStripSeparator3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator3 = value; }
		}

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

		internal virtual System.Windows.Forms.MenuStrip MenuStrip
		{
			get { return _MenuStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem EditMenu
		{
			get { return _EditMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _EditMenu = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem
		{
			get { return _CopyToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CopyToolStripMenuItem = value; }
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem
		{
			get { return _PasteToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PasteToolStripMenuItem = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator7
		{
			get { return _ToolStripSeparator7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator7 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator8
		{
			get { return _ToolStripSeparator8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator8 = value; }
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator5
		{
			get { return _ToolStripSeparator5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator5 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator10
		{
			get { return _ToolStripSeparator10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator10 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripMenuItem エクスポートToolStripMenuItem1
		{
			get { return _エクスポートToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _エクスポートToolStripMenuItem1 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripMenuItem やり直すToolStripMenuItem
		{
			get { return _やり直すToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_やり直すToolStripMenuItem != null) {
					_やり直すToolStripMenuItem.Click -= やり直すToolStripMenuItem_Click;
				}
				_やり直すToolStripMenuItem = value;
				if (_やり直すToolStripMenuItem != null) {
					_やり直すToolStripMenuItem.Click += やり直すToolStripMenuItem_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem
		{
			get { return _ヘルプToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ヘルプToolStripMenuItem = value; }
		}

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

		internal virtual System.Windows.Forms.StatusStrip Notification
		{
			get { return _Notification; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Notification = value; }
		}

		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
		{
			get { return _ToolStripStatusLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel1 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel3
		{
			get { return _ToolStripStatusLabel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel3 = value; }
		}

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

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator6
		{
			get { return _ToolStripSeparator6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator6 = value; }
		}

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
