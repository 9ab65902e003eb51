/*
 * Provides a settings form for editing two XML parameter sets, a clock style and a global function
 * file, through nested tab pages on a Windows Mobile device. The constructor resolves both file
 * names through registry helpers, loads each file into a shared static object, keeps a master
 * object built from each one as the baseline for change detection, and then watches two registry
 * values so an outside change reloads the style. Page controls are created only when their tab is
 * first selected, and a bool in each page's Tag records whether it currently holds loaded data.
 * GetAllPageData copies those pages back into the shared objects before any comparison, load or
 * save. One soft key menu item acts as Load, Save or nothing, chosen by its current text, which
 * the tab handlers and the theme-fixed flag keep in step. Several resize handlers shrink the
 * visible panels while the input panel is up.
 */
using System;
using System.Xml;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsMobile.Status;
using Microsoft.WindowsCE.Forms;
using RalleTo.Form_Controls;
using RalleTo.Utils;
using RalleTo.XML_Params;

namespace RalleTo
{
	public class MainForm : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private TabControl Base_tabControl;
        private TabPage Style_tabPage;
        private TabControl Style_tabControl;
        private TabPage Style_Layout_tabPage;
        private TabPage Style_Face_tabPage;
        private TabPage Function_tabPage;
        private TabPage Style_Hands_tabPage;
        private TabPage Style_Digits_tabPage;
        private TabPage Style_MeetRing_tabPage;
        private TabPage Style_Date_tabPage;
        private TabPage Load_tabPage;
        private TabPage Save_tabPage;
        private Panel Load_panel;
        private ucTOCList LoadPage_TOCList;
        private Label LoadPage_Message_label;
        /// <summary>
        /// True only while styleLayoutPage1_ClockTypeChanged clears and re-adds tab pages; every
        /// selection handler and every page Refresh method checks it first and returns at once.
        /// </summary>
        private bool TabConstruction;
        /// <summary>
        /// Starts as a File entry named None and is replaced in the constructor before first use;
        /// regStyle_Changed, LoadPage_Load_button_Click and DoTheSave reassign it, and DoTheSave
        /// does so after every style write attempt, successful or not.
        /// </summary>
        private RalleTo.Utils.TOCEntry LoadedStyleFile = new RalleTo.Utils.TOCEntry("None", RalleTo.Utils.TOCEntry.e_TOCType.File);
        /// <summary>
        /// Set once in the constructor and never reassigned here, so every global save writes back
        /// to the same file whatever name the style is saved under.
        /// </summary>
        private RalleTo.Utils.TOCEntry LoadedFunctionFile = new RalleTo.Utils.TOCEntry("None", RalleTo.Utils.TOCEntry.e_TOCType.File);
        private Panel SaveAs_panel;
        private TextBox SaveAs_textbox;
        private ucTOCList SaveAs_TOCList;
        private Label label6;
        private Label label7;
        private Label label3;
        private Label CurrentStyle_label;
        private Label label2;
        private Label label1;
        private Panel Save_Main_panel;
        private MenuItem LoadSavemenuItem;
        private Pages.StyleLayoutPage styleLayoutPage1;
        private TabPage Style_StatusInfo_tabPage;
        private Pages.StyleFacePage styleFacePage1;
        private Pages.StyleHandsPage styleHandsPage1;
        private Pages.StyleDigitsPage styleDigitsPage1;
        private Pages.StyleMeetRingPage styleMeetRingPage1;
        private Pages.StyleDatePage styleDatePage1;
        private Pages.StyleStatusInfoPage styleStatusInfoPage1;
        private TabControl Function_tabControl;
        private TabPage Function_Clock_tabPage;
        private TabPage Function_Messaging_tabPage;
        private TabPage Function_Misc_tabPage;
        private Pages.FunctionClockPage functionClockPage1;
        private Pages.FunctionMessagingPage functionMessagingPage1;
        private Pages.FunctionMiscPage functionMiscPage1;
        private TabPage Function_MeetRing_tabPage;
        private Pages.FunctionGeneralPage functionGeneralPage1;
        private Pages.FunctionMeetRingPage functionMeetRingPage1;
        private TabPage Function_General_tabPage;
        private Pages.FunctionAppointmentsPage functionAppointmentsPage1;
        private TabPage Function_Appointments_tabPage;
        private TabPage About_tabPage;
        private Label About_Text;
        private Panel LoadDisabled_panel;
		private Panel LoadEnabled_panel;
        private Label LoadDisabled_label;
        private Panel SaveDisabled_panel;
        private Label SaveDisabled_label;
        /// <summary>
        /// Shown on the Load page when a theme-fixed style is active; Refresh_Load_Page puts the
        /// style's display name in place of {0}.
        /// </summary>
        private string LoadInlineText = "The currently selected Today theme has a fixed clock style referenced in the theme file.\r\n\r\n{0}\r\n\r\nYou can edit and save this style, but you cannot load any new style.";
        /// <summary>
        /// The Save As counterpart of LoadInlineText, filled the same way by Refresh_Save_Page with
        /// the display name at {0}.
        /// </summary>
        private string SaveInlineText = "The currently selected Today theme has a fixed clock style referenced in the theme file.\r\n\r\n{0}\r\n\r\nYou can edit and save this style, but you cannot save the style under a new name.";
        /// <summary>
        /// Format string for the About page: Refresh_About_Page supplies the registry plugin
        /// version as {0} and Defs.ProgramVersion as {1}.
        /// </summary>
        private string AboutText = "Northwind Software \r\nToday Clock Plugin\r\n\r\nClock plugin version: {0}\r\nSettings program version: {1}\r\n\r\nFor more information, please visit \r\nwww.northwind.example";
        private InputPanel inputPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel Save_Resize_panel;
        private Panel About_panel;
        private Panel panel3;
		private Panel Style_Hands_tabPage_panel;
		private Panel Style_Digits_tabPage_panel;
		private Panel Style_Face_tabPage_panel;
        private Panel Function_General_tabPage_panel;
        private Panel Function_Clock_tabPage_panel;
        private Panel Function_MeetRing_tabPage_panel;
        private Panel Function_Messaging_tabPage_panel;
        private Panel Function_Misc_tabPage_panel;
        private Panel Style_Layout_tabPage_panel;
        private Panel Style_Date_tabPage_panel;
        private Panel Style_MeetRing_tabPage_panel;
        private Panel Style_StatusInfo_tabPage_panel;
        private Panel Function_Appointments_tabPage_panel;
        /// <summary>
        /// Public and static, so any code in the program reaches the same instance; pages receive
        /// it in Refresh and write edits back into it through GetPageData.
        /// </summary>
        public static RalleTo.XML_Params.sStyle style;
        /// <summary>
        /// Baseline for style, rebuilt from style after every load and every successful style
        /// write; Refresh_Load_Page, LoadPage_Load_button_Click and DoTheSave compare style against
        /// it to detect unsaved edits.
        /// </summary>
        public static RalleTo.XML_Params.sStyle MasterStyle;
        /// <summary>
        /// Set through the ref argument of GetStyleFileName in the constructor and in
        /// regStyle_Changed; when true, the Load and Save As pages show their disabled panels and
        /// the soft key is left blank on the Load tab.
        /// </summary>
        private static bool InlineStyleUsed;
        /// <summary>
        /// Global settings object shared the same way as style; its baseline MasterFunction is
        /// rebuilt only after a successful global write.
        /// </summary>
        public static RalleTo.XML_Params.fFunction function;
        public static RalleTo.XML_Params.fFunction MasterFunction;
        /// <summary>
        /// tabsLoaded and LoadedtabState let ClockTypeChanged skip a rebuild when the wanted tab
        /// set is already shown; LoadedtabState is true for the digital set.
        /// </summary>
        bool tabsLoaded = false;
        bool LoadedtabState = false;
        /// <summary>
        /// Passed by ref to the sStyle constructor and later to style.Write, so the load and the
        /// save of the style share this one field; xmlFunctionFile plays the same role for
        /// function.
        /// </summary>
        System.Xml.XmlDocument xmlStyleFile = null;
        System.Xml.XmlDocument xmlFunctionFile = null;
        /// <summary>
        /// Both watchers raise regStyle_Changed; Load_Style and SaveAs_Savebutton_Click unhook only
        /// regStyle around their own registry writes, while regInlineStyle stays attached
        /// throughout.
        /// </summary>
        RegistryState regStyle, regInlineStyle;
        /// <summary>
        /// Set only by Refresh_Save_Page on the usable Save As page and cleared by every outer,
        /// Style or Global selection change, so it is true only while the Save As page was the last
        /// one refreshed.
        /// </summary>
        bool SaveAsPageActive;

