using System.Diagnostics;
using System.ComponentModel.Design;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Xprite.My;

[StandardModule]
[DebuggerNonUserCode]
[HideModuleName]
internal sealed class MySettingsProperty
{

	[HelpKeyword("My.Settings")]
	internal static MySettings Settings
	{
		get
		{
			return MySettings.Default;
		}
	}
}
