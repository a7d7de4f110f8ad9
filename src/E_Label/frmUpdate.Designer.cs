using System;
using System.ComponentModel;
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
}
