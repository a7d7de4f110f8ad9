/*
 * Main label window: after load it opens the file passed to the constructor, if there is one, and
 * registers Ctrl+Alt+E as hotkey id 1. Its place and size are tracked while the window is in
 * normal state, so that hotkey's WM_HOTKEY message can restore and activate the window at its last
 * place. Closing unregisters every recorded id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace E_Label;
public partial class ELabel_New
{
	public ELabel_New(string openFilePath)
	{
		InitializeComponent();
		OpenFilePath = openFilePath;
		hotKeyIds = new List<int>();
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		if (!string.IsNullOrEmpty(OpenFilePath))
		{
			workSpaceSales.OpenFile(OpenFilePath);
		}
		RegisterHotKey(Handle, 1, (uint)(KeyFlags.MOD_CONTROL | KeyFlags.MOD_ALT), (uint)Keys.E);
		hotKeyIds.Add(1);
		isLoaded = true;
		RememberBounds();
	}

	protected override void OnLocationChanged(EventArgs e)
	{
		base.OnLocationChanged(e);
		RememberBounds();
	}

	protected override void OnSizeChanged(EventArgs e)
	{
		base.OnSizeChanged(e);
		RememberBounds();
	}

	private void RememberBounds()
	{
		// Bounds from a minimised or maximised window, from before load, or from closing are
		// ignored, so the hotkey restores the last normal place.
		if (isLoaded && !isClosing && WindowState == FormWindowState.Normal)
		{
			lastLeft = Left;
			lastTop = Top;
			lastWidth = Width;
			lastHeight = Height;
		}
	}

	protected override void WndProc(ref Message m)
	{
		if (m.Msg == 0x0312 && hotKeyIds.Contains(m.WParam.ToInt32()))
		{
			WindowState = FormWindowState.Normal;
			SetBounds(lastLeft, lastTop, lastWidth, lastHeight);
			Activate();
		}
		base.WndProc(ref m);
	}

	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		isClosing = true;
		foreach (int id in hotKeyIds)
		{
			UnregisterHotKey(Handle, (uint)id);
		}
		base.OnFormClosing(e);
	}
}
