using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	// interpolation, playback, rendering, whole-animation operations, image-sequence import
	public class AnimationTests
	{
		private static MainClass M { get { return Project.Main; } }
		private static mdiParent P { get { return Ui.Main; } }
		private static frmAsset Assets { get { return (frmAsset)frmAsset.Ins; } }
		private static frmFrame Frames { get { return (frmFrame)frmFrame.Ins; } }

		private static void Fresh(params string[] nodes)
		{
			Project.New(320, 240, 160, 120);
			Ui.ClearAnswers();
			if (nodes.Length > 0) Project.AddNodes(nodes);
		}

		// a key pressed while the canvas has the focus (txtFocusArea)
		private static void Key(Keys key, int times = 1)
		{
			for (int i = 0; i < times; i++) Ui.Call(M, "kDown", P.txtFocusArea, new KeyEventArgs(key));
		}

		private static void Select(int node)
		{
			Ui.Run(() => Assets.lstAsset.SelectedIndex = node);
		}

		// the frame slider dragged to a frame
		private static void GoTo(int frame)
		{
			Ui.Run(() => Frames.scrFrame.Value = frame);
			Ui.Call(Frames, "scrFrame_Scroll", Frames.scrFrame, EventArgs.Empty);
		}

		private static MainClass.PauseClass At(int frame)
		{
			return Ui.Get(() => M.get_pauseData(frame));
		}

		private static void Click(ToolStripItem item)
		{
			Ui.Run(() => item.PerformClick());
		}

		// answers the next message box and keeps its text
		private static Func<string> AnswerMessage(DialogResult result)
		{
			string text = null;
			Ui.Answer(f =>
			{
				if (!Ui.IsMessageBox(f)) return false;
				text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
				f.DialogResult = result;
				return true;
			});
			return () => text;
		}

		// answers a dialog once, by its own buttons
		private static void AnswerOnce<T>(Action<T> fill) where T : Form
		{
			bool done = false;
			Ui.Answer(f =>
			{
				if (done || !(f is T)) return false;
				done = true;
				fill((T)f);
				return true;
			});
		}

		// the file picked in an OpenFileDialog, typed into its name box and opened
		private static void AnswerOpenFile(string path)
		{
			Ui.Answer(f =>
			{
				FieldInfo ownerField = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
				var dialog = ownerField == null ? null : ownerField.GetValue(f) as OpenFileDialog;
				if (dialog == null) return false;
				var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
				name.Text = path;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { name, EventArgs.Empty });
				return true;
			});
		}

		private static void WaitFor(Func<bool> done, int ms = 5000)
		{
			for (int waited = 0; waited < ms && !Ui.Get(done); waited += 50) Thread.Sleep(50);
		}

		// distance between two nodes of the same size and scale (their centres lie equally far from X, Y)
		private static double Distance(MainClass.PauseClass p, int a, int b)
		{
			return Math.Sqrt(Math.Pow(p.get_X(a) - p.get_X(b), 2) + Math.Pow(p.get_Y(a) - p.get_Y(b), 2));
		}

		[Fact]
		public void FramesBetweenKeysAreInterpolated()
		{
			Fresh(Project.Png("anim-move.png", 20, 20, Color.Red));
			Select(0);
			GoTo(10);
			Key(Keys.Shift | Keys.Right, 10);
			Assert.Equal(100.0, At(10).get_X(0));
			Assert.Equal(0.0, At(0).get_X(0));
			Assert.Equal(50.0, At(5).get_X(0), 3);
			Assert.Equal(20.0, At(2).get_X(0), 3);
		}

		// I on a frame makes the selected lane's nodes take the interpolated pose; a node in another lane keeps its key there
		[Fact]
		public void InterpolateKeyKeepsOtherGroups()
		{
			string png = Project.Png("anim-ikey.png", 20, 20, Color.Red);
			Fresh(png, png);
			Select(1);
			Ui.Run(() => ((ComboBox)((frmConsole)frmConsole.Ins).cmbGroup).SelectedIndex = 1);
			GoTo(5);
			Key(Keys.Shift | Keys.Right, 3);
			Select(0);
			GoTo(10);
			Key(Keys.Shift | Keys.Right, 10);
			GoTo(5);
			var pic = (PictureBox)Ui.Field(Frames, "_picFrame");
			Ui.Call(Frames, "picFrame_Click", pic, new MouseEventArgs(MouseButtons.Left, 1, 10, 2, 0));  // lane A only
			Key(Keys.I);
			var p = At(5);
			Assert.True(p[0]);
			Assert.Equal(50.0, p.get_X(0), 3);
			Assert.True(p[1]);
			Assert.Equal(1, p.tlGroup[1]);
			Assert.Equal(30.0, p.get_X(1));
		}

		// deleting the interpolation empties the frames between keys and keeps the keys
		[Fact]
		public void DeleteInterpolateKeepsTheKeys()
		{
			Fresh(Project.Png("anim-delint.png", 20, 20, Color.Red));
			Select(0);
			GoTo(10);
			Key(Keys.Shift | Keys.Right, 10);
			Assert.Equal(50.0, At(5).get_X(0), 3);
			Ui.Run(() => M.deleteInterpolate());
			Assert.True(At(10)[0]);
			Assert.Equal(100.0, At(10).get_X(0));
			Assert.False(At(5)[0]);
			Assert.Equal(0.0, At(5).get_X(0));
		}

		// a frame a tenth of the way from one key to the next shows the first key's picture size, not the second's
		[Fact]
		public void DetailInterpolateNearTheStartTakesTheStartSize()
		{
			Fresh(Project.Png("anim-detail.png", 20, 20, Color.Red));
			Ui.Run(() =>
			{
				M.get_pauseData(0).set_Right(0, 20);
				M.get_pauseData(10).set_Right(0, 8);
				M.getDetailInterpolateFrame(0, 10, 0.1f);
			});
			Assert.Equal(20, At((int)Ui.Get(() => M.totalSec)).get_Right(0));
			Ui.Run(() => M.getDetailInterpolateFrame(0, 10, 0.9f));
			Assert.Equal(8, At((int)Ui.Get(() => M.totalSec)).get_Right(0));
		}

		[Fact]
		public void InterpolatedAngleTurnsTheShortWayAcross0()
		{
			Fresh(Project.Png("anim-turn.png", 20, 20, Color.Red));
			Select(0);
			Key(Keys.Alt | Keys.Right);
			Assert.Equal(350, At(0).get_Angle(0));
			GoTo(10);
			Key(Keys.Alt | Keys.Left);
			Assert.Equal(10, At(10).get_Angle(0));
			Assert.Equal(0, At(5).get_Angle(0) % 360);
			Assert.Equal(354, At(2).get_Angle(0) % 360);
			Assert.Equal(4, At(7).get_Angle(0) % 360);
		}

		// 親子関係を反映する (btnIsParent): a child follows its parent's move and rotation, not when off
		[Fact]
		public void ChildFollowsItsParentWhenParentingIsOn()
		{
			string png = Project.Png("anim-part.png", 20, 20, Color.Blue);
			Fresh(png, png);
			Select(1);
			Key(Keys.W);
			Assert.Equal(1, Ui.Get(() => Assets.a.getAssetDepth(1)));
			Key(Keys.Shift | Keys.Right, 5);
			Select(0);
			try
			{
				Assert.True(Ui.Get(() => P.btnIsParent.Checked));
				Key(Keys.Shift | Keys.Right);
				Assert.Equal(60.0, At(0).get_X(1));
				Key(Keys.Alt | Keys.Left);
				var p = At(0);
				Assert.Equal(10, p.get_Angle(1));
				Assert.Equal(50.0, Distance(p, 0, 1), 0);
				Assert.Equal(10 + 50 * Math.Cos(Math.PI / 18), p.get_X(1), 0);
				Assert.Equal(50 * Math.Sin(Math.PI / 18), p.get_Y(1), 0);

				Click(P.btnIsParent);
				Assert.False(M.isFK);
				Assert.False(Ui.Get(() => P.親子関係を反映するToolStripMenuItem.Checked));
				double x = At(0).get_X(1);
				Key(Keys.Alt | Keys.Left);
				Key(Keys.Shift | Keys.Right);
				Assert.Equal(10, At(0).get_Angle(1));
				Assert.Equal(x, At(0).get_X(1));
			}
			finally
			{
				if (!Ui.Get(() => P.btnIsParent.Checked)) Click(P.btnIsParent);
			}
		}

		// FKをベイク locks the node list; only then FK補間を行う interpolates angles through the parent chain
		[Fact]
		public void BakedFKInterpolatesChildrenAlongTheirParentsTurn()
		{
			string png = Project.Png("anim-fk.png", 20, 20, Color.Green);
			Fresh(png, png);
			Select(1);
			Key(Keys.W);
			Key(Keys.Shift | Keys.Right, 5);
			Color listColor = Ui.Get(() => Assets.lstAsset.BackColor);
			try
			{
				var refusal = AnswerMessage(DialogResult.OK);
				Click(P.FK補間を行うToolStripMenuItem);
				Assert.Equal("FK補間を行う前に、FKをベイクする必要があります。", refusal());
				Assert.False(Ui.Get(() => P.FK補間を行うToolStripMenuItem.Checked));
				Assert.False(M.isRelative);

				AnswerMessage(DialogResult.Yes);
				AnswerMessage(DialogResult.Yes);
				Click(P.bakeFK);
				Assert.True(M.isBakedFK);
				Assert.False(Ui.Get(() => Assets.btnDelete.Enabled));

				Click(P.FK補間を行うToolStripMenuItem);
				Assert.True(M.isRelative);

				Select(0);
				Key(Keys.C);
				GoTo(10);
				Key(Keys.V);
				Key(Keys.Alt | Keys.Left, 9);
				Assert.Equal(90, At(10).get_Angle(0));
				Assert.Equal(90, At(10).get_Angle(1));
				var mid = At(5);
				Assert.Equal(45, mid.get_Angle(0));
				Assert.Equal(45, mid.get_Angle(1));
				Assert.Equal(50.0, Distance(mid, 0, 1), 0);
			}
			finally
			{
				Ui.Run(() =>
				{
					M.isBakedFK = false;
					M.isRelative = false;
					P.FK補間を行うToolStripMenuItem.Checked = false;
					foreach (Control c in new Control[] { Assets.btnDelete, Assets.btnDown, Assets.btnUp, Assets.btnRig, Assets.btnSetChild, Assets.btnReleaseChild }) c.Enabled = true;
					Assets.lstAsset.BackColor = listColor;
				});
			}
		}

		// 描画順設定に親子関係を反映する follows its own check mark: a parent's depth change carries its children
		[Fact]
		public void DrawOrderFollowsParentByItsOwnMenuItem()
		{
			string png = Project.Png("anim-depth.png", 20, 20, Color.Yellow);
			Fresh(png, png);
			Select(1);
			Key(Keys.W);
			Select(0);
			var item = P.描画順設定に親子関係を反映するToolStripMenuItem;
			Assert.True(Ui.Get(() => P.親子関係を反映するToolStripMenuItem.Checked));
			Click(item);
			Assert.True(M.isChildPriority);
			Key(Keys.Home);
			Assert.Equal(1, At(0).get_Depth(0));
			Assert.Equal(1, At(0).get_Depth(1));

			Click(item);
			Assert.False(Ui.Get(() => item.Checked));
			Assert.False(M.isChildPriority);
			Key(Keys.Home);
			Assert.Equal(2, At(0).get_Depth(0));
			Assert.Equal(1, At(0).get_Depth(1));
		}

		// btnPlay / cmdFPS / btnPause: 33 ms at 30 fps, 16 ms at 60, one frame a tick, wrapping after the last frame
		[Fact]
		public void PlaybackAdvancesOneFrameATickAndWraps()
		{
			Fresh(Project.Png("anim-play.png", 20, 20, Color.Red));
			Ui.Run(() => P.cmdFPS.SelectedIndex = 1);
			Assert.Equal(16, Ui.Get(() => P.tmrPlay.Interval));
			Ui.Run(() => P.cmdFPS.SelectedIndex = 0);
			Assert.Equal(33, Ui.Get(() => P.tmrPlay.Interval));

			Click(P.btnPlay);
			Assert.True(Ui.Get(() => P.tmrPlay.Enabled));
			Assert.False(Ui.Get(() => P.btnPause.Checked));
			WaitFor(() => M.frameIndex >= 3);
			Click(P.btnPause);
			Assert.False(Ui.Get(() => P.tmrPlay.Enabled));
			Assert.True(Ui.Get(() => P.btnPause.Checked));
			int stopped = M.frameIndex;
			Assert.True(stopped >= 3);
			Thread.Sleep(200);
			Assert.Equal(stopped, M.frameIndex);

			int last = (int)M.totalSec - 1;
			GoTo(last - 1);
			Ui.Call(P, "tmrPlay_Tick", P.tmrPlay, EventArgs.Empty);
			Assert.Equal(last, M.frameIndex);
			Ui.Call(P, "tmrPlay_Tick", P.tmrPlay, EventArgs.Empty);
			Assert.Equal(0, M.frameIndex);
			Assert.Equal(0, Ui.Get(() => Frames.scrFrame.Value));
		}

		// btnRendering: dlgRendering shows itself and plays the rendered frames at the chosen fps until closed
		[Fact]
		public void RenderingPlaysTheRenderedFramesUntilClosed()
		{
			Fresh(Project.Png("anim-render.png", 20, 20, Color.Red));
			Select(0);
			Key(Keys.H);
			Key(Keys.C);
			GoTo((int)M.totalSec - 1);
			Key(Keys.V);
			Ui.Run(() => P.cmdFPS.SelectedIndex = 1);
			string first = null, later = null;
			int interval = 0;
			Size picture = Size.Empty;
			Color pixel = Color.Empty;
			Ui.Answer(f =>
			{
				var d = f as dlgRendering;
				if (d == null) return false;
				if (first == null)
				{
					first = d.lblFrame.Text;
					interval = d.tmrRender.Interval;
					picture = d.picRender.Image.Size;
					pixel = ((Bitmap)d.picRender.Image).GetPixel(5, 5);
					return false;
				}
				if (d.lblFrame.Text == first) return false;
				later = d.lblFrame.Text;
				d.btnClose.PerformClick();
				return true;
			});
			try
			{
				Click(P.btnRendering);
			}
			finally
			{
				Ui.Run(() => P.cmdFPS.SelectedIndex = 0);
			}
			Assert.Matches("^[0-9]+ / " + (int)M.totalSec + "$", first);
			Assert.NotNull(later);
			Assert.Equal(16, interval);
			Assert.Equal(new Size(320, 240), picture);
			Assert.Equal(Color.Red.ToArgb(), pixel.ToArgb());
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is dlgRendering);
		}

		// ノードの一括拡大 (dlgAllScale): positions and scales of the frame grow by the ratio, recorded for undo
		[Fact]
		public void OmniScaleScalesTheNodesOfTheFrame()
		{
			Fresh(Project.Png("anim-scale.png", 20, 20, Color.Red));
			Select(0);
			Key(Keys.Shift | Keys.Right, 3);
			Key(Keys.Shift | Keys.Down, 2);
			AnswerOnce<dlgAllScale>(d => { d.TextBox1.Text = "200"; d.OK_Button.PerformClick(); });
			Click(P.OmniScale);
			var p = At(0);
			Assert.Equal(60.0, p.get_X(0));
			Assert.Equal(40.0, p.get_Y(0));
			Assert.Equal(20.0, p.get_xScale(0));
			Assert.Equal(20.0, p.get_yScale(0));
			Assert.Equal("ノードを一括拡大縮小 200%", Ui.Get(() => P.lblStatus.Text));
		}

		// OmniFrame (dlgFrameScale): keys move to the scaled frames and every frame of the new length is reachable
		[Fact]
		public void OmniFrameMovesKeysToTheScaledFrames()
		{
			Fresh(Project.Png("anim-frames.png", 20, 20, Color.Red));
			int total = (int)M.totalSec;
			Select(0);
			GoTo(10);
			Key(Keys.Shift | Keys.Right, 10);
			AnswerOnce<dlgFrameScale>(d => { d.txtNewFrame.Text = (total * 2).ToString(); d.OK_Button.PerformClick(); });
			Click(P.OmniFrame);
			try
			{
				Assert.Equal(total * 2, (int)M.totalSec);
				Assert.True(M.isAnyKey(20));
				Assert.False(M.isAnyKey(10));
				Assert.Equal(100.0, At(20).get_X(0));
				Assert.Equal(50.0, At(10).get_X(0), 3);
				Assert.Equal((total * 2).ToString(), Ui.Get(() => Frames.txtTotalFrame.Text));
				Assert.Equal(total * 2 - 1, Ui.Get(() => Frames.scrFrame.Maximum));
				GoTo(total * 2 - 1);
				Assert.Equal(total * 2 - 1, M.frameIndex);
			}
			finally
			{
				AnswerOnce<dlgFrameScale>(d => { d.txtNewFrame.Text = total.ToString(); d.OK_Button.PerformClick(); });
				Click(P.OmniFrame);
			}
			Assert.Equal(total, (int)M.totalSec);
		}

		// a dialog refuses what is not a number: dlgFrameScale with a message, the OmniScale handler by doing nothing
		[Fact]
		public void ScaleDialogsRefuseNonNumbers()
		{
			Fresh(Project.Png("anim-refuse.png", 20, 20, Color.Red));
			Select(0);
			Key(Keys.Shift | Keys.Right, 3);
			int total = (int)M.totalSec;
			var message = AnswerMessage(DialogResult.OK);
			DialogResult refused = DialogResult.OK;
			AnswerOnce<dlgFrameScale>(d => d.BeginInvoke((MethodInvoker)delegate
			{
				d.txtNewFrame.Text = "abc";
				d.OK_Button.PerformClick();
				refused = d.DialogResult;
				d.Cancel_Button.PerformClick();
			}));
			Click(P.OmniFrame);
			Assert.Equal("総フレーム数には1以上の整数を入力してください。", message());
			Assert.NotEqual(DialogResult.OK, refused);
			Assert.Equal(total, (int)M.totalSec);

			AnswerOnce<dlgAllScale>(d => { d.TextBox1.Text = "abc"; d.OK_Button.PerformClick(); });
			Click(P.OmniScale);
			Assert.Equal(0, Ui.Pending);
			Assert.Equal(30.0, At(0).get_X(0));
			Assert.Equal(10.0, At(0).get_xScale(0));
		}

		// トリミング: the canvas becomes the animation's bounds and the nodes move into it
		[Fact]
		public void TrimmingResizesTheCanvasToTheAnimationBounds()
		{
			Fresh(Project.Png("anim-trim.png", 30, 30, Color.Red));
			Select(0);
			Key(Keys.H);
			Key(Keys.Control | Keys.Shift | Keys.Right);
			Key(Keys.Shift | Keys.Right, 5);
			Key(Keys.Shift | Keys.Down, 4);
			AnswerMessage(DialogResult.Yes);
			Click(P.Trimming);
			Assert.Equal(60, M.canvasW);
			Assert.Equal(30, M.canvasH);
			Assert.Equal(new Size(60, 30), Ui.Get(() => ((frmMain)frmMain.Ins).picMain.Image.Size));
			int left = 0, top = 0, right = 0, bottom = 0;
			Ui.Run(() => M.getAnimationBB(ref left, ref top, ref right, ref bottom));
			Assert.Equal(new[] { 0, 0, 60, 30 }, new[] { left, top, right, bottom });
		}

		// 遅延オフセット設定: refused but on frame 1; there the child's offset from its parent is kept in every frame
		[Fact]
		public void DeferredOffsetKeepsTheChildOffsetInAllFrames()
		{
			string png = Project.Png("anim-defer.png", 20, 20, Color.Red);
			Fresh(png, png);
			Select(1);
			Key(Keys.W);
			Key(Keys.H);
			Key(Keys.Shift | Keys.Right, 5);
			Select(0);
			GoTo(10);
			Key(Keys.Shift | Keys.Right, 10);
			Key(Keys.Shift | Keys.Down, 3);
			Select(1);

			double before = At(10).get_X(1);
			var refusal = AnswerMessage(DialogResult.OK);
			Click(P.遅延オフセット設定ToolStripMenuItem);
			Assert.Equal("この操作は、1フレーム目でのみ実行できます。", refusal());
			Assert.Equal(before, At(10).get_X(1));

			GoTo(0);
			Select(1);
			AnswerMessage(DialogResult.Yes);
			Click(P.遅延オフセット設定ToolStripMenuItem);
			Assert.Equal("親子オフセットを全フレームに適用しました", Ui.Get(() => P.lblStatus.Text));
			var key = At(10);
			var between = At(5);
			Assert.Equal(key.get_X(1) - key.get_X(0), between.get_X(1) - between.get_X(0), 3);
			Assert.Equal(key.get_Y(1) - key.get_Y(0), between.get_Y(1) - between.get_Y(0), 3);
			Assert.True(key.get_X(1) > 140);
			Assert.Equal(20, key.get_Right(1));
		}

		// 遅延オフセット設定 with no parent above the node is refused; with one, the child turns and swings round with its parent
		[Fact]
		public void DeferredOffsetNeedsAParentAndTurnsWithIt()
		{
			string png = Project.Png("anim-defer-turn.png", 20, 20, Color.Red);
			Fresh(png, png);
			Select(1);
			var refusal = AnswerMessage(DialogResult.No);
			Click(P.遅延オフセット設定ToolStripMenuItem);
			Assert.Equal("選択されたノードに親が設定されていません。", refusal());

			Key(Keys.W);
			Key(Keys.H);
			Key(Keys.Shift | Keys.Right, 5);
			Select(0);
			GoTo(10);
			Key(Keys.Alt | Keys.Left, 9);
			Assert.Equal(90, At(10).get_Angle(0));
			GoTo(0);
			Select(1);
			AnswerMessage(DialogResult.Yes);
			Click(P.遅延オフセット設定ToolStripMenuItem);
			var key = At(10);
			Assert.Equal(90, key.get_Angle(1));
			Assert.True(key.get_Y(1) - key.get_Y(0) > 40);  // 50 px to the right turns to 50 px below
			Assert.True(Math.Abs(key.get_X(1) - key.get_X(0)) < 10);
		}

		// btnShowAll: every node is shown on the current frame
		[Fact]
		public void ShowAllShowsEveryNodeOfTheFrame()
		{
			Fresh(Project.Png("anim-all1.png", 20, 20, Color.Red), Project.Png("anim-all2.png", 30, 30, Color.Blue));
			Assert.Equal(0, At(0).get_Right(0));
			AnswerMessage(DialogResult.Yes);
			Click(P.btnShowAll);
			var p = At(0);
			Assert.Equal(20, p.get_Right(0));
			Assert.Equal(20, p.get_Bottom(0));
			Assert.Equal(30, p.get_Right(1));
			Assert.Equal(30, p.get_Bottom(1));
		}

		// a0..a(count-1).png, picture n (10 + n) px wide, imported from frame 0 through the menu; returns the question asked
		private static string ImportSequence(int count, int wait, int group)
		{
			string dir = Path.Combine(Path.GetTempPath(), "xprite-tests", "anim-seq");
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			for (int i = 0; i < count; i++)
			{
				using (var bmp = new Bitmap(10 + i, 10))
				{
					using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
					bmp.Save(Path.Combine(dir, "a" + i + ".png"), System.Drawing.Imaging.ImageFormat.Png);
				}
			}
			Fresh();
			AnswerOpenFile(Path.Combine(dir, "a0.png"));
			var found = AnswerMessage(DialogResult.Yes);
			AnswerOnce<dlgImportAnim>(d =>
			{
				d.cmbGroup.SelectedIndex = group;
				d.txtStartFrame.Text = "0";
				d.txtWait.Text = wait.ToString();
				d.OK_Button.PerformClick();
			});
			Click(P.menuImportAnim);
			return found();
		}

		// 連番画像をインポート: name0..nameN become a rig with one child per picture, taking turns every 1 + wait frames
		[Fact]
		public void ImportedSequenceTakesTurnsUnderARig()
		{
			Assert.StartsWith("4枚の連番画像が見つかりました。", ImportSequence(4, 1, 2));
			AssetClass a = Ui.Get(() => Assets.a);
			Assert.Equal(5, (int)a.AssetCount);
			Assert.Equal("*SystemRig", a.getAssetPath(0));
			for (int n = 1; n <= 4; n++)
			{
				Assert.Equal(1, a.getAssetDepth(n));
				Assert.Equal(2, At(0).tlGroup[n]);
			}
			int total = (int)M.totalSec;
			for (int frame = 0; frame < total; frame++)
			{
				var p = At(frame);
				Assert.True(p[2], "key on frame " + frame);
				int shown = 1 + (frame / 2) % 4;
				for (int n = 1; n <= 4; n++)
				{
					Assert.Equal(n == shown ? 10 + n - 1 : 0, p.get_Right(n));
				}
			}
			Assert.Equal(5, Ui.Get(() => Assets.lstAsset.Items.Count));
		}

		// waits that run past the last frame end the sequence there: 5 pictures of 4 frames each over 30 frames
		[Fact]
		public void ImportedSequenceEndsAtTheLastFrame()
		{
			ImportSequence(5, 3, 1);
			var last = At((int)M.totalSec - 1);
			Assert.True(last[1]);
			Assert.Equal(12, last.get_Right(3));      // the third picture again, frames 28 and 29 of its 28..31
		}

		[Fact]
		public void ImportRefusesAFirstPictureNotEndingIn0()
		{
			string path = Project.Png("anim-b1.png", 10, 10, Color.Red);
			Fresh();
			AnswerOpenFile(path);
			var refusal = AnswerMessage(DialogResult.OK);
			Click(P.menuImportAnim);
			Assert.Equal("基準画像は、末尾に「0」が必要です。", refusal());
			Assert.Equal(0, (int)Ui.Get(() => Assets.a).AssetCount);
			Assert.False(Ui.Get(() => Application.OpenForms.Cast<Form>().Any(f => f is dlgImportAnim)));
		}
	}
}
