/*
 * Starts the label application: it makes sure the label repository and log folders exist, sets up
 * WinForms, and then picks a window from the command-line arguments. Two or more arguments open a
 * single label viewer chosen by a source value. One argument is either a file to open in the main
 * workspace or the setup switch, and no arguments opens an empty workspace. Startup errors are
 * shown in a message box, while UI-thread exceptions go to the log.
 */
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
		// A failure creating the folders is only logged, so startup continues.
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
		Application.SetCompatibleTextRenderingDefault(false);
		// Subscribed before any Application.Run so the handler covers the message loop.
		Application.ThreadException += Application_ThreadException;
		string openFilePath = string.Empty;
		try
		{
			if (args.Length > 1)
			{
				string labelID = "";
				string source = "";
				// When an argument name repeats, the later value overwrites the earlier one.
				foreach (string arg in args)
				{
					if (arg.StartsWith("labelid"))
					{
						// Arguments take the form name:value, e.g. labelid:123 gives 123; an
						// argument without a colon throws here and reaches the outer catch.
						labelID = arg.Split(':')[1];
					}
					else if (arg.StartsWith("source"))
					{
						source = arg.Split(':')[1];
					}
				}
				// An absent source argument leaves source empty, so neither viewer matches and the error
				// message is shown.
				if (source.ToUpper().Equals("CC"))
				{
					frmLBUI01 viewer = new frmLBUI01
					{
						ShowInTaskbar = true,
						LabelID = labelID,
						IsInRunElabel = false
					};
					Application.Run(viewer);
				}
				else if (source.ToUpper().Equals("S"))
				{
					frmLBUI02 viewer = new frmLBUI02
					{
						ShowInTaskbar = true,
						LabelID = labelID,
						IsInRunElabel = false
					};
					Application.Run(viewer);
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
					openFilePath = args[0];
					if (openFilePath.Equals("/setup"))
					{
						// After the associations refresh, openFilePath is cleared so the workspace opens
						// with no file.
						SHChangeNotify(ChangeNotifyFlags.SHCNE_ASSOCCHANGED, ChangeNotifyEvent.SHCNF_IDLIST, IntPtr.Zero, IntPtr.Zero);
						openFilePath = "";
					}
				}
				Application.Run(new ELabel_New(openFilePath));
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message + "\r" + ex.StackTrace);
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
