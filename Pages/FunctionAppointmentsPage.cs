/*
 * Shows and edits the appointment settings held under _function.StatusInfo.Appointments. Refresh
 * copies each stored value into its control, and GetPageData copies the controls back into the
 * same fields, one for one. The two methods mirror each other, so a control added to one needs its
 * matching line in the other. The constructor runs InitializeComponent first, because both methods
 * use the controls it creates.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using RalleTo.Form_Controls;
using RalleTo.XML_Params;

#endregion

namespace RalleTo.Pages
{
    /// <summary>
    /// Settings page for the appointments line: whether it is shown, the window of time it looks
    /// at, and the filters by status, sensitivity and event type. The launch settings are edited
    /// on the General page.
    /// </summary>
    public class FunctionAppointmentsPage : System.Windows.Forms.UserControl
    {
        #region Variable Declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cDisplay;
        /// <summary>
        /// Look-ahead amount. InitializeComponent limits it to whole numbers from 0 through 9999,
        /// and that range bounds what Refresh can load.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cLookAhead;
        private System.Windows.Forms.NumericUpDown cLookBack;
        private System.Windows.Forms.CheckBox cDisplayBusy;
        private System.Windows.Forms.CheckBox cDisplayFree;
        private System.Windows.Forms.CheckBox cDisplayTentative;
        private System.Windows.Forms.CheckBox cDisplayOutOfOffice;
        private RalleTo.Form_Controls.ucSensitiveDisplay cPrivate;
        private RalleTo.Form_Controls.ucSensitiveDisplay cPersonal;
        private RalleTo.Form_Controls.ucSensitiveDisplay cConfidential;
        private RalleTo.Form_Controls.ucEventType cDisplayNormalEvents;
        private RalleTo.Form_Controls.ucEventType cDisplayAlldayEvents;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        private RalleTo.Form_Controls.GroupBox groupBox3;
        private RalleTo.Form_Controls.GroupBox groupBox4;
        #endregion

        #region Constructor(s)
        public FunctionAppointmentsPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// This method takes a parameter, so it overloads Control.Refresh() instead of replacing
        /// it, and the parameterless call still only repaints the control.
        /// </summary>
        public void Refresh(ref fFunction _function)
        {
            fAppointments appointments = _function.StatusInfo.Appointments;
            cDisplay.Checked = appointments.Display.Value;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its range, so a
            // stored look-ahead or look-back above 9999 or below 0 fails here.
            cLookAhead.Value = appointments.DisplayWindow.LookAhead.Value;
            cLookBack.Value = appointments.DisplayWindow.LookBack.Value;
            cDisplayBusy.Checked = appointments.DisplayFilters.Status.DisplayBusy.Value;
            cDisplayFree.Checked = appointments.DisplayFilters.Status.DisplayFree.Value;
            cDisplayTentative.Checked = appointments.DisplayFilters.Status.DisplayTentative.Value;
            cDisplayOutOfOffice.Checked = appointments.DisplayFilters.Status.DisplayOutOfOffice.Value;
            cPrivate.Value = appointments.DisplayFilters.Sensitivity.Private.Value;
            cPersonal.Value = appointments.DisplayFilters.Sensitivity.Personal.Value;
            cConfidential.Value = appointments.DisplayFilters.Sensitivity.Confidential.Value;
            cDisplayNormalEvents.Value = appointments.DisplayFilters.DisplayNormalEvents.Value;
            cDisplayAlldayEvents.Value = appointments.DisplayFilters.DisplayAllDayEvents.Value;
            // Keyboard focus goes to the first control, which has TabIndex 0, so tabbing then
            // moves down the page through TabIndex 11.
            cDisplay.Focus();
        }

        public void GetPageData(ref fFunction _function)
        {
            fAppointments appointments = _function.StatusInfo.Appointments;
            appointments.Display.Value = cDisplay.Checked;
            // The controls allow no decimals, so Convert.ToInt32 only turns the decimal into an
            // int; for example, 15m becomes 15.
            appointments.DisplayWindow.LookAhead.Value = Convert.ToInt32(cLookAhead.Value);
            appointments.DisplayWindow.LookBack.Value = Convert.ToInt32(cLookBack.Value);
            appointments.DisplayFilters.Status.DisplayBusy.Value = cDisplayBusy.Checked;
            appointments.DisplayFilters.Status.DisplayFree.Value = cDisplayFree.Checked;
            appointments.DisplayFilters.Status.DisplayTentative.Value = cDisplayTentative.Checked;
            appointments.DisplayFilters.Status.DisplayOutOfOffice.Value = cDisplayOutOfOffice.Checked;
            appointments.DisplayFilters.Sensitivity.Private.Value = cPrivate.Value;
            appointments.DisplayFilters.Sensitivity.Personal.Value = cPersonal.Value;
            appointments.DisplayFilters.Sensitivity.Confidential.Value = cConfidential.Value;
            appointments.DisplayFilters.DisplayNormalEvents.Value = cDisplayNormalEvents.Value;
            appointments.DisplayFilters.DisplayAllDayEvents.Value = cDisplayAlldayEvents.Value;
        }
        #endregion

        #region Cleanup (Dispose(bool disposing))
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true, and base.Dispose
            // disposes the child controls held in Controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Every input is placed directly on the page, not inside its group box, and the group
        /// boxes are added last so they sit behind the inputs in z-order and only frame them.
        /// Layout is suspended so that the many property changes cause a single layout pass at
        /// ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            cDisplay = new System.Windows.Forms.CheckBox();
            cLookAhead = new System.Windows.Forms.NumericUpDown();
            cLookBack = new System.Windows.Forms.NumericUpDown();
            cDisplayBusy = new System.Windows.Forms.CheckBox();
            cDisplayFree = new System.Windows.Forms.CheckBox();
            cDisplayTentative = new System.Windows.Forms.CheckBox();
            cDisplayOutOfOffice = new System.Windows.Forms.CheckBox();
            cPrivate = new RalleTo.Form_Controls.ucSensitiveDisplay();
            cPersonal = new RalleTo.Form_Controls.ucSensitiveDisplay();
            cConfidential = new RalleTo.Form_Controls.ucSensitiveDisplay();
            cDisplayNormalEvents = new RalleTo.Form_Controls.ucEventType();
            cDisplayAlldayEvents = new RalleTo.Form_Controls.ucEventType();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            groupBox1 = new RalleTo.Form_Controls.GroupBox();
            groupBox2 = new RalleTo.Form_Controls.GroupBox();
            groupBox3 = new RalleTo.Form_Controls.GroupBox();
            groupBox4 = new RalleTo.Form_Controls.GroupBox();
            this.SuspendLayout();
            //
            // cDisplay
            //
            cDisplay.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplay.Location = new System.Drawing.Point(8, 8);
            cDisplay.Name = "cDisplay";
            cDisplay.Size = new System.Drawing.Size(220, 20);
            cDisplay.TabIndex = 0;
            cDisplay.Text = "Display Appointments";
            //
            // groupBox1: cLookAhead, cLookBack
            //
            label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label1.Location = new System.Drawing.Point(12, 56);
            label1.Size = new System.Drawing.Size(100, 20);
            label1.Text = "Look ahead:";
            cLookAhead.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cLookAhead.Location = new System.Drawing.Point(124, 56);
            cLookAhead.Maximum = new decimal(9999);
            cLookAhead.Name = "cLookAhead";
            cLookAhead.Size = new System.Drawing.Size(100, 22);
            cLookAhead.TabIndex = 1;
            label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label2.Location = new System.Drawing.Point(12, 80);
            label2.Size = new System.Drawing.Size(100, 20);
            label2.Text = "Look back:";
            cLookBack.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cLookBack.Location = new System.Drawing.Point(124, 80);
            cLookBack.Maximum = new decimal(9999);
            cLookBack.Name = "cLookBack";
            cLookBack.Size = new System.Drawing.Size(100, 22);
            cLookBack.TabIndex = 2;
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Location = new System.Drawing.Point(6, 32);
            groupBox1.Size = new System.Drawing.Size(228, 78);
            groupBox1.TabStop = false;
            groupBox1.Text = "Display window:";
            //
            // groupBox2: status flags
            //
            cDisplayBusy.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayBusy.Location = new System.Drawing.Point(14, 140);
            cDisplayBusy.Name = "cDisplayBusy";
            cDisplayBusy.Size = new System.Drawing.Size(104, 20);
            cDisplayBusy.TabIndex = 3;
            cDisplayBusy.Text = "Busy";
            cDisplayFree.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayFree.Location = new System.Drawing.Point(120, 140);
            cDisplayFree.Name = "cDisplayFree";
            cDisplayFree.Size = new System.Drawing.Size(106, 20);
            cDisplayFree.TabIndex = 4;
            cDisplayFree.Text = "Free";
            cDisplayTentative.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayTentative.Location = new System.Drawing.Point(14, 164);
            cDisplayTentative.Name = "cDisplayTentative";
            cDisplayTentative.Size = new System.Drawing.Size(104, 20);
            cDisplayTentative.TabIndex = 5;
            cDisplayTentative.Text = "Tentative";
            cDisplayOutOfOffice.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayOutOfOffice.Location = new System.Drawing.Point(120, 164);
            cDisplayOutOfOffice.Name = "cDisplayOutOfOffice";
            cDisplayOutOfOffice.Size = new System.Drawing.Size(106, 20);
            cDisplayOutOfOffice.TabIndex = 6;
            cDisplayOutOfOffice.Text = "Out of Office";
            groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox2.Location = new System.Drawing.Point(6, 116);
            groupBox2.Size = new System.Drawing.Size(228, 72);
            groupBox2.TabStop = false;
            groupBox2.Text = "Event status, display:";
            //
            // groupBox3: sensitivities
            //
            label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label3.Location = new System.Drawing.Point(12, 218);
            label3.Size = new System.Drawing.Size(100, 20);
            label3.Text = "Private:";
            cPrivate.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cPrivate.Location = new System.Drawing.Point(114, 218);
            cPrivate.Name = "cPrivate";
            cPrivate.Size = new System.Drawing.Size(114, 22);
            cPrivate.TabIndex = 7;
            label4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label4.Location = new System.Drawing.Point(12, 242);
            label4.Size = new System.Drawing.Size(100, 20);
            label4.Text = "Personal:";
            cPersonal.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cPersonal.Location = new System.Drawing.Point(114, 242);
            cPersonal.Name = "cPersonal";
            cPersonal.Size = new System.Drawing.Size(114, 22);
            cPersonal.TabIndex = 8;
            label5.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label5.Location = new System.Drawing.Point(12, 266);
            label5.Size = new System.Drawing.Size(100, 20);
            label5.Text = "Confidential:";
            cConfidential.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cConfidential.Location = new System.Drawing.Point(114, 266);
            cConfidential.Name = "cConfidential";
            cConfidential.Size = new System.Drawing.Size(114, 22);
            cConfidential.TabIndex = 9;
            groupBox3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox3.Location = new System.Drawing.Point(6, 194);
            groupBox3.Size = new System.Drawing.Size(228, 102);
            groupBox3.TabStop = false;
            groupBox3.Text = "Sensitivity, display:";
            //
            // groupBox4: event types
            //
            label6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label6.Location = new System.Drawing.Point(12, 326);
            label6.Size = new System.Drawing.Size(100, 20);
            label6.Text = "Normal events:";
            cDisplayNormalEvents.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayNormalEvents.Location = new System.Drawing.Point(114, 326);
            cDisplayNormalEvents.Name = "cDisplayNormalEvents";
            cDisplayNormalEvents.Size = new System.Drawing.Size(114, 22);
            cDisplayNormalEvents.TabIndex = 10;
            label7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label7.Location = new System.Drawing.Point(12, 350);
            label7.Size = new System.Drawing.Size(100, 20);
            label7.Text = "Allday events:";
            cDisplayAlldayEvents.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayAlldayEvents.Location = new System.Drawing.Point(114, 350);
            cDisplayAlldayEvents.Name = "cDisplayAlldayEvents";
            cDisplayAlldayEvents.Size = new System.Drawing.Size(114, 22);
            cDisplayAlldayEvents.TabIndex = 11;
            groupBox4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox4.Location = new System.Drawing.Point(6, 302);
            groupBox4.Size = new System.Drawing.Size(228, 78);
            groupBox4.TabStop = false;
            groupBox4.Text = "Event types, display:";
            //
            // FunctionAppointmentsPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(cDisplay);
            this.Controls.Add(cLookAhead);
            this.Controls.Add(cLookBack);
            this.Controls.Add(cDisplayBusy);
            this.Controls.Add(cDisplayFree);
            this.Controls.Add(cDisplayTentative);
            this.Controls.Add(cDisplayOutOfOffice);
            this.Controls.Add(cPrivate);
            this.Controls.Add(cPersonal);
            this.Controls.Add(cConfidential);
            this.Controls.Add(cDisplayNormalEvents);
            this.Controls.Add(cDisplayAlldayEvents);
            this.Controls.Add(label1);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(label4);
            this.Controls.Add(label5);
            this.Controls.Add(label6);
            this.Controls.Add(label7);
            this.Controls.Add(groupBox4);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Name = "FunctionAppointmentsPage";
            this.Size = new System.Drawing.Size(240, 388);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
