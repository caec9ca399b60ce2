using System;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using Microsoft.VisualBasic;

namespace Xprite {

	public class webClass: IDisposable {
		private WebClient wc;
		private string downStat;
		private string parseBegin;
		private string parseEnd;

		public webClass() {
			parseBegin = "<!--main-->";
			parseEnd = "<!--end-->";
			wc = new WebClient();
			wc.DownloadFileCompleted += wc_DownloadFileCompleted;
			wc.DownloadProgressChanged += wc_DownloadProgressChanged;
			downStat = "stop";
		}

		private string parseHTTP(string str) {
			str = Strings.Mid(str, Strings.InStr(str, parseBegin, CompareMethod.Binary) + Strings.Len(parseBegin));
			str = Strings.Mid(str, 1, Strings.InStr(str, parseEnd, CompareMethod.Binary) - 1);
			return str;
		}
		/// <summary>throw POST data to url and return feedback
		/// </summary>
		public string throwPost(ref string url, ref string key, ref string data) {
			NameValueCollection nvc = new NameValueCollection();
			nvc.Add(key, data);
			var resb = wc.UploadValues(url, nvc);
			return Encoding.UTF8.GetString(resb);
		}
		/// <summary>wait for url and save to the dir
		/// </summary>
		public void downloadFile_sync(ref string url, ref string toDir) {
			try {
				Uri tempUrl = new Uri(url);
				wc.DownloadFile(tempUrl, toDir);
			} catch (Exception ex) {
				Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
			}
		}
		/// <summary>split in a new thread to test download status in main thread
		/// </summary>
		public void downloadFile(ref string url, ref string toDir) {
			try {
				Uri tempUrl = new Uri(url);
				downStat = "downloading";
				wc.DownloadFileAsync(tempUrl, toDir);
			} catch (Exception) {
				downStat = "stop";
			}
		}
		private void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
			if (e.Error != null) {
				downStat = "stop error";
			} else if (e.Cancelled) {
				downStat = "stop cancelled";
			} else {
				downStat = "completed";
			}
		}
		private void wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e) {
			downStat = "downloading " + Strings.Format(e.ProgressPercentage) + "% (" + e.BytesReceived + " / " + e.TotalBytesToReceive + ")";
		}
		/// <summary>return the string from the url
		/// </summary>
		public string getHttp(ref string url) {
			try {
				using (Stream objStream = wc.OpenRead(url))
				using (StreamReader objReader = new StreamReader(objStream, Encoding.UTF8)) {
					return objReader.ReadToEnd();
				}
			} catch (Exception) {
				return "";
			}
		}
		/// <summary>return isconnect
		/// </summary>
		public bool isConnect {
			get { return My.MyProject.Computer.Network.IsAvailable; }
		}
		/// <summary>return the loading percentage
		/// </summary>
		public string downloadStat {
			get { return downStat; }
		}

		public void Dispose() {
			if (wc != null) {
				wc.Dispose();
			}
			GC.SuppressFinalize(this);
		}
	}

}
