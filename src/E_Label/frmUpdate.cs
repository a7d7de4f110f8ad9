/*
 * Update dialog that shows Version's number and notes. A click downloads Version.DownloadUrl next
 * to the program's assembly, under the URL's file name, and reports either completion or the error
 * message. isUpdating ignores repeated clicks and refuses closing mid-download.
 */
using System;
using System.IO;
using System.Windows.Forms;
using yncTechControls.WebAPI;


namespace E_Label;
public partial class frmUpdate
{
	public frmUpdate()
	{
		InitializeComponent();
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);
		label1.Text = "新版本：" + Version.Version;
		textBox1.Text = Version.Notes;
	}

	private async void glassButton1_Click(object sender, EventArgs e)
	{
		if (isUpdating)
		{
			return;
		}
		isUpdating = true;
		label2.Text = "正在下载更新…";
		try
		{
			string fileName = Path.Combine(Path.GetDirectoryName(typeof(frmUpdate).Assembly.Location), Path.GetFileName(new Uri(Version.DownloadUrl).LocalPath));
			await WebApiClient.DownloadFileAsync(Version.DownloadUrl, fileName);
			label2.Text = "更新完成";
		}
		catch (Exception ex)
		{
			label2.Text = "更新失败：" + ex.Message;
		}
		isUpdating = false;
	}

	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		// Using |= keeps any cancel that was already requested elsewhere.
		e.Cancel |= isUpdating;
		base.OnFormClosing(e);
	}
}
