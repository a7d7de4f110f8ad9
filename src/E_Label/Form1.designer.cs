using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using yncTechControls;
using yncTechControls.Controls;
using yncTechControls.Forms;
using yncTechControls.WebAPI;
using yncTechControls.WebAPI.API;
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
}
