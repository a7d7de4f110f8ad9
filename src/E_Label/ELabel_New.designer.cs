using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using yncTechControls.Controls;


namespace E_Label;
public partial class ELabel_New : Form
{
	private List<int> hotKeyIds;

	private bool isLoaded;

	private int lastLeft;

	private int lastTop;

	private int lastWidth;

	private int lastHeight;

	private bool isClosing;

	private IContainer components;

	private WorkSpaceSales workSpaceSales;

	[DllImport("user32.dll")]
	public static extern uint RegisterHotKey(IntPtr hWnd, uint id, uint fsModifiers, uint vk);

	[DllImport("user32.dll")]
	public static extern uint UnregisterHotKey(IntPtr hWnd, uint id);

	public string OpenFilePath { get; set; }

	public enum KeyFlags
	{
		MOD_ALT = 1,
		MOD_CONTROL = 2,
		MOD_SHIFT = 4,
		MOD_WIN = 8
	}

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
		workSpaceSales = new WorkSpaceSales();
		SuspendLayout();
		workSpaceSales.Dock = DockStyle.Fill;
		ClientSize = new Size(1024, 700);
		Controls.Add(workSpaceSales);
		Text = "E-Label 蜂鸟";
		ResumeLayout(false);
	}
}
