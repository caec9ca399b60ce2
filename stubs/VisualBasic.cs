// Stand-in for the parts of the Visual Basic runtime (Microsoft.VisualBasic.dll) that the netstandard2.0 build of
// the NuGet package Microsoft.VisualBasic 10.3.0 lacks: only the members Xprite calls, with VB's meaning
// (1-based positions, 0 when not found). Compiled into Xprite.exe; these types hide the package's ones.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod { Binary = 0, Text = 1 }

	[Flags]
	public enum MsgBoxStyle
	{
		OkOnly = 0, OkCancel = 1, AbortRetryIgnore = 2, YesNoCancel = 3, YesNo = 4, RetryCancel = 5,
		Critical = 16, Question = 32, Exclamation = 48, Information = 64
	}

	public enum MsgBoxResult { Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }

	public static class Strings
	{
		private static StringComparison Comparison(CompareMethod compare)
		{
			return compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
		}

		public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			if (string.IsNullOrEmpty(String1)) return 0;
			if (string.IsNullOrEmpty(String2)) return 1;
			return String1.IndexOf(String2, Comparison(Compare)) + 1;
		}

		public static int InStrRev(string StringCheck, string StringMatch, int Start = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			int length = Len(StringCheck);
			if (Start == -1) Start = length;
			if (Start < 1) throw new ArgumentException("Start");
			if (length == 0 || Start > length) return 0;
			if (string.IsNullOrEmpty(StringMatch)) return Start;
			if (StringMatch.Length > Start) return 0;
			return StringCheck.LastIndexOf(StringMatch, Start - 1, Start, Comparison(Compare)) + 1;
		}

		public static string Mid(string str, int Start)
		{
			return Mid(str, Start, Len(str));
		}

		public static string Mid(string str, int Start, int Length)
		{
			if (Start < 1) throw new ArgumentException("Start");
			if (Length < 0) throw new ArgumentException("Length");
			if (str == null || Start > str.Length) return "";
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}

		public static int Len(string Expression)
		{
			return Expression == null ? 0 : Expression.Length;
		}

		public static string Right(string str, int Length)
		{
			if (Length < 0) throw new ArgumentException("Length");
			if (str == null) return "";
			return Length >= str.Length ? str : str.Substring(str.Length - Length);
		}

		public static string LCase(string Value)
		{
			return Value == null ? null : Value.ToLower(CultureInfo.CurrentCulture);
		}

		public static string Format(object Expression, string Style = "")
		{
			if (Expression == null) return "";
			IFormattable formattable = Expression as IFormattable;
			if (formattable == null) return Expression.ToString();
			return formattable.ToString(string.IsNullOrEmpty(Style) ? null : Style, CultureInfo.CurrentCulture);
		}
	}

	public static class Interaction
	{
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			MessageBoxButtons buttons = (MessageBoxButtons)((int)Buttons & 15);
			MessageBoxIcon icon = (MessageBoxIcon)((int)Buttons & 0x70);
			string title = Title == null ? Application.ProductName : Title.ToString();
			return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), title, buttons, icon);
		}
	}

	public static class Information
	{
		public static bool IsNumeric(object Expression)
		{
			return CompilerServices.Versioned.IsNumeric(Expression);
		}
	}

	public static class FileSystem
	{
		public static void Kill(string PathName)
		{
			if (!File.Exists(PathName)) throw new FileNotFoundException("No files found matching " + PathName, PathName);
			File.Delete(PathName);
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Versioned
	{
		public static bool IsNumeric(object Expression)
		{
			if (Expression == null) return false;
			if (Expression is IConvertible convertible && !(Expression is string) && !(Expression is char))
			{
				return convertible.GetTypeCode() != TypeCode.Boolean && convertible.GetTypeCode() != TypeCode.DateTime;
			}
			string text = Expression.ToString().Trim();
			double result;
			return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result);
		}
	}
}

namespace Microsoft.VisualBasic.ApplicationServices
{
	public class AssemblyInfo
	{
		public string DirectoryPath
		{
			get { return Path.GetDirectoryName(typeof(AssemblyInfo).Assembly.Location); }
		}
	}

	public class WindowsFormsApplicationBase
	{
		private readonly AssemblyInfo _info = new AssemblyInfo();

		public event EventHandler Shutdown;

		public AssemblyInfo Info
		{
			get { return _info; }
		}

		public bool SaveMySettingsOnExit { get; set; }

		protected Form MainForm { get; set; }

		protected virtual void OnCreateMainForm()
		{
		}

		public void DoEvents()
		{
			Application.DoEvents();
		}

		public void Run(string[] commandLine)
		{
			Application.EnableVisualStyles();
			OnCreateMainForm();
			Application.Run(MainForm);
			Shutdown?.Invoke(this, EventArgs.Empty);
		}
	}
}

namespace Microsoft.VisualBasic.Devices
{
	public class Network
	{
		public bool IsAvailable
		{
			get { return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); }
		}
	}

	public class Computer
	{
		private readonly Network _network = new Network();

		public Network Network
		{
			get { return _network; }
		}
	}
}
