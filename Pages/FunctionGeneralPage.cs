/*
 * Edits the general section of an fFunction: two memory-save flags and a launch setting for each
 * of twelve tappable screen elements. Refresh loads the flags and fills Event_comboBox with the
 * function's fLaunch items. Choosing an event copies that item's values into two mode lists and
 * two text boxes. Each of those four controls writes its value straight back into the selected
 * fLaunch item as it changes, so GetPageData only copies the flags. Refresh must run before the
 * launch controls are used, because every handler casts the event list's selection to fLaunch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalleTo.XML_Params;
using RalleTo.Utils;

namespace RalleTo.Pages
{
    public class FunctionGeneralPage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Order matches the items added in PrepareLaunchSettings, one entry per tappable element.
        /// </summary>
        private enum LaunchList
        {
            /// <summary>
            /// Numbering from 0 lets a member double as a position in Event_comboBox; for example
            /// Mail is 4, the fifth item PrepareLaunchSettings adds.
            /// </summary>
            Appointments = 0,
            Battery,
            ClockCenter,
            Date,
            Mail,
            MissedCalls,
            MMS,
            Operator,
            Signal,
            SMS,
            Tasks,
            Voicemail
        }

        public FunctionGeneralPage()
        {
            // Leaves the mode lists with no selection and the event list holding plain strings
            // until Refresh runs.
            InitializeComponent();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer classes

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cManualMemorySave;
        private System.Windows.Forms.CheckBox cAutomaticMemorySave;
        private System.Windows.Forms.TextBox Arguments_textBox;
        /// <summary>
        /// Like Arguments_textBox, this is editable only while its mode list is on UserDefined, and
        /// the handlers change Enabled and the colours together.
        /// </summary>
        private System.Windows.Forms.TextBox Application_textbox;
        /// <summary>
        /// Only Event_comboBox is its child; label1, the mode lists and the text boxes belong to
        /// the page and sit over its area, between y 96 and 237.
        /// </summary>
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Event_comboBox;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox Application_comboBox;
        private System.Windows.Forms.ComboBox Arguments_comboBox;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// The three entries in each mode list must stay in e_LaunchType order because the handlers
        /// cast positions to that enum. The group boxes are added to Controls last, which places
        /// them behind the controls drawn over them.
        /// </summary>
        private void InitializeComponent()
        {
            this.cManualMemorySave = new System.Windows.Forms.CheckBox();
            this.cAutomaticMemorySave = new System.Windows.Forms.CheckBox();
            this.Arguments_textBox = new System.Windows.Forms.TextBox();
            this.Application_textbox = new System.Windows.Forms.TextBox();
            this.Application_comboBox = new System.Windows.Forms.ComboBox();
            this.Arguments_comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new RalleTo.Form_Controls.GroupBox();
            this.groupBox1 = new RalleTo.Form_Controls.GroupBox();
            this.Event_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            SuspendLayout();

            this.cManualMemorySave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cManualMemorySave.Location = new System.Drawing.Point(12, 24);
            this.cManualMemorySave.Name = "cManualMemorySave";
            this.cManualMemorySave.Size = new System.Drawing.Size(216, 20);
            this.cManualMemorySave.TabIndex = 5;
            this.cManualMemorySave.Text = "Manual memory save";

            this.cAutomaticMemorySave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cAutomaticMemorySave.Location = new System.Drawing.Point(12, 48);
            this.cAutomaticMemorySave.Name = "cAutomaticMemorySave";
            this.cAutomaticMemorySave.Size = new System.Drawing.Size(216, 20);
            this.cAutomaticMemorySave.TabIndex = 5;
            this.cAutomaticMemorySave.Text = "Automatic memory save";

            this.Arguments_textBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Arguments_textBox.Location = new System.Drawing.Point(12, 216);
            this.Arguments_textBox.Name = "Arguments_textBox";
            this.Arguments_textBox.Size = new System.Drawing.Size(216, 21);
            this.Arguments_textBox.TabIndex = 19;
            this.Arguments_textBox.TextChanged += new System.EventHandler(this.Arguments_textBox_TextChanged);

            this.Application_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Application_textbox.Location = new System.Drawing.Point(12, 168);
            this.Application_textbox.Name = "Application_textbox";
            this.Application_textbox.Size = new System.Drawing.Size(216, 21);
            this.Application_textbox.TabIndex = 18;
            this.Application_textbox.TextChanged += new System.EventHandler(this.Application_textbox_TextChanged);

            this.Application_comboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Application_comboBox.Items.Add("Do nothing");
            this.Application_comboBox.Items.Add("Launch the default application");
            this.Application_comboBox.Items.Add("Launch this application:");
            this.Application_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Application_comboBox.Location = new System.Drawing.Point(12, 144);
            this.Application_comboBox.Name = "Application_comboBox";
            this.Application_comboBox.Size = new System.Drawing.Size(216, 22);
            this.Application_comboBox.TabIndex = 20;
            this.Application_comboBox.SelectedIndexChanged += new System.EventHandler(this.Application_comboBox_SelectedIndexChanged);

            this.Arguments_comboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Arguments_comboBox.Items.Add("Do not attach parameters");
            this.Arguments_comboBox.Items.Add("Attach default parameters");
            this.Arguments_comboBox.Items.Add("Attach these parameters:");
            this.Arguments_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Arguments_comboBox.Location = new System.Drawing.Point(12, 192);
            this.Arguments_comboBox.Name = "Arguments_comboBox";
            this.Arguments_comboBox.Size = new System.Drawing.Size(216, 22);
            this.Arguments_comboBox.TabIndex = 21;
            this.Arguments_comboBox.SelectedIndexChanged += new System.EventHandler(this.Arguments_comboBox_SelectedIndexChanged);

            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(216, 20);
            this.label1.Text = "Select event:";

            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 66);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Memory options:";

            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.Event_comboBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 168);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Application launch:";

            this.Event_comboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Event_comboBox.Items.Add("Action key press");
            this.Event_comboBox.Items.Add("Appointment tap");
            this.Event_comboBox.Items.Add("Battery tap");
            this.Event_comboBox.Items.Add("Clock center tap");
            this.Event_comboBox.Items.Add("Date tap");
            this.Event_comboBox.Items.Add("Mail tap");
            this.Event_comboBox.Items.Add("Missed calles tap");
            this.Event_comboBox.Items.Add("MMS tap");
            this.Event_comboBox.Items.Add("Operator tap");
            this.Event_comboBox.Items.Add("Signal tap");
            this.Event_comboBox.Items.Add("SMS tap");
            this.Event_comboBox.Items.Add("Task tap");
            this.Event_comboBox.Items.Add("Voicemail tap");
            this.Event_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Event_comboBox.Location = new System.Drawing.Point(6, 42);
            this.Event_comboBox.Name = "Event_comboBox";
            this.Event_comboBox.Size = new System.Drawing.Size(216, 22);
            this.Event_comboBox.TabIndex = 0;
            this.Event_comboBox.SelectedIndexChanged += new System.EventHandler(this.Event_comboBox_SelectedIndexChanged);

            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(this.label1);
            Controls.Add(this.Arguments_comboBox);
            Controls.Add(this.Application_comboBox);
            Controls.Add(this.cAutomaticMemorySave);
            Controls.Add(this.cManualMemorySave);
            Controls.Add(this.Arguments_textBox);
            Controls.Add(this.Application_textbox);
            Controls.Add(this.groupBox2);
            Controls.Add(this.groupBox1);
            Name = "FunctionGeneralPage";
            Size = new System.Drawing.Size(240, 253);
            Resize += new System.EventHandler(this.FunctionGeneralPage_Resize);
            this.groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Data

        /// <summary>
        /// Loads the memory flags, then rebuilds the event list. Selecting its first entry fills
        /// the launch controls.
        /// </summary>
        public void Refresh (ref fFunction _function)
        {
            cManualMemorySave.Checked = _function.General.ManualMemorySave.Value;
            cAutomaticMemorySave.Checked = _function.General.AutomaticMemorySave.Value;
            // Runs after the flags are loaded and discards any previous event list before
            // refilling it.
            PrepareLaunchSettings (_function);
        }

        public void SetFocus()
        {
            cManualMemorySave.Focus();
        }

        /// <summary>
        /// Nothing on this page is validated, so it always accepts.
        /// </summary>
        public bool PageOK()
        {
            return (true);
        }

        /// <summary>
        /// Copies back only the memory flags. Launch settings are written into the fLaunch items as
        /// the controls change.
        /// </summary>
        public void GetPageData (ref fFunction _function)
        {
            _function.General.ManualMemorySave.Value = cManualMemorySave.Checked;
            _function.General.AutomaticMemorySave.Value = cAutomaticMemorySave.Checked;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Requires the list to hold fLaunch items, so it only works after PrepareLaunchSettings.
        /// Each assignment below raises that control's handler, which writes the same value back
        /// into the item. LaunchType and ArgumentsType must be 0 to 2 to match the three entries.
        /// </summary>
        private void Event_comboBox_SelectedIndexChanged (object sender, System.EventArgs e)
        {
            fLaunch Launch = (fLaunch)Event_comboBox.SelectedItem;
            // Setting the mode first updates the text box's enabled state before its text is
            // loaded.
            Application_comboBox.SelectedIndex = (int)Launch.LaunchType.Value;
            // Raises Application_textbox_TextChanged, which writes to this same Launch item
            // because the event list's selection has already moved to it.
            Application_textbox.Text = Launch.Application.Value;
            Arguments_comboBox.SelectedIndex = (int)Launch.ArgumentsType.Value;
            Arguments_textBox.Text = Launch.Arguments.Value;
        }

        private void PrepareLaunchSettings(fFunction _function)
        {
            // Replaces the designer's text entries, including "Action key press", with the twelve
            // fLaunch objects the handlers cast to.
            Event_comboBox.Items.Clear();
            // Order must match LaunchList and the designer labels that follow "Action key press".
            // Each entry is now displayed by the item's own text, not by those labels.
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Appointments);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Battery);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.ClockCenter);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Date);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Mail);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.MissedCalls);
			Event_comboBox.Items.Add (_function.General.ApplicationLaunch.MMS);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Operator);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Signal);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.SMS);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.Tasks);
            Event_comboBox.Items.Add (_function.General.ApplicationLaunch.VoiceMail);
			// Raises SelectedIndexChanged, which copies the first item's settings into the
			// controls.
			Event_comboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Both mode lists store their index as e_LaunchType, so item positions must follow that
		/// enum's order.
		/// </summary>
		private void Arguments_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((fLaunch)Event_comboBox.SelectedItem).ArgumentsType.Value = (Enums.e_LaunchType)Arguments_comboBox.SelectedIndex;
			// Only "Attach these parameters:" makes the text box editable. Other modes grey it out
			// but leave the stored arguments untouched.
			if (Arguments_comboBox.SelectedIndex == (int)Enums.e_LaunchType.UserDefined)
			{
                // Colours are set alongside Enabled so the box looks active again after being
                // greyed out.
                Arguments_textBox.Enabled = true;
                Arguments_textBox.BackColor = System.Drawing.SystemColors.Window;
                Arguments_textBox.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
                // Disabling does not clear the text, so switching back to UserDefined shows the
                // same arguments.
                Arguments_textBox.Enabled = false;
                Arguments_textBox.BackColor = System.Drawing.Color.WhiteSmoke;
                Arguments_textBox.ForeColor = System.Drawing.Color.Gray;
			}
		}

		/// <summary>
		/// Stores the list position as LaunchType, so whichever entry sits at UserDefined's
		/// position is the one that unlocks the text box.
		/// </summary>
		private void Application_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			((fLaunch)Event_comboBox.SelectedItem).LaunchType.Value = (Enums.e_LaunchType)Application_comboBox.SelectedIndex;
			// Same rule as the arguments list: only UserDefined lets the user type an application.
			if (Application_comboBox.SelectedIndex == (int)Enums.e_LaunchType.UserDefined)
			{
				Application_textbox.Enabled = true;
                Application_textbox.BackColor = System.Drawing.SystemColors.Window;
                Application_textbox.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				// The text and the stored Application value stay as they are while the box is
				// greyed out.
				Application_textbox.Enabled = false;
                Application_textbox.BackColor = System.Drawing.Color.WhiteSmoke;
                Application_textbox.ForeColor = System.Drawing.Color.Gray;
			}
		}

		/// <summary>
		/// Writes through on every change to the item of the currently selected event.
		/// </summary>
		private void Application_textbox_TextChanged(object sender, System.EventArgs e)
		{
			((fLaunch)Event_comboBox.SelectedItem).Application.Value = Application_textbox.Text;
		}

		/// <summary>
		/// Also fires when the event handler loads an item's arguments, writing the same string
		/// back into that item.
		/// </summary>
		private void Arguments_textBox_TextChanged(object sender, System.EventArgs e)
		{
			((fLaunch)Event_comboBox.SelectedItem).Arguments.Value = Arguments_textBox.Text;
		}

		#endregion

		/// <summary>
		/// Wired to Resize but empty; widths follow the page through each control's Top, Left and
		/// Right anchors.
		/// </summary>
		private void FunctionGeneralPage_Resize(object sender, System.EventArgs e)
		{
		}
    }
}
