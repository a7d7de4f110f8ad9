/*
 * xUnit tests that start the Launcher's Main by reflection, inspect the first window it opens and
 * read private fields by name. They cover argument parsing choosing the workspace or a viewer,
 * logging of folder and paint failures, the performance report, hotkey restore and the update
 * dialog. The tests share the real LabelRepo and Logs folders beside the assemblies, and several
 * delete or recreate them first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using E_Label;
using Xunit;
using yncTechControls;
using yncTechControls.Forms;
using yncTechControls.Forms.DeskTopForm;
using yncTechControls.WebAPI.Model;

public class ProgramTests
{
    static readonly string Repo = SystemConfig.LabelRepoFolder, Logs = SystemConfig.LogsFolder;

    // Runs Main as the start does; check sees the first window it opens, which is then closed.
    static Form Start(Action<Form> check, params string[] args)
    {
        Form form = null;
        Exception error = null;
        EventHandler idle = null;
        idle = (s, e) =>
        {
            // The handler unhooks itself so the check runs once. A failing check is stored and
            // rethrown after Main returns, so the window is still closed first.
            Application.Idle -= idle;
            form = Application.OpenForms[0];
            try { check?.Invoke(form); } catch (Exception ex) { error = ex; }
            form.Close();
        };
        Application.Idle += idle;
        Type.GetType("Launcher.Program, Launcher").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        return error == null ? form : throw error;
    }

    static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Follows the workspace layout: its first control holds a PictureBox as its own first child,
    /// and Image stays null when no file was opened.
    /// </summary>
    static Image Shown(Form form) => ((PictureBox)form.Controls[0].Controls[0]).Image;

    static string Picture(string name)
    {
        Directory.CreateDirectory(Repo);
        new Bitmap(8, 8).Save(Path.Combine(Repo, name));
        return Path.Combine(Repo, name);
    }

    static void Delete(string folder)
    {
        if (Directory.Exists(folder)) Directory.Delete(folder, true);
    }

    [Fact]
    public void NoArgumentCreatesFoldersAndOpensEmptyWorkspace()
    {
        // Removing the repo first makes the folder assertion prove that Main creates it.
        Delete(Repo);
        Assert.IsType<ELabel_New>(Start(form => Assert.Null(Shown(form))));
        Assert.True(Directory.Exists(Repo) && Directory.Exists(Logs));
    }

    [Fact]
    public void LabelPathOpensInWorkspace() => Start(form => Assert.NotNull(Shown(form)), Picture("open.jpg"));

    [Fact]
    public void SetupOpensWorkspaceWithNoFile() => Assert.Equal("", ((ELabel_New)Start(null, "/setup")).OpenFilePath);

    [Fact]
    public void LabelIdAndSourcePickTheViewer()
    {
        Picture("L1.jpg");
        // Source CC opens frmLBUI01 and lower-case s opens frmLBUI02. Without LabelID.jpg, the
        // viewer shows its missing-picture text.
        Assert.IsType<frmLBUI01>(Start(form => Assert.NotNull(Shown(form)), "labelid:L1", "source:CC"));
        Assert.IsType<frmLBUI02>(Start(form => Assert.NotNull(Shown(form)), "labelid:L1", "source:s"));
        Start(form => Assert.Equal("标签none的图片不存在", form.Controls[0].Text), "labelid:none", "source:S");
    }

    [Fact]
    public void MissingOrUnknownSourceShowsMessage()
    {
        // A second argument without source:, or an unknown source, leaves the message in the
        // returned form's msgbox_text field.
        Assert.Equal("参数1不可缺少！或参数不正确", Field<string>(Start(null, "labelid:L1", "x"), "msgbox_text"));
        Assert.Equal("参数1不可缺少！或参数不正确", Field<string>(Start(null, "labelid:L1", "source:XY"), "msgbox_text"));
    }

    [Fact]
    public void FolderFailureIsLoggedAndWorkspaceOpens()
    {
        Delete(Repo);
        Delete(Logs);
        // A plain file named like the repo makes folder creation throw IOException, and the paint
        // handler throws FormatException inside Refresh. Both must reach the only log file in the
        // cleared Logs folder.
        File.WriteAllText(Repo, "");
        try
        {
            Assert.IsType<ELabel_New>(Start(form => { form.Paint += (s, e) => throw new FormatException(); form.Refresh(); }));
            string log = File.ReadAllText(Directory.GetFiles(Logs)[0]);
            Assert.Contains("IOException", log);
            Assert.Contains("FormatException", log);
        }
        finally
        {
            File.Delete(Repo);
        }
    }

    [Fact]
    public void PerformanceReportReadsCheckpoints()
    {
        Directory.CreateDirectory(Logs);
        File.WriteAllLines(Path.Combine(Logs, "Performance.txt"), new[] { "elabelClient=100", "BindingPictureBox=150", "BindingTextbox=160", "DataBind=200", "Search GD_MATNR_ELabelSetting=40" });
        // The expected figures come from these checkpoints via Test1 and Test2, negative values
        // included. readinfo gives 0 for any absent name.
        Assert.StartsWith("IO读取时间:100ms;\n反射赋值时间:50ms;\n绘图时间:40ms;\n存储转换时间:-200ms;", new PerformanceTest().Test1());
        Assert.Equal("Tabv角度测算40ms;\n逻辑判断-40ms;\n", new PerformanceTest().Test2());
    }

    // Needs a window manager on the display, so that the window really minimises.
    [Fact]
    public void HotkeyRestoresWindowAtItsPlace() => Start(form =>
    {
        form.SetBounds(40, 50, 600, 400);
        form.WindowState = FormWindowState.Minimized;
        Until(() => form.WindowState == FormWindowState.Minimized);
        // WM_HOTKEY goes to WndProc directly, and id 1 matches the id OnLoad recorded, so no real
        // key press is needed.
        form.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Message.Create(form.Handle, 0x0312, (IntPtr)1, IntPtr.Zero) });
        Until(() => form.WindowState == FormWindowState.Normal && Form.ActiveForm == form);
        Assert.Equal(FormWindowState.Normal, form.WindowState);
        Assert.Equal(new Rectangle(40, 50, 600, 400), form.Bounds);
        Assert.Same(form, Form.ActiveForm);
    });

    static void Until(Func<bool> done)
    {
        // Polls up to 300 times at 10 ms, about three seconds, while pumping messages. On timeout
        // it returns silently and leaves the failure to the asserts that follow.
        for (int i = 0; i < 300 && !done(); i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    [Fact]
    public void UpdateFetchesPackageAndReportsFailure()
    {
        File.WriteAllText(Path.Combine(Logs, "pkg.zip"), "package");
        var form = Update(Path.Combine(Logs, "pkg.zip"));
        Assert.Equal("新版本：4.2", Field<Label>(form, "label1").Text);
        Assert.Equal("notes", Field<TextBox>(form, "textBox1").Text);
        Assert.Equal("更新完成", Field<Label>(form, "label2").Text);
        // Repo's parent is the program folder, where the dialog saves the download under the URL's
        // file name.
        Assert.Equal("package", File.ReadAllText(Path.Combine(Repo, "..", "pkg.zip")));
        Assert.StartsWith("更新失败：", Field<Label>(Update(Path.Combine(Logs, "none.zip")), "label2").Text);
    }

    // Clicks update once and closes the dialog as soon as it lets itself be closed.
    static frmUpdate Update(string path)
    {
        var form = new frmUpdate { Version = new VersionInfo { Version = "4.2", Notes = "notes", DownloadUrl = new Uri(path).AbsoluteUri } };
        var label2 = Field<Label>(form, "label2");
        EventHandler idle = (s, e) =>
        {
            // The click happens only while label2 is blank. Later idle passes just retry Close,
            // which the dialog cancels until the download ends, so Run returns with the final
            // status.
            if (label2.Text == "") Field<Button>(form, "glassButton1").PerformClick();
            form.Close();
        };
        Application.Idle += idle;
        Application.Run(form);
        Application.Idle -= idle;
        return form;
    }

    [Fact]
    public void Form1ShowsItsControlsWithArrowImage()
    {
        var form = new Form1();
        Assert.Equal(7, form.Controls.Count);
        Assert.NotNull(Field<Button>(form, "glassButton1").Image);
    }
}
