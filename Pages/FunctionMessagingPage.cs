/*
 * Edits whether the SMS, MMS and voicemail items are shown, with one check box each, and the mail
 * display setting through a ucMailDisplay control. Refresh copies the four values from
 * _function.StatusInfo into the controls, and GetPageData writes them back in the same order. The
 * two methods mirror each other line for line, so a new setting needs an entry in both.
 */
#region Using Directives

using System.Windows.Forms;

using RalleTo.Form_Controls;
using RalleTo.XML_Params;

#endregion

namespace RalleTo.Pages
{
    /// <summary>
    /// Settings page for the message items: SMS, MMS, voicemail and mail. Their launch settings
    /// are edited on the General page.
    /// </summary>
    public class FunctionMessagingPage : System.Windows.Forms.UserControl
    {
        #region Variable Declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cDisplaySMS;
        private System.Windows.Forms.CheckBox cDisplayMMS;
        private System.Windows.Forms.CheckBox cDisplayVoiceMail;
        private RalleTo.Form_Controls.ucMailDisplay cMailDisplay;
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        #endregion

        #region Constructor(s)
        public FunctionMessagingPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        public void Refresh(ref fFunction _function)
        {
            cDisplaySMS.Checked = _function.StatusInfo.SMS.Display.Value;
            cDisplayMMS.Checked = _function.StatusInfo.MMS.Display.Value;
            cDisplayVoiceMail.Checked = _function.StatusInfo.VoiceMail.Display.Value;
            cMailDisplay.Value = _function.StatusInfo.Mail.Display.Value;
            // Focus goes to the first check box, which has TabIndex 0, so keyboard input starts at
            // the top of the page.
            cDisplaySMS.Focus();
        }

        public void GetPageData(ref fFunction _function)
        {
            _function.StatusInfo.SMS.Display.Value = cDisplaySMS.Checked;
            _function.StatusInfo.MMS.Display.Value = cDisplayMMS.Checked;
            _function.StatusInfo.VoiceMail.Display.Value = cDisplayVoiceMail.Checked;
            _function.StatusInfo.Mail.Display.Value = cMailDisplay.Value;
        }
        #endregion

        #region Cleanup (Dispose(bool disposing))
        protected override void Dispose(bool disposing)
        {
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
        /// The check boxes and the mail control are children of the page, not of the group boxes.
        /// The boxes are added last so they lie behind those controls and only draw the frames and
        /// captions.
        /// </summary>
        private void InitializeComponent()
        {
            cDisplaySMS = new System.Windows.Forms.CheckBox();
            cDisplayMMS = new System.Windows.Forms.CheckBox();
            cDisplayVoiceMail = new System.Windows.Forms.CheckBox();
            cMailDisplay = new RalleTo.Form_Controls.ucMailDisplay();
            groupBox1 = new RalleTo.Form_Controls.GroupBox();
            groupBox2 = new RalleTo.Form_Controls.GroupBox();
            this.SuspendLayout();
            //
            // cDisplaySMS, cDisplayMMS, cDisplayVoiceMail
            //
            cDisplaySMS.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplaySMS.Location = new System.Drawing.Point(12, 30);
            cDisplaySMS.Name = "cDisplaySMS";
            cDisplaySMS.Size = new System.Drawing.Size(210, 20);
            cDisplaySMS.TabIndex = 0;
            cDisplaySMS.Text = "SMS";
            cDisplayMMS.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayMMS.Location = new System.Drawing.Point(12, 54);
            cDisplayMMS.Name = "cDisplayMMS";
            cDisplayMMS.Size = new System.Drawing.Size(210, 20);
            cDisplayMMS.TabIndex = 1;
            cDisplayMMS.Text = "MMS";
            cDisplayVoiceMail.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayVoiceMail.Location = new System.Drawing.Point(12, 78);
            cDisplayVoiceMail.Name = "cDisplayVoiceMail";
            cDisplayVoiceMail.Size = new System.Drawing.Size(210, 20);
            cDisplayVoiceMail.TabIndex = 2;
            cDisplayVoiceMail.Text = "Voicemail";
            //
            // cMailDisplay
            //
            cMailDisplay.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cMailDisplay.Location = new System.Drawing.Point(12, 138);
            cMailDisplay.Name = "cMailDisplay";
            cMailDisplay.Size = new System.Drawing.Size(216, 22);
            cMailDisplay.TabIndex = 3;
            //
            // groupBox1, groupBox2
            //
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Location = new System.Drawing.Point(6, 6);
            groupBox1.Size = new System.Drawing.Size(228, 100);
            groupBox1.TabStop = false;
            groupBox1.Text = "Display:";
            groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox2.Location = new System.Drawing.Point(6, 114);
            groupBox2.Size = new System.Drawing.Size(228, 56);
            groupBox2.TabStop = false;
            groupBox2.Text = "Display Mail:";
            //
            // FunctionMessagingPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(cDisplaySMS);
            this.Controls.Add(cDisplayMMS);
            this.Controls.Add(cDisplayVoiceMail);
            this.Controls.Add(cMailDisplay);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Name = "FunctionMessagingPage";
            this.Size = new System.Drawing.Size(240, 178);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