		/// <summary>
		/// Disposes the designer container only on an explicit dispose with a non-null container;
		/// the base class call runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                if (components != null)
                {
                    components.Dispose();
                }

			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the fixed control tree: a five-page outer tab control for Load, Save As, Global,
		/// Style and About, where the Global and Style pages each hold an inner tab control whose
		/// pages contain one auto-scrolling panel docked to the top. Every inner panel routes
		/// Resize to TabPage_panel_Resize. The page order set here for the inner controls is
		/// replaced at runtime by styleLayoutPage1_ClockTypeChanged, and the soft key starts with
		/// the text Save.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.LoadSavemenuItem = new System.Windows.Forms.MenuItem();
            this.Base_tabControl = new System.Windows.Forms.TabControl();
            this.Load_tabPage = new System.Windows.Forms.TabPage();
            this.Load_panel = new System.Windows.Forms.Panel();
            this.LoadEnabled_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LoadPage_TOCList = new RalleTo.Form_Controls.ucTOCList();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LoadPage_Message_label = new System.Windows.Forms.Label();
            this.LoadDisabled_panel = new System.Windows.Forms.Panel();
            this.LoadDisabled_label = new System.Windows.Forms.Label();
            this.Save_tabPage = new System.Windows.Forms.TabPage();
            this.Save_Resize_panel = new System.Windows.Forms.Panel();
            this.Save_Main_panel = new System.Windows.Forms.Panel();
            this.SaveAs_panel = new System.Windows.Forms.Panel();
            this.SaveAs_TOCList = new RalleTo.Form_Controls.ucTOCList();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SaveAs_textbox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SaveDisabled_panel = new System.Windows.Forms.Panel();
            this.SaveDisabled_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Function_tabPage = new System.Windows.Forms.TabPage();
            this.Function_tabControl = new System.Windows.Forms.TabControl();
            this.Function_General_tabPage = new System.Windows.Forms.TabPage();
            this.Function_General_tabPage_panel = new System.Windows.Forms.Panel();
            this.Function_Clock_tabPage = new System.Windows.Forms.TabPage();
            this.Function_Clock_tabPage_panel = new System.Windows.Forms.Panel();
            this.Function_MeetRing_tabPage = new System.Windows.Forms.TabPage();
            this.Function_MeetRing_tabPage_panel = new System.Windows.Forms.Panel();
            this.Function_Messaging_tabPage = new System.Windows.Forms.TabPage();
            this.Function_Messaging_tabPage_panel = new System.Windows.Forms.Panel();
            this.Function_Misc_tabPage = new System.Windows.Forms.TabPage();
            this.Function_Misc_tabPage_panel = new System.Windows.Forms.Panel();
            this.Function_Appointments_tabPage = new System.Windows.Forms.TabPage();
            this.Function_Appointments_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_tabPage = new System.Windows.Forms.TabPage();
            this.Style_tabControl = new System.Windows.Forms.TabControl();
            this.Style_Layout_tabPage = new System.Windows.Forms.TabPage();
            this.Style_Layout_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_Digits_tabPage = new System.Windows.Forms.TabPage();
            this.Style_Digits_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_Face_tabPage = new System.Windows.Forms.TabPage();
            this.Style_Face_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_Hands_tabPage = new System.Windows.Forms.TabPage();
            this.Style_Hands_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_Date_tabPage = new System.Windows.Forms.TabPage();
            this.Style_Date_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_MeetRing_tabPage = new System.Windows.Forms.TabPage();
            this.Style_MeetRing_tabPage_panel = new System.Windows.Forms.Panel();
            this.Style_StatusInfo_tabPage = new System.Windows.Forms.TabPage();
            this.Style_StatusInfo_tabPage_panel = new System.Windows.Forms.Panel();
            this.About_tabPage = new System.Windows.Forms.TabPage();
            this.About_panel = new System.Windows.Forms.Panel();
            this.About_Text = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CurrentStyle_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.Base_tabControl.SuspendLayout();
            this.Load_tabPage.SuspendLayout();
            this.Load_panel.SuspendLayout();
            this.LoadEnabled_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.LoadDisabled_panel.SuspendLayout();
            this.Save_tabPage.SuspendLayout();
            this.Save_Resize_panel.SuspendLayout();
            this.Save_Main_panel.SuspendLayout();
            this.SaveAs_panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SaveDisabled_panel.SuspendLayout();
            this.Function_tabPage.SuspendLayout();
            this.Function_tabControl.SuspendLayout();
            this.Function_General_tabPage.SuspendLayout();
            this.Function_Clock_tabPage.SuspendLayout();
            this.Function_MeetRing_tabPage.SuspendLayout();
            this.Function_Messaging_tabPage.SuspendLayout();
            this.Function_Misc_tabPage.SuspendLayout();
            this.Function_Appointments_tabPage.SuspendLayout();
            this.Style_tabPage.SuspendLayout();
            this.Style_tabControl.SuspendLayout();
            this.Style_Layout_tabPage.SuspendLayout();
            this.Style_Digits_tabPage.SuspendLayout();
            this.Style_Face_tabPage.SuspendLayout();
            this.Style_Hands_tabPage.SuspendLayout();
            this.Style_Date_tabPage.SuspendLayout();
            this.Style_MeetRing_tabPage.SuspendLayout();
            this.Style_StatusInfo_tabPage.SuspendLayout();
            this.About_tabPage.SuspendLayout();
            this.About_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.LoadSavemenuItem);
            // 
            // LoadSavemenuItem
            // 
            this.LoadSavemenuItem.Text = "Save";
            this.LoadSavemenuItem.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // Base_tabControl
            // 
            this.Base_tabControl.Controls.Add(this.Load_tabPage);
            this.Base_tabControl.Controls.Add(this.Save_tabPage);
            this.Base_tabControl.Controls.Add(this.Function_tabPage);
            this.Base_tabControl.Controls.Add(this.Style_tabPage);
            this.Base_tabControl.Controls.Add(this.About_tabPage);
            this.Base_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Base_tabControl.Location = new System.Drawing.Point(0, 0);
            this.Base_tabControl.Name = "Base_tabControl";
            this.Base_tabControl.SelectedIndex = 0;
            this.Base_tabControl.Size = new System.Drawing.Size(240, 268);
            this.Base_tabControl.TabIndex = 0;
            this.Base_tabControl.SelectedIndexChanged += new System.EventHandler(this.Base_tabControl_SelectedIndexChanged);
            // 
            // Load_tabPage
            // 
            this.Load_tabPage.Controls.Add(this.Load_panel);
            this.Load_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Load_tabPage.Name = "Load_tabPage";
            this.Load_tabPage.Size = new System.Drawing.Size(240, 245);
            this.Load_tabPage.Text = "Load...";
            // 
            // Load_panel
            // 
            this.Load_panel.Controls.Add(this.LoadEnabled_panel);
            this.Load_panel.Controls.Add(this.LoadDisabled_panel);
            this.Load_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Load_panel.Location = new System.Drawing.Point(0, 0);
            this.Load_panel.Name = "Load_panel";
            this.Load_panel.Size = new System.Drawing.Size(240, 245);
            this.Load_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.Load_panel_Paint);
			// 
			// LoadEnabled_panel
			// 
			this.LoadEnabled_panel.Controls.Add(this.panel1);
			this.LoadEnabled_panel.Controls.Add(this.panel2);
			this.LoadEnabled_panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LoadEnabled_panel.Location = new System.Drawing.Point(0, 0);
			this.LoadEnabled_panel.Name = "LoadEnabled_panel";
			this.LoadEnabled_panel.Size = new System.Drawing.Size(240, 245);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LoadPage_TOCList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 204);
            // 
            // LoadPage_TOCList
            // 
            this.LoadPage_TOCList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadPage_TOCList.Location = new System.Drawing.Point(8, 6);
            this.LoadPage_TOCList.Name = "LoadPage_TOCList";
            this.LoadPage_TOCList.Size = new System.Drawing.Size(226, 198);
            this.LoadPage_TOCList.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LoadPage_Message_label);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 204);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 41);
            // 
            // LoadPage_Message_label
            // 
            this.LoadPage_Message_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadPage_Message_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LoadPage_Message_label.Location = new System.Drawing.Point(6, 6);
            this.LoadPage_Message_label.Name = "LoadPage_Message_label";
            this.LoadPage_Message_label.Size = new System.Drawing.Size(228, 32);
            this.LoadPage_Message_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LoadDisabled_panel
            // 
            this.LoadDisabled_panel.Controls.Add(this.LoadDisabled_label);
            this.LoadDisabled_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadDisabled_panel.Location = new System.Drawing.Point(0, 0);
            this.LoadDisabled_panel.Name = "LoadDisabled_panel";
            this.LoadDisabled_panel.Size = new System.Drawing.Size(240, 245);
            // 
            // LoadDisabled_label
            // 
            this.LoadDisabled_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadDisabled_label.Location = new System.Drawing.Point(6, 6);
            this.LoadDisabled_label.Name = "LoadDisabled_label";
            this.LoadDisabled_label.Size = new System.Drawing.Size(228, 234);
            this.LoadDisabled_label.Text = "label5";
            this.LoadDisabled_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Save_tabPage
            // 
            this.Save_tabPage.Controls.Add(this.Save_Resize_panel);
            this.Save_tabPage.Controls.Add(this.label7);
            this.Save_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Save_tabPage.Name = "Save_tabPage";
            this.Save_tabPage.Size = new System.Drawing.Size(232, 242);
            this.Save_tabPage.Text = "Save As...";
            // 
            // Save_Resize_panel
            // 
            this.Save_Resize_panel.Controls.Add(this.Save_Main_panel);
            this.Save_Resize_panel.Controls.Add(this.SaveDisabled_panel);
            this.Save_Resize_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Save_Resize_panel.Location = new System.Drawing.Point(0, 0);
            this.Save_Resize_panel.Name = "Save_Resize_panel";
            this.Save_Resize_panel.Size = new System.Drawing.Size(232, 242);
            // 
            // Save_Main_panel
            // 
            this.Save_Main_panel.Controls.Add(this.SaveAs_panel);
            this.Save_Main_panel.Controls.Add(this.panel3);
            this.Save_Main_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Save_Main_panel.Location = new System.Drawing.Point(0, 0);
            this.Save_Main_panel.Name = "Save_Main_panel";
            this.Save_Main_panel.Size = new System.Drawing.Size(232, 240);
            // 
            // SaveAs_panel
            // 
            this.SaveAs_panel.Controls.Add(this.SaveAs_TOCList);
            this.SaveAs_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SaveAs_panel.Location = new System.Drawing.Point(0, 0);
            this.SaveAs_panel.Name = "SaveAs_panel";
            this.SaveAs_panel.Size = new System.Drawing.Size(232, 193);
            // 
            // SaveAs_TOCList
            // 
            this.SaveAs_TOCList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveAs_TOCList.Location = new System.Drawing.Point(6, 6);
            this.SaveAs_TOCList.Name = "SaveAs_TOCList";
            this.SaveAs_TOCList.Size = new System.Drawing.Size(220, 187);
            this.SaveAs_TOCList.TabIndex = 2;
            this.SaveAs_TOCList.SelectedIndexChanged += new System.EventHandler(this.SaveAs_TOCList_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.SaveAs_textbox);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 193);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(232, 47);
            // 
            // SaveAs_textbox
            // 
            this.SaveAs_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveAs_textbox.Location = new System.Drawing.Point(6, 18);
            this.SaveAs_textbox.Name = "SaveAs_textbox";
            this.SaveAs_textbox.Size = new System.Drawing.Size(220, 21);
            this.SaveAs_textbox.TabIndex = 3;
            this.SaveAs_textbox.Text = "textBox1";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 20);
            this.label6.Text = "New name:";
            // 
            // SaveDisabled_panel
            // 
            this.SaveDisabled_panel.Controls.Add(this.SaveDisabled_label);
            this.SaveDisabled_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SaveDisabled_panel.Location = new System.Drawing.Point(0, 0);
            this.SaveDisabled_panel.Name = "SaveDisabled_panel";
            this.SaveDisabled_panel.Size = new System.Drawing.Size(232, 242);
            // 
            // SaveDisabled_label
            // 
            this.SaveDisabled_label.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveDisabled_label.Location = new System.Drawing.Point(6, 6);
            this.SaveDisabled_label.Name = "SaveDisabled_label";
            this.SaveDisabled_label.Size = new System.Drawing.Size(218, 233);
            this.SaveDisabled_label.Text = "label5";
            this.SaveDisabled_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(228, 240);
            this.label7.Text = "Existing styles:";
            // 
            // Function_tabPage
            // 
            this.Function_tabPage.Controls.Add(this.Function_tabControl);
            this.Function_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_tabPage.Name = "Function_tabPage";
            this.Function_tabPage.Size = new System.Drawing.Size(232, 242);
            this.Function_tabPage.Text = "Global";
            // 
            // Function_tabControl
            // 
            this.Function_tabControl.Controls.Add(this.Function_General_tabPage);
            this.Function_tabControl.Controls.Add(this.Function_Clock_tabPage);
            this.Function_tabControl.Controls.Add(this.Function_MeetRing_tabPage);
            this.Function_tabControl.Controls.Add(this.Function_Messaging_tabPage);
            this.Function_tabControl.Controls.Add(this.Function_Misc_tabPage);
            this.Function_tabControl.Controls.Add(this.Function_Appointments_tabPage);
            this.Function_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Function_tabControl.Location = new System.Drawing.Point(0, 0);
            this.Function_tabControl.Name = "Function_tabControl";
            this.Function_tabControl.SelectedIndex = 0;
            this.Function_tabControl.Size = new System.Drawing.Size(232, 242);
            this.Function_tabControl.TabIndex = 0;
            this.Function_tabControl.SelectedIndexChanged += new System.EventHandler(this.Function_tabControl_SelectedIndexChanged);
            // 
            // Function_General_tabPage
            // 
            this.Function_General_tabPage.Controls.Add(this.Function_General_tabPage_panel);
            this.Function_General_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_General_tabPage.Name = "Function_General_tabPage";
            this.Function_General_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Function_General_tabPage.Text = "General";
            this.Function_General_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Function_General_tabPage_panel
            // 
            this.Function_General_tabPage_panel.AutoScroll = true;
            this.Function_General_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_General_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_General_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_General_tabPage_panel.Name = "Function_General_tabPage_panel";
            this.Function_General_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Function_General_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Function_Clock_tabPage
            // 
            this.Function_Clock_tabPage.Controls.Add(this.Function_Clock_tabPage_panel);
            this.Function_Clock_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_Clock_tabPage.Name = "Function_Clock_tabPage";
            this.Function_Clock_tabPage.Size = new System.Drawing.Size(224, 216);
            this.Function_Clock_tabPage.Text = "Clock";
            this.Function_Clock_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Function_Clock_tabPage_panel
            // 
            this.Function_Clock_tabPage_panel.AutoScroll = true;
            this.Function_Clock_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_Clock_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_Clock_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_Clock_tabPage_panel.Name = "Function_Clock_tabPage_panel";
            this.Function_Clock_tabPage_panel.Size = new System.Drawing.Size(224, 100);
            this.Function_Clock_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Function_MeetRing_tabPage
            // 
            this.Function_MeetRing_tabPage.AutoScroll = true;
            this.Function_MeetRing_tabPage.Controls.Add(this.Function_MeetRing_tabPage_panel);
            this.Function_MeetRing_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_MeetRing_tabPage.Name = "Function_MeetRing_tabPage";
            this.Function_MeetRing_tabPage.Size = new System.Drawing.Size(224, 216);
            this.Function_MeetRing_tabPage.Text = "MeetRing";
            this.Function_MeetRing_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Function_MeetRing_tabPage_panel
            // 
            this.Function_MeetRing_tabPage_panel.AutoScroll = true;
            this.Function_MeetRing_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_MeetRing_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_MeetRing_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_MeetRing_tabPage_panel.Name = "Function_MeetRing_tabPage_panel";
            this.Function_MeetRing_tabPage_panel.Size = new System.Drawing.Size(224, 100);
            this.Function_MeetRing_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Function_Messaging_tabPage
            // 
            this.Function_Messaging_tabPage.Controls.Add(this.Function_Messaging_tabPage_panel);
            this.Function_Messaging_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_Messaging_tabPage.Name = "Function_Messaging_tabPage";
            this.Function_Messaging_tabPage.Size = new System.Drawing.Size(224, 216);
            this.Function_Messaging_tabPage.Text = "Messaging";
            this.Function_Messaging_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Function_Messaging_tabPage_panel
            // 
            this.Function_Messaging_tabPage_panel.AutoScroll = true;
            this.Function_Messaging_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_Messaging_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_Messaging_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_Messaging_tabPage_panel.Name = "Function_Messaging_tabPage_panel";
            this.Function_Messaging_tabPage_panel.Size = new System.Drawing.Size(224, 100);
            this.Function_Messaging_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Function_Misc_tabPage
            // 
            this.Function_Misc_tabPage.Controls.Add(this.Function_Misc_tabPage_panel);
            this.Function_Misc_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_Misc_tabPage.Name = "Function_Misc_tabPage";
            this.Function_Misc_tabPage.Size = new System.Drawing.Size(224, 216);
            this.Function_Misc_tabPage.Text = "Misc";
            this.Function_Misc_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Function_Misc_tabPage_panel
            // 
            this.Function_Misc_tabPage_panel.AutoScroll = true;
            this.Function_Misc_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_Misc_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_Misc_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_Misc_tabPage_panel.Name = "Function_Misc_tabPage_panel";
            this.Function_Misc_tabPage_panel.Size = new System.Drawing.Size(224, 100);
            this.Function_Misc_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Function_Appointments_tabPage
            // 
            this.Function_Appointments_tabPage.Controls.Add(this.Function_Appointments_tabPage_panel);
            this.Function_Appointments_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Function_Appointments_tabPage.Name = "Function_Appointments_tabPage";
            this.Function_Appointments_tabPage.Size = new System.Drawing.Size(224, 216);
            this.Function_Appointments_tabPage.Text = "Appointments";
            // 
            // Function_Appointments_tabPage_panel
            // 
            this.Function_Appointments_tabPage_panel.AutoScroll = true;
            this.Function_Appointments_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Function_Appointments_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Function_Appointments_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Function_Appointments_tabPage_panel.Name = "Function_Appointments_tabPage_panel";
            this.Function_Appointments_tabPage_panel.Size = new System.Drawing.Size(224, 100);
            this.Function_Appointments_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_tabPage
            // 
            this.Style_tabPage.Controls.Add(this.Style_tabControl);
            this.Style_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_tabPage.Name = "Style_tabPage";
            this.Style_tabPage.Size = new System.Drawing.Size(232, 242);
            this.Style_tabPage.Text = "Style";
            // 
            // Style_tabControl
            // 
            this.Style_tabControl.Controls.Add(this.Style_Layout_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_Digits_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_Face_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_Hands_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_Date_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_MeetRing_tabPage);
            this.Style_tabControl.Controls.Add(this.Style_StatusInfo_tabPage);
            this.Style_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Style_tabControl.Location = new System.Drawing.Point(0, 0);
            this.Style_tabControl.Name = "Style_tabControl";
            this.Style_tabControl.SelectedIndex = 0;
            this.Style_tabControl.Size = new System.Drawing.Size(232, 242);
            this.Style_tabControl.TabIndex = 0;
            this.Style_tabControl.SelectedIndexChanged += new System.EventHandler(this.Style_tabControl_SelectedIndexChanged);
            // 
            // Style_Layout_tabPage
            // 
            this.Style_Layout_tabPage.Controls.Add(this.Style_Layout_tabPage_panel);
            this.Style_Layout_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_Layout_tabPage.Name = "Style_Layout_tabPage";
            this.Style_Layout_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_Layout_tabPage.Text = "Layout";
            this.Style_Layout_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_Layout_tabPage_panel
            // 
            this.Style_Layout_tabPage_panel.AutoScroll = true;
            this.Style_Layout_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_Layout_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_Layout_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_Layout_tabPage_panel.Name = "Style_Layout_tabPage_panel";
            this.Style_Layout_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_Layout_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_Digits_tabPage
            // 
            this.Style_Digits_tabPage.Controls.Add(this.Style_Digits_tabPage_panel);
            this.Style_Digits_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_Digits_tabPage.Name = "Style_Digits_tabPage";
            this.Style_Digits_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_Digits_tabPage.Text = "Digits";
            this.Style_Digits_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_Digits_tabPage_panel
            // 
            this.Style_Digits_tabPage_panel.AutoScroll = true;
            this.Style_Digits_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_Digits_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_Digits_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_Digits_tabPage_panel.Name = "Style_Digits_tabPage_panel";
            this.Style_Digits_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_Digits_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_Face_tabPage
            // 
            this.Style_Face_tabPage.Controls.Add(this.Style_Face_tabPage_panel);
            this.Style_Face_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_Face_tabPage.Name = "Style_Face_tabPage";
            this.Style_Face_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_Face_tabPage.Text = "Face";
            this.Style_Face_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_Face_tabPage_panel
            // 
            this.Style_Face_tabPage_panel.AutoScroll = true;
            this.Style_Face_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_Face_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_Face_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_Face_tabPage_panel.Name = "Style_Face_tabPage_panel";
            this.Style_Face_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_Face_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_Hands_tabPage
            // 
            this.Style_Hands_tabPage.Controls.Add(this.Style_Hands_tabPage_panel);
            this.Style_Hands_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_Hands_tabPage.Name = "Style_Hands_tabPage";
            this.Style_Hands_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_Hands_tabPage.Text = "Hands";
            this.Style_Hands_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_Hands_tabPage_panel
            // 
            this.Style_Hands_tabPage_panel.AutoScroll = true;
            this.Style_Hands_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_Hands_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_Hands_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_Hands_tabPage_panel.Name = "Style_Hands_tabPage_panel";
            this.Style_Hands_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_Hands_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_Date_tabPage
            // 
            this.Style_Date_tabPage.Controls.Add(this.Style_Date_tabPage_panel);
            this.Style_Date_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_Date_tabPage.Name = "Style_Date_tabPage";
            this.Style_Date_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_Date_tabPage.Text = "Date";
            this.Style_Date_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_Date_tabPage_panel
            // 
            this.Style_Date_tabPage_panel.AutoScroll = true;
            this.Style_Date_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_Date_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_Date_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_Date_tabPage_panel.Name = "Style_Date_tabPage_panel";
            this.Style_Date_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_Date_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_MeetRing_tabPage
            // 
            this.Style_MeetRing_tabPage.Controls.Add(this.Style_MeetRing_tabPage_panel);
            this.Style_MeetRing_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_MeetRing_tabPage.Name = "Style_MeetRing_tabPage";
            this.Style_MeetRing_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_MeetRing_tabPage.Text = "MeetRing";
            this.Style_MeetRing_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_MeetRing_tabPage_panel
            // 
            this.Style_MeetRing_tabPage_panel.AutoScroll = true;
            this.Style_MeetRing_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_MeetRing_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_MeetRing_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_MeetRing_tabPage_panel.Name = "Style_MeetRing_tabPage_panel";
            this.Style_MeetRing_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_MeetRing_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // Style_StatusInfo_tabPage
            // 
            this.Style_StatusInfo_tabPage.Controls.Add(this.Style_StatusInfo_tabPage_panel);
            this.Style_StatusInfo_tabPage.Location = new System.Drawing.Point(0, 0);
            this.Style_StatusInfo_tabPage.Name = "Style_StatusInfo_tabPage";
            this.Style_StatusInfo_tabPage.Size = new System.Drawing.Size(232, 219);
            this.Style_StatusInfo_tabPage.Text = "Info";
            this.Style_StatusInfo_tabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.TabPage_Paint);
            // 
            // Style_StatusInfo_tabPage_panel
            // 
            this.Style_StatusInfo_tabPage_panel.AutoScroll = true;
            this.Style_StatusInfo_tabPage_panel.AutoScrollMargin = new System.Drawing.Size(20, 0);
            this.Style_StatusInfo_tabPage_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Style_StatusInfo_tabPage_panel.Location = new System.Drawing.Point(0, 0);
            this.Style_StatusInfo_tabPage_panel.Name = "Style_StatusInfo_tabPage_panel";
            this.Style_StatusInfo_tabPage_panel.Size = new System.Drawing.Size(232, 100);
            this.Style_StatusInfo_tabPage_panel.Resize += new System.EventHandler(this.TabPage_panel_Resize);
            // 
            // About_tabPage
            // 
            this.About_tabPage.Controls.Add(this.About_panel);
            this.About_tabPage.Location = new System.Drawing.Point(0, 0);
            this.About_tabPage.Name = "About_tabPage";
            this.About_tabPage.Size = new System.Drawing.Size(232, 242);
            this.About_tabPage.Text = "About";
            // 
            // About_panel
            // 
            this.About_panel.Controls.Add(this.About_Text);
            this.About_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.About_panel.Location = new System.Drawing.Point(0, 0);
            this.About_panel.Name = "About_panel";
            this.About_panel.Size = new System.Drawing.Size(232, 242);
            // 
            // About_Text
            // 
            this.About_Text.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.About_Text.Location = new System.Drawing.Point(6, 6);
            this.About_Text.Name = "About_Text";
            this.About_Text.Size = new System.Drawing.Size(220, 230);
            this.About_Text.Text = "label5";
            this.About_Text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 20);
            this.label3.Text = "The currently loaded style is:";
            // 
            // CurrentStyle_label
            // 
            this.CurrentStyle_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentStyle_label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CurrentStyle_label.Location = new System.Drawing.Point(0, 32);
            this.CurrentStyle_label.Name = "CurrentStyle_label";
            this.CurrentStyle_label.Size = new System.Drawing.Size(224, 24);
            this.CurrentStyle_label.Text = "label1";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.Text = "New name:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Existing styles:";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.Base_tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "QUARITIX Clock Settings";
            this.Base_tabControl.ResumeLayout(false);
            this.Load_tabPage.ResumeLayout(false);
            this.Load_panel.ResumeLayout(false);
            this.LoadEnabled_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.LoadDisabled_panel.ResumeLayout(false);
            this.Save_tabPage.ResumeLayout(false);
            this.Save_Resize_panel.ResumeLayout(false);
            this.Save_Main_panel.ResumeLayout(false);
            this.SaveAs_panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.SaveDisabled_panel.ResumeLayout(false);
            this.Function_tabPage.ResumeLayout(false);
            this.Function_tabControl.ResumeLayout(false);
            this.Function_General_tabPage.ResumeLayout(false);
            this.Function_Clock_tabPage.ResumeLayout(false);
            this.Function_MeetRing_tabPage.ResumeLayout(false);
            this.Function_Messaging_tabPage.ResumeLayout(false);
            this.Function_Misc_tabPage.ResumeLayout(false);
            this.Function_Appointments_tabPage.ResumeLayout(false);
            this.Style_tabPage.ResumeLayout(false);
            this.Style_tabControl.ResumeLayout(false);
            this.Style_Layout_tabPage.ResumeLayout(false);
            this.Style_Digits_tabPage.ResumeLayout(false);
            this.Style_Face_tabPage.ResumeLayout(false);
            this.Style_Hands_tabPage.ResumeLayout(false);
            this.Style_Date_tabPage.ResumeLayout(false);
            this.Style_MeetRing_tabPage.ResumeLayout(false);
            this.Style_StatusInfo_tabPage.ResumeLayout(false);
            this.About_tabPage.ResumeLayout(false);
            this.About_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        /// <summary>
        /// The order of steps matters: file names are resolved first, the tab sets are built, the
        /// form is shown before either file is read, and the registry watchers are created only
        /// after Load_Style has written the style name, so that write cannot trigger a reload.
        /// </summary>
        public MainForm()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Only the display name from SplitFileName is used to build the entry, together with
            // the full file name and the path resolved for it; the extension outputs are not read
            // afterwards.
            string filename = Utils.Utils.GetFunctionFileName();
            string filepath = Utils.Utils.GetFilePath(filename);
            string name = string.Empty;
            string ext = string.Empty;
            string QUARITIXExt = string.Empty;
            TOC.SplitFileName(filename, ref name, ref ext, ref QUARITIXExt);
            LoadedFunctionFile = new TOCEntry(name, filename, filepath);

            // Besides returning the style file name, this call sets InlineStyleUsed through its
            // ref argument, which decides for the session whether Load and Save As are offered
            // until regStyle_Changed reads it again.
            filename = Utils.Utils.GetStyleFileName(ref InlineStyleUsed, Utils.Enums.Platform.AUTO);
            filepath = Utils.Utils.GetFilePath(filename);
            // The split outputs are reset to empty strings so the style split starts from the same
            // state as the global split above.
            name = string.Empty;
            ext = string.Empty;
            QUARITIXExt = string.Empty;
            TOC.SplitFileName(filename, ref name, ref ext, ref QUARITIXExt);
            LoadedStyleFile = new TOCEntry(name, filename, filepath);

            // Runs before any style is loaded, so style is still null here. The try/catch around
            // the DigitalClock assignment absorbs that; only the tab sets are built.
            styleLayoutPage1_ClockTypeChanged(null, new BoolEventArgs(true));
			// Fills the Load page before any file is read; the menu text it sets here is
			// overwritten by the Loading... text set just below.
			Refresh_Load_Page();

            // The form is shown and pumped before the file loads so the window appears with
            // "Loading..." instead of staying blank during the read.
            mainMenu1.MenuItems[0].Text = "Loading...";
            this.Show();
            Application.DoEvents();
            // Both files are read while the soft key shows Loading..., which matches neither
            // command in menuItem1_Click, so a tap during the read does nothing but toggle the
            // item's Enabled state.
            Load_Function();

            // Starting false means a Save before the Save As page is ever refreshed writes to the
            // loaded file.
            SaveAsPageActive = false;
            // Load_Style ends by calling ClockTypeChanged with the file's clock type, so an analog
            // style replaces the digital tab set built a few lines above.
            Load_Style();
            // With a theme-fixed style the menu text is left empty. menuItem1_Click matches only
            // "Load" and "Save", so the soft key then does nothing.
            if (InlineStyleUsed)
            {
                mainMenu1.MenuItems[0].Text = string.Empty;
            }
            else
            {
                mainMenu1.MenuItems[0].Text = "Load";
            }

            // Both registry values route to the same handler. A change to either the chosen style
            // file or the theme-fixed style triggers a full style reload.
            this.regStyle = new RegistryState(Defs.FullRegPath, "StyleParameterFile");
            // The second watched value sits under the Today settings path rather than the
            // program's own path used by the first.
            this.regInlineStyle = new RegistryState(Defs.FullTodayRegPath, "QUARITIXClockPluginFixedStyle");
            this.regStyle.Changed += new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);
            this.regInlineStyle.Changed += new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);

            // From here on, a size change of the Load or Save As container panel refits the inner
            // panel to the visible area.
            Load_panel.Resize += new EventHandler(Resize_Load_Page);
            Save_Resize_panel.Resize += new EventHandler(Resize_Save_Page);
        }

        /// <summary>
        /// Handles a change notification from either watcher. The sequence follows Load_Style but
        /// does not write the style name back to the registry, since the name was just read from
        /// there, and it ends by selecting the Load tab, which also raises
        /// Base_tabControl_SelectedIndexChanged when another tab was shown.
        /// </summary>
        private void regStyle_Changed(object sender, ChangeEventArgs e)
        {
            // Blocks for five seconds before re-reading the style file name, so the reload below
            // sees the registry as it stands after that pause. The UI does not respond during the
            // wait.
            System.Threading.Thread.Sleep(5000);
            // The ref argument refreshes InlineStyleUsed, so a switch to or from a theme-fixed
            // style changes whether the Load and Save As pages are enabled on their next refresh.
            string filename = Utils.Utils.GetStyleFileName(ref InlineStyleUsed, Utils.Enums.Platform.AUTO);
            string filepath = Utils.Utils.GetFilePath(filename);
            string name = string.Empty;
            string ext = string.Empty;
            string QUARITIXExt = string.Empty;
            TOC.SplitFileName(filename, ref name, ref ext, ref QUARITIXExt);
            LoadedStyleFile = new TOCEntry(name, filename, filepath);
            // The in-memory style is replaced with the file now named in the registry, and
            // MasterStyle becomes its baseline. Any unsaved edits are dropped without a prompt.
            style = new XML_Params.sStyle(LoadedStyleFile, ref xmlStyleFile);
            MasterStyle = new XML_Params.sStyle(style);
            // Clearing the page flags makes each page refill from the new style when it is next
            // shown. Without this, pages would keep showing the old style's values.
            ResetInformationValidFlags();
            // If the new style's clock type matches the tabs already shown, no rebuild happens and
            // the cleared flags alone make each page refill from the new style.
            styleLayoutPage1_ClockTypeChanged(null, new BoolEventArgs(style.Clock.Layout.DigitalClock.Value));
            // Refreshes the Load page for the new file; with InlineStyleUsed re-read, this also
            // switches between the enabled and disabled Load panels and sets the soft key text to
            // match.
            Refresh_Load_Page();
            // Jumps back to the Load tab so the user sees which style is now loaded.
            Base_tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Handles the Layout page's ClockTypeChanged event and the direct calls made after each
        /// load. e.state true selects the digital tab set; the same value is written into style, so
        /// the clock type saved later matches the tabs the user sees.
        /// </summary>
        private void styleLayoutPage1_ClockTypeChanged(object sender, BoolEventArgs e)
        {
            // Tabs are rebuilt only on the first call or when the clock type actually flips.
            // Repeated calls with the same state leave the tab pages as they are.
            if ((!tabsLoaded) || (LoadedtabState != e.state))
            {
                // Clearing and re-adding tab pages fires SelectedIndexChanged. While this flag is
                // set, those handlers and the page Refresh methods return at once, so no page is
                // created or filled mid-rebuild.
                TabConstruction = true;
                if (e.state)
                {
                    // style is null on the first call from the constructor. The exception is
                    // swallowed so the tab layout can still be built.
                    try
                    {
                        style.Clock.Layout.DigitalClock.Value = true;
                    }
                    catch
                    {
                    }
                    // The digital layout shows Digits instead of Face, Hands and MeetRing. Every
                    // page stays a field, so pages left out keep their controls and data.
                    Style_tabControl.Controls.Clear();
                    // The Layout page is first in both sets, so index 0 is the same page after a
                    // flip and the control that raised the event stays reachable.
                    Style_tabControl.Controls.Add(Style_Layout_tabPage);
                    Style_tabControl.Controls.Add(Style_Digits_tabPage);
                    Style_tabControl.Controls.Add(Style_Date_tabPage);
                    Style_tabControl.Controls.Add(Style_StatusInfo_tabPage);

                    // The Function tab set is the same for both clock types. It is rebuilt anyway
                    // because Clear() empties it.
                    Function_tabControl.Controls.Clear();
                    Function_tabControl.Controls.Add(Function_General_tabPage);
                    Function_tabControl.Controls.Add(Function_Clock_tabPage);
                    Function_tabControl.Controls.Add(Function_MeetRing_tabPage);
                    Function_tabControl.Controls.Add(Function_Appointments_tabPage);
                    Function_tabControl.Controls.Add(Function_Messaging_tabPage);
                    Function_tabControl.Controls.Add(Function_Misc_tabPage);
                }
                else
                {
                    try
                    {
                        style.Clock.Layout.DigitalClock.Value = false;
                    }
                    catch
                    {
                    }
                    // The analog set adds Face, Hands and MeetRing after Layout and drops Digits,
                    // keeping Date and Info at the end.
                    Style_tabControl.Controls.Clear();
                    Style_tabControl.Controls.Add(Style_Layout_tabPage);
                    Style_tabControl.Controls.Add(Style_Face_tabPage);
                    Style_tabControl.Controls.Add(Style_Hands_tabPage);
                    Style_tabControl.Controls.Add(Style_MeetRing_tabPage);
                    Style_tabControl.Controls.Add(Style_Date_tabPage);
                    Style_tabControl.Controls.Add(Style_StatusInfo_tabPage);

                    Function_tabControl.Controls.Clear();
                    Function_tabControl.Controls.Add(Function_General_tabPage);
                    Function_tabControl.Controls.Add(Function_Clock_tabPage);
                    Function_tabControl.Controls.Add(Function_MeetRing_tabPage);
                    Function_tabControl.Controls.Add(Function_Appointments_tabPage);
                    Function_tabControl.Controls.Add(Function_Messaging_tabPage);
                    Function_tabControl.Controls.Add(Function_Misc_tabPage);
                }
                // The page selected after the rebuild is not filled here, because its selection
                // events returned early; it is filled when a later selection event or an explicit
                // refresh reaches it.
                TabConstruction = false;
                tabsLoaded = true;
                LoadedtabState = e.state;

                // Lets the tab controls process the queued layout changes before the caller
                // continues.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fits a scrolling tab panel to its page. When the input panel is up, the height is the
        /// form height minus the input panel height, e.g. 268 − 80 = 188, so the lower fields can
        /// be scrolled into view above the keyboard.
        /// </summary>
        private void TabPage_panel_Resize(object sender, System.EventArgs e)
        {
            // Panels are passed both as event senders and directly by the refresh methods, so any
            // caller must pass a control that has a parent.
            Control panel = (Control)sender;
            if (inputPanel1.Enabled)
            {
                panel.Height = (this.Height - inputPanel1.Bounds.Height);
            }
            else
            {
                // Without the input panel the panel fills its tab page exactly, so AutoScroll
                // shows a scroll bar only when the page control docked inside is taller than the
                // page.
                panel.Height = panel.Parent.Height;
            }
            // Width follows the parent in both cases, so only the height changes when the input
            // panel appears or hides.
            panel.Width = panel.Parent.Width;
        }

        /// <summary>
        /// Refits a tab page's first child, the scrolling panel from InitializeComponent, on every
        /// paint, so a page that was hidden while the input panel changed state is corrected when
        /// it is shown.
        /// </summary>
        private void TabPage_Paint(object sender, PaintEventArgs e)
        {
            Control tabpage = (Control)sender;
            // A tab page with no child panel has nothing to fit.
            if (tabpage.Controls.Count == 0)
            {
                return;
            }
            TabPage_panel_Resize(tabpage.Controls[0], new System.EventArgs());
        }

        /// <summary>
        /// Pages are created lazily on first visit. The Tag flag marks whether a page currently
        /// holds data from the loaded style: Refresh fills it only when Tag is false, and
        /// GetAllPageData reads back only pages whose Tag is true.
        /// </summary>
        private void Style_Layout_tabPage_Refresh()
        {
            // Returns during a tab rebuild, when selection events for re-added pages would
            // otherwise create and fill pages midway.
            if (TabConstruction)
            {
                return;
            }
            // Create does nothing after its first call, so the page control is built once per
            // session and then reused.
            Style_Layout_tabPage_Create();
            // Fitting the panel before filling lets the page appear at the final size when it
            // becomes visible.
            TabPage_panel_Resize(Style_Layout_tabPage_panel, new System.EventArgs());
			// Tag is always a bool here, because the Create method sets it to false before any
			// Refresh can read it.
			if (!(bool)styleLayoutPage1.Tag)
			{
				// The Layout page takes style by value while the other Style pages take it by ref;
				// the fill happens only while Tag is false, so revisiting a filled tab keeps the
				// user's edits.
				styleLayoutPage1.Refresh(style);
				styleLayoutPage1.Tag = true;
				styleLayoutPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        /// <summary>
        /// The page stays hidden until Refresh has filled it, so the user never sees unset
        /// controls. The wait cursor set here is reset to the default only after that first fill.
        /// </summary>
        private void Style_Layout_tabPage_Create()
        {
            if (styleLayoutPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleLayoutPage1 = new Pages.StyleLayoutPage();
				styleLayoutPage1.Visible = false;
				// Docking to the top keeps the page at its own height inside the scrolling panel,
				// which then scrolls when the page is taller than the visible area.
				styleLayoutPage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleLayoutPage1.Name = "styleLayoutPage1";
				styleLayoutPage1.TabIndex = 0;
				Style_Layout_tabPage_panel.Controls.Add(styleLayoutPage1);
				// Only the Layout page raises ClockTypeChanged. That event swaps the Style tab set
				// between digital and analog.
				styleLayoutPage1.ClockTypeChanged += new Pages.StyleLayoutPage.ClockTypeChangeEventHandler(styleLayoutPage1_ClockTypeChanged);
				// Tag starts false so the first Refresh fills the page and GetAllPageData ignores
				// the page until then.
				styleLayoutPage1.Tag = false;
            }
        }

        /// <summary>
        /// The same create, fit and fill sequence as the Layout page, for the Face tab, which
        /// appears only in the analog tab set.
        /// </summary>
        private void Style_Face_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_Face_tabPage_Create();
            TabPage_panel_Resize(Style_Face_tabPage_panel, new System.EventArgs());
			if (!(bool)styleFacePage1.Tag)
			{
				// style is passed by ref, so the page can replace the shared static reference as
				// well as read and change it.
				styleFacePage1.Refresh(ref style);
				styleFacePage1.Tag = true;
				styleFacePage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_Face_tabPage_Create()
        {
            if (styleFacePage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleFacePage1 = new Pages.StyleFacePage();
				styleFacePage1.Visible = false;
				styleFacePage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleFacePage1.Name = "styleFacePage1";
				styleFacePage1.TabIndex = 0;
				Style_Face_tabPage_panel.Controls.Add(styleFacePage1);
				styleFacePage1.Tag = false;
            }
        }

        /// <summary>
        /// Hands follows the same sequence and, like Face, is reachable only while the analog set
        /// is shown.
        /// </summary>
        private void Style_Hands_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_Hands_tabPage_Create();
            TabPage_panel_Resize(Style_Hands_tabPage_panel, new System.EventArgs());
			if (!(bool)styleHandsPage1.Tag)
			{
				styleHandsPage1.Refresh(ref style);
				styleHandsPage1.Tag = true;
				styleHandsPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_Hands_tabPage_Create()
        {
            if (styleHandsPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleHandsPage1 = new Pages.StyleHandsPage();
				styleHandsPage1.Visible = false;
				styleHandsPage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleHandsPage1.Name = "styleHandsPage1";
				styleHandsPage1.TabIndex = 0;
				Style_Hands_tabPage_panel.Controls.Add(styleHandsPage1);
				styleHandsPage1.Tag = false;
            }
        }

        /// <summary>
        /// The Digits page is created only when its tab is selected, which requires the digital tab
        /// set.
        /// </summary>
        private void Style_Digits_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_Digits_tabPage_Create();
            TabPage_panel_Resize(Style_Digits_tabPage_panel, new System.EventArgs());
			if (!(bool)styleDigitsPage1.Tag)
			{
				styleDigitsPage1.Refresh(ref style);
				styleDigitsPage1.Tag = true;
				styleDigitsPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_Digits_tabPage_Create()
        {
            if (styleDigitsPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleDigitsPage1 = new Pages.StyleDigitsPage();
				styleDigitsPage1.Visible = false;
				styleDigitsPage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleDigitsPage1.Name = "styleDigitsPage1";
				styleDigitsPage1.TabIndex = 0;
				Style_Digits_tabPage_panel.Controls.Add(styleDigitsPage1);
				styleDigitsPage1.Tag = false;
            }
        }

        /// <summary>
        /// This Style MeetRing page edits style; the Global MeetRing page further down edits
        /// function, and each keeps its own Tag flag.
        /// </summary>
        private void Style_MeetRing_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_MeetRing_tabPage_Create();
            TabPage_panel_Resize(Style_MeetRing_tabPage_panel, new System.EventArgs());
			if (!(bool)styleMeetRingPage1.Tag)
			{
				styleMeetRingPage1.Refresh(ref style);
				styleMeetRingPage1.Tag = true;
				styleMeetRingPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_MeetRing_tabPage_Create()
        {
            if (styleMeetRingPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleMeetRingPage1 = new Pages.StyleMeetRingPage();
				styleMeetRingPage1.Visible = false;
				styleMeetRingPage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleMeetRingPage1.Name = "styleMeetRingPage1";
				styleMeetRingPage1.TabIndex = 0;
				Style_MeetRing_tabPage_panel.Controls.Add(styleMeetRingPage1);
				styleMeetRingPage1.Tag = false;
            }
        }

        /// <summary>
        /// Date and Info appear in both tab sets, so a clock-type flip alone leaves them filled;
        /// only a load or a registry reload clears their flags.
        /// </summary>
        private void Style_Date_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_Date_tabPage_Create();
            TabPage_panel_Resize(Style_Date_tabPage_panel, new System.EventArgs());
			if (!(bool)styleDatePage1.Tag)
			{
				styleDatePage1.Refresh(ref style);
				styleDatePage1.Tag = true;
				styleDatePage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_Date_tabPage_Create()
        {
            if (styleDatePage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleDatePage1 = new Pages.StyleDatePage();
				styleDatePage1.Visible = false;
				styleDatePage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleDatePage1.Name = "styleDatePage1";
				styleDatePage1.TabIndex = 0;
				Style_Date_tabPage_panel.Controls.Add(styleDatePage1);
				styleDatePage1.Tag = false;
            }
        }

        private void Style_StatusInfo_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Style_StatusInfo_tabPage_Create();
            TabPage_panel_Resize(Style_StatusInfo_tabPage_panel, new System.EventArgs());
			// Same fill rule as the other Style pages: once Tag is true, returning to the Info tab
			// keeps the values on screen.
			if (!(bool)styleStatusInfoPage1.Tag)
			{
				styleStatusInfoPage1.Refresh(ref style);
				styleStatusInfoPage1.Tag = true;
				styleStatusInfoPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Style_StatusInfo_tabPage_Create()
        {
            if (styleStatusInfoPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				styleStatusInfoPage1 = new Pages.StyleStatusInfoPage();
				styleStatusInfoPage1.Visible = false;
				styleStatusInfoPage1.Dock = System.Windows.Forms.DockStyle.Top;
				styleStatusInfoPage1.Name = "styleStatusInfoPage1";
				styleStatusInfoPage1.TabIndex = 0;
				Style_StatusInfo_tabPage_panel.Controls.Add(styleStatusInfoPage1);
				styleStatusInfoPage1.Tag = false;
            }
        }

        /// <summary>
        /// Global pages follow the same create, fit and fill pattern but read from and write back
        /// into function instead of style.
        /// </summary>
        private void Function_General_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_General_tabPage_Create();
            TabPage_panel_Resize(Function_General_tabPage_panel, new System.EventArgs());
			if (!(bool)functionGeneralPage1.Tag)
			{
				// Each style load also clears the Global pages' flags, so they refill from
				// function, which Load_Style leaves unchanged.
				functionGeneralPage1.Refresh(ref function);
				functionGeneralPage1.Tag = true;
				functionGeneralPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_General_tabPage_Create()
        {
            if (functionGeneralPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionGeneralPage1 = new Pages.FunctionGeneralPage();
				functionGeneralPage1.Visible = false;
				functionGeneralPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionGeneralPage1.Name = "functionGeneralPage1";
				functionGeneralPage1.TabIndex = 0;
				Function_General_tabPage_panel.Controls.Add(functionGeneralPage1);
				functionGeneralPage1.Tag = false;
            }
        }

        /// <summary>
        /// The Clock tab of the Global set, built and filled like the other Global pages.
        /// </summary>
        private void Function_Clock_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_Clock_tabPage_Create();
            TabPage_panel_Resize(Function_Clock_tabPage_panel, new System.EventArgs());
			if (!(bool)functionClockPage1.Tag)
			{
				functionClockPage1.Refresh(ref function);
				functionClockPage1.Tag = true;
				functionClockPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_Clock_tabPage_Create()
        {
            if (functionClockPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionClockPage1 = new Pages.FunctionClockPage();
				functionClockPage1.Visible = false;
				functionClockPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionClockPage1.Name = "functionClockPage1";
				functionClockPage1.TabIndex = 0;
				Function_Clock_tabPage_panel.Controls.Add(functionClockPage1);
				functionClockPage1.Tag = false;
            }
        }

        /// <summary>
        /// The Appointments page follows the same sequence; its tab appears in both Global tab
        /// orders set by ClockTypeChanged.
        /// </summary>
        private void Function_Appointments_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_Appointments_tabPage_Create();
            TabPage_panel_Resize(Function_Appointments_tabPage_panel, new System.EventArgs());
			if (!(bool)functionAppointmentsPage1.Tag)
			{
				functionAppointmentsPage1.Refresh(ref function);
				functionAppointmentsPage1.Tag = true;
				functionAppointmentsPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_Appointments_tabPage_Create()
        {
            if (functionAppointmentsPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionAppointmentsPage1 = new Pages.FunctionAppointmentsPage();
				functionAppointmentsPage1.Visible = false;
				functionAppointmentsPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionAppointmentsPage1.Name = "functionAppointmentsPage1";
				functionAppointmentsPage1.TabIndex = 0;
                Function_Appointments_tabPage_panel.Controls.Add(functionAppointmentsPage1);
				functionAppointmentsPage1.Tag = false;
            }
        }

        /// <summary>
        /// The Global MeetRing page is part of the Global set for both clock types, unlike the
        /// Style MeetRing page.
        /// </summary>
        private void Function_MeetRing_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_MeetRing_tabPage_Create();
            TabPage_panel_Resize(Function_MeetRing_tabPage_panel, new System.EventArgs());
			if (!(bool)functionMeetRingPage1.Tag)
			{
				functionMeetRingPage1.Refresh(ref function);
				functionMeetRingPage1.Tag = true;
				functionMeetRingPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_MeetRing_tabPage_Create()
        {
            if (functionMeetRingPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionMeetRingPage1 = new Pages.FunctionMeetRingPage();
				functionMeetRingPage1.Visible = false;
				functionMeetRingPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionMeetRingPage1.Name = "functionMeetRingPage1";
				functionMeetRingPage1.TabIndex = 0;
                Function_MeetRing_tabPage_panel.Controls.Add(functionMeetRingPage1);
				functionMeetRingPage1.Tag = false;
            }
        }

        /// <summary>
        /// Messaging follows the shared pattern with function passed by ref.
        /// </summary>
        private void Function_Messaging_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_Messaging_tabPage_Create();
            TabPage_panel_Resize(Function_Messaging_tabPage_panel, new System.EventArgs());
			if (!(bool)functionMessagingPage1.Tag)
			{
				functionMessagingPage1.Refresh(ref function);
				functionMessagingPage1.Tag = true;
				functionMessagingPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_Messaging_tabPage_Create()
        {
            if (functionMessagingPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionMessagingPage1 = new Pages.FunctionMessagingPage();
				functionMessagingPage1.Visible = false;
				functionMessagingPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionMessagingPage1.Name = "functionMessagingPage1";
				functionMessagingPage1.TabIndex = 0;
                Function_Messaging_tabPage_panel.Controls.Add(functionMessagingPage1);
				functionMessagingPage1.Tag = false;
            }
        }

        /// <summary>
        /// Misc is the last Global page in both tab orders and follows the same pattern.
        /// </summary>
        private void Function_Misc_tabPage_Refresh()
        {
            if (TabConstruction)
            {
                return;
            }
            Function_Misc_tabPage_Create();
            TabPage_panel_Resize(Function_Misc_tabPage_panel, new System.EventArgs());
			if (!(bool)functionMiscPage1.Tag)
			{
				functionMiscPage1.Refresh(ref function);
				functionMiscPage1.Tag = true;
				functionMiscPage1.Visible = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }

        private void Function_Misc_tabPage_Create()
        {
            if (functionMiscPage1 == null)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				functionMiscPage1 = new Pages.FunctionMiscPage();
				functionMiscPage1.Visible = false;
				functionMiscPage1.Dock = System.Windows.Forms.DockStyle.Top;
				functionMiscPage1.Name = "functionMiscPage1";
				functionMiscPage1.TabIndex = 0;
                Function_Misc_tabPage_panel.Controls.Add(functionMiscPage1);
				functionMiscPage1.Tag = false;
            }
        }

        /// <summary>
        /// Setting Load_panel's size raises its own Resize event. The handler is detached for the
        /// duration so it does not re-enter itself.
        /// </summary>
        private void Resize_Load_Page(object sender, System.EventArgs e)
        {
            Load_panel.Resize -= new EventHandler(Resize_Load_Page);
            if (inputPanel1.Enabled)
            {
                // With the input panel hidden the Load panel instead matches its tab page, 240 by
                // 245 at the designer size.
                Load_panel.Height = (this.Height - inputPanel1.Bounds.Height);
            }
            else
            {
                Load_panel.Height = Load_panel.Parent.Height;
            }
            Load_panel.Width  = Load_panel.Parent.Width;
            Load_panel.Resize += new EventHandler(Resize_Load_Page);
        }

        /// <summary>
        /// Runs on every Load tab selection and on every Load_panel paint. It therefore also pulls
        /// the current page values into style each time, through GetAllPageData.
        /// </summary>
        private void Refresh_Load_Page()
        {
            // Called with a null sender so the load panel is sized before its contents change
            // visibility.
            Resize_Load_Page(null, new System.EventArgs());
            if (InlineStyleUsed)
            {
                // A theme-fixed style blanks the soft key and shows the explanation, with the
                // fixed style's display name in place of {0}, instead of the list.
                DisplayBlankMenuItem();
                LoadDisabled_label.Text = string.Format(LoadInlineText, LoadedStyleFile.DisplayName);
                LoadDisabled_panel.Visible = true;
                LoadEnabled_panel.Visible = false;
            }
            else
            {
                DisplayLoadMenuItem();
                LoadDisabled_panel.Visible = false;
                LoadEnabled_panel.Visible = true;
                // The list is given the loaded entry on each refresh, so it reflects the current
                // file after any load, save or registry reload.
                LoadPage_TOCList.Refresh(LoadedStyleFile);
                // style is null during construction, before Load_Style has run. The
                // unsaved-changes check is skipped then.
                if (style != null)
                {
                    GetAllPageData();
                    // Unsaved changes are detected by comparing style with MasterStyle, a copy
                    // taken at the last load or save.
                    if (style == MasterStyle)
                    {
                        LoadPage_Message_label.Text = "";
                    }
                    else
                    {
                        LoadPage_Message_label.Text = "Changes to the loaded style are not yet saved.";
                    }
                }
                // Focus moves to the list on each refresh, which includes each repaint of the Load
                // panel.
                LoadPage_TOCList.Focus();
            }
        }

        /// <summary>
        /// Loads the selected file into style, keeps a copy as the unchanged baseline, and records
        /// the file as the active style in the registry. It then invalidates every page and
        /// rebuilds the tabs for the style's clock type.
        /// </summary>
        private void Load_Style()
        {
            // xmlStyleFile is passed by ref here and again to style.Write in DoTheSave, so the
            // load and a later save use the same field.
            style = new XML_Params.sStyle(LoadedStyleFile, ref xmlStyleFile);
            // MasterStyle is built from style with the sStyle constructor that takes a style; the
            // Load page and DoTheSave compare against it to report unsaved edits.
            MasterStyle = new XML_Params.sStyle(style);
            try
            {
                // The handler is detached while this form writes the style name itself. Otherwise
                // its own registry write would fire regStyle_Changed and trigger a delayed,
                // redundant reload.
                regStyle.Changed -= new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);
                Utils.Utils.SaveStyleFileName(LoadedStyleFile.FileName);
                regStyle.Changed += new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);
            }
            catch
            {
                // During construction Load_Style runs before regStyle is created, so the detach
                // above throws. This path still records the style name, with no handler to
                // suppress.
                Utils.Utils.SaveStyleFileName(LoadedStyleFile.FileName);
            }
            ResetInformationValidFlags();
            // Must follow ResetInformationValidFlags. If the clock type is unchanged, no tab
            // rebuild happens and the pages rely on the cleared flags to reload.
            styleLayoutPage1_ClockTypeChanged(null, new BoolEventArgs(style.Clock.Layout.DigitalClock.Value));
        }

        /// <summary>
        /// Runs from the Load soft key through menuItem1_Click, not from a button. It asks before
        /// discarding unsaved edits, loads the entry picked in the list, and reports progress and
        /// the result in the message label under the list.
        /// </summary>
        private void LoadPage_Load_button_Click()
        {
            // The user's pick is taken before the prompt: the repaint that DoEvents runs below
            // refreshes the list, which selects the loaded style again.
            object picked = LoadPage_TOCList.SelectedItem;
            // Collects pending page edits first, so the comparison with MasterStyle includes
            // changes not yet read back from the controls.
            GetAllPageData();
            if (style != MasterStyle)
            {
                if (MessageBox.Show("You have made changes to the currently selected style that are not saved.\nIf you load a new style, these changes will be lost.\nPlease acknowledge that a new style should be loaded and the made changes will be discarded", "Changes are not saved",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                {
                    return;
                }
                // Lets the screen repaint after the message box closes, before the load itself
                // blocks the UI thread.
                Application.DoEvents();
            }

            // The discard prompt comes before this check. Cancelling it keeps the edits even when
            // no list entry is selected.
            if (picked == null)
            {
                MessageBox.Show("No style is selected");
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The cast expects the list to hold TOCEntry items; the entry becomes the file that
            // Load_Style reads and records in the registry.
            LoadedStyleFile = (RalleTo.Utils.TOCEntry)picked;
            LoadPage_Message_label.Text = "Loading...";
            // Forces the label to paint now, because Load_Style blocks the UI thread.
            LoadPage_Message_label.Refresh();

            Load_Style();
            // The label reports the display name of the entry just loaded, for example Style
            // 'Night' is loaded.
            LoadPage_Message_label.Text = string.Format("Style '{0}' is loaded.", LoadedStyleFile.DisplayName);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// MasterFunction is the baseline copy used by DoTheSave to decide whether the global file
        /// needs writing.
        /// </summary>
        private void Load_Function()
        {
            // xmlFunctionFile is passed by ref and handed again to function.Write when DoTheSave
            // writes the global file.
            function = new XML_Params.fFunction(LoadedFunctionFile, ref xmlFunctionFile);
            MasterFunction = new XML_Params.fFunction(function);
        }

        /// <summary>
        /// Every repaint of the Load panel reruns the full refresh, including the list reload.
        /// </summary>
        private void Load_panel_Paint(object sender, PaintEventArgs e)
        {
            Refresh_Load_Page();
        }

        /// <summary>
        /// Resizes Save_Main_panel inside Save_Resize_panel. The outer panel's handler is detached
        /// while doing so, so layout changes cannot call it back recursively.
        /// </summary>
        private void Resize_Save_Page(object sender, System.EventArgs e)
        {
            Save_Resize_panel.Resize -= new EventHandler(Resize_Save_Page);
            if (inputPanel1.Enabled)
            {
                // Only the inner Save_Main_panel changes size; Save_Resize_panel stays docked to
                // fill its page, so detaching its handler is enough to prevent re-entry.
                Save_Main_panel.Height = (this.Height - inputPanel1.Bounds.Height);
            }
            else
            {
                // The outer panel's parent is the Save As tab page, so without the input panel the
                // main panel matches the page height, 242 at the designer size.
                Save_Main_panel.Height = Save_Resize_panel.Parent.Height;
            }
            Save_Main_panel.Width = Save_Resize_panel.Parent.Width;
            Save_Resize_panel.Resize += new EventHandler(Resize_Save_Page);
        }

        /// <summary>
        /// SaveAsPageActive is set only when the Save As page is usable. The Save soft key then
        /// goes through SaveAs_Savebutton_Click instead of saving in place.
        /// </summary>
        private void Refresh_Save_Page()
        {
            Resize_Save_Page(null, new System.EventArgs());
            if (InlineStyleUsed)
            {
                // In this branch SaveAsPageActive stays false, so the Save soft key writes the
                // theme-fixed style in place.
                SaveDisabled_label.Text = string.Format(SaveInlineText, LoadedStyleFile.DisplayName);
                SaveDisabled_panel.Visible = true;
                Save_Main_panel.Visible = false;
            }
            else
            {
                SaveAs_TOCList.Refresh(LoadedStyleFile);
                // The name box starts with the loaded style's name, so pressing Save without
                // typing saves in place through SaveAs_Savebutton_Click.
                SaveAs_textbox.Text = LoadedStyleFile.DisplayName;
                SaveDisabled_panel.Visible = false;
                Save_Main_panel.Visible = true;
                SaveAsPageActive = true;
            }
        }

        /// <summary>
        /// Runs from the Save soft key while the Save As page is active. It saves in place when the
        /// name is unchanged, otherwise it builds a new entry from the typed name, asks before
        /// replacing an existing file, and then makes the written file the active style.
        /// </summary>
        private void SaveAs_Savebutton_Click()
        {
            // Keeping the loaded name saves in place, with no overwrite prompt.
            if (SaveAs_textbox.Text == LoadedStyleFile.DisplayName)
            {
                DoTheSave(LoadedStyleFile);
                return;
            }
            // The suffix is appended to the typed name, e.g. "Night" becomes "Night.mwsst.xml".
            // The path then comes from GetFilePath.
            string newname = SaveAs_textbox.Text + ".mwsst.xml";
            // The existence check uses the path GetFilePath resolves for the suffixed name, the
            // same path the new entry is written to.
            string path = Utils.Utils.GetFilePath(newname);
            if (System.IO.File.Exists(path))
            {
                if (MessageBox.Show(string.Format("The style '{0}' already exists.\nPlease acknowledge that you want to replace it with the current settings?", SaveAs_textbox.Text), "File Exists",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
                {
                    return;
                }
            }

            string ext = string.Empty;
            string QUARITIXExt = string.Empty;
            string name = string.Empty;
            TOC.SplitFileName(path, ref name, ref ext, ref QUARITIXExt);
            // Example: with Day loaded and Night typed, the entry gets the file name
            // Night.mwsst.xml and the display name split from its path, so DoTheSave sees
            // differing display names and writes the style even when nothing changed.
            TOCEntry item = new TOCEntry(name, newname, path);
            // DoTheSave returns the style write result, so the registry and list update only when
            // the style file was written.
            if (DoTheSave(item))
            {
                // The registry write is skipped when a theme-fixed style is in use; the list and
                // page refresh below still run.
                if (!InlineStyleUsed)
                {
                    try
                    {
                        regStyle.Changed -= new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);
                        // DoTheSave has already switched LoadedStyleFile to the new entry, so this
                        // records the newly written file as the active style. The handler is
                        // detached so the write does not trigger a reload.
                        Utils.Utils.SaveStyleFileName(LoadedStyleFile.FileName);
                        regStyle.Changed += new Microsoft.WindowsMobile.Status.ChangeEventHandler(this.regStyle_Changed);
                    }
                    catch
                    {
                        Utils.Utils.SaveStyleFileName(LoadedStyleFile.FileName);
                    }
                }
                SaveAs_TOCList.Refresh(LoadedStyleFile);
                // Refresh_Save_Page refills the list and resets the name box to the new loaded
                // name, and leaves SaveAsPageActive true.
                Refresh_Save_Page();
            }
        }

        /// <summary>
        /// Writes the style when it changed or is saved under another name, and the global file
        /// when it changed. A single message box then reports the outcome.
        /// </summary>
        private bool DoTheSave(TOCEntry _file)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Page edits are read back first; without this, changes still held only in the
            // controls would neither be compared nor written.
            GetAllPageData();
            // Global settings always go to the loaded function file, whatever name the style is
            // saved under.
            bool saveGlobal = function != MasterFunction;
            bool savedGlobal = true;
            bool saveStyle = style != MasterStyle;
            bool savedStyle = true;
            // A differing display name means saving as a new style. It is written even if no style
            // value changed.
            bool dorename = _file.DisplayName != LoadedStyleFile.DisplayName;
            if (saveStyle || dorename)
            {
                savedStyle = style.Write(_file, ref xmlStyleFile);
                // After a write attempt the loaded entry moves to the target file; the baseline
                // moves only when the write succeeded, so unsaved edits stay unsaved.
                if (savedStyle) { MasterStyle = new XML_Params.sStyle(style); }
                LoadedStyleFile = new TOCEntry(_file);
            }
            if (saveGlobal)
            {
                // The global file is written only when function differs from its baseline, and its
                // result only selects the message text.
                savedGlobal = function.Write(LoadedFunctionFile, ref xmlFunctionFile);
                if (savedGlobal) { MasterFunction = new XML_Params.fFunction(function); }
            }
            // The report lines are built separately and joined in a fixed order: global, style,
            // then activation.
            string globaltext = string.Empty;
            if (saveGlobal)
            {
                if (savedGlobal == true)
                {
                    globaltext = "Global configuration is saved.\n";
                }
                else
                {
                    globaltext = "Warning: Global configuration could not be saved.\n";
                }
            }
            string styletext = string.Empty;
            string activatetext = string.Empty;
            // Example: a successful save as Night with unchanged global settings shows two lines,
            // Style 'Night' is created and Style 'Night' is activated; with changed and saved
            // global settings a third line comes first.
            if (dorename)
            {
                if (savedStyle == true)
                {
                    styletext = string.Format("Style '{0}' is created.\n", LoadedStyleFile.DisplayName);
                    activatetext = string.Format("Style '{0}' is activated.\n", LoadedStyleFile.DisplayName);
                }
                else
                {
                    styletext = string.Format("Warning: Style '{0}' could not be saved.\n", LoadedStyleFile.DisplayName);
                }
            }
            else
            {
                // When saving in place with no style change, styletext stays empty, so a save with
                // only global changes reports only the global line.
                if (saveStyle)
                {
                    if (savedStyle == true)
                    {
                        styletext = string.Format("Style '{0}' is saved.\n", LoadedStyleFile.DisplayName);
                    }
                    else
                    {
                        styletext = string.Format("Warning: Style '{0}' could not be saved.\n", LoadedStyleFile.DisplayName);
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // The "nothing saved" message appears only when neither file needed writing.
            if ((globaltext == string.Empty) && (styletext == string.Empty) && (activatetext == string.Empty))
            {
                MessageBox.Show("No changes has been made, nothing is saved", "Save results");
            }
            else
            {
                MessageBox.Show(string.Format("{0}{1}{2}", globaltext, styletext, activatetext), "Save results");
            }
            // The result reflects only the style write. A failed global write still returns true.
            return savedStyle;
        }

        private void SaveAs_TOCList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Picking an existing entry fills in its name. Saving then asks before replacing that
            // file.
            if (this.SaveAs_TOCList.SelectedItem != null)
            {
                // Only the display name is copied; the target entry is rebuilt from the typed name
                // in SaveAs_Savebutton_Click.
                RalleTo.Utils.TOCEntry item = (RalleTo.Utils.TOCEntry)SaveAs_TOCList.SelectedItem;
                SaveAs_textbox.Text = item.DisplayName;
            }
        }

        /// <summary>
        /// Applies the same fitting rule to About_panel; it runs on each About refresh and on input
        /// panel changes while the About tab is shown.
        /// </summary>
        private void Resize_About_Page()
        {
            if (inputPanel1.Enabled)
            {
                About_panel.Height = (this.Height - inputPanel1.Bounds.Height);
            }
            else
            {
                About_panel.Height = About_panel.Parent.Height;
            }
            About_panel.Width = About_panel.Parent.Width;
        }

        private void Refresh_About_Page()
        {
            Resize_About_Page();
            // The plugin version is read from the registry on every visit to the About tab, so a
            // change shows without restarting the form.
            About_Text.Text = string.Format(AboutText, PluginVersion(), Defs.ProgramVersion);
        }

        private string PluginVersion()
        {
            // Reads the plugin version the clock plugin stored. When the value is absent, "Not
            // found" is shown.
            RegistryKey regVersion = Defs.RegHive.OpenSubKey(Defs.REGPATH);
            // A missing key and a missing value both produce the same Not found text on screen.
            if (regVersion == null) { return "Not found"; }
            // The cast expects the stored value to be a string; any other type throws
            // InvalidCastException.
            string version = (string)regVersion.GetValue("PluginVersion", "Not found");
            regVersion.Close();
            return version;
        }

        /// <summary>
        /// Copies control values back into style and function. Pages never created, or not filled
        /// since the last reset, are skipped so they cannot overwrite loaded data with stale or
        /// default values.
        /// </summary>
        private void GetAllPageData()
        {
            // Called before every comparison or write: in Refresh_Load_Page, at the start of the
            // load prompt and in DoTheSave. Style pages are read first, then Global pages.
            if ((styleLayoutPage1 != null) && ((bool)styleLayoutPage1.Tag))
            {
                styleLayoutPage1.GetPageData(ref style);
            }

            if ((styleFacePage1 != null) && ((bool)styleFacePage1.Tag))
            {
                styleFacePage1.GetPageData(ref style);
            }

            if ((styleHandsPage1 != null) && ((bool)styleHandsPage1.Tag))
            {
                styleHandsPage1.GetPageData(ref style);
            }

            if ((styleDigitsPage1 != null) && ((bool)styleDigitsPage1.Tag))
            {
                styleDigitsPage1.GetPageData(ref style);
            }

            if ((styleMeetRingPage1 != null) && ((bool)styleMeetRingPage1.Tag))
            {
                styleMeetRingPage1.GetPageData(ref style);
            }

            if ((styleDatePage1 != null) && ((bool)styleDatePage1.Tag))
            {
                styleDatePage1.GetPageData(ref style);
            }

            if ((styleStatusInfoPage1 != null) && ((bool)styleStatusInfoPage1.Tag))
            {
                styleStatusInfoPage1.GetPageData(ref style);
            }

            if ((functionGeneralPage1 != null) && ((bool)functionGeneralPage1.Tag))
            {
                functionGeneralPage1.GetPageData(ref function);
            }

            if ((functionClockPage1 != null) && ((bool)functionClockPage1.Tag))
            {
                functionClockPage1.GetPageData(ref function);
            }

            if ((functionMeetRingPage1 != null) && ((bool)functionMeetRingPage1.Tag))
            {
                functionMeetRingPage1.GetPageData(ref function);
            }

            if ((functionMessagingPage1 != null) && ((bool)functionMessagingPage1.Tag))
            {
                functionMessagingPage1.GetPageData(ref function);
            }

            if ((functionMiscPage1 != null) && ((bool)functionMiscPage1.Tag))
            {
                functionMiscPage1.GetPageData(ref function);
            }

            if ((functionAppointmentsPage1 != null) && ((bool)functionAppointmentsPage1.Tag))
            {
                functionAppointmentsPage1.GetPageData(ref function);
            }
        }

        /// <summary>
        /// Marks every created page as stale. Each page refills from style or function the next
        /// time its tab is shown.
        /// </summary>
        private void ResetInformationValidFlags()
        {
            // Pages never created stay null and need no reset; their Create methods set Tag to
            // false anyway.
            if (styleLayoutPage1 != null)
            {
                styleLayoutPage1.Tag = false;
            }

            if (styleFacePage1 != null)
            {
                styleFacePage1.Tag = false;
            }

            if (styleHandsPage1 != null)
            {
                styleHandsPage1.Tag = false;
            }

            if (styleDigitsPage1 != null)
            {
                styleDigitsPage1.Tag = false;
            }

            if (styleMeetRingPage1 != null)
            {
                styleMeetRingPage1.Tag = false;
            }

            if (styleDatePage1 != null)
            {
                styleDatePage1.Tag = false;
            }

            if (styleStatusInfoPage1 != null)
            {
                styleStatusInfoPage1.Tag = false;
            }

            if (functionGeneralPage1 != null)
            {
                functionGeneralPage1.Tag = false;
            }

            if (functionClockPage1 != null)
            {
                functionClockPage1.Tag = false;
            }

            if (functionMessagingPage1 != null)
            {
                functionMessagingPage1.Tag = false;
            }

            if (functionMeetRingPage1 != null)
            {
                functionMeetRingPage1.Tag = false;
            }

            if (functionMiscPage1 != null)
            {
                functionMiscPage1.Tag = false;
            }

            if (functionAppointmentsPage1 != null)
            {
                functionAppointmentsPage1.Tag = false;
            }
        }
        #region Menu handling

        /// <summary>
        /// The item's text selects the action. The item is disabled while it runs so a second tap
        /// cannot start a parallel load or save.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            mainMenu1.MenuItems[0].Enabled = false;
            // Blank or Loading... text matches neither branch, so a tap then only disables and
            // re-enables the item.
            if (mainMenu1.MenuItems[0].Text == "Load")
            {
                mainMenu1.MenuItems[0].Text = "Loading...";
                Application.DoEvents();
                LoadPage_Load_button_Click();
                // Restores the label that the Load tab uses, even if the load was cancelled.
                mainMenu1.MenuItems[0].Text = "Load";
            }
            else if (mainMenu1.MenuItems[0].Text == "Save")
            {
                mainMenu1.MenuItems[0].Text = "Saving...";
                Application.DoEvents();
                // The Save As page was the last one refreshed, so the typed name decides the
                // target. From any other page, Save writes to the loaded file.
                if (SaveAsPageActive)
                {
                    SaveAs_Savebutton_Click();
                }
                else
                {
                    DoTheSave(LoadedStyleFile);
                }
                mainMenu1.MenuItems[0].Text = "Save";
            }
            // The item is enabled again after every path, including a cancelled load and a load
            // with nothing selected.
            mainMenu1.MenuItems[0].Enabled = true;
        }

        /// <summary>
        /// Fills the inner Style page now selected; the outer handler also calls it directly when
        /// the Style tab is chosen, with a null sender.
        /// </summary>
        private void Style_tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (TabConstruction)
            {
                return;
            }

            // SelectedIndex is −1 while the tab control is empty, for example during a rebuild.
            if (Style_tabControl.SelectedIndex == -1)
            {
                return;
            }
            // Leaving the Save As page makes Save write in place again.
            SaveAsPageActive = false;
            // Dispatch is by page Name, so a page whose Name matches no case is shown without
            // being created or filled.
            switch (Style_tabControl.TabPages[Style_tabControl.SelectedIndex].Name)
            {
                case "Style_Layout_tabPage":
                    Style_Layout_tabPage_Refresh();
                    break;

                case "Style_Face_tabPage":
                    Style_Face_tabPage_Refresh();
                    break;

                case "Style_Hands_tabPage":
                    Style_Hands_tabPage_Refresh();
                    break;

                case "Style_Digits_tabPage":
                    Style_Digits_tabPage_Refresh();
                    break;

                case "Style_MeetRing_tabPage":
                    Style_MeetRing_tabPage_Refresh();
                    break;

                case "Style_Date_tabPage":
                    Style_Date_tabPage_Refresh();
                    break;

                case "Style_StatusInfo_tabPage":
                    Style_StatusInfo_tabPage_Refresh();
                    break;
            }
        }

        /// <summary>
        /// Runs on every outer tab switch. It keeps the user on the first tab during a load or
        /// save, sets the soft key to Save, and refreshes the page that was chosen.
        /// </summary>
        private void Base_tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (TabConstruction)
            {
                return;
            }

            if (Base_tabControl.SelectedIndex == -1)
            {
                return;
            }
            // While a load or save is in progress, any tab change is forced back to the first tab.
            // Re-selecting index 0 raises this event again and returns at the inner check.
            if ((mainMenu1.MenuItems[0].Text == "Loading...") || (mainMenu1.MenuItems[0].Text == "Saving..."))
            {
                if (Base_tabControl.SelectedIndex == 0)
                {
                    return;
                }
                Base_tabControl.SelectedIndex = 0;
                return;
            }

            // The menu shows "Save" by default. Refresh_Load_Page later replaces it with "Load" or
            // blank for the Load tab.
            DisplaySaveMenuItem();
            SaveAsPageActive = false;
            // The outer pages are matched by Name, as in the inner handlers.
            switch (Base_tabControl.TabPages[Base_tabControl.SelectedIndex].Name)
            {
                // Unknown tab names fall back to the Load page refresh.
                default:
                case "Load_tabPage":
                    Refresh_Load_Page();
                    break;

                case "Save_tabPage":
                    Refresh_Save_Page();
                    break;

                case "Style_tabPage":
                    // Refreshes whichever inner Style page is selected, because switching the
                    // outer tab does not raise the inner control's event.
                    Style_tabControl_SelectedIndexChanged(null, new System.EventArgs());
                    break;

                case "Function_tabPage":
                    Function_tabControl_SelectedIndexChanged(null, new System.EventArgs());
                    break;

                case "About_tabPage":
                    Refresh_About_Page();
                    break;
            }
        }

        /// <summary>
        /// Unlike the Style handler it also sets Save on the soft key, so the text is correct when
        /// only the inner Global tab changes.
        /// </summary>
        private void Function_tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (TabConstruction)
            {
                return;
            }

            if (Function_tabControl.SelectedIndex == -1)
            {
                return;
            }
            // Clearing SaveAsPageActive here means a Save from any Global page writes the loaded
            // style in place.
            DisplaySaveMenuItem();
            SaveAsPageActive = false;
            switch (Function_tabControl.TabPages[Function_tabControl.SelectedIndex].Name)
            {
                case "Function_General_tabPage":
                    Function_General_tabPage_Refresh();
                    break;

                case "Function_Clock_tabPage":
                    Function_Clock_tabPage_Refresh();
                    break;

                case "Function_Appointments_tabPage":
                    Function_Appointments_tabPage_Refresh();
                    break;

                case "Function_MeetRing_tabPage":
                    Function_MeetRing_tabPage_Refresh();
                    break;

                case "Function_Messaging_tabPage":
                    Function_Messaging_tabPage_Refresh();
                    break;

                case "Function_Misc_tabPage":
                    Function_Misc_tabPage_Refresh();
                    break;
            }
        }

        /// <summary>
        /// DisplayLoadMenuItem, DisplaySaveMenuItem and DisplayBlankMenuItem set the one item whose
        /// text menuItem1_Click reads as its command, so these strings must match its comparisons
        /// exactly.
        /// </summary>
        private void DisplayLoadMenuItem()
        {
            mainMenu1.MenuItems[0].Text = "Load";
        }

        private void DisplaySaveMenuItem()
        {
            mainMenu1.MenuItems[0].Text = "Save";
        }

        private void DisplayBlankMenuItem()
        {
            mainMenu1.MenuItems[0].Text = "";
        }

        #endregion

        /// <summary>
        /// When the input panel appears or hides, only the panel of the visible page is refitted.
        /// Other pages are refitted when they are next painted or refreshed.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
        {
            // Only the selected outer page is refitted here; within the Style and Global tabs, the
            // inner selection picks the panel.
            switch (Base_tabControl.TabPages[Base_tabControl.SelectedIndex].Name)
            {
                case "Load_tabPage":
                    Resize_Load_Page(null, new System.EventArgs());
                    break;

                case "Save_tabPage":
                    Resize_Save_Page(null, new System.EventArgs());
                    break;

                // The Style panel refit uses the same rule as TabPage_panel_Resize, with the form
                // height minus the input panel height while it is up.
                case "Style_tabPage":
                    switch (Style_tabControl.TabPages[Style_tabControl.SelectedIndex].Name)
                    {
                        case "Style_Layout_tabPage":
                            TabPage_panel_Resize(Style_Layout_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_Face_tabPage":
                            TabPage_panel_Resize(Style_Face_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_Hands_tabPage":
                            TabPage_panel_Resize(Style_Hands_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_Digits_tabPage":
                            TabPage_panel_Resize(Style_Digits_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_MeetRing_tabPage":
                            TabPage_panel_Resize(Style_MeetRing_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_Date_tabPage":
                            TabPage_panel_Resize(Style_Date_tabPage_panel, new System.EventArgs());
                            break;

                        case "Style_StatusInfo_tabPage":
                            TabPage_panel_Resize(Style_StatusInfo_tabPage_panel, new System.EventArgs());
                            break;
                    }
                    break;

                case "Function_tabPage":
                    switch (Function_tabControl.TabPages[Function_tabControl.SelectedIndex].Name)
                    {
                        case "Function_General_tabPage":
                            TabPage_panel_Resize(Function_General_tabPage_panel, new System.EventArgs());
                            break;

                        case "Function_Clock_tabPage":
                            TabPage_panel_Resize(Function_Clock_tabPage_panel, new System.EventArgs());
                            break;

                        case "Function_Appointments_tabPage":
                            TabPage_panel_Resize(Function_Appointments_tabPage_panel, new System.EventArgs());
                            break;

                        case "Function_MeetRing_tabPage":
                            TabPage_panel_Resize(Function_MeetRing_tabPage_panel, new System.EventArgs());
                            break;

                        case "Function_Messaging_tabPage":
                            TabPage_panel_Resize(Function_Messaging_tabPage_panel, new System.EventArgs());
                            break;

                        case "Function_Misc_tabPage":
                            TabPage_panel_Resize(Function_Misc_tabPage_panel, new System.EventArgs());
                            break;
                    }
                    break;

                // About_panel is docked to fill its page, and Resize_About_Page sets its height
                // directly.
                case "About_tabPage":
                    Resize_About_Page();
                    break;
            }
        }
    }
}
