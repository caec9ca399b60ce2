using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	// timeline (frmFrame), console (frmConsole), undo/redo, key copy/paste
	public class TimelineTests
	{
		static frmConsole Con { get { return (frmConsole)frmConsole.Ins; } }
		static frmFrame Frm { get { return (frmFrame)frmFrame.Ins; } }
		static MainClass M { get { return Project.Main; } }
		static MainClass.PauseClass Pose(int frame) { return M.get_pauseData(frame); }

		// a new project with one 20x20 node, selected in the node list
		static void NewWithNode()
		{
			Project.New(320, 240, 160, 120);
			Project.AddNodes(Project.Png("timeline.png", 20, 20, Color.Red));
			Ui.Run(() => ((ListBox)((frmAsset)frmAsset.Ins).lstAsset).SelectedIndex = 0);
			Ui.ClearAnswers();  // the first project is made without the "discard?" question New answers
		}

		// types a value in a console box and presses Enter
		static void Type(string box, string text)
		{
			var t = (TextBox)Ui.Field(Con, "__" + box);
			Ui.Run(() => t.Text = text);
			Ui.Call(Con, "txtKeyDown", t, new KeyEventArgs(Keys.Return));
		}

		// moves the frame slider
		static void GoTo(int frame)
		{
			Ui.Run(() => Frm.scrFrame.Value = frame);
			Ui.Click(Frm, "scrFrame_Scroll");
		}

		static void Key(Keys keys)
		{
			Ui.Call(M, "kDown", Ui.Main.txtFocusArea, new KeyEventArgs(keys));
		}

		static void Undo() { Ui.Click(Ui.Main, "元に戻すToolStripMenuItem_Click"); }
		static void Redo() { Ui.Click(Ui.Main, "やり直すToolStripMenuItem_Click"); }

		static void SetTotal(int total)
		{
			Ui.Run(() => Frm.txtTotalFrame.Text = total.ToString());
			Ui.Click(Frm, "txtTotalFrame_LostFocus");
		}

		// ---- job 1: timeline ----

		[Fact]
		public void FrameSliderSelectsFrameAndLabelShowsIt()
		{
			NewWithNode();
			GoTo(7);
			Assert.Equal(7, M.frameIndex);
			Assert.Equal("8 /", Ui.Get(() => Frm.lblFrame.Text));
		}

		[Fact]
		public void UserDataIsKeptPerFrame()
		{
			NewWithNode();
			GoTo(2);
			Ui.Run(() => { Frm.txtUserData1.Text = "jump"; Frm.txtUserData4.Text = "se1"; });
			GoTo(3);
			Assert.Equal("", Ui.Get(() => Frm.txtUserData1.Text));
			Ui.Run(() => Frm.txtUserData1.Text = "land");
			GoTo(2);
			Assert.Equal("jump", Ui.Get(() => Frm.txtUserData1.Text));
			Assert.Equal("se1", Ui.Get(() => Frm.txtUserData4.Text));
			GoTo(3);
			Assert.Equal("land", Ui.Get(() => Frm.txtUserData1.Text));
		}

		// shrinking below a key asks, then removes it (recorded as doDeleteKey); Undo brings frames and key back
		[Fact]
		public void ShrinkingTotalFramesRemovesKeysPastTheEnd()
		{
			NewWithNode();
			GoTo(20);
			Type("txtX", "77");
			Assert.True(Pose(20)[0]);

			Ui.AnswerMessage(DialogResult.No);
			SetTotal(10);
			Assert.Equal(30f, M.totalSec);

			Ui.AnswerMessage(DialogResult.Yes);
			SetTotal(10);
			Assert.Equal(10f, M.totalSec);
			Assert.Equal("10", Ui.Get(() => Frm.txtTotalFrame.Text));
			var pic = (PictureBox)Ui.Field(Frm, "_picFrame");
			var lane = Ui.Get(() => { var b = (Bitmap)pic.Image; return new[] { b.GetPixel(3, 3).ToArgb(), b.GetPixel(pic.Width / 10 - 3, 3).ToArgb() }; });
			Assert.Equal(lane[0], lane[1]);  // the timeline is redrawn with 10 frames: the key on frame 0 fills a tenth
			SetTotal(40);
			Assert.Equal(40f, M.totalSec);
			Assert.False(Pose(20)[0]);

			Undo();  // total 40 -> 10
			Undo();  // total 10 -> 30
			Undo();  // the key removed by the shrink
			Assert.Equal(30f, M.totalSec);
			Assert.True(Pose(20)[0]);
			Assert.Equal(77.0, Pose(20).get_X(0));
		}

		// a total too big for a whole number is refused like a non-number: the box goes back to the total
		[Fact]
		public void TotalFramesRefusesANumberTooBig()
		{
			NewWithNode();
			Ui.Run(() => Frm.txtTotalFrame.Text = "99999999999");
			Ui.Click(Frm, "txtTotalFrame_LostFocus");
			Assert.Equal(30f, M.totalSec);
			Assert.Equal("30", Ui.Get(() => Frm.txtTotalFrame.Text));
		}

		[Fact]
		public void CopyAndPasteKeyButtonsGiveTheSamePose()
		{
			NewWithNode();
			Type("txtX", "40");
			Type("txtAngle", "30");
			Type("txtDepth", "2");
			Ui.Click(Frm, "btnCopy_Click");
			GoTo(5);
			Ui.Click(Frm, "btnPaste_Click");
			Assert.True(Pose(5)[0]);
			Assert.Equal(40.0, Pose(5).get_X(0));
			Assert.Equal(30, Pose(5).get_Angle(0));
			Assert.Equal(2, Pose(5).get_Depth(0));
			Assert.Equal("40", Ui.Get(() => ((TextBox)Con.txtX).Text));
		}

		[Fact]
		public void DeleteKeyButtonRemovesKeyOnlyWhenConfirmed()
		{
			NewWithNode();
			GoTo(8);
			Type("txtX", "80");
			GoTo(4);
			Type("txtX", "50");
			Ui.AnswerMessage(DialogResult.No);
			Ui.Click(Frm, "btnDeleteKey_Click");
			Assert.True(Pose(4)[0]);
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Click(Frm, "btnDeleteKey_Click");
			Assert.False(Pose(4)[0]);
			Assert.Equal(40.0, Pose(4).get_X(0));
			Assert.Equal("40", Ui.Get(() => ((TextBox)Con.txtX).Text));  // the console shows the interpolated pose
			Undo();
			Assert.True(Pose(4)[0]);
			Assert.Equal(50.0, Pose(4).get_X(0));
		}

		// keys at 0 (X=0) and 10 (X=100): on frame 5 the button makes the interpolated pose a key
		[Fact]
		public void GetInterpolateButtonMakesInterpolatedKey()
		{
			NewWithNode();
			GoTo(10);
			Type("txtX", "100");
			GoTo(5);
			Assert.True(Ui.Get(() => Frm.btnGetInterpolate.Enabled));
			Ui.Click(Frm, "btnGetInterpolate_Click");
			Assert.True(Pose(5)[0]);
			Assert.Equal(50.0, Pose(5).get_X(0));
			var pic = (PictureBox)Ui.Field(Frm, "_picFrame");
			Assert.Equal(Color.Red.ToArgb(), Ui.Get(() => ((Bitmap)pic.Image).GetPixel(pic.Width * 5 / 30 + 3, 3).ToArgb()));  // lane A shows the new key
			GoTo(5);
			Assert.False(Ui.Get(() => Frm.btnGetInterpolate.Enabled));
		}

		// a click on the lanes selects one group; key commands act on the selected lane only
		[Fact]
		public void GroupLaneClickSelectsThatGroupOnly()
		{
			NewWithNode();
			var pic = (PictureBox)Ui.Field(Frm, "_picFrame");
			int lane = (int)Math.Round(Ui.Get(() => pic.Height) / 8.0);
			Ui.Call(Frm, "picFrame_Click", pic, new MouseEventArgs(MouseButtons.Left, 1, 10, lane * 3 + 2, 0));
			Assert.Equal(new[] { false, false, false, true, false, false, false, false }, M.groupSelect);
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Click(Frm, "btnDeleteKey_Click");
			Assert.True(Pose(0)[0]);
			Ui.Call(Frm, "picFrame_Click", pic, new MouseEventArgs(MouseButtons.Left, 1, 10, 2, 0));  // back to lane A: a new project keeps the lanes
			Assert.True(M.groupSelect[0]);
		}

		// ---- job 2: console ----

		[Fact]
		public void ConsoleEditsSelectedNode()
		{
			NewWithNode();
			Type("txtX", "120");
			Type("txtX", "130");
			Type("txtY", "-15");
			Type("txtAngle", "90");
			Type("txtDepth", "4");
			Type("txtXscale", "20");
			Type("txtYscale", "5");
			var p = Pose(0);
			Assert.Equal(130.0, p.get_X(0));
			Assert.Equal(130, p.rX[0]);  // accumulated like the arrow keys
			Assert.Equal(-15.0, p.get_Y(0));
			Assert.Equal(90, p.get_Angle(0));
			Assert.Equal(4, p.get_Depth(0));
			Assert.Equal(20.0, p.get_xScale(0));
			Assert.Equal(5.0, p.get_yScale(0));

			var scrR = (TrackBar)Con.scrR;
			Ui.Run(() => scrR.Value = 100);
			Ui.Click(Con, "scrR_Scroll");
			Assert.Equal(100, Pose(0).get_Red(0));

			Ui.Run(() => ((ComboBox)Con.cmbGroup).SelectedIndex = 2);
			Assert.Equal(2, Pose(0).tlGroup[0]);
			Assert.Equal(2, Pose(9).tlGroup[0]);

			Ui.Run(() => ((CheckBox)Con.chkVisible).Checked = true);
			Assert.Equal(20, Pose(0).get_Right(0));
			Assert.Equal(20, Pose(0).get_Bottom(0));
			Ui.Run(() => ((CheckBox)Con.chkVisible).Checked = false);
			Assert.Equal(0, Pose(0).get_Right(0));
		}

		[Fact]
		public void ConsoleRefusesNonNumber()
		{
			NewWithNode();
			Type("txtX", "30");
			int history = M.undo.History.Count;
			Type("txtX", "abc");
			Type("txtAngle", "1x");
			Assert.Equal(30.0, Pose(0).get_X(0));
			Assert.Equal(0, Pose(0).get_Angle(0));
			Assert.Equal(history, M.undo.History.Count);
		}

		// decimals in the whole-number boxes are rounded; a colour past 0-255 is held at the end of its slider
		[Fact]
		public void ConsoleRoundsDecimalsAndHoldsColoursInRange()
		{
			NewWithNode();
			Type("txtAngle", "12.4");
			Type("txtDepth", "2.6");
			Type("txtR", "-20");
			Assert.Equal(12, Pose(0).get_Angle(0));
			Assert.Equal(3, Pose(0).get_Depth(0));
			Assert.Equal(0, Pose(0).get_Red(0));
			Assert.Equal(0, Ui.Get(() => ((TrackBar)Con.scrR).Value));
		}

		[Fact]
		public void TrimButtonCropsNodeThroughDialog()
		{
			NewWithNode();
			GoTo(3);
			Type("txtX", "33");
			Ui.Answer(f =>
			{
				if (!(f is dlgTrim)) return false;
				var d = (dlgTrim)f;
				d.txtLeft.Text = "2"; d.txtTop.Text = "1"; d.txtRight.Text = "15"; d.txtBottom.Text = "8";
				((Button)d.AcceptButton).PerformClick();
				return true;
			});
			var btnTrim = (Button)Ui.Field(Con, "__btnTrim");
			Ui.Run(() => btnTrim.PerformClick());
			var p = Pose(3);
			Assert.Equal(new[] { 2, 1, 15, 8 }, new[] { p.get_Left(0), p.get_Top(0), p.get_Right(0), p.get_Bottom(0) });
			Assert.Equal(33.0, p.get_X(0));
			Assert.Equal(0, Pose(0).get_Right(0));
		}

		// ---- job 3: undo / redo ----

		[Fact]
		public void UndoPutsConsoleMoveBackAndRedoMovesAgain()
		{
			NewWithNode();
			Type("txtX", "120");
			Assert.Equal(120.0, Pose(0).get_X(0));
			Undo();
			Assert.Equal(0.0, Pose(0).get_X(0));
			Assert.Equal("0", Ui.Get(() => ((TextBox)Con.txtX).Text));
			Redo();
			Assert.Equal(120.0, Pose(0).get_X(0));
			Undo();
			Assert.Equal(0.0, Pose(0).get_X(0));
		}

		[Theory]
		[InlineData("txtAngle", "45")]
		[InlineData("txtDepth", "3")]
		[InlineData("txtXscale", "25")]
		public void UndoAndRedoRotationDepthScale(string box, string value)
		{
			NewWithNode();
			Func<double> read = () => box == "txtAngle" ? Pose(0).get_Angle(0) : box == "txtDepth" ? Pose(0).get_Depth(0) : Pose(0).get_xScale(0);
			double before = read();
			Type(box, value);
			Assert.Equal(double.Parse(value), read());
			Undo();
			Assert.Equal(before, read());
			Redo();
			Assert.Equal(double.Parse(value), read());
		}

		[Fact]
		public void UndoColourAndRedoIsRefused()
		{
			NewWithNode();
			var scrG = (TrackBar)Con.scrG;
			Ui.Run(() => scrG.Value = 10);
			Ui.Click(Con, "scrG_Scroll");
			Assert.Equal(10, Pose(0).get_Green(0));
			Undo();
			Assert.Equal(255, Pose(0).get_Green(0));
			Redo();
			Assert.Equal(255, Pose(0).get_Green(0));
			Assert.Contains("やり直しできません", Ui.Get(() => Ui.Main.lblStatus.Text));
		}

		// an edit on a frame without a key adds one: Undo takes the edit, then the key away
		[Fact]
		public void UndoAddedKey()
		{
			NewWithNode();
			GoTo(6);
			Type("txtX", "60");
			Assert.True(Pose(6)[0]);
			Undo();
			Undo();
			Assert.False(Pose(6)[0]);
		}

		[Fact]
		public void UndoPastedKey()
		{
			NewWithNode();
			Type("txtX", "40");
			Ui.Click(Frm, "btnCopy_Click");
			GoTo(5);
			Ui.Click(Frm, "btnPaste_Click");
			Assert.True(Pose(5)[0]);
			Undo();
			Assert.False(Pose(5)[0]);
		}

		// Ctrl+PageDown moves the key one frame on; Undo moves it back
		[Fact]
		public void MoveKeyAndUndo()
		{
			NewWithNode();
			GoTo(3);
			Type("txtX", "33");
			Key(Keys.Control | Keys.Next);
			Assert.Equal(4, M.frameIndex);
			Assert.False(Pose(3)[0]);
			Assert.True(Pose(4)[0]);
			Assert.Equal(33.0, Pose(4).get_X(0));
			Undo();
			Assert.True(Pose(3)[0]);
			Assert.False(Pose(4)[0]);
			Assert.Equal(33.0, Pose(3).get_X(0));
		}

		// a group change is undone with its keys; Redo refuses it as it cannot put the group back
		// (the history's own Undo and Redo: the menu's console refresh after Undo records a key and ends the redo line)
		[Fact]
		public void UndoGroupChangeAndRedoIsRefused()
		{
			NewWithNode();
			Ui.Run(() => ((ComboBox)Con.cmbGroup).SelectedIndex = 1);
			Ui.Run(() => ((ComboBox)Con.cmbGroup).SelectedIndex = 2);
			Assert.Equal(2, Pose(0).tlGroup[0]);
			Assert.False(Pose(0)[1]);
			Ui.Run(() => M.undo.Undo());
			Assert.Equal(1, Pose(0).tlGroup[0]);
			Assert.True(Pose(0)[1]);  // the key goes back to lane B with the node
			Ui.Run(() => M.undo.Redo());
			Assert.Equal("この操作はやり直しできません　ノードグループの変更", Ui.Get(() => Ui.Main.lblStatus.Text));
			Assert.Equal(1, Pose(0).tlGroup[0]);
		}

		// undoing a deleted key of lane A gives the key back to lane A only, not to the lane of another node
		[Fact]
		public void UndoDeletedKeyFlagsOnlyItsGroup()
		{
			NewWithNode();
			Project.AddNodes(Project.Png("timeline2.png", 20, 20, Color.Blue));
			Ui.Run(() => ((ListBox)((frmAsset)frmAsset.Ins).lstAsset).SelectedIndex = 1);
			Ui.Run(() => ((ComboBox)Con.cmbGroup).SelectedIndex = 1);
			Assert.Equal(1, Pose(4).tlGroup[1]);
			Ui.Run(() => ((ListBox)((frmAsset)frmAsset.Ins).lstAsset).SelectedIndex = 0);
			var pic = (PictureBox)Ui.Field(Frm, "_picFrame");
			Ui.Call(Frm, "picFrame_Click", pic, new MouseEventArgs(MouseButtons.Left, 1, 10, 2, 0));  // lane A
			GoTo(4);
			Type("txtX", "50");
			Assert.True(Pose(4)[0]);
			Assert.False(Pose(4)[1]);
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Click(Frm, "btnDeleteKey_Click");
			Assert.False(Pose(4)[0]);
			Undo();
			Assert.True(Pose(4)[0]);
			Assert.Equal(50.0, Pose(4).get_X(0));
			Assert.False(Pose(4)[1]);
		}

		// ---- job 4: C/V keys and the timeline buttons give the same result ----

		[Fact]
		public void CopyPasteKeysMatchButtons()
		{
			NewWithNode();
			Type("txtX", "40");
			Type("txtY", "12");
			Type("txtAngle", "30");
			Ui.Click(Frm, "btnCopy_Click");
			GoTo(5);
			Ui.Click(Frm, "btnPaste_Click");
			GoTo(0);
			Key(Keys.C);
			GoTo(8);
			Key(Keys.V);
			var a = Pose(5);
			var b = Pose(8);
			Assert.True(b[0]);
			Assert.Equal(new double[] { a.get_X(0), a.get_Y(0), a.get_Angle(0), a.get_Depth(0), a.get_xScale(0) },
				new double[] { b.get_X(0), b.get_Y(0), b.get_Angle(0), b.get_Depth(0), b.get_xScale(0) });
			Assert.Equal(40.0, b.get_X(0));
		}
	}
}

