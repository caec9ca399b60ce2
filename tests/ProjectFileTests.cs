using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	// new, open, save, save as, the node list and the preview
	public class ProjectFileTests
	{
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		private static mdiParent P { get { return Ui.Main; } }
		private static MainClass M { get { return Project.Main; } }
		private static frmAsset Assets { get { return (frmAsset)frmAsset.Ins; } }
		private static frmFrame Frames { get { return (frmFrame)frmFrame.Ins; } }
		private static frmConsole Console { get { return (frmConsole)frmConsole.Ins; } }

		// a file dialog (Mono draws it as CommonDialog+DialogForm): type the name and press Open/Save
		private static void AnswerFile(string path)
		{
			Ui.Answer(f =>
			{
				if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") return false;
				var owner = (FileDialog)f.GetType().GetField("owner", Any).GetValue(f);
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(owner)).Text = path;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(owner, new object[] { owner, EventArgs.Empty });
				return true;
			});
		}

		// a message box: note its text, then answer it
		private static void AnswerMessage(List<string> texts, DialogResult result)
		{
			Ui.Answer(f =>
			{
				if (!Ui.IsMessageBox(f)) return false;
				texts.Add(string.Join("\n", f.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
				f.DialogResult = result;
				return true;
			});
		}

		// a new project; the discard question it answers may not come, so nothing is left pending
		private static void New(int w, int h, int cX, int cY)
		{
			Project.New(w, h, cX, cY);
			Ui.ClearAnswers();
		}

		private static string Dir
		{
			get { string d = Path.Combine(Path.GetTempPath(), "xprite-tests"); Directory.CreateDirectory(d); return d; }
		}

		private static string Bmp(string name, Color color)
		{
			string path = Path.Combine(Dir, name);
			using (var bmp = new Bitmap(8, 8))
			{
				using (var g = Graphics.FromImage(bmp)) g.Clear(color);
				bmp.Save(path, ImageFormat.Bmp);
			}
			return path;
		}

		// picks the node in the list and types values into the console, as a user does
		private static void Pose(int node, int frame, string x, string y)
		{
			Ui.Run(() =>
			{
				Frames.scrFrame.Value = frame;
				Assets.lstAsset.SelectedIndex = node;
			});
			Ui.Call(Frames, "scrFrame_Scroll", Frames.scrFrame, EventArgs.Empty);
			Ui.Run(() =>
			{
				Console._txtX.Text = x;
				Console._txtY.Text = y;
			});
			Ui.Call(Console, "txtKeyDown", Console._txtX, new KeyEventArgs(Keys.Return));
		}

		// the picture the canvas draws for a node
		private static Bitmap Texture(int node)
		{
			return (Bitmap)M.g[Assets.a.getAssetID(node)];
		}

		// a path as AssetClass keeps it: relative to the program
		private static string Relative(string path)
		{
			return Uri.UnescapeDataString(new Uri(Application.StartupPath + "/").MakeRelativeUri(new Uri(path)).ToString());
		}

		private static void Click(ToolStripItem item)
		{
			Ui.Run(() => item.PerformClick());
		}

		private static string NewFile(string name)
		{
			string path = Path.Combine(Dir, name);
			if (File.Exists(path)) File.Delete(path);
			return path;
		}

		// two nodes, keys on frames 0 and 10, user data and ghosts
		private static void TwoNodeProject(string red, string blue)
		{
			New(200, 150, 100, 75);
			Project.AddNodes(red, blue);
			Pose(0, 0, "40", "50");
			Pose(1, 0, "60", "70");
			Ui.Run(() => Frames.txtUserData1.Text = "zero");
			Pose(0, 10, "140", "90");
			Ui.Run(() =>
			{
				Frames.txtUserData1.Text = "ten";
				Frames.txtUserData4.Text = "end";
				M.Ghost[3].isEnabled = true;
				M.Ghost[3].LifeTime = 7;
				M.Ghost[3].nodeA = 0;
				M.Ghost[3].nodeB = 1;
				M.Ghost[3].A = 128;
				M.Ghost[3].R = 10;
				M.Ghost[3].G = 20;
				M.Ghost[3].B = 30;
				M.Ghost[3].gType = 1;
			});
		}

		// 色設定: the background colour from the first colour dialog, the guide colour dialog cancelled
		private static void SetBackground(Color color)
		{
			Ui.Answer(f => AnswerColor(f, color, DialogResult.OK));
			Ui.Answer(f => AnswerColor(f, Color.White, DialogResult.Cancel));
			Ui.Click(P, "色設定ToolStripMenuItem_Click");
		}

		private static bool AnswerColor(Form f, Color color, DialogResult result)
		{
			if (f.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") return false;
			var owner = f.GetType().GetField("owner", Any).GetValue(f) as ColorDialog;
			if (owner == null) return false;
			owner.Color = color;
			f.DialogResult = result;
			return true;
		}

		// 名前を付けて保存 writes a version 100 file and clears the changed mark; 上書き保存 writes it again to the same path
		[Fact]
		public void SaveAsWritesTheProjectAndSaveOverwritesIt()
		{
			string red = Project.Png("pf_save_red.png", 16, 16, Color.Red);
			string blue = Project.Png("pf_save_blue.png", 16, 16, Color.Blue);
			TwoNodeProject(red, blue);
			string path = NewFile("pf_save.xpr");
			Assert.True(Ui.Get(() => M.undo.isChanged));

			AnswerFile(path);
			Click(P.menuSaveAs);

			string[] lines = File.ReadAllLines(path);
			Assert.Equal(new[] { "100", "200", "150", "100", "75", "False", "False", "2" }, lines.Take(8));
			int assets = 8 + 16 * 9;
			Assert.Equal("2", lines[assets]);
			Assert.Equal(Relative(red), lines[assets + 1]);
			Assert.Equal("pf_save_red.png", lines[assets + 3]);
			Assert.False(Ui.Get(() => M.undo.isChanged));
			Assert.Equal(path, Ui.Field(P, "myPath"));

			Pose(1, 10, "33", "44");
			Assert.True(Ui.Get(() => M.undo.isChanged));
			Click(P.SaveToolStripButton);
			Assert.False(Ui.Get(() => M.undo.isChanged));
			Assert.Contains("上書きしました", Ui.Get(() => P.lblStatus.Text));
			Assert.Contains("33", File.ReadAllLines(path).Skip(assets + 1 + 2 * 4 + 1 + 4 * 30));
		}

		// 開く gives back the nodes, poses, keys, user data, ghosts and the menus of a saved project
		[Fact]
		public void OpenGivesBackWhatWasSaved()
		{
			string red = Project.Png("pf_open_red.png", 16, 16, Color.Red);
			Directory.CreateDirectory(Path.Combine(Dir, "sub dir"));
			string blue = Project.Png(Path.Combine("sub dir", "pf_open_blue.png"), 16, 16, Color.Blue);
			TwoNodeProject(red, blue);
			Color background = Ui.Get(() => M.bgColor), changed = Color.FromArgb(255, 10, 60, 90);
			SetBackground(changed);
			Ui.Run(() => M.isOutline = true);
			string path = NewFile("pf_open.xpr");
			AnswerFile(path);
			Click(P.menuSaveAs);
			try
			{
				New(320, 240, 160, 120);
				Ui.Run(() => { P.輪郭線ToolStripMenuItem.Checked = false; M.bgColor = Color.Black; });
				AnswerFile(path);
				Click(P.menuOpen);

				Assert.Equal(0, Ui.Pending);
				Ui.Run(() =>
				{
					Assert.Equal(200, M.canvasW);
					Assert.Equal(150, M.canvasH);
					Assert.Equal(changed.ToArgb(), M.bgColor.ToArgb());
					Assert.Equal(new Size(200, 150), ((frmMain)frmMain.Ins).picMain.Image.Size);
					Assert.Equal(2, (int)Assets.a.AssetCount);
					Assert.Equal(new[] { "❒pf_open_red.png", "❒pf_open_blue.png" }, Assets.lstAsset.Items.Cast<string>());
					Assert.DoesNotContain("*Not Found", Assets.a.getAssetPath(0));
					var key0 = M.get_pauseData(0);
					var key10 = M.get_pauseData(10);
					Assert.Equal(40, key0.get_X(0));
					Assert.Equal(70, key0.get_Y(1));
					Assert.Equal(140, key10.get_X(0));
					Assert.Equal(90, key10.get_Y(0));
					Assert.True(M.isAnyKey(0));
					Assert.True(M.isAnyKey(10));
					Assert.False(M.isAnyKey(5));
					Assert.Equal(30f, M.totalSec);
					Assert.Equal("30", Frames.txtTotalFrame.Text);
					Assert.Equal("zero", Frames.txtUserData1.Text);
					Assert.Equal("ten", M[0, 10]);
					Assert.Equal("end", M[3, 10]);
					Assert.True(M.Ghost[3].isEnabled);
					Assert.Equal(7, M.Ghost[3].LifeTime);
					Assert.Equal(1, M.Ghost[3].nodeB);
					Assert.Equal(128, M.Ghost[3].A);
					Assert.Equal(30, M.Ghost[3].B);
					Assert.Equal(1, M.Ghost[3].gType);
					Assert.True(P.輪郭線ToolStripMenuItem.Checked);
					Assert.True(P.軌跡ToolStripMenuItem.Checked);
					Assert.True(P.EditMenu.Enabled);
					Assert.False(M.undo.isChanged);
					Assert.Equal(path, (string)Ui.Field(P, "myPath"));
					// the pictures are found again relative to the program, also in a folder with a space
					Assert.Equal(Color.Red.ToArgb(), Texture(0).GetPixel(8, 8).ToArgb());
					Assert.Equal(Color.Blue.ToArgb(), Texture(1).GetPixel(8, 8).ToArgb());
				});
			}
			finally
			{
				// the outline and the background are kept past a new project: put them back for the other tests
				SetBackground(background);
				Ui.Run(() => { M.isOutline = false; P.輪郭線ToolStripMenuItem.Checked = false; });
			}
		}

		private static void WriteAsset(List<string> l, string png, string name, int depth)
		{
			l.Add(Relative(png)); l.Add("0"); l.Add(name); l.Add(depth.ToString());
		}

		private static void WriteUserData(List<string> l, int frames)
		{
			for (int i = 0; i < frames; i++) { l.Add(i == 0 ? "u" + i : ""); l.Add(""); l.Add(""); l.Add(""); }
		}

		// X, Y, xScale, yScale, Angle, Depth, Left, Top, Right, Bottom, alpha, R, G, B, rX, rY, rAngle (+ tlGroup from 99)
		private static void WritePose(List<string> l, int x, int y, int? group)
		{
			l.AddRange(new[] { x.ToString(), y.ToString(), "10", "10", "45", "0", "0", "0", "0", "0", "255", "255", "128", "255", "0", "0", "0" });
			if (group.HasValue) l.Add(group.Value.ToString());
		}

		// load reads the first line and hands 97 to load_97 (17 node fields, keys in group 0) and 99 to load_99 (4 ghosts, 18 fields, keys in tlGroup)
		[Fact]
		public void OpenReadsVersion97And99Files()
		{
			string red = Project.Png("pf_old_red.png", 16, 16, Color.Red);
			string blue = Project.Png("pf_old_blue.png", 16, 16, Color.Blue);

			var v97 = new List<string> { "97", "180", "120", "90", "60", "False", "True", "3" };
			v97.Add("2");
			WriteAsset(v97, red, "腕", 0);
			WriteAsset(v97, blue, "手", 1);
			v97.Add("20");
			WriteUserData(v97, 20);
			v97.Add("0"); WritePose(v97, 11, 12, null); WritePose(v97, 21, 22, null);
			v97.Add("5"); WritePose(v97, 31, 32, null); WritePose(v97, 41, 42, null);
			string p97 = NewFile("pf_v97.xpr");
			File.WriteAllLines(p97, v97);

			New(320, 240, 160, 120);
			AnswerFile(p97);
			Click(P.OpenToolStripButton);
			Ui.Run(() =>
			{
				Assert.Equal(180, M.canvasW);
				Assert.Equal(20f, M.totalSec);
				Assert.Equal(new[] { "❒腕", "　└❒手" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(41, M.get_pauseData(5).get_X(1));
				Assert.Equal(12, M.get_pauseData(0).get_Y(0));
				Assert.Equal(45, M.get_pauseData(5).get_Angle(0));
				Assert.True(M.get_pauseData(5)[0]);
				Assert.False(M.isAnyKey(3));
				Assert.Equal("u0", Frames.txtUserData1.Text);
				Assert.True(P.輪郭線ToolStripMenuItem.Checked);
			});

			var v99 = new List<string> { "99", "160", "100", "80", "50", "False", "False", "2" };
			v99.AddRange(new[] { "True", "4", "0", "1", "200", "1", "2", "3" });
			for (int g = 1; g < 4; g++) v99.AddRange(new[] { "False", "0", "-1", "-1", "0", "0", "0", "0" });
			v99.Add("2");
			WriteAsset(v99, red, "腕", 0);
			WriteAsset(v99, blue, "手", 0);
			v99.Add("30");
			WriteUserData(v99, 30);
			v99.Add("0"); WritePose(v99, 11, 12, 0); WritePose(v99, 21, 22, 0);
			v99.Add("7"); WritePose(v99, 51, 52, 2); WritePose(v99, 61, 62, 2);
			string p99 = NewFile("pf_v99.xpr");
			File.WriteAllLines(p99, v99);

			New(320, 240, 160, 120);
			AnswerFile(p99);
			Click(P.menuOpen);
			Ui.Run(() =>
			{
				Assert.Equal(160, M.canvasW);
				Assert.Equal(30f, M.totalSec);
				Assert.Equal(2, (int)Assets.a.AssetCount);
				Assert.Equal(61, M.get_pauseData(7).get_X(1));
				Assert.Equal(2, M.get_pauseData(7).tlGroup[1]);
				Assert.True(M.get_pauseData(7)[2]);
				Assert.False(M.get_pauseData(7)[0]);
				Assert.True(M.Ghost[0].isEnabled);
				Assert.Equal(4, M.Ghost[0].LifeTime);
				Assert.Equal(200, M.Ghost[0].A);
				Assert.True(P.軌跡ToolStripMenuItem.Checked);
			});
		}

		// a file whose node picture cannot be taken (not PNG/BMP): loading stops there instead of failing half way through the node list
		[Fact]
		public void OpenStopsAtANodePictureThatCannotBeAdded()
		{
			string red = Project.Png("pf_cant_red.png", 16, 16, Color.Red);
			string jpg = NewFile("pf_cant.jpg");
			File.WriteAllText(jpg, "not a picture");
			var v97 = new List<string> { "97", "180", "120", "90", "60", "False", "False", "3" };
			v97.Add("2");
			WriteAsset(v97, red, "腕", 0);
			WriteAsset(v97, jpg, "手", 1);
			v97.Add("20");
			WriteUserData(v97, 20);
			v97.Add("0"); WritePose(v97, 11, 12, null); WritePose(v97, 21, 22, null);
			string path = NewFile("pf_cant.xpr");
			File.WriteAllLines(path, v97);

			New(320, 240, 160, 120);
			AnswerFile(path);
			Click(P.OpenToolStripButton);
			Assert.True(Ui.Get(() => P.Enabled));  // the window is usable again
			Assert.Equal("", Ui.Field(P, "myPath"));  // a later save does not write over the file that failed
			Assert.StartsWith("開けませんでした", Ui.Get(() => P.lblStatus.Text));

			// a file that breaks off where a number should be: the load fails, and the window is usable again
			File.WriteAllLines(path, new[] { "97", "180", "abc" });
			AnswerFile(path);
			Assert.ThrowsAny<Exception>(() => Click(P.OpenToolStripButton));
			Assert.True(Ui.Get(() => P.Enabled));
		}

		// a node image that is gone: the program asks, opens the asset mapper, the user points the node at another file and it draws
		[Fact]
		public void MissingImageOpensTheAssetMapper()
		{
			string gone = Project.Png("pf_gone.png", 16, 16, Color.Red);
			string other = Project.Png("pf_other.png", 16, 16, Color.Lime);
			New(200, 150, 100, 75);
			Project.AddNodes(gone);
			Pose(0, 0, "30", "40");
			string path = NewFile("pf_missing.xpr");
			AnswerFile(path);
			Click(P.menuSaveAs);
			File.Delete(gone);

			New(320, 240, 160, 120);
			var texts = new List<string>();
			AnswerMessage(texts, DialogResult.Yes);
			Ui.Answer(f =>
			{
				var d = f as dlgAssetMapper;
				if (d == null) return false;
				d.lstAsset.SelectedIndex = 0;
				AnswerFile(other);
				d.BeginInvoke((MethodInvoker)delegate
				{
					d.btnBrowse.PerformClick();
					d.OK_Button.PerformClick();
				});
				return true;
			});
			AnswerFile(path);
			Click(P.menuOpen);

			Assert.Contains(texts, t => t.Contains("一部ノード画像が見つかりませんでした"));
			Ui.Run(() =>
			{
				Assert.Equal(Relative(other), Assets.a.getAssetPath(0));
				Assert.Equal(Color.Lime.ToArgb(), Texture(0).GetPixel(8, 8).ToArgb());
			});
		}

		// フォルダごと再マッピング: a gone picture is found by its name in the folder the user picks
		[Fact]
		public void AssetMapperRemapsByFolder()
		{
			string gone = Project.Png("pf_folder.png", 16, 16, Color.Red);
			string folder = Path.Combine(Dir, "remap");
			Directory.CreateDirectory(folder);
			Project.Png(Path.Combine("remap", "pf_folder.png"), 16, 16, Color.Yellow);
			New(200, 150, 100, 75);
			Project.AddNodes(gone);
			string path = NewFile("pf_folder.xpr");
			AnswerFile(path);
			Click(P.menuSaveAs);
			File.Delete(gone);

			New(320, 240, 160, 120);
			var texts = new List<string>();
			AnswerMessage(texts, DialogResult.Yes);
			Ui.Answer(f =>
			{
				var d = f as dlgAssetMapper;
				if (d == null) return false;
				Ui.Answer(b =>
				{
					if (b.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm") return false;
					((FolderBrowserDialog)b.GetType().GetField("owner", Any).GetValue(b)).SelectedPath = folder;
					b.DialogResult = DialogResult.OK;
					return true;
				});
				AnswerMessage(texts, DialogResult.OK);
				d.BeginInvoke((MethodInvoker)delegate
				{
					d.btnByDir.PerformClick();
					d.OK_Button.PerformClick();
				});
				return true;
			});
			AnswerFile(path);
			Click(P.menuOpen);

			Assert.Contains(texts, t => t.Contains("全ノードのマッピングが完了しました"));
			Assert.Equal(Relative(Path.Combine(folder, "pf_folder.png")), Ui.Get(() => Assets.a.getAssetPath(0)));
			Assert.Equal(Color.Yellow.ToArgb(), Ui.Get(() => Texture(0).GetPixel(8, 8).ToArgb()));
		}

		// a rig has no picture: 参照 on it in the asset mapper changes nothing and does not fail
		[Fact]
		public void AssetMapperBrowseLeavesARigAlone()
		{
			New(200, 150, 100, 75);
			Project.AddNodes(Project.Png("pf_mrig.png", 8, 8, Color.Red));
			Ui.Run(() => Assets.lstAsset.SelectedIndex = -1);
			Ui.Click(Assets, "btnRig_Click");
			string rig = Ui.Get(() => Assets.a.getAssetPath(1));
			Exception error = null;
			Ui.Answer(f =>
			{
				var d = f as dlgAssetMapper;
				if (d == null) return false;
				AnswerFile(Project.Png("pf_mrig2.png", 8, 8, Color.Lime));
				d.BeginInvoke((MethodInvoker)delegate
				{
					d.lstAsset.SelectedIndex = 1;
					try { d.btnBrowse.PerformClick(); } catch (Exception e) { error = e; }
					d.OK_Button.PerformClick();
				});
				return true;
			});
			Click(P.アセットマッパーToolStripMenuItem);
			Ui.ClearAnswers();
			Assert.Null(error);
			Assert.Equal(rig, Ui.Get(() => Assets.a.getAssetPath(1)));
		}

		// Xprite.exe path: a path that does not exist says File Not Found and opens nothing
		[Fact]
		public void CommandLinePathThatDoesNotExistOpensNothing()
		{
			New(220, 140, 110, 70);
			Project.AddNodes(Project.Png("pf_cmd.png", 8, 8, Color.Red));
			var texts = new List<string>();
			AnswerMessage(texts, DialogResult.OK);
			Ui.Call(P, "loadFile", Path.Combine(Dir, "pf_nothing_here.xpr"));
			Assert.Contains(texts, t => t.Contains("File Not Found"));
			Assert.Equal(220, Ui.Get(() => M.canvasW));
			Assert.Equal(1, Ui.Get(() => (int)Assets.a.AssetCount));
			Assert.Equal("", Ui.Field(P, "myPath"));
		}

		// 新規作成, 開く and closing the window ask before a changed edit is discarded; No keeps it
		[Fact]
		public void ChangedEditIsKeptWhenTheUserSaysNo()
		{
			New(220, 140, 110, 70);
			Project.AddNodes(Project.Png("pf_keep.png", 8, 8, Color.Red));
			Pose(0, 0, "12", "13");
			Assert.True(Ui.Get(() => M.undo.isChanged));

			var texts = new List<string>();
			AnswerMessage(texts, DialogResult.No);
			Click(P.menuNew);
			AnswerMessage(texts, DialogResult.No);
			Click(P.NewToolStripButton);
			AnswerMessage(texts, DialogResult.No);
			Click(P.menuOpen);
			AnswerMessage(texts, DialogResult.No);
			var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
			Ui.Call(P, "mdiParent_FormClosing", P, closing);

			Assert.Equal(4, texts.Count(t => t.Contains("現在の編集は破棄されます")));
			Assert.True(closing.Cancel);
			Assert.Equal(0, Ui.Pending);
			Ui.Run(() =>
			{
				Assert.Equal(220, M.canvasW);
				Assert.Equal(1, (int)Assets.a.AssetCount);
				Assert.Equal(12, M.get_pauseData(0).get_X(0));
				Assert.True(M.undo.isChanged);
				Assert.True(P.Visible);
			});
		}

		// the node list: PNG and BMP dropped (other files refused), a rig, up/down, child/parent; the poses move with the node
		[Fact]
		public void NodeListAddsMovesAndNestsNodes()
		{
			New(200, 150, 100, 75);
			string txt = Path.Combine(Dir, "pf_note.txt");
			File.WriteAllText(txt, "not a picture");
			var texts = new List<string>();
			AnswerMessage(texts, DialogResult.OK);
			Project.AddNodes(Project.Png("pf_a.png", 8, 8, Color.Red), Bmp("pf_b.bmp", Color.Blue), txt);
			Assert.Contains(texts, t => t.Contains("一部のファイルが読み込めませんでした"));
			Pose(1, 0, "77", "0");

			Ui.Run(() => Assets.lstAsset.SelectedIndex = 0);
			Ui.Click(Assets, "btnRig_Click");
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "◉リグ", "❒pf_a.png", "❒pf_b.bmp" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(77, M.get_pauseData(0).get_X(2));
				Assets.lstAsset.SelectedIndex = 2;
			});
			Ui.Click(Assets, "btnUp_Click");
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "◉リグ", "❒pf_b.bmp", "❒pf_a.png" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(77, M.get_pauseData(0).get_X(1));
				Assert.Equal(1, Assets.lstAsset.SelectedIndex);
			});
			Ui.Click(Assets, "btnDown_Click");
			Ui.Click(Assets, "btnSetChild_Click");
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "◉リグ", "❒pf_a.png", "　└❒pf_b.bmp" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(77, M.get_pauseData(0).get_X(2));
				Assert.Equal(1, Assets.a.getAssetDepth(2));
			});
			Ui.Click(Assets, "btnReleaseChild_Click");
			Assert.Equal(0, Ui.Get(() => Assets.a.getAssetDepth(2)));
		}

		// the rig button with no node selected adds the rig at the end of the list
		[Fact]
		public void RigWithNothingSelectedIsListed()
		{
			New(200, 150, 100, 75);
			Project.AddNodes(Project.Png("pf_r.png", 8, 8, Color.Red));
			Ui.Run(() => Assets.lstAsset.SelectedIndex = -1);
			Ui.Click(Assets, "btnRig_Click");
			Ui.Run(() => Assert.Equal(new[] { "❒pf_r.png", "◉リグ" }, Assets.lstAsset.Items.Cast<string>()));
		}

		// deleting a node with the button or the Delete key removes it and its poses; the rest move up
		[Fact]
		public void DeleteButtonAndDeleteKeyRemoveTheNodeWithItsPoses()
		{
			New(200, 150, 100, 75);
			Project.AddNodes(Project.Png("pf_d1.png", 8, 8, Color.Red), Project.Png("pf_d2.png", 8, 8, Color.Lime), Project.Png("pf_d3.png", 8, 8, Color.Blue));
			Pose(1, 0, "22", "0");
			Pose(2, 0, "33", "0");

			Ui.Run(() => Assets.lstAsset.SelectedIndex = 0);
			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Click(Assets, "btnDelete_Click");
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "❒pf_d2.png", "❒pf_d3.png" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(22, M.get_pauseData(0).get_X(0));
				Assets.lstAsset.SelectedIndex = 0;
			});

			Ui.AnswerMessage(DialogResult.Yes);
			Ui.Call(Assets, "lstAsset_KeyDown", Assets.lstAsset, new KeyEventArgs(Keys.Delete));
			Ui.Run(() =>
			{
				Assert.Equal(new[] { "❒pf_d3.png" }, Assets.lstAsset.Items.Cast<string>());
				Assert.Equal(33, M.get_pauseData(0).get_X(0));
			});
			Assert.Equal(0, Ui.Pending);
		}

		// the node is renamed from the console's name box
		[Fact]
		public void ConsoleRenamesTheNode()
		{
			New(200, 150, 100, 75);
			Project.AddNodes(Project.Png("pf_r1.png", 8, 8, Color.Red), Project.Png("pf_r2.png", 8, 8, Color.Blue));
			Ui.Run(() =>
			{
				Assets.lstAsset.SelectedIndex = 1;
				Console._txtNodeName.Text = "尻尾";
			});
			Ui.Call(Console, "txtNodeName_KeyDown", Console._txtNodeName, new KeyEventArgs(Keys.Return));
			Ui.Run(() =>
			{
				Assert.Equal("尻尾", Assets.a.getAssetName(1));
				Assert.Equal("❒尻尾", Assets.lstAsset.Items[1]);
				Assert.Equal(1, Assets.lstAsset.SelectedIndex);
			});
		}

		// a double-click on a node previews its picture; closing hides the preview, the next double-click reuses it
		[Fact]
		public void DoubleClickPreviewsTheNodePicture()
		{
			New(200, 150, 100, 75);
			Project.AddNodes(Project.Png("pf_p1.png", 24, 12, Color.Red), Project.Png("pf_p2.png", 10, 10, Color.Blue));
			Ui.Run(() => Assets.lstAsset.SelectedIndex = 0);
			Ui.Call(Assets, "lstAsset_DoubleClick", Assets.lstAsset, EventArgs.Empty);
			frmPreview preview = Ui.Get(() => P.fPreview);
			Ui.Run(() =>
			{
				Assert.True(preview.Visible);
				var image = (Bitmap)preview.picPreview.Image;
				Assert.Equal(new Size(24, 12), image.Size);
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(5, 5).ToArgb());
				Assert.Contains("pf_p1.png", preview.Text);
				preview.Close();
				Assert.False(preview.Visible);
				Assert.False(preview.IsDisposed);
				Assets.lstAsset.SelectedIndex = 1;
			});
			Ui.Call(Assets, "lstAsset_DoubleClick", Assets.lstAsset, EventArgs.Empty);
			Ui.Run(() =>
			{
				Assert.Same(preview, P.fPreview);
				Assert.True(preview.Visible);
				Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)preview.picPreview.Image).GetPixel(5, 5).ToArgb());
				preview.Close();
			});
		}
	}
}
