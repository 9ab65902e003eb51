/*
 * Loads and saves the status item settings (tasks, battery, missed calls, signal, operator) of a
 * fFunction. Refresh copies StatusInfo into the controls and derives two Enabled states from the
 * loaded values. The two event handlers keep those Enabled states current while the user edits.
 * GetPageData converts back, turning the battery sentinel into a flag and threshold and the
 * NumericUpDown decimals into ints. The Enabled states are never stored. Refresh must run first,
 * because otherwise GetPageData saves the defaults from InitializeComponent: Battery 0, all boxes
 * 0 and all checkboxes unchecked.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using RalleTo;
using static RalleTo.Utils.Enums;
using RalleTo.Form_Controls;

using RalleTo.XML_Params;

#endregion

namespace RalleTo.Pages
{
    /// <summary>
    /// Settings page for the status items: tasks, battery, missed calls, signal and operator.
    /// Refresh loads a fFunction into the controls and GetPageData writes them back, so every field
    /// read in one must be written in the other.
    /// </summary>
    public class FunctionMiscPage : System.Windows.Forms.UserControl
    {
        // Variables
        #region Variable Declarations
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These custom controls have their Value copied as is, and their ranges are defined by the
        /// controls themselves.
        /// </summary>
        private ucTasks Tasks;
        private ucOperator Operator_Display;
        /// <summary>
        /// Holds the four condition checkboxes and both period boxes, so disabling it greys out all
        /// six at once.
        /// </summary>
        private System.Windows.Forms.Panel Operator_panel;
        /// <summary>
        /// No Minimum, Maximum or DecimalPlaces is set on either period box, so each keeps the
        /// NumericUpDown default of whole numbers from 0 to 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Operator_AfterChange;
        private System.Windows.Forms.NumericUpDown Operator_AfterStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Also keeps the default range of 0 to 100. A stored threshold of 120, for example, makes
        /// Refresh throw when it assigns Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Signal_Threshold;
        private ucBattery Battery;
        private ucMissedCalls MissedCalls;
        private System.Windows.Forms.CheckBox Operator_WhenSearching;
        private System.Windows.Forms.CheckBox Operator_WhenRoaming;
        private System.Windows.Forms.CheckBox Operator_FlightMode;
        private System.Windows.Forms.CheckBox Operator_WhenMissing;
        /// <summary>
        /// The group boxes only frame the sections, and TabStop is false so tabbing skips them.
        /// </summary>
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        private RalleTo.Form_Controls.GroupBox groupBox3;
        private RalleTo.Form_Controls.GroupBox groupBox4;
        private RalleTo.Form_Controls.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox Signal_Display;
        /// <summary>
        /// Contains no controls, and no method reads it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        #endregion

        // Constructors
        #region Constructor(s)
        public FunctionMiscPage()
        {
            // Builds all controls and wires both handlers, which Refresh and GetPageData rely on.
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Copies the stored status settings into the controls. The operator panel and signal
        /// threshold are enabled here as well, because assigning values in code is not relied on to
        /// run the change handlers.
        /// </summary>
        public void Refresh(ref fFunction _function)
        {
            // Status Info
            Tasks.Value = _function.StatusInfo.Tasks.Display.Value;
            // The battery control has no separate on/off state. A value of -1 means "not
            // displayed", and any other value is the threshold.
            if (_function.StatusInfo.Battery.Display.Value == false)
            {
                // When the display flag is false, the stored threshold is ignored and the control
                // shows the hidden state.
                Battery.Value = -1;
            }
            else
            {
                // For example, Display true with a threshold of 20 sets Battery.Value to 20.
                Battery.Value = _function.StatusInfo.Battery.DisplayThreshold.Value;
            }
            MissedCalls.Value = _function.StatusInfo.MissedCalls.Display.Value;
            Signal_Display.Checked = _function.StatusInfo.Signal.Display.Value;
            // Keeps the threshold box usable only while the signal is displayed.
            // Signal_Display_CheckStateChanged applies the same rule when the user changes it.
            Signal_Threshold.Enabled = _function.StatusInfo.Signal.Display.Value;
            // NumericUpDown throws if the stored threshold lies outside the box's Minimum and
            // Maximum, so the stored range must stay inside them.
            Signal_Threshold.Value = _function.StatusInfo.Signal.DisplayThreshold.Value;
            Operator_Display.Value = _function.StatusInfo.Operator.Display.Value;
            // The timing and condition options only apply when the operator is shown as text. For
            // every other display mode the panel is greyed out, but its values are still loaded
            // and saved.
            if (_function.StatusInfo.Operator.Display.Value == eOperatorDisplay.Filtered)
            {
                Operator_panel.Enabled = true;
            }
            else
            {
                Operator_panel.Enabled = false;
            }
            // The panel's checkboxes and periods load whether or not the panel was just disabled.
            Operator_WhenRoaming.Checked = _function.StatusInfo.Operator.DisplayWhenRoaming.Value;
            // Both periods are written straight into NumericUpDown boxes, so a stored value
            // outside their range throws.
            Operator_AfterStart.Value = _function.StatusInfo.Operator.DisplayPeriodAfterStart.Value;
            Operator_AfterChange.Value = _function.StatusInfo.Operator.DisplayPeriodAfterChange.Value;
            Operator_FlightMode.Checked = _function.StatusInfo.Operator.DisplayFlightMode.Value;
            Operator_WhenSearching.Checked = _function.StatusInfo.Operator.DisplayWhenSearching.Value;
            Operator_WhenMissing.Checked = _function.StatusInfo.Operator.DisplayWhenMissing.Value;
            // Runs last, after every value is loaded.
            SetFocus();
        }
        public void SetFocus()
        {
            // Tasks has TabIndex 0, the first stop in the page's tab order.
            Tasks.Focus();
        }
        /// <summary>
        /// This page has nothing to validate, so it always accepts.
        /// </summary>
        public bool PageOK()
        {
            return(true);
        }
        /// <summary>
        /// Writes the controls back into the settings. This is the reverse of Refresh, including
        /// the -1 battery sentinel.
        /// </summary>
        public void GetPageData(ref fFunction _function)
        {
            // Status Info
            _function.StatusInfo.Tasks.Display.Value = Tasks.Value;
            // When the battery is hidden, the threshold is saved as 0. A later Refresh shows -1
            // from Display, not this 0.
            if (Battery.Value == -1)
            {
                // For example, Battery.Value -1 saves Display false with threshold 0.
                _function.StatusInfo.Battery.Display.Value = false;
                _function.StatusInfo.Battery.DisplayThreshold.Value = 0;
            }
            else
            {
                // Every value other than -1, including 0, counts as shown. For example, 15 saves
                // Display true with threshold 15.
                _function.StatusInfo.Battery.Display.Value = true;
                _function.StatusInfo.Battery.DisplayThreshold.Value = Battery.Value;
            }
            _function.StatusInfo.MissedCalls.Display.Value = MissedCalls.Value;
            // The threshold is saved even while its box is disabled, so a hidden signal keeps its
            // last threshold.
            _function.StatusInfo.Signal.Display.Value = Signal_Display.Checked;
            // NumericUpDown.Value is a decimal. The stored values are ints, so it is converted
            // here.
            _function.StatusInfo.Signal.DisplayThreshold.Value = Convert.ToInt32(Signal_Threshold.Value);
            _function.StatusInfo.Operator.Display.Value = Operator_Display.Value;
            _function.StatusInfo.Operator.DisplayWhenRoaming.Value = Operator_WhenRoaming.Checked;
            // Both boxes hold whole numbers from 0 to 100, so the conversion to int cannot
            // overflow.
            _function.StatusInfo.Operator.DisplayPeriodAfterStart.Value = Convert.ToInt32(Operator_AfterStart.Value);
            _function.StatusInfo.Operator.DisplayPeriodAfterChange.Value = Convert.ToInt32(Operator_AfterChange.Value);
            _function.StatusInfo.Operator.DisplayFlightMode.Value = Operator_FlightMode.Checked;
            _function.StatusInfo.Operator.DisplayWhenSearching.Value = Operator_WhenSearching.Checked;
            _function.StatusInfo.Operator.DisplayWhenMissing.Value = Operator_WhenMissing.Checked;
        }
        #endregion

        // Event Handling
        #region Event Handling
        private void Operator_Display_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same rule as in Refresh. It must be updated if the set of modes that use the
            // operator panel changes.
            if (Operator_Display.Value == eOperatorDisplay.Filtered)
            {
                // Runs on user changes through the SelectedIndexChanged wiring in
                // InitializeComponent.
                Operator_panel.Enabled = true;
            }
            else
            {
                Operator_panel.Enabled = false;
            }
        }
        /// <summary>
        /// Wired to CheckStateChanged in InitializeComponent. Refresh also sets Enabled directly
        /// from the stored flag.
        /// </summary>
        private void Signal_Display_CheckStateChanged(object sender, System.EventArgs e)
        {
            Signal_Threshold.Enabled = Signal_Display.Checked;
        }
        #endregion

        // Cleanup Code
        #region Dispose( bool disposing )
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call. From a finalizer only the base
            // cleanup runs.
            if (disposing)
            {
                // The null check covers the case where no component container was created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs. Control.Dispose releases the handle and the child controls, including
            // those inside Operator_panel.
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        #region InitializeComponent
        private void InitializeComponent()
        {
            Operator_panel = new System.Windows.Forms.Panel();
            Operator_FlightMode = new System.Windows.Forms.CheckBox();
            Operator_WhenMissing = new System.Windows.Forms.CheckBox();
            Operator_WhenSearching = new System.Windows.Forms.CheckBox();
            Operator_WhenRoaming = new System.Windows.Forms.CheckBox();
            Operator_AfterChange = new System.Windows.Forms.NumericUpDown();
            Operator_AfterStart = new System.Windows.Forms.NumericUpDown();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            Signal_Threshold = new System.Windows.Forms.NumericUpDown();
            MissedCalls = new ucMissedCalls();
            Battery = new ucBattery();
            Operator_Display = new ucOperator();
            Tasks = new ucTasks();
            groupBox1 = new RalleTo.Form_Controls.GroupBox();
            groupBox2 = new RalleTo.Form_Controls.GroupBox();
            groupBox3 = new RalleTo.Form_Controls.GroupBox();
            groupBox4 = new RalleTo.Form_Controls.GroupBox();
            groupBox5 = new RalleTo.Form_Controls.GroupBox();
            Signal_Display = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            Operator_panel.SuspendLayout();
            this.SuspendLayout();
            //
            // Operator_panel
            //
            Operator_panel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_panel.Controls.Add(Operator_FlightMode);
            Operator_panel.Controls.Add(Operator_WhenMissing);
            Operator_panel.Controls.Add(Operator_WhenSearching);
            Operator_panel.Controls.Add(Operator_WhenRoaming);
            Operator_panel.Controls.Add(Operator_AfterChange);
            Operator_panel.Controls.Add(Operator_AfterStart);
            Operator_panel.Controls.Add(label6);
            Operator_panel.Controls.Add(label5);
            Operator_panel.Location = new System.Drawing.Point(16, 320);
            Operator_panel.Name = "Operator_panel";
            Operator_panel.Size = new System.Drawing.Size(216, 148);
            //
            // Operator_FlightMode
            //
            Operator_FlightMode.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_FlightMode.Location = new System.Drawing.Point(0, 72);
            Operator_FlightMode.Name = "Operator_FlightMode";
            Operator_FlightMode.Size = new System.Drawing.Size(208, 20);
            Operator_FlightMode.TabIndex = 3;
            Operator_FlightMode.Text = "...when in Flight mode";
            //
            // Operator_WhenMissing
            //
            Operator_WhenMissing.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_WhenMissing.Location = new System.Drawing.Point(0, 48);
            Operator_WhenMissing.Name = "Operator_WhenMissing";
            Operator_WhenMissing.Size = new System.Drawing.Size(208, 20);
            Operator_WhenMissing.TabIndex = 2;
            Operator_WhenMissing.Text = "...when missing";
            //
            // Operator_WhenSearching
            //
            Operator_WhenSearching.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_WhenSearching.Location = new System.Drawing.Point(0, 24);
            Operator_WhenSearching.Name = "Operator_WhenSearching";
            Operator_WhenSearching.Size = new System.Drawing.Size(208, 20);
            Operator_WhenSearching.TabIndex = 1;
            Operator_WhenSearching.Text = "...when searching";
            //
            // Operator_WhenRoaming
            //
            Operator_WhenRoaming.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_WhenRoaming.Location = new System.Drawing.Point(0, 0);
            Operator_WhenRoaming.Name = "Operator_WhenRoaming";
            Operator_WhenRoaming.Size = new System.Drawing.Size(208, 20);
            Operator_WhenRoaming.TabIndex = 0;
            Operator_WhenRoaming.Text = "...when roaming";
            //
            // Operator_AfterChange
            //
            Operator_AfterChange.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_AfterChange.Location = new System.Drawing.Point(128, 120);
            Operator_AfterChange.Name = "Operator_AfterChange";
            Operator_AfterChange.Size = new System.Drawing.Size(84, 22);
            Operator_AfterChange.TabIndex = 5;
            //
            // Operator_AfterStart
            //
            Operator_AfterStart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_AfterStart.Location = new System.Drawing.Point(128, 96);
            Operator_AfterStart.Name = "Operator_AfterStart";
            Operator_AfterStart.Size = new System.Drawing.Size(84, 22);
            Operator_AfterStart.TabIndex = 4;
            //
            // label6
            //
            label6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label6.Location = new System.Drawing.Point(0, 120);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(126, 20);
            label6.Text = "... after change:";
            //
            // label5
            //
            label5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label5.Location = new System.Drawing.Point(0, 96);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(126, 20);
            label5.Text = "... after start:";
            //
            // label7
            //
            label7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label7.Location = new System.Drawing.Point(24, 234);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(90, 20);
            label7.Text = "...threshold:";
            //
            // Signal_Threshold
            //
            Signal_Threshold.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Signal_Threshold.Location = new System.Drawing.Point(128, 234);
            Signal_Threshold.Name = "Signal_Threshold";
            Signal_Threshold.Size = new System.Drawing.Size(100, 22);
            Signal_Threshold.TabIndex = 4;
            //
            // MissedCalls
            //
            MissedCalls.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            MissedCalls.Location = new System.Drawing.Point(12, 150);
            MissedCalls.Name = "MissedCalls";
            MissedCalls.Size = new System.Drawing.Size(216, 22);
            MissedCalls.TabIndex = 2;
            //
            // Battery
            //
            Battery.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Battery.Location = new System.Drawing.Point(12, 90);
            Battery.Name = "Battery";
            Battery.Size = new System.Drawing.Size(216, 22);
            Battery.TabIndex = 1;
            Battery.Value = 0;
            //
            // Operator_Display
            //
            Operator_Display.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Operator_Display.Location = new System.Drawing.Point(12, 296);
            Operator_Display.Name = "Operator_Display";
            Operator_Display.Size = new System.Drawing.Size(216, 22);
            Operator_Display.TabIndex = 5;
            Operator_Display.SelectedIndexChanged += new System.EventHandler(Operator_Display_SelectedIndexChanged);
            //
            // Tasks
            //
            Tasks.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Tasks.Location = new System.Drawing.Point(12, 30);
            Tasks.Name = "Tasks";
            Tasks.Size = new System.Drawing.Size(216, 22);
            Tasks.TabIndex = 0;
            //
            // groupBox1
            //
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Location = new System.Drawing.Point(6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(228, 54);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "Display Tasks:";
            //
            // groupBox2
            //
            groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox2.Location = new System.Drawing.Point(6, 66);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(228, 54);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            groupBox2.Text = "Display Battery:";
            //
            // groupBox3
            //
            groupBox3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox3.Location = new System.Drawing.Point(6, 126);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(228, 54);
            groupBox3.TabIndex = 14;
            groupBox3.TabStop = false;
            groupBox3.Text = "Display Missed Calls:";
            //
            // groupBox4
            //
            groupBox4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox4.Location = new System.Drawing.Point(6, 186);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(228, 78);
            groupBox4.TabIndex = 15;
            groupBox4.TabStop = false;
            groupBox4.Text = "Display Signal:";
            //
            // groupBox5
            //
            groupBox5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox5.Location = new System.Drawing.Point(6, 270);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(228, 204);
            groupBox5.TabIndex = 16;
            groupBox5.TabStop = false;
            groupBox5.Text = "Display Operator:";
            //
            // Signal_Display
            //
            Signal_Display.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Signal_Display.Location = new System.Drawing.Point(12, 210);
            Signal_Display.Name = "Signal_Display";
            Signal_Display.Size = new System.Drawing.Size(210, 20);
            Signal_Display.TabIndex = 17;
            Signal_Display.Text = "Display Signal";
            Signal_Display.CheckStateChanged += new System.EventHandler(Signal_Display_CheckStateChanged);
            //
            // panel1
            //
            panel1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            panel1.Location = new System.Drawing.Point(6, 480);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(228, 12);
            //
            // FunctionMiscPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(panel1);
            this.Controls.Add(Signal_Display);
            this.Controls.Add(MissedCalls);
            this.Controls.Add(Battery);
            this.Controls.Add(Signal_Threshold);
            this.Controls.Add(Operator_panel);
            this.Controls.Add(Operator_Display);
            this.Controls.Add(Tasks);
            this.Controls.Add(label7);
            this.Controls.Add(groupBox5);
            this.Controls.Add(groupBox4);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Name = "FunctionMiscPage";
            this.Size = new System.Drawing.Size(240, 500);
            Operator_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
