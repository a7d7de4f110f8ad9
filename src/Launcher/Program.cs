using E_Label;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using yncTechControls;
using yncTechControls.Forms;
using yncTechControls.Forms.DeskTopForm;
using yncTechControls.Taskbar;
using yncTechControls.WebAPI;
using yncTechControls.WebAPI.Model;

namespace Launcher;
[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
internal static partial class Program
{
	[DllImport("shell32.dll", EntryPoint = "SHChangeNotify")]
	private static extern void SHChangeNotify(ChangeNotifyFlags wEventId, ChangeNotifyEvent uFlags, IntPtr dwItem1, IntPtr dwItem2);

	[STAThread]
	private static void Main(string[] args)
	{
		try
		{
			if (!Directory.Exists(SystemConfig.LabelRepoFolder))
			{
				Directory.CreateDirectory(SystemConfig.LabelRepoFolder);
			}
			if (!Directory.Exists(SystemConfig.LogsFolder))
			{
				Directory.CreateDirectory(SystemConfig.LogsFolder);
			}
		}
		catch (Exception ex)
		{
			LogHelper.Current.WriteError(ex, "");
		}
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		Application.ThreadException += Application_ThreadException;
		string text = string.Empty;
		string text2 = string.Empty;
		try
		{
			// Two or more arguments select the viewer path; a single argument is treated as a file
			// to open in the main workspace.
			if (args.Length > 1)
			{
				string labelID = "";
				string text3 = "";
				string[] array = args;
				foreach (string text4 in array)
				{
					if (text4.StartsWith("labelid"))
					{
						// Split(':')[1] throws when an argument has no colon; the outer catch
						// shows that as a message box.
						labelID = text4.Split(':')[1];
					}
					else if (text4.StartsWith("source"))
					{
						text3 = text4.Split(':')[1];
					}
				}
				// An absent source leaves text3 empty, so neither viewer matches and the error
				// message is shown.
				if (text3.ToUpper().Equals("CC"))
				{
					frmLBUI01 frmLBUI = new frmLBUI01
					{
						ShowInTaskbar = true,
						LabelID = labelID,
						IsInRunElabel = false
					};
					Application.Run(frmLBUI);
				}
				else if (text3.ToUpper().Equals("S"))
				{
					frmLBUI02 frmLBUI2 = new frmLBUI02
					{
						ShowInTaskbar = true,
						LabelID = labelID,
						IsInRunElabel = false
					};
					Application.Run(frmLBUI2);
				}
				else
				{
					MessageBox.Show("参数1不可缺少！或参数不正确");
				}
			}
			else
			{
				if (args.Length != 0)
				{
					text2 = args[0];
					if (text2.Equals("/setup"))
					{
						// After the associations refresh, text2 is cleared so the workspace opens
						// with no file.
						SHChangeNotify(ChangeNotifyFlags.SHCNE_ASSOCCHANGED, ChangeNotifyEvent.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
						text2 = "";
					}
				}
				Application.Run(new ELabel_New(text2));
			}
		}
		catch (Exception ex2)
		{
			MessageBox.Show(ex2.Message + "\r" + ex2.StackTrace);
		}
	}

	/// <summary>
	/// Logs UI-thread exceptions, which never reach the outer catch.
	/// </summary>
	private static void Application_ThreadException(object sender, ThreadExceptionEventArgs t)
	{
		LogHelper.Current.WriteError(t.Exception, "");
	}
}
