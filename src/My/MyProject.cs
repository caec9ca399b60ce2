using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace Xprite.My;

internal sealed class MyApplication : WindowsFormsApplicationBase
{
	public MyApplication()
	{
		SaveMySettingsOnExit = true;
	}

	[STAThread]
	internal static void Main(string[] Args)
	{
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		MyProject.Application.Run(Args);
	}

	protected override void OnCreateMainForm()
	{
		MainForm = new mdiParent();
	}
}

internal sealed class MyComputer : Microsoft.VisualBasic.Devices.Computer
{
}

internal static class MyProject
{
	private static MyApplication _application;

	private static MyComputer _computer;

	internal static MyApplication Application
	{
		get { return _application ??= new MyApplication(); }
	}

	internal static MyComputer Computer
	{
		get { return _computer ??= new MyComputer(); }
	}
}
