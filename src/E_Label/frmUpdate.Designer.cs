using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using yncTechControls.Controls;
using yncTechControls.WebAPI;
using yncTechControls.WebAPI.Model;


namespace E_Label;
public partial class frmUpdate : System.Windows.Forms.Form
{
	private bool isUpdating;

	private IContainer components;

	private System.Windows.Forms.TextBox textBox1;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private yncTechControls.Controls.GroupBox groupBox1;

	private GlassButton glassButton1;

	public VersionInfo Version { get; set; }

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		groupBox1 = new yncTechControls.Controls.GroupBox();
		textBox1 = new System.Windows.Forms.TextBox();
		label1 = new System.Windows.Forms.Label();
		label2 = new System.Windows.Forms.Label();
		glassButton1 = new GlassButton();
		groupBox1.SuspendLayout();
		SuspendLayout();
		groupBox1.Controls.Add(textBox1);
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(glassButton1);
		groupBox1.Dock = DockStyle.Fill;
		groupBox1.Text = "发现新版本";
		label1.Location = new Point(12, 24);
		label1.Size = new Size(360, 20);
		textBox1.Location = new Point(12, 48);
		textBox1.Multiline = true;
		textBox1.ReadOnly = true;
		textBox1.ScrollBars = ScrollBars.Vertical;
		textBox1.Size = new Size(360, 160);
		label2.Location = new Point(12, 220);
		label2.Size = new Size(250, 40);
		glassButton1.Location = new Point(272, 220);
		glassButton1.Size = new Size(100, 30);
		glassButton1.Text = "立即更新";
		glassButton1.Click += glassButton1_Click;
		ClientSize = new Size(384, 270);
		Controls.Add(groupBox1);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "软件更新";
		groupBox1.ResumeLayout(false);
		ResumeLayout(false);
	}
}
