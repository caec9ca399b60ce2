using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Xprite.Tests
{
	// ファイル > エクスポート: each export run from its menu item on a two-node project with keys.
	public class ExportTests
	{
		// canvas 48x32, 30 frames; red node moves from (4,4) to (36,4), blue node from (4,20) to (36,20), keys at 0 and 29
		private static void TwoNodeProject(int w = 48, int h = 32)
		{
			Project.New(w, h, w / 2, h / 2);
			Project.AddNodes(Project.Png("export_red.png", 8, 8, Color.Red), Project.Png("export_blue.png", 8, 8, Color.Blue));
			Ui.Run(() =>
			{
				var m = Project.Main;
				foreach (int frame in new[] { 0, 29 })
				{
					var p = m.get_pauseData(frame);
					for (int n = 0; n <= 1; n++)
					{
						m.showUnit_simple(n, frame);
						p.set_X(n, frame == 0 ? 4 : 36);
						p.set_Y(n, n == 0 ? 4 : 20);
					}
					p[0] = true;
				}
				m.linearInterpolate();
			});
			Ui.ClearAnswers();
		}

		private static string Dir(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "xprite-export-tests", name);
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Directory.CreateDirectory(dir);
			return dir;
		}

		private static object Private(object target, Type type, string name)
		{
			return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		// the next file dialog gets the path typed in and its Save/Open button pressed, or is cancelled
		private static void AnswerFile(string path)
		{
			Ui.Answer(f =>
			{
				var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as FileDialog;
				if (dialog == null) return false;
				Button button;
				if (path == null)
				{
					button = f.Controls.OfType<Button>().First(b => b.Text == "Cancel");
				}
				else
				{
					((ComboBox)Private(dialog, typeof(FileDialog), "fileNameComboBox")).Text = path;
					button = f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open");
				}
				button.PerformClick();
				return true;
			});
		}

		private static Bitmap Load(string path)
		{
			using (var stream = new MemoryStream(File.ReadAllBytes(path))) return new Bitmap(stream);
		}

		private static void AssertColor(Color expected, Bitmap bmp, int x, int y)
		{
			Assert.Equal(expected.ToArgb(), bmp.GetPixel(x, y).ToArgb());
		}

		// GIF keeps 5 bits of each channel under libgdiplus
		private static void AssertNear(Color expected, Bitmap bmp, int x, int y)
		{
			Color c = bmp.GetPixel(x, y);
			Assert.True(Math.Abs(c.R - expected.R) < 8 && Math.Abs(c.G - expected.G) < 8 && Math.Abs(c.B - expected.B) < 8, c + " at " + x + "," + y);
		}

		[Fact]
		public void PngSequenceWritesOnePicturePerFrame()
		{
			TwoNodeProject();
			string dir = Dir("png");
			AnswerFile(Path.Combine(dir, "anim.png"));
			Ui.Answer<dlgGeneralExportSetting>(d => d.chkTrim.Checked = false);
			Ui.Click(Ui.Main, "連番PNGToolStripMenuItem_Click");
			Assert.Equal(30, Directory.GetFiles(dir, "anim_*.png").Length);
			using (var first = Load(Path.Combine(dir, "anim_0.png")))
			using (var last = Load(Path.Combine(dir, "anim_29.png")))
			{
				Assert.Equal(new Size(48, 32), first.Size);
				AssertColor(Color.Red, first, 7, 7);
				AssertColor(Color.Blue, first, 7, 23);
				Assert.Equal(0, first.GetPixel(40, 7).A);
				AssertColor(Color.Red, last, 40, 7);
				AssertColor(Color.Blue, last, 40, 23);
			}
		}

		[Fact]
		public void PngSequenceTrimsToTheAnimationAndUndoesTheTrim()
		{
			TwoNodeProject();
			string dir = Dir("pngtrim");
			AnswerFile(Path.Combine(dir, "trim.png"));
			Ui.Answer<dlgGeneralExportSetting>(d => d.chkTrim.Checked = true);
			Ui.Click(Ui.Main, "連番PNGToolStripMenuItem_Click");
			using (var first = Load(Path.Combine(dir, "trim_0.png")))
			{
				Assert.Equal(new Size(40, 24), first.Size);
				AssertColor(Color.Red, first, 0, 0);
				AssertColor(Color.Blue, first, 0, 16);
			}
			Assert.Equal(48, Project.Main.canvasW);
			Assert.Equal(32, Project.Main.canvasH);
		}

		[Fact]
		public void CancellingTheFileDialogWritesNothing()
		{
			TwoNodeProject();
			string dir = Dir("cancel");
			AnswerFile(null);
			Ui.Click(Ui.Main, "連番PNGToolStripMenuItem_Click");
			Assert.Equal(0, Ui.Pending);
			AnswerFile(null);
			Ui.Click(Ui.Main, "GIFエクスポートToolStripMenuItem_Click");
			Assert.Empty(Directory.GetFiles(dir));
			Assert.Equal(0, Ui.Pending);
		}

		[Fact]
		public void GifHasOneFramePerFrameAndLoops()
		{
			TwoNodeProject();
			string path = Path.Combine(Dir("gif"), "anim.gif");
			AnswerFile(path);
			Ui.Answer<dlgGeneralExportSetting>(d => d.chkTrim.Checked = false);
			Ui.Click(Ui.Main, "GIFエクスポートToolStripMenuItem_Click");
			byte[] bytes = File.ReadAllBytes(path);
			Assert.Contains("NETSCAPE2.0", Encoding.ASCII.GetString(bytes));
			using (var gif = Load(path))
			{
				Assert.Equal(new Size(48, 32), gif.Size);
				Assert.Equal(30, gif.GetFrameCount(FrameDimension.Time));
				gif.SelectActiveFrame(FrameDimension.Time, 29);
				AssertNear(Color.Red, gif, 40, 7);
			}
		}

		private static string SpriteSheet(string name, int type, bool mul4, bool trim, bool desc = true)
		{
			string path = Path.Combine(Dir(name), name + ".png");
			Ui.Answer<dlgSpriteSheet>(d => { d.cmbType.SelectedIndex = type; d.chkMul4.Checked = mul4; d.chkTrim.Checked = trim; d.chkDesc.Checked = desc; });
			AnswerFile(path);
			Ui.Click(Ui.Main, "スプライトシートエクスポートToolStripMenuItem_Click");
			return path;
		}

		private static string SheetText(string png)
		{
			return File.ReadAllText(Path.ChangeExtension(png, ".txt"));
		}

		// near-square: 30 frames of 56x32 take 4 columns and 8 rows, the last row half full
		[Fact]
		public void SpriteSheetNearSquareHoldsEveryFrame()
		{
			TwoNodeProject(56, 32);
			string path = SpriteSheet("square", 2, false, false);
			Assert.Equal("width:56\r\nheight:32\r\nhorizontalCount:4\r\nverticalCount:8", SheetText(path));
			using (var sheet = Load(path))
			{
				Assert.Equal(new Size(224, 256), sheet.Size);
				AssertColor(Color.Red, sheet, 7, 7);
				AssertColor(Color.Red, sheet, 56 + 40, 7 * 32 + 7);
				AssertColor(Color.Blue, sheet, 56 + 40, 7 * 32 + 23);
			}
		}

		[Fact]
		public void SpriteSheetRowColumnMultipleOfFourAndTrim()
		{
			TwoNodeProject();
			string row = SpriteSheet("row", 0, false, false);
			Assert.Equal("width:48\r\nheight:32\r\nhorizontalCount:30\r\nverticalCount:1", SheetText(row));
			using (var sheet = Load(row))
			{
				Assert.Equal(new Size(1440, 32), sheet.Size);
				AssertColor(Color.Red, sheet, 29 * 48 + 40, 7);
			}
			string trimmed = SpriteSheet("trimmed", 0, false, true);
			Assert.StartsWith("width:40\r\nheight:24\r\n", SheetText(trimmed));
			using (var sheet = Load(trimmed))
			{
				Assert.Equal(new Size(1200, 24), sheet.Size);
				AssertColor(Color.Red, sheet, 0, 0);
			}
			Assert.Equal(48, Project.Main.canvasW);

			TwoNodeProject(50, 30);
			string column = SpriteSheet("column", 1, true, false);
			Assert.Equal("width:50\r\nheight:30\r\nhorizontalCount:1\r\nverticalCount:30", SheetText(column));
			using (var sheet = Load(column))
			{
				Assert.Equal(new Size(52, 900), sheet.Size);
				AssertColor(Color.Blue, sheet, 40, 29 * 30 + 23);
			}
		}

		[Fact]
		public void SpriteSheetWithoutInfoWritesNoText()
		{
			TwoNodeProject();
			string path = SpriteSheet("noinfo", 0, false, false, false);
			Assert.True(File.Exists(path));
			Assert.False(File.Exists(Path.ChangeExtension(path, ".txt")));
		}

		// trim ticked, then the file dialog cancelled: the canvas is left as it was
		[Fact]
		public void SpriteSheetTrimThenCancelKeepsTheCanvas()
		{
			TwoNodeProject();
			Ui.Answer<dlgSpriteSheet>(d => { d.cmbType.SelectedIndex = 0; d.chkTrim.Checked = true; });
			AnswerFile(null);
			Ui.Click(Ui.Main, "スプライトシートエクスポートToolStripMenuItem_Click");
			Assert.Equal(0, Ui.Pending);
			Assert.Equal(48, Project.Main.canvasW);
			Assert.Equal(32, Project.Main.canvasH);
		}

		// the text of a message box (Mono's MessageBoxForm draws it from a field)
		private static string MessageText(Form f)
		{
			return (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
		}

		// File > 名前を付けて保存, as the XML export asks for a saved project
		private static string SaveAs(string name)
		{
			string path = Path.Combine(Dir(name), name + ".xpr");
			AnswerFile(path);
			Ui.Click(Ui.Main, "menuSaveAs_Click");
			return path;
		}

		private static XmlDocument ExportXml(string asset, Action<dlgXMLsetting> fill, bool guideOrigin = true)
		{
			Ui.Answer<dlgXMLsetting>(d =>
			{
				d.cmbColorFormat.SelectedIndex = 0;
				d.cmbColorValue.SelectedIndex = 0;
				d.cmbVertexSetting.SelectedIndex = 0;
				fill(d);
			});
			Ui.Answer<dlgXMLoutputSetting>(d => { d.txtAsset.Text = asset; d.txtMotion.Text = "walk"; d.chkOpen.Checked = false; d.chkGrid.Checked = guideOrigin; });
			Ui.Click(Ui.Main, "XMLエクスポート上級者向けToolStripMenuItem_Click");
			var xml = new XmlDocument();
			xml.Load(Path.Combine(Xprite.My.MyProject.Application.Info.DirectoryPath, "XML", asset, "walk.xml"));
			return xml;
		}

		[Fact]
		public void XmlHasOneFrameElementPerFrameWithTheNodes()
		{
			TwoNodeProject();
			SaveAs("xml");
			var xml = ExportXml("xmlasset", d => { });
			Assert.Equal(2, xml.SelectNodes("/doc/assets/asset").Count);
			Assert.Equal("XML/xmlasset/export_red.png", xml.SelectSingleNode("/doc/assets/asset[@id='0']/@path").Value);
			Assert.True(File.Exists(Path.Combine(Xprite.My.MyProject.Application.Info.DirectoryPath, "XML", "xmlasset", "export_red.png")));
			var frames = xml.SelectNodes("/doc/motions/motion[@name='xml']/frame");
			Assert.Equal(30, frames.Count);
			var red = (XmlElement)frames[29].SelectSingleNode("node[@res_id='0']");
			Assert.Equal("true", red.GetAttribute("visible"));
			// guide origin (24,16): the red node's corners at (36,4)-(44,12)
			Assert.Equal("12", red.GetAttribute("x1"));
			Assert.Equal("-12", red.GetAttribute("y1"));
			Assert.Equal("20", red.GetAttribute("x3"));
			Assert.Equal("-4", red.GetAttribute("y3"));
			Assert.Equal("255", red.GetAttribute("r"));
		}

		[Fact]
		public void XmlAsksForASavedUnchangedProjectFirst()
		{
			TwoNodeProject();
			string dir = Path.Combine(Xprite.My.MyProject.Application.Info.DirectoryPath, "XML", "unsaved");
			foreach (bool saved in new[] { false, true })
			{
				if (saved)
				{
					SaveAs("unchanged");
					Ui.Run(() => Project.Main.undo.isChanged = true);
				}
				string message = null;
				bool asked = false;
				Ui.Answer(f => { if (!Ui.IsMessageBox(f)) return false; message = MessageText(f); f.DialogResult = DialogResult.OK; return true; });
				Ui.Answer<dlgXMLsetting>(d => asked = true, DialogResult.Cancel);
				Ui.Click(Ui.Main, "XMLエクスポート上級者向けToolStripMenuItem_Click");
				Assert.False(asked);
				Assert.Contains("保存してください", message);
				Ui.ClearAnswers();
			}
			Assert.False(Directory.Exists(dir));
		}

		// the motion list takes a saved motion whose node list is the same, and refuses another
		[Fact]
		public void XmlMotionListChecksTheNodeListOfASavedMotion()
		{
			Project.New(48, 32, 24, 16);
			Project.AddNodes(Project.Png("export_red.png", 8, 8, Color.Red));
			string other = SaveAs("onenode");
			TwoNodeProject();
			string same = SaveAs("samenodes");
			var dlg = Ui.Get(() => new dlgXMLsetting());
			AnswerFile(same);
			Ui.Click(dlg, "btnAdd_Click");
			bool refused = false;
			Ui.Answer(f => { if (!Ui.IsMessageBox(f)) return false; refused = true; f.DialogResult = DialogResult.OK; return true; });
			AnswerFile(other);
			Ui.Click(dlg, "btnAdd_Click");
			Assert.True(refused);
			Assert.Equal(new object[] { "（編集中のモーション）", same }, Ui.Get(() => dlg.lstMotion.Items.Cast<object>().ToArray()));
			Ui.Run(() => dlg.Dispose());
		}

		[Fact]
		public void XmlOptionsKeyFramesTrsCompoundNodeCountUserDataAndMotions()
		{
			TwoNodeProject();
			Ui.Run(() => { ((frmFrame)frmFrame.Ins).txtUserData1.Text = "hello"; Project.Main.frameIndex = 1; });
			string second = SaveAs("second");
			SaveAs("first");
			var xml = ExportXml("xmloptions", d =>
			{
				d.optKeyOnly.Checked = true;
				d.optTRS.Checked = true;
				d.optAttrCompound.Checked = true;
				d.chkNodeCount.Checked = true;
				d.chkUserData1.Checked = true;
				d.cmbColorFormat.SelectedIndex = 3;
				d.lstMotion.Items.Add(second);
			});
			var motions = xml.SelectNodes("/doc/motions/motion");
			Assert.Equal(new[] { "first", "second" }, motions.Cast<XmlElement>().Select(e => e.GetAttribute("name")).ToArray());
			var frames = motions[1].SelectNodes("frame");
			Assert.Equal(new[] { "0", "29" }, frames.Cast<XmlElement>().Select(f => f.GetAttribute("index")).ToArray());
			var first0 = (XmlElement)frames[0];
			Assert.Equal("2", first0.GetAttribute("node_num"));
			var red = (XmlElement)frames[1].SelectSingleNode("node[@res_id='0']");
			Assert.Equal("12, -12", red.GetAttribute("pos"));
			Assert.Equal("1, 1", red.GetAttribute("scale"));
			Assert.Equal("0", red.GetAttribute("angle"));
			Assert.False(red.HasAttribute("r"));
			Assert.Equal("hello", ((XmlElement)first0.SelectSingleNode("userdatas/userdata[@index='1']")).GetAttribute("data"));
		}

		// user data with quotes, an ampersand and angle brackets stays well-formed and reads back the same
		[Fact]
		public void XmlUserDataIsEscaped()
		{
			TwoNodeProject();
			Ui.Run(() => { ((frmFrame)frmFrame.Ins).txtUserData1.Text = "say \"hi\" & <bye>"; Project.Main.frameIndex = 1; });
			SaveAs("userdata");
			var xml = ExportXml("xmluserdata", d => d.chkUserData1.Checked = true);
			Assert.Equal("say \"hi\" & <bye>", ((XmlElement)xml.SelectSingleNode("//frame[@index='0']/userdatas/userdata[@index='1']")).GetAttribute("data"));
		}

		// nodes hidden in a frame are left out when chkHidden is set
		[Fact]
		public void XmlLeavesOutHiddenNodes()
		{
			TwoNodeProject();
			Ui.Run(() => { Project.Main.get_pauseData(29).set_Right(1, 0); Project.Main.linearInterpolate(); });
			SaveAs("hidden");
			var shown = ExportXml("xmlshown", d => { });
			Assert.Equal("false", ((XmlElement)shown.SelectSingleNode("//frame[@index='29']/node[@res_id='1']")).GetAttribute("visible"));
			var left = ExportXml("xmlhidden", d => d.chkHidden.Checked = true);
			Assert.Equal(2, left.SelectNodes("//frame[@index='0']/node").Count);
			Assert.Equal(1, left.SelectNodes("//frame[@index='29']/node").Count);
		}

		// a trail set on the project writes no trail nodes when the trail export is not ticked
		[Fact]
		public void XmlWritesNoTrailNodesUnlessTicked()
		{
			TwoNodeProject();
			Ui.Run(() => { var g = Project.Main.Ghost[0]; g.isEnabled = true; g.LifeTime = 2; g.nodeA = 0; g.nodeB = 1; g.A = 255; });
			// a new project keeps the trail (MainClass lives on): the saved file holds it, turn it off for the next tests
			try { SaveAs("trail"); }
			finally { Ui.Run(() => Project.Main.Ghost[0].isEnabled = false); }
			var xml = ExportXml("xmltrail", d => d.chkNodeCount.Checked = true);
			Assert.Equal(2, xml.SelectNodes("/doc/assets/asset").Count);
			var frame = (XmlElement)xml.SelectSingleNode("//frame[@index='5']");
			Assert.Equal("2", frame.GetAttribute("node_num"));
			Assert.Equal(2, frame.SelectNodes("node").Count);
			Assert.Empty(xml.SelectNodes("//node[@res_id='2']").Cast<XmlNode>());
		}

		// chkRig writes the rig (*System) node as a point where it stands, without and with the guide origin
		[Fact]
		public void XmlRigNodeIsWrittenAsAPoint()
		{
			TwoNodeProject();
			Ui.Run(() =>
			{
				((frmAsset)frmAsset.Ins).a.AddAsset("*System");
				foreach (int frame in new[] { 0, 29 })
				{
					Project.Main.get_pauseData(frame).set_X(2, 10);
					Project.Main.get_pauseData(frame).set_Y(2, 12);
				}
				Project.Main.linearInterpolate();
			});
			SaveAs("rig");
			var xml = ExportXml("xmlrig", d => d.chkRig.Checked = true, false);
			Assert.Equal("*System Rig", xml.SelectSingleNode("/doc/assets/asset[@id='2']/@path").Value);
			var rig = (XmlElement)xml.SelectSingleNode("//frame[@index='0']/node[@res_id='2']");
			Assert.Equal(new[] { "10", "12", "10", "12", "10", "12", "10", "12" }, new[] { "x1", "y1", "x2", "y2", "x3", "y3", "x4", "y4" }.Select(rig.GetAttribute).ToArray());
			// from the guide origin (24,16) each corner is taken once
			xml = ExportXml("xmlrigguide", d => d.chkRig.Checked = true);
			rig = (XmlElement)xml.SelectSingleNode("//frame[@index='0']/node[@res_id='2']");
			Assert.Equal(new[] { "-14", "-4", "-14", "-4", "-14", "-4", "-14", "-4" }, new[] { "x1", "y1", "x2", "y2", "x3", "y3", "x4", "y4" }.Select(rig.GetAttribute).ToArray());
		}

		private static string[] Lines(string path)
		{
			return File.ReadAllText(path, Encoding.GetEncoding("shift-jis")).Split(new[] { "\r\n" }, StringSplitOptions.None);
		}

		// the dialog filled and its OK pressed, then asset.csv, the asset pictures and the motion CSV under <app>\Data\Xprite\<asset>
		private static string EngineExport(string handler, string asset)
		{
			string dir = Path.Combine(Application.StartupPath, "Data", "Xprite", asset);
			if (Directory.Exists(dir)) Directory.Delete(dir, true);
			Ui.Answer<dlgWOLFsetting>(d =>
			{
				d.txtAsset.Text = asset;
				d.txtMotion.Text = "walk";
				d.chkOpen.Checked = false;
				d.OK_Button.PerformClick();
			});
			Ui.Click(Ui.Main, handler);
			return dir;
		}

		private static void AssertEngineFiles(string dir, string asset)
		{
			Assert.Equal(new[] { "1", "/Xprite/" + asset + "/asset/export_red.png", "0", "/Xprite/" + asset + "/asset/export_blue.png", "1", "" }, Lines(Path.Combine(dir, "asset", "asset.csv")));
			using (var red = Load(Path.Combine(dir, "asset", "export_red.png"))) AssertColor(Color.Red, red, 4, 4);
			string[] motion = Lines(Path.Combine(dir, "walk.csv"));
			// last frame index, then per frame: per node texID, 4 corners, 255, RGB 0-100; the frame's last line is the user data or next motion
			Assert.Equal("29", motion[0]);
			Assert.Equal(1 + 30 * (2 * 13 + 1), motion.Length);
			int last = 1 + 29 * 27;
			// origin at the canvas' top centre (24,0): the red node's corners at (36,4)-(44,12)
			Assert.Equal(new[] { "0", "12", "4", "20", "4", "20", "12", "12", "12", "255", "100", "100", "100" }, motion.Skip(last).Take(13).ToArray());
			Assert.Equal("1", motion[last + 13]);
			Assert.Equal("next,/Xprite/" + asset + "/walk.csv", motion[last + 26]);
			Directory.Delete(dir, true);
		}

		[Fact]
		public void WolfRpgExportWritesAssetListPicturesAndMotionCsv()
		{
			TwoNodeProject();
			Ui.Run(() => { ((frmFrame)frmFrame.Ins).txtUserData1.Text = "hello"; Project.Main.frameIndex = 1; });
			string dir = EngineExport("WOLFRPGエディター向けエクスポートToolStripMenuItem_Click", "wolfasset");
			Assert.Equal("hello", Lines(Path.Combine(dir, "walk.csv"))[1 + 26]);
			AssertEngineFiles(dir, "wolfasset");
		}

		// no KAG format exists in the program: its menu item runs the same engine export
		[Fact]
		public void KagExportRunsTheEngineExport()
		{
			TwoNodeProject();
			string dir = EngineExport("吉里吉里KAG向けエクスポートToolStripMenuItem_Click", "kagasset");
			AssertEngineFiles(dir, "kagasset");
		}

		// with the outline effect every node gets an outline node (a second texture ID, black) drawn before it
		[Fact]
		public void WolfRpgExportWritesOutlineNodes()
		{
			TwoNodeProject();
			Ui.Run(() => { Project.Main.isOutline = true; Project.Main.outlineWidth = 2; });
			string dir;
			// a new project keeps the effect (MainClass lives on): turn it off for the next tests
			try { dir = EngineExport("WOLFRPGエディター向けエクスポートToolStripMenuItem_Click", "wolfoutline"); }
			finally { Ui.Run(() => Project.Main.isOutline = false); }
			Assert.Equal(new[] { "3", "/Xprite/wolfoutline/asset/export_red.png", "0", "/Xprite/wolfoutline/asset/export_blue.png", "1",
				"/Xprite/wolfoutline/asset/export_red.png", "2", "/Xprite/wolfoutline/asset/export_blue.png", "3", "" }, Lines(Path.Combine(dir, "asset", "asset.csv")));
			string[] motion = Lines(Path.Combine(dir, "walk.csv"));
			Assert.Equal(1 + 30 * (4 * 13 + 1), motion.Length);
			Assert.Equal(new[] { "2", "3", "0", "1" }, new[] { 1, 14, 27, 40 }.Select(i => motion[i]).ToArray());
			Assert.Equal(new[] { "255", "0", "0", "0" }, motion.Skip(10).Take(4).ToArray());
			Directory.Delete(dir, true);
		}
	}
}
