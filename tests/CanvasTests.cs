using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	// The canvas: drawing, zoom, mouse, keys, view toggles, colours, effects, settings and the child windows,
	// each run on a new project through the handlers a user reaches.
	public class CanvasTests
	{
		private static mdiParent P { get { return Ui.Main; } }
		private static MainClass M { get { return Project.Main; } }
		private static MainClass.PauseClass Pose(int frame) { return M.get_pauseData(frame); }
		private static PictureBox Pic { get { return ((frmMain)frmMain.Ins).picMain; } }

		private static Color Px(int x, int y) { return Ui.Get(() => ((Bitmap)Pic.Image).GetPixel(x, y)); }
		private static bool Is(Color c, Color want) { return c.ToArgb() == want.ToArgb(); }
		private static Color Bg { get { return M.bgColor; } }

		private static void AssertPixel(int x, int y, Color want)
		{
			Color c = Px(x, y);
			Assert.True(Is(c, want), "pixel " + x + "," + y + " is " + c + ", not " + want);
		}

		// a key pressed in the focus box, as its KeyDown event hands it on
		private static void Key(Keys keys, int times = 1)
		{
			for (int i = 0; i < times; i++) Ui.Call(M, "kDown", P.txtFocusArea, new KeyEventArgs(keys));
		}

		private static void Mouse(string handler, int x, int y)
		{
			Ui.Call(M, handler, Pic, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		private static void Drag(int x, int y, int toX, int toY)
		{
			Mouse("mMove", x, y);
			Mouse("mDown", x, y);
			Mouse("mMove", toX, toY);
			Mouse("mUp", toX, toY);
		}

		// a view item as the user clicks it until it shows the wanted state
		private static void View(ToolStripItem item, bool on)
		{
			Ui.Run(() =>
			{
				bool now = item is ToolStripMenuItem ? ((ToolStripMenuItem)item).Checked : ((ToolStripButton)item).Checked;
				if (now != on) item.PerformClick();
			});
		}

		private static void Select(int node)
		{
			Ui.Run(() => ((frmAsset)frmAsset.Ins).lstAsset.SelectedIndex = node);
		}

		// a new 320 x 240 project (guide at 160,120) with one 16 x 16 node of the colour shown (H) at 0,0;
		// handles, boxes and half-transparency off so the pixels are the node's own; steps as at start
		private static void NewWithNode(Color color)
		{
			Project.New(320, 240, 160, 120);
			View(P.btnUIhandle, false);
			View(P.ノード矩形を表示ToolStripMenuItem, false);
			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, false);
			View(P.ガイドを表示ToolStripMenuItem, true);
			View(P.キーフレームを表示ToolStripMenuItem, true);
			View(P.常に補間フレームを表示ToolStripMenuItem, true);
			Ui.Run(() =>                                         // the program's own steps (操作設定 is not saved), no outline
			{
				M.transRaw = 1; M.transShift = 10; M.rotRaw = 10; M.rotShift = 1; M.scaleRaw = 1; M.scaleShift = 10;
				M.isOutline = false;
			});
			AddNode(color);
		}

		private static void AddNode(Color color)
		{
			Project.AddNodes(Project.Png("node" + color.Name + ".png", 16, 16, color));
			int last = Ui.Get(() => ((frmAsset)frmAsset.Ins).lstAsset.Items.Count) - 1;
			Select(last);
			Key(Keys.H);
		}

		// node moved with Shift+arrows (10 px a press)
		private static void MoveBy10(int tensX, int tensY)
		{
			Key(Keys.Right | Keys.Shift, tensX);
			Key(Keys.Down | Keys.Shift, tensY);
		}

		// the dialog filled and confirmed with its own OK button
		private static void AnswerOk<T>(Action<T> fill) where T : Form
		{
			Ui.Answer(f =>
			{
				if (!(f is T)) return false;
				fill((T)f);
				typeof(T).GetMethod("OK_Button_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
				return true;
			});
		}

		private static T Control<T>(Form f, string name) where T : Control
		{
			return (T)f.Controls.Find(name, true)[0];
		}

		// ---- 1. drawing ----

		[Fact]
		public void NodeIsDrawnAtItsPlaceWithItsScaleAndAngle()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);
			AssertPixel(104, 54, Color.Red);
			AssertPixel(96, 54, Bg);
			AssertPixel(130, 58, Bg);

			Key(Keys.Right | Keys.Control | Keys.Shift);     // x scale 10 -> 20: twice as wide
			AssertPixel(130, 58, Color.Red);

			Key(Keys.Left | Keys.Alt, 9);                      // 90 degrees: the wide node stands up
			Assert.Equal(90, Pose(0).get_Angle(0));
			AssertPixel(120, 75, Color.Red);
			AssertPixel(132, 58, Bg);
		}

		[Fact]
		public void ExportDrawsAWideTurnedNodeAsTheCanvasDoes()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);
			Key(Keys.Right | Keys.Control | Keys.Shift);     // twice as wide, then 90 degrees: it stands up
			Key(Keys.Left | Keys.Alt, 9);
			Bitmap frame = Ui.Get(() => M.exportBlt(0, Bg));
			Assert.Equal(Color.Red.ToArgb(), Ui.Get(() => frame.GetPixel(120, 75)).ToArgb());
			Assert.Equal(Bg.ToArgb(), Ui.Get(() => frame.GetPixel(132, 58)).ToArgb());
		}

		[Fact]
		public void DepthOrderAndColourDecideThePicture()
		{
			NewWithNode(Color.Red);
			AddNode(Color.Blue);                                // both at 0,0: the later node is on top
			AssertPixel(4, 12, Color.Blue);
			Key(Keys.Home);                                      // blue goes one step back
			Assert.Equal(1, Pose(0).get_Depth(1));
			AssertPixel(4, 12, Color.Red);

			Select(0);
			Ui.Run(() => { Pose(0).set_Red(0, 128); M.blt(0); });  // the node's colour tints its texture
			AssertPixel(4, 12, Color.FromArgb(128, 0, 0));
		}

		// ---- 2. zoom ----

		[Fact]
		public void ZoomGrowsTheCanvasAndMapsTheMouseBack()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);
			Ui.Run(() => P.cmbZoom.SelectedIndex = 2);           // 200%
			Assert.Equal(2f, M.screenRatio);
			Assert.Equal(new Size(640, 480), Ui.Get(() => Pic.Image.Size));
			AssertPixel(208, 108, Color.Red);
			AssertPixel(196, 108, Bg);

			Drag(216, 116, 256, 136);                            // +40,+20 on screen is +20,+10 on the canvas
			Assert.Equal(120.0, Pose(0).get_X(0));
			Assert.Equal(60.0, Pose(0).get_Y(0));
			AssertPixel(248, 128, Color.Red);
			Ui.Run(() => P.cmbZoom.SelectedIndex = 0);
			Assert.Equal(new Size(320, 240), Ui.Get(() => Pic.Image.Size));
		}

		// ---- 3. mouse ----

		[Fact]
		public void ClickOnANodeSelectsIt()
		{
			NewWithNode(Color.Red);
			AddNode(Color.Blue);
			MoveBy10(10, 5);                                     // blue at 100,50
			Select(0);
			Mouse("mMove", 300, 200);
			Mouse("mDown", 108, 58);
			Assert.Equal(1, Ui.Get(() => ((frmAsset)frmAsset.Ins).lstAsset.SelectedIndex));
			Assert.Equal(1, M.editIndex);
			Mouse("mUp", 108, 58);
		}

		[Fact]
		public void DraggingTheHandlesMovesRotatesAndScalesAndRecordsTheStep()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);                                     // centre at 108,58
			Key(Keys.F);                                         // the same pose in the last frame
			Key(Keys.PageDown);                                  // frame 1 has no key, only its interpolated pose
			Assert.False(Pose(1)[0]);

			Drag(108, 58, 128, 68);                              // the centre moves
			Assert.Equal(120.0, Pose(1).get_X(0));
			Assert.Equal(60.0, Pose(1).get_Y(0));
			Assert.True(Pose(1)[0]);                             // release keys the frame
			Ui.Click(P, "元に戻すToolStripMenuItem_Click");       // 元に戻す takes the step back
			Assert.Equal(100.0, Pose(1).get_X(0));

			Drag(128, 58, 108, 78);                              // the ring 20 px from the centre turns it
			Assert.Equal(90, Pose(1).get_Angle(0));

			Key(Keys.Right | Keys.Alt, 9);                       // back to 0 degrees
			Drag(136, 58, 156, 58);                              // the x-scale handle 28 px right of the centre
			Assert.Equal(12.0, Pose(1).get_xScale(0));
		}

		[Fact]
		public void WheelOnTheFocusBoxChangesDepth()
		{
			NewWithNode(Color.Red);
			var onWheel = typeof(Control).GetMethod("OnMouseWheel", BindingFlags.Instance | BindingFlags.NonPublic);
			Ui.Run(() => onWheel.Invoke(P.txtFocusArea.TextBox, new object[] { new MouseEventArgs(MouseButtons.None, 0, 8, 8, -120) }));
			Assert.Equal(1, Pose(0).get_Depth(0));
			Ui.Run(() => onWheel.Invoke(P.txtFocusArea.TextBox, new object[] { new MouseEventArgs(MouseButtons.None, 0, 8, 8, 120) }));
			Assert.Equal(0, Pose(0).get_Depth(0));
		}

		// ---- 4. keys ----

		[Fact]
		public void ArrowKeysMoveRotateAndScaleByTheSteps()
		{
			NewWithNode(Color.Red);
			Ui.Answer<dlgRatioSetting>(d =>
			{
				d.txtTransRaw.Text = "3"; d.txtTransShift.Text = "7";
				d.txtRotRaw.Text = "5"; d.txtRotShift.Text = "45";
				d.txtScaleRaw.Text = "2"; d.txtScaleShift.Text = "4";
			});
			Ui.Click(P, "操作設定ToolStripMenuItem_Click");
			Assert.Equal(7, M.transShift);

			Key(Keys.Right);
			Key(Keys.Down | Keys.Shift);
			Assert.Equal(3.0, Pose(0).get_X(0));
			Assert.Equal(7.0, Pose(0).get_Y(0));
			Key(Keys.Left | Keys.Alt);
			Key(Keys.Left | Keys.Alt | Keys.Shift);
			Assert.Equal(50, Pose(0).get_Angle(0));
			Key(Keys.Right | Keys.Control);
			Key(Keys.Down | Keys.Control | Keys.Shift);
			Assert.Equal(12.0, Pose(0).get_xScale(0));
			Assert.Equal(14.0, Pose(0).get_yScale(0));
			AssertPixel(8, 14, Color.Red);               // drawn where the keys put it
		}

		[Fact]
		public void FrameKeysCopyPasteInterpolateAndMoveKeys()
		{
			NewWithNode(Color.Red);
			Key(Keys.Right | Keys.Shift, 3);                     // frame 0: X = 30
			Key(Keys.C);
			Key(Keys.Next | Keys.Shift);                         // frame 10
			Key(Keys.Next);
			Key(Keys.Prior);
			Assert.Equal(10, M.frameIndex);
			Key(Keys.V);
			Assert.True(Pose(10)[0]);
			Assert.Equal(30.0, Pose(10).get_X(0));
			Key(Keys.Right | Keys.Shift, 4);                     // frame 10: X = 70

			Key(Keys.Prior | Keys.Shift);                        // frame 0
			Key(Keys.Next, 5);                                   // frame 5 is interpolated: X = 50
			Assert.False(Pose(5)[0]);
			Assert.Equal(50.0, Pose(5).get_X(0));
			Key(Keys.I);                                         // I makes it a key
			Assert.True(Pose(5)[0]);
			Assert.Equal(50.0, Pose(5).get_X(0));

			Key(Keys.F);                                         // F copies it to the last frame, as a copy
			Assert.True(Pose(29)[0]);
			Assert.Equal(50.0, Pose(29).get_X(0));
			Key(Keys.Right);
			Assert.Equal(51.0, Pose(5).get_X(0));
			Assert.Equal(50.0, Pose(29).get_X(0));

			Key(Keys.Next | Keys.Control);                       // Ctrl+PgDn moves the key to frame 6, Ctrl+PgUp back
			Assert.Equal(6, M.frameIndex);
			Assert.True(Pose(6)[0]);
			Assert.False(Pose(5)[0]);
			Key(Keys.Prior | Keys.Control);
			Assert.True(Pose(5)[0]);
			Assert.False(Pose(6)[0]);
			Key(Keys.Next | Keys.Control);

			Ui.AnswerMessage(DialogResult.No);                   // Delete asks first
			Key(Keys.Delete);
			Assert.True(Pose(6)[0]);
			Ui.AnswerMessage(DialogResult.Yes);
			Key(Keys.Delete);
			Assert.False(Pose(6)[0]);
		}

		[Fact]
		public void NodeKeysSelectHideOrderAndNest()
		{
			NewWithNode(Color.Red);
			AddNode(Color.Blue);
			MoveBy10(10, 0);                                     // blue at 100,0
			Key(Keys.A);                                         // A wraps to the first node
			Assert.Equal(0, M.editIndex);
			Key(Keys.A | Keys.Shift);
			Assert.Equal(1, M.editIndex);

			Key(Keys.H);                                         // H hides, H shows
			Assert.Equal(0, Pose(0).get_Right(1));
			AssertPixel(104, 12, Bg);
			Key(Keys.H);
			AssertPixel(104, 12, Color.Blue);

			Key(Keys.End);                                       // End brings it forward (depth - 1)
			Assert.Equal(-1, Pose(0).get_Depth(1));

			Key(Keys.U);                                         // U moves it up the list with its pose
			Assert.Equal(0, M.editIndex);
			Assert.Equal(100.0, Pose(0).get_X(0));
			Assert.Equal(0.0, Pose(0).get_X(1));
			Key(Keys.D);                                         // D moves it back down
			Assert.Equal(1, M.editIndex);
			Assert.Equal(100.0, Pose(0).get_X(1));

			var a = ((frmAsset)frmAsset.Ins).a;
			Key(Keys.W);                                         // W makes it a child, Q a parent again
			Assert.Equal(1, Ui.Get(() => a.getAssetDepth(1)));
			Key(Keys.Q);
			Assert.Equal(0, Ui.Get(() => a.getAssetDepth(1)));
		}

		// ---- 5. view toggles ----

		[Fact]
		public void ViewMenuTogglesChangeWhatIsDrawn()
		{
			NewWithNode(Color.Red);
			AssertPixel(160, 200, M.guidColor);
			View(P.ガイドを表示ToolStripMenuItem, false);
			AssertPixel(160, 200, Bg);
			View(P.ガイドを表示ToolStripMenuItem, true);
			AssertPixel(160, 200, M.guidColor);

			Assert.False(Is(Px(304, 4), Bg));                  // the key-frame strip darkens the top
			View(P.キーフレームを表示ToolStripMenuItem, false);
			AssertPixel(304, 4, Bg);
			View(P.キーフレームを表示ToolStripMenuItem, true);

			AddNode(Color.Blue);
			MoveBy10(10, 5);
			Select(0);                                           // blue is not selected
			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, true);
			Color half = Px(104, 54);
			Assert.True(half.B < 255 && half.B > Bg.B && half.R == Bg.R * 3 / 4, half.ToString());
			AssertPixel(4, 12, Color.Red);
			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, false);
			AssertPixel(104, 54, Color.Blue);

			Key(Keys.Right | Keys.Shift, 5);                     // red away from the rig's mark
			Ui.Click(frmAsset.Ins, "btnRig_Click");              // a rig at 0,0: an X 8 px wide round 8,8
			View(P.リグを表示ToolStripMenuItem, true);
			AssertPixel(10, 10, Color.White);
			AssertPixel(6, 10, Color.White);
			View(P.リグを表示ToolStripMenuItem, false);
			AssertPixel(10, 10, Bg);
		}

		[Fact]
		public void InterpolatedFramesFollowTheirSetting()
		{
			NewWithNode(Color.Red);
			Key(Keys.C);
			Key(Keys.Next | Keys.Shift);                         // frame 10: X = 100
			Key(Keys.V);
			MoveBy10(10, 0);
			Key(Keys.Prior, 5);
			Assert.Equal(50.0, Pose(5).get_X(0));
			AssertPixel(54, 12, Color.Red);

			View(P.常に補間フレームを表示ToolStripMenuItem, false);
			Key(Keys.Next, 5);
			MoveBy10(10, 0);                                     // frame 10: X = 200, frame 5 is not redone
			Key(Keys.Prior, 5);
			Assert.Equal(50.0, Pose(5).get_X(0));
			View(P.常に補間フレームを表示ToolStripMenuItem, true);  // turned on, it is redone at once
			Assert.Equal(100.0, Pose(5).get_X(0));
			AssertPixel(104, 12, Color.Red);
		}

		[Fact]
		public void HandleAndBoxButtonsMirrorTheirMenuItems()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);
			AssertPixel(96, 58, Bg);
			View(P.btnUIhandle, true);                           // the handle's cross reaches 16 px left of the centre
			Assert.True(P.ハンドルUIを表示ToolStripMenuItem.Checked);
			Assert.False(Is(Px(96, 58), Bg));
			View(P.ハンドルUIを表示ToolStripMenuItem, false);
			Assert.False(P.btnUIhandle.Checked);
			AssertPixel(96, 58, Bg);

			AssertPixel(116, 58, Bg);
			View(P.btnSquare, true);                             // the node's box edge at x = 116
			Assert.True(P.ノード矩形を表示ToolStripMenuItem.Checked);
			AssertPixel(116, 58, Color.FromArgb(128, 128, 128));
			View(P.ノード矩形を表示ToolStripMenuItem, false);
			Assert.False(P.btnSquare.Checked);
			AssertPixel(116, 58, Bg);
		}

		[Fact]
		public void ShowAllShowsEveryNodeAfterAsking()
		{
			NewWithNode(Color.Red);
			AddNode(Color.Blue);
			MoveBy10(10, 0);
			Key(Keys.H);
			Key(Keys.A);
			Key(Keys.H);                                         // both hidden
			Ui.AnswerMessage(DialogResult.No);
			Ui.Run(() => P.btnShowAll.PerformClick());
			Assert.Equal(0, Pose(0).get_Right(1));
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Run(() => P.btnShowAll.PerformClick());
			Assert.Equal(16, Pose(0).get_Right(0));
			Assert.Equal(16, Pose(0).get_Right(1));
			AssertPixel(104, 12, Color.Blue);
		}

		// ---- 6. colours ----

		private static void AnswerColour(Color color)
		{
			Ui.Answer(f =>
			{
				var owner = f.GetType().GetField("owner", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
				if (owner == null || !(owner.GetValue(f) is ColorDialog)) return false;
				((ColorDialog)owner.GetValue(f)).Color = color;
				f.DialogResult = color.IsEmpty ? DialogResult.Cancel : DialogResult.OK;
				return true;
			});
		}

		[Fact]
		public void ColourSettingRedrawsAndIsKeptInTheSettings()
		{
			NewWithNode(Color.Red);
			Color guide = M.guidColor;
			Color bg = M.bgColor;
			AnswerColour(Color.FromArgb(10, 20, 30));            // background chosen, guide cancelled
			AnswerColour(Color.Empty);
			Ui.Click(P, "色設定ToolStripMenuItem_Click");
			Assert.True(Is(M.bgColor, Color.FromArgb(10, 20, 30)));
			Assert.True(Is(M.guidColor, guide));
			AssertPixel(300, 200, Color.FromArgb(10, 20, 30));

			Ui.Run(() => M.bgColor = bg);                        // read back from the settings file as at start
			Ui.Call(P, "loadSetting");
			Assert.True(Is(M.bgColor, Color.FromArgb(10, 20, 30)));

			AnswerColour(bg);
			AnswerColour(Color.Empty);
			Ui.Click(P, "色設定ToolStripMenuItem_Click");
			AssertPixel(300, 200, bg);
		}

		// ---- 7. effects ----

		[Fact]
		public void OutlineDialogDrawsABlackOutline()
		{
			NewWithNode(Color.Red);
			MoveBy10(10, 5);
			Ui.Answer<dlgOutline>(d => { d.chkEnable.Checked = true; d.txtWidth.Text = "3"; }, DialogResult.Cancel);
			Ui.Click(P, "輪郭線ToolStripMenuItem_Click");
			Assert.False(M.isOutline);
			AssertPixel(98, 58, Bg);

			Ui.Answer<dlgOutline>(d => { d.chkEnable.Checked = true; d.txtWidth.Text = "3"; });
			Ui.Click(P, "輪郭線ToolStripMenuItem_Click");
			Assert.True(M.isOutline);
			Assert.Equal(3.0, M.outlineWidth);
			Assert.True(P.輪郭線ToolStripMenuItem.Checked);
			AssertPixel(98, 58, Color.Black);
			AssertPixel(104, 58, Color.Red);
			// the outline outlives 新規作成: put it back for the tests that follow
			Ui.Run(() => { M.isOutline = false; M.outlineWidth = 2; P.輪郭線ToolStripMenuItem.Checked = false; });
		}

		[Fact]
		public void OutlineDialogRefusesANonNumber()
		{
			var dlg = Ui.Get(() => new dlgOutline(false, 2.0));
			foreach (string bad in new[] { "abc", "0", "" })
			{
				Ui.Run(() => { dlg.txtWidth.Text = bad; dlg.DialogResult = DialogResult.None; });
				Ui.Click(dlg, "OK_Button_Click");
				Assert.NotEqual(DialogResult.OK, Ui.Get(() => dlg.DialogResult));
			}
			Ui.Run(() => dlg.Dispose());
		}

		private static void FillGhost(dlgGhost d, string life, string nodeA, string nodeB)
		{
			Control<CheckBox>(d, "chkEnabled").Checked = true;
			Control<TextBox>(d, "txtLifeTime").Text = life;
			Control<TextBox>(d, "txtNodeA").Text = nodeA;
			Control<TextBox>(d, "txtNodeB").Text = nodeB;
			Control<TextBox>(d, "txtType").Text = "0";
			Control<TextBox>(d, "txtA").Text = "255";
			Control<TextBox>(d, "txtR").Text = "255";
			Control<TextBox>(d, "txtG").Text = "255";
			Control<TextBox>(d, "txtB").Text = "0";
		}

		[Fact]
		public void TrailDialogSetsTheGhostsAndTheTrailIsDrawn()
		{
			NewWithNode(Color.Red);                              // node 0 stays put
			AddNode(Color.Blue);                                 // node 1: 50,50 at frame 0 -> 150,50 at frame 10
			MoveBy10(5, 5);
			AddNode(Color.Green);                                // node 2: 50,100 -> 150,100
			MoveBy10(5, 10);
			Key(Keys.C);
			Key(Keys.Next | Keys.Shift);
			Key(Keys.V);
			MoveBy10(10, 0);
			Select(1);
			MoveBy10(10, 0);
			Key(Keys.Prior, 5);                                  // frame 5: nodes at x = 100

			Ui.Answer<dlgGhost>(d => FillGhost(d, "3", "1", "2"), DialogResult.Cancel);
			Ui.Click(P, "軌跡ToolStripMenuItem_Click");
			Assert.False(M.Ghost[0].isEnabled);
			Assert.False(P.軌跡ToolStripMenuItem.Checked);
			AssertPixel(98, 83, Bg);

			AnswerOk<dlgGhost>(d => FillGhost(d, "3", "1", "2"));
			Ui.Click(P, "軌跡ToolStripMenuItem_Click");
			Assert.True(M.Ghost[0].isEnabled);
			Assert.Equal(3, M.Ghost[0].LifeTime);
			Assert.Equal(2, M.Ghost[0].nodeB);
			Assert.True(P.軌跡ToolStripMenuItem.Checked);
			AssertPixel(98, 83, Color.Yellow);           // the band the pair swept over the last frames
			AssertPixel(60, 83, Bg);
		}

		[Fact]
		public void TrailDialogRefusesANonNumber()
		{
			NewWithNode(Color.Red);
			var dlg = Ui.Get(() => { var p = P; return new dlgGhost(ref p); });
			foreach (string[] bad in new[] { new[] { "x", "1", "2" }, new[] { "3", "", "2" }, new[] { "3", "1", "999" } })
			{
				Ui.Run(() => { FillGhost(dlg, bad[0], bad[1], bad[2]); dlg.DialogResult = DialogResult.None; });
				Ui.Click(dlg, "OK_Button_Click");
				Assert.NotEqual(DialogResult.OK, Ui.Get(() => dlg.DialogResult));
				Assert.False(M.Ghost[0].isEnabled);
			}
			Ui.Run(() => dlg.Dispose());
		}

		[Fact]
		public void InterpolationModeDialogSetsTheDrawingMode()
		{
			NewWithNode(Color.Red);
			Assert.Equal(0, M.g.getInterpolateMode());
			Ui.Answer<dlgInterpolateSetting>(d => d.cmbMode.SelectedIndex = 2, DialogResult.Cancel);
			Ui.Click(P, "描画補間モード設定ToolStripMenuItem_Click");
			Assert.Equal(0, M.g.getInterpolateMode());
			Ui.Answer<dlgInterpolateSetting>(d => d.cmbMode.SelectedIndex = 2);
			Ui.Click(P, "描画補間モード設定ToolStripMenuItem_Click");
			Assert.Equal(2, M.g.getInterpolateMode());
			Ui.Answer<dlgInterpolateSetting>(d => Assert.Equal(2, d.cmbMode.SelectedIndex));
			Ui.Answer<dlgInterpolateSetting>(d => d.cmbMode.SelectedIndex = 0);
			Ui.Click(P, "描画補間モード設定ToolStripMenuItem_Click");
			Ui.Click(P, "描画補間モード設定ToolStripMenuItem_Click");
			Assert.Equal(0, M.g.getInterpolateMode());
		}

		[Fact]
		public void InterpolationModeThreeIsSetAndDrawn()
		{
			NewWithNode(Color.Red);
			Ui.Run(() => { M.g.setInterpolateMode(3); M.blt(0); });
			Assert.Equal(3, M.g.getInterpolateMode());
			AssertPixel(4, 12, Color.Red);
		}

		// ---- 8. settings ----

		[Fact]
		public void OptionsResizeTheCanvasAndMoveTheGuide()
		{
			NewWithNode(Color.Red);
			Ui.Answer<dlgSize>(d => { d.txtW.Text = "200"; }, DialogResult.Cancel);
			Ui.Click(P, "OptionsToolStripMenuItem_Click");
			Assert.Equal(320, M.canvasW);

			AnswerOk<dlgSize>(d => { d.txtW.Text = "200"; d.txtH.Text = "150"; d.txtCX.Text = "50"; d.txtCY.Text = "40"; });
			Ui.Click(P, "OptionsToolStripMenuItem_Click");
			Assert.Equal(200, M.canvasW);
			Assert.Equal(150, M.canvasH);
			Assert.Equal(new Size(200, 150), Ui.Get(() => Pic.Image.Size));
			AssertPixel(50, 140, M.guidColor);
			AssertPixel(20, 40, M.guidColor);
			AssertPixel(4, 12, Color.Red);

			Ui.Run(() => P.cmbZoom.SelectedIndex = 2);           // at 200% the new size keeps the zoom
			AnswerOk<dlgSize>(d => { d.txtW.Text = "240"; });
			Ui.Click(P, "OptionsToolStripMenuItem_Click");
			Assert.Equal(new Size(480, 300), Ui.Get(() => Pic.Image.Size));
			Assert.Equal(2f, M.screenRatio);
			AssertPixel(8, 24, Color.Red);
			AssertPixel(40, 24, Bg);
			Ui.Run(() => P.cmbZoom.SelectedIndex = 0);
		}

		[Fact]
		public void OperationSettingRefusesANonNumber()
		{
			NewWithNode(Color.Red);
			var dlg = Ui.Get(() => { var p = P; return new dlgRatioSetting(ref p); });
			Assert.Equal(M.transShift.ToString(), dlg.txtTransShift.Text);
			foreach (string bad in new[] { "fast", "1.5", "" })
			{
				Ui.Run(() => { dlg.txtRotShift.Text = bad; dlg.DialogResult = DialogResult.None; });
				Ui.Click(dlg, "OK_Button_Click");
				Assert.NotEqual(DialogResult.OK, Ui.Get(() => dlg.DialogResult));
			}
			Ui.Run(() => dlg.Dispose());
		}

		[Fact]
		public void SettingsFileIsWrittenAtSaveAndReadAtStart()
		{
			NewWithNode(Color.Red);
			string xpr = Path.Combine(Path.GetTempPath(), "xprite-tests", "canvas-settings.xpr");
			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, true);
			View(P.ガイドを表示ToolStripMenuItem, false);
			Ui.Run(() => typeof(mdiParent).GetField("myPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(P, xpr));
			Ui.Click(P, "menuSave_Click");
			Assert.True(File.Exists(xpr));

			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, false);
			View(P.ガイドを表示ToolStripMenuItem, true);
			Ui.Call(P, "loadSetting");                           // what mdiParent_Load reads at start
			Assert.True(M.isAlpha);
			Assert.False(M.isGuid);
			Assert.True(P.選択ノード以外を半透明で表示ToolStripMenuItem.Checked);
			Assert.False(P.ガイドを表示ToolStripMenuItem.Checked);

			View(P.選択ノード以外を半透明で表示ToolStripMenuItem, false);
			View(P.ガイドを表示ToolStripMenuItem, true);
			Ui.Click(P, "menuSave_Click");
		}

		// ---- 9. child windows ----

		[Fact]
		public void ChildWindowsHideAndShowFromTheirButtonsAndCloseBoxes()
		{
			NewWithNode(Color.Red);
			var windows = new[] { (Form)frmAsset.Ins, (Form)frmConsole.Ins, (Form)frmFrame.Ins, (Form)frmMain.Ins };
			var buttons = new[] { P.ToolStripButton2, P.ToolStripButton3, P.ToolStripButton4, P.ToolStripButton5 };
			for (int i = 0; i < 4; i++)
			{
				Ui.Run(() => buttons[i].PerformClick());
				Assert.False(Ui.Get(() => windows[i].Visible));
				Assert.False(buttons[i].Checked);
				Ui.Run(() => buttons[i].PerformClick());
				Assert.True(Ui.Get(() => windows[i].Visible));

				Ui.Run(() => windows[i].Close());               // the close box only hides it
				Assert.False(Ui.Get(() => windows[i].Visible));
				Assert.False(Ui.Get(() => windows[i].IsDisposed));
				Assert.False(buttons[i].Checked);
				Ui.Run(() => buttons[i].PerformClick());
				Assert.True(Ui.Get(() => windows[i].Visible));
			}
		}

		// closing the main window or the application is not held up by the child windows
		[Fact]
		public void ChildWindowsLetTheMainWindowClose()
		{
			NewWithNode(Color.Red);
			var windows = new object[] { frmAsset.Ins, frmConsole.Ins, frmFrame.Ins };
			var handlers = new[] { "frmAsset_FormClosing", "frmConsole_FormClosing", "frmFrame_FormClosing" };
			var buttons = new[] { P.ToolStripButton2, P.ToolStripButton3, P.ToolStripButton4 };
			for (int i = 0; i < 3; i++)
			{
				var e = new FormClosingEventArgs(CloseReason.MdiFormClosing, false);
				Ui.Call(windows[i], handlers[i], windows[i], e);
				Assert.False(e.Cancel);
				Ui.Run(() => buttons[i].PerformClick());
			}
		}
	}
}
