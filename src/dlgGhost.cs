using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite
{
	public partial class dlgGhost
	{
		private MainClass.GhostClass[] ghosts;
		private int lastIndex;
		private bool isLoading;

		public dlgGhost(ref mdiParent owner)
		{
			InitializeComponent();
			MainClass m = (MainClass)MainClass.Ins;
			ghosts = new MainClass.GhostClass[MainClass.GHOST_COUNT];
			for (int i = 0; i <= MainClass.GHOST_COUNT - 1; i++)
			{
				ghosts[i] = new MainClass.GhostClass();
				copyGhost(m.Ghost[i], ghosts[i]);
			}
			lastIndex = 0;
			isLoading = true;
			cmbIndex.SelectedIndex = 0;
			isLoading = false;
			showGhost(0);
		}

		private void copyGhost(MainClass.GhostClass src, MainClass.GhostClass dst)
		{
			dst.isEnabled = src.isEnabled;
			dst.LifeTime = src.LifeTime;
			dst.nodeA = src.nodeA;
			dst.nodeB = src.nodeB;
			dst.A = src.A;
			dst.R = src.R;
			dst.G = src.G;
			dst.B = src.B;
			dst.gType = src.gType;
		}

		private void showGhost(int index)
		{
			MainClass.GhostClass ghost = ghosts[index];
			chkEnabled.Checked = ghost.isEnabled;
			txtLifeTime.Text = Conversions.ToString(ghost.LifeTime);
			txtNodeA.Text = Conversions.ToString(ghost.nodeA);
			txtNodeB.Text = Conversions.ToString(ghost.nodeB);
			txtType.Text = Conversions.ToString(ghost.gType);
			txtA.Text = Conversions.ToString(ghost.A);
			txtR.Text = Conversions.ToString(ghost.R);
			txtG.Text = Conversions.ToString(ghost.G);
			txtB.Text = Conversions.ToString(ghost.B);
		}

		private bool storeGhost(int index)
		{
			int lifeTime;
			int nodeA;
			int nodeB;
			int gType;
			byte a;
			byte r;
			byte g;
			byte b;
			if (!int.TryParse(txtLifeTime.Text, out lifeTime) || lifeTime < 0)
			{
				Interaction.MsgBox("寿命には0以上の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtLifeTime.Focus();
				return false;
			}
			if (!int.TryParse(txtNodeA.Text, out nodeA) || nodeA < -1 || nodeA > MainClass.unitCount)
			{
				Interaction.MsgBox("ノード番号には-1～" + Conversions.ToString(MainClass.unitCount) + "の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtNodeA.Focus();
				return false;
			}
			if (!int.TryParse(txtNodeB.Text, out nodeB) || nodeB < -1 || nodeB > MainClass.unitCount)
			{
				Interaction.MsgBox("ノード番号には-1～" + Conversions.ToString(MainClass.unitCount) + "の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtNodeB.Focus();
				return false;
			}
			if (!int.TryParse(txtType.Text, out gType) || gType < -1 || gType >= ((MainClass)MainClass.Ins).g.fxCount)
			{
				Interaction.MsgBox("種類には-1（なし）から" + Conversions.ToString(((MainClass)MainClass.Ins).g.fxCount - 1) + "までの整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtType.Focus();
				return false;
			}
			if (!byte.TryParse(txtA.Text, out a))
			{
				Interaction.MsgBox("A には0～255の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtA.Focus();
				return false;
			}
			if (!byte.TryParse(txtR.Text, out r))
			{
				Interaction.MsgBox("R には0～255の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtR.Focus();
				return false;
			}
			if (!byte.TryParse(txtG.Text, out g))
			{
				Interaction.MsgBox("G には0～255の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtG.Focus();
				return false;
			}
			if (!byte.TryParse(txtB.Text, out b))
			{
				Interaction.MsgBox("B には0～255の整数を入力してください。", MsgBoxStyle.OkOnly, "Xprite");
				txtB.Focus();
				return false;
			}
			MainClass.GhostClass ghost = ghosts[index];
			ghost.isEnabled = chkEnabled.Checked;
			ghost.LifeTime = lifeTime;
			ghost.nodeA = nodeA;
			ghost.nodeB = nodeB;
			ghost.gType = gType;
			ghost.A = a;
			ghost.R = r;
			ghost.G = g;
			ghost.B = b;
			return true;
		}

		private void cmbIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoading)
			{
				return;
			}
			if (!storeGhost(lastIndex))
			{
				isLoading = true;
				cmbIndex.SelectedIndex = lastIndex;
				isLoading = false;
				return;
			}
			lastIndex = cmbIndex.SelectedIndex;
			showGhost(lastIndex);
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			if (!storeGhost(lastIndex))
			{
				return;
			}
			MainClass m = (MainClass)MainClass.Ins;
			for (int i = 0; i <= MainClass.GHOST_COUNT - 1; i++)
			{
				copyGhost(ghosts[i], m.Ghost[i]);
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
