using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using yncTechControls;
using yncTechControls.Controls;
using yncTechControls.Forms;
using yncTechControls.WebAPI;
using yncTechControls.WebAPI.Model;
using E_Label.Properties;


namespace E_Label;
public partial class Form1 : System.Windows.Forms.Form
{
	private IContainer components;

	private IconDropDown iconDropDown1;

	private IconDropDown iconDropDown2;

	private IconDropDown iconDropDown3;

	private GlassButton glassButton1;

	private GlassButton glassButton2;

	private SmartGrid smartGrid1;

	private ControlKeySettings controlKeySettings1;

	public Form1()
	{
		InitializeComponent();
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
		iconDropDown1 = new IconDropDown();
		iconDropDown2 = new IconDropDown();
		iconDropDown3 = new IconDropDown();
		glassButton1 = new GlassButton();
		glassButton2 = new GlassButton();
		smartGrid1 = new SmartGrid();
		controlKeySettings1 = new ControlKeySettings();
		SuspendLayout();
		iconDropDown1.Location = new Point(12, 12);
		iconDropDown2.Location = new Point(140, 12);
		iconDropDown3.Location = new Point(268, 12);
		glassButton1.Image = Resources.箭头上_arrow_up;
		glassButton1.Location = new Point(396, 10);
		glassButton1.Size = new Size(40, 26);
		glassButton2.Location = new Point(442, 10);
		glassButton2.Size = new Size(75, 26);
		smartGrid1.Location = new Point(12, 44);
		smartGrid1.Size = new Size(505, 240);
		controlKeySettings1.Location = new Point(12, 292);
		controlKeySettings1.Size = new Size(505, 60);
		ClientSize = new Size(529, 364);
		Controls.Add(iconDropDown1);
		Controls.Add(iconDropDown2);
		Controls.Add(iconDropDown3);
		Controls.Add(glassButton1);
		Controls.Add(glassButton2);
		Controls.Add(smartGrid1);
		Controls.Add(controlKeySettings1);
		Text = "Form1";
		ResumeLayout(false);
	}
}
