// Stands in for the maker's yncTechControls library: only the members this program calls.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace yncTechControls
{
    public static class SystemConfig
    {
        // The program's folder: where this library lies beside the program's assemblies.
        private static readonly string Folder = Path.GetDirectoryName(typeof(SystemConfig).Assembly.Location);

        public static string LabelRepoFolder => Path.Combine(Folder, "LabelRepo");

        public static string LogsFolder => Path.Combine(Folder, "Logs");
    }

    public class LogHelper
    {
        public static LogHelper Current { get; } = new LogHelper();

        public void WriteError(Exception ex, string message)
        {
            Directory.CreateDirectory(SystemConfig.LogsFolder);
            File.AppendAllText(Path.Combine(SystemConfig.LogsFolder, DateTime.Now.ToString("yyyyMMdd") + ".log"), $"{DateTime.Now:HH:mm:ss} {message}\r\n{ex}\r\n");
        }
    }
}

namespace yncTechControls.Taskbar
{
    public enum ChangeNotifyFlags : uint { SHCNE_ASSOCCHANGED = 0x08000000 }

    public enum ChangeNotifyEvent : uint { SHCNF_IDLIST = 0 }
}

namespace yncTechControls.Controls
{
    public class GlassButton : Button { }

    public class GroupBox : System.Windows.Forms.GroupBox { }

    public class IconDropDown : ComboBox { }

    public class SmartGrid : DataGridView { }

    public class ControlKeySettings : UserControl { }

    /// <summary>The label workspace: a label is the picture file the label pipeline renders.</summary>
    public class WorkSpaceSales : UserControl
    {
        public WorkSpaceSales() => Controls.Add(new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom });

        public void OpenFile(string path) => ((PictureBox)Controls[0]).Image = Image.FromFile(path);
    }
}

namespace yncTechControls.Forms
{
    /// <summary>Label viewer: shows LabelRepoFolder/LabelID.jpg.</summary>
    public class frmLBUI01 : Form
    {
        public string LabelID { get; set; }

        public bool IsInRunElabel { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string path = Path.Combine(SystemConfig.LabelRepoFolder, LabelID + ".jpg");
            if (File.Exists(path))
            {
                var workSpace = new Controls.WorkSpaceSales { Dock = DockStyle.Fill };
                workSpace.OpenFile(path);
                Controls.Add(workSpace);
            }
            else
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, Text = "标签" + LabelID + "的图片不存在" });
            }
        }
    }
}

namespace yncTechControls.Forms.DeskTopForm
{
    public class frmLBUI02 : frmLBUI01 { }
}

namespace yncTechControls.WebAPI
{
    public static class WebApiClient
    {
        public static async Task DownloadFileAsync(string address, string fileName)
        {
            using (var client = new WebClient())
            {
                await client.DownloadFileTaskAsync(address, fileName);
            }
        }
    }
}

namespace yncTechControls.WebAPI.Model
{
    public class VersionInfo
    {
        public string Version { get; set; }

        public string Notes { get; set; }

        public string DownloadUrl { get; set; }
    }
}
