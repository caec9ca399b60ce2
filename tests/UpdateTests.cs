using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Xprite.Tests
{
	// Update notice and ad area: a main window started as the program starts it (its own Load asks the
	// update server of the setting, its tmrDownload shows what came back), against the stand-in
	// stubs/update_server.py run on 127.0.0.1; the help menu.
	public class UpdateTests
	{
		[Fact]
		public void NewerVersionShowsNoticeAndAdWhichTheCrossCloses()
		{
			int port = FreePort();
			using (Serve(port, 120))
			{
				var win = Start(port);
				try
				{
					Ui.Run(() =>
					{
						Assert.True(win.Notification.Visible);
						Assert.True(win.adArea.Visible);
						Assert.Equal(200, win.ToolStripStatusLabel3.Image.Width);
						Assert.Equal(20, win.ToolStripStatusLabel3.Image.Height);
					});
					// what the link and the ad open on click
					Assert.Equal("http://127.0.0.1:" + port + "/download.html", Ui.Field(win, "versionPath"));
					Assert.Equal("http://127.0.0.1:" + port + "/ad.html", Ui.Field(win, "adPath"));
					Ui.Click(win, "ToolStripStatusLabel2_MouseEnter");
					Assert.Equal(Cursors.Hand, Ui.Get(() => win.Notification.Cursor));
					Ui.Click(win, "ToolStripStatusLabel2_MouseLeave");
					Assert.Equal(Cursors.Default, Ui.Get(() => win.Notification.Cursor));
					// the pointer on × and a click on the area hides the ad
					Ui.Click(win, "ToolStripStatusLabel4_MouseEnter");
					Ui.Click(win, "adArea_Click");
					Assert.False(Ui.Get(() => win.adArea.Visible));
				}
				finally { Close(win); }
			}
		}

		[Fact]
		public void SameVersionShowsAdButNoNotice()
		{
			int port = FreePort();
			using (Serve(port, 119))
			{
				var win = Start(port);
				try
				{
					Assert.False(Ui.Get(() => win.Notification.Visible));
					Assert.True(Ui.Get(() => win.adArea.Visible));
				}
				finally { Close(win); }
			}
		}

		[Fact]
		public void NoServerShowsNeither()
		{
			var win = Start(FreePort());
			try
			{
				Assert.False(Ui.Get(() => win.Notification.Visible));
				Assert.False(Ui.Get(() => win.adArea.Visible));
				Assert.False(File.Exists(AdFile));
			}
			finally { Close(win); }
		}

		// an answer that is not "version,versionPath,adImageUrl,adPageUrl" (an error page, a word for the version,
		// a version with one field) starts the program without notice or ad
		[Theory]
		[InlineData("<html><body>Error</body></html>")]
		[InlineData("new,http://x/download.html,http://x/ad.png,http://x/ad.html")]
		[InlineData("120,http://x/download.html")]
		public void MalformedAnswerShowsNeither(string answer)
		{
			int port = FreePort();
			// an exception left on the update thread ends the program
			Exception thrown = null;
			UnhandledExceptionEventHandler seen = (s, e) => thrown = (Exception)e.ExceptionObject;
			AppDomain.CurrentDomain.UnhandledException += seen;
			try
			{
				using (AnswerText(port, answer))
				{
					var win = Start(port);
					try
					{
						Assert.Null(thrown);
						Assert.False(Ui.Get(() => win.Notification.Visible));
						Assert.False(Ui.Get(() => win.adArea.Visible));
					}
					finally { Close(win); }
				}
			}
			finally { AppDomain.CurrentDomain.UnhandledException -= seen; }
		}

		// バージョン情報 shows Xprite and its version; HTMLヘルプを表示 opens the page shipped beside the program
		[Fact]
		public void HelpMenuShowsVersionAndShipsTheHelpPage()
		{
			var main = Ui.Main;
			string text = null;
			Ui.ClearAnswers();
			Ui.Answer(f =>
			{
				if (!Ui.IsMessageBox(f)) return false;
				text = (string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
				f.DialogResult = DialogResult.OK;
				return true;
			});
			Ui.Click(main, "バージョン情報ToolStripMenuItem_Click");
			Assert.Contains("Xprite", text);
			Assert.Contains("1.19", text);
			// the program's folder (under xunit DirectoryPath is a shadow copy of Xprite.exe, so the build output is taken)
			string help = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\help\\index.html";
			Assert.True(File.Exists(help));
		}

		private static string AdFile
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(mdiParent).Assembly.Location), "ad"); }
		}

		// a main window as the program starts it, asking the server on the port; returns once tmrDownload stopped
		private static mdiParent Start(int port)
		{
			My.MySettingsProperty.Settings["updateURL"] = "http://127.0.0.1:" + port + "/php/xpr.php";
			var win = Ui.Get(() => { var f = new mdiParent(); f.Show(); return f; });
			for (int i = 0; i < 200 && Ui.Get(() => win.tmrDownload.Enabled); i++) Thread.Sleep(100);
			Assert.False(Ui.Get(() => win.tmrDownload.Enabled));
			return win;
		}

		private static void Close(mdiParent win)
		{
			Ui.Run(() => win.Dispose());
			if (File.Exists(AdFile)) File.Delete(AdFile);
		}

		private static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		private sealed class Server : IDisposable
		{
			public Process P;
			public void Dispose()
			{
				try { P.Kill(); P.WaitForExit(); } catch (InvalidOperationException) { }
			}
		}

		// a listener on 127.0.0.1 that answers every request with the text
		private static IDisposable AnswerText(int port, string text)
		{
			var l = new HttpListener();
			l.Prefixes.Add("http://127.0.0.1:" + port + "/");
			l.Start();
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						var c = l.GetContext();
						byte[] body = System.Text.Encoding.UTF8.GetBytes(text);
						c.Response.ContentLength64 = body.Length;
						c.Response.OutputStream.Write(body, 0, body.Length);
						c.Response.Close();
					}
				}
				catch (Exception) { } // the listener was closed
			}) { IsBackground = true }.Start();
			return l;
		}

		private static Server Serve(int port, int version)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "stubs", "update_server.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
			var s = new Server { P = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "update_server.py") + "\" --port " + port + " --version " + version) { UseShellExecute = false }) };
			for (int i = 0; i < 100; i++)
			{
				try { using (new TcpClient("127.0.0.1", port)) return s; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			s.Dispose();
			throw new Exception("the stand-in did not start");
		}
	}
}
