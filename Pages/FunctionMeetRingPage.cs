/*
 * Moves the meeting display filters of a fFunction in and out of six controls. Refresh reads the
 * four status flags and the two event-type values from MeetRing.DisplayFilters and then moves
 * focus. GetPageData does the reverse, writing the same six values back through the ref parameter.
 * The page keeps no state of its own beyond the controls. InitializeComponent builds those
 * controls in the constructor, and both methods rely on them existing.
 */
#region Using Directives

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
    /// Settings page that filters calendar meetings by status (busy, free, tentative, out of
    /// office) and by event type (normal, all-day). Every filter read in Refresh must also be
    /// written in GetPageData.
    /// </summary>
    public class FunctionMeetRingPage : System.Windows.Forms.UserControl
    {
        // Variables
        #region Variable Declarations
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Both labels only caption the two event-type controls, and no method reads them after
        /// layout.
        /// </summary>
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Both event-type controls pass their Value through unchanged in each direction, so the
        /// stored type and the control's Value type must match.
        /// </summary>
        private RalleTo.Form_Controls.ucEventType cDisplayNormalEvents;
        private RalleTo.Form_Controls.ucEventType cDisplayAlldayEvents;
        /// <summary>
        /// The four status checkboxes have TabIndex 3 down to 0, giving the tab order Busy, Free,
        /// Tentative, Out of Office.
        /// </summary>
        private System.Windows.Forms.CheckBox cDisplayOutOfOffice;
        private System.Windows.Forms.CheckBox cDisplayTentative;
        private System.Windows.Forms.CheckBox cDisplayFree;
        private System.Windows.Forms.CheckBox cDisplayBusy;
        /// <summary>
        /// The group boxes only frame the controls, and TabStop is false so tabbing skips them.
        /// </summary>
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        #endregion

        // Constructors
        #region Constructor(s)
        public FunctionMeetRingPage()
        {
            // Creates every control that Refresh and GetPageData dereference, so it must run
            // before either of them.
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Loads the meeting display filters into the controls. Each status checkbox maps
        /// one-to-one onto a stored flag.
        /// </summary>
        public void Refresh(ref fFunction _function)
        {
            // Meet Ring
            cDisplayBusy.Checked = _function.MeetRing.DisplayFilters.Status.DisplayBusy.Value;
            cDisplayFree.Checked = _function.MeetRing.DisplayFilters.Status.DisplayFree.Value;
            cDisplayTentative.Checked = _function.MeetRing.DisplayFilters.Status.DisplayTentative.Value;
            cDisplayOutOfOffice.Checked = _function.MeetRing.DisplayFilters.Status.DisplayOutOfOffice.Value;
            // The event-type controls take the stored value as it is. Its range is defined by
            // ucEventType.
            cDisplayNormalEvents.Value = _function.MeetRing.DisplayFilters.DisplayNormalEvents.Value;
            cDisplayAlldayEvents.Value = _function.MeetRing.DisplayFilters.DisplayAllDayEvents.Value;
            // Focus goes to the first status checkbox, which has TabIndex 0.
            SetFocus();
        }
        /// <summary>
        /// Kept separate from Refresh so focus can be reset without reloading the values.
        /// </summary>
        public void SetFocus()
        {
            cDisplayBusy.Focus();
        }
        /// <summary>
        /// Every combination of filters is accepted, including all of them off, so this always
        /// returns true.
        /// </summary>
        public bool PageOK()
        {
            return(true);
        }
        /// <summary>
        /// Writes the control states back into the settings, field for field as in Refresh.
        /// </summary>
        public void GetPageData(ref fFunction _function)
        {
            // Meet Ring
            _function.MeetRing.DisplayFilters.Status.DisplayBusy.Value = cDisplayBusy.Checked;
            // Status flags come first and the event types follow, in the same order as Refresh, so
            // a field missing from one side is easy to spot.
            _function.MeetRing.DisplayFilters.Status.DisplayFree.Value = cDisplayFree.Checked;
            _function.MeetRing.DisplayFilters.Status.DisplayTentative.Value = cDisplayTentative.Checked;
            _function.MeetRing.DisplayFilters.Status.DisplayOutOfOffice.Value = cDisplayOutOfOffice.Checked;
            _function.MeetRing.DisplayFilters.DisplayNormalEvents.Value = cDisplayNormalEvents.Value;
            _function.MeetRing.DisplayFilters.DisplayAllDayEvents.Value = cDisplayAlldayEvents.Value;
        }
        #endregion

        #region Cleanup (Dispose(bool disposing))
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
            // Always runs. Control.Dispose releases the handle and the child controls added to
            // Controls.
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
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            cDisplayNormalEvents = new RalleTo.Form_Controls.ucEventType();
            cDisplayAlldayEvents = new RalleTo.Form_Controls.ucEventType();
            cDisplayOutOfOffice = new System.Windows.Forms.CheckBox();
            cDisplayTentative = new System.Windows.Forms.CheckBox();
            cDisplayFree = new System.Windows.Forms.CheckBox();
            cDisplayBusy = new System.Windows.Forms.CheckBox();
            groupBox1 = new RalleTo.Form_Controls.GroupBox();
            groupBox2 = new RalleTo.Form_Controls.GroupBox();
            this.SuspendLayout();
            //
            // label4
            //
            label4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label4.Location = new System.Drawing.Point(12, 108);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(92, 20);
            label4.Text = "Normal events:";
            //
            // label7
            //
            label7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            label7.Location = new System.Drawing.Point(12, 136);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 20);
            label7.Text = "Allday events:";
            //
            // cDisplayNormalEvents
            //
            cDisplayNormalEvents.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayNormalEvents.Location = new System.Drawing.Point(114, 108);
            cDisplayNormalEvents.Name = "cDisplayNormalEvents";
            cDisplayNormalEvents.Size = new System.Drawing.Size(114, 22);
            cDisplayNormalEvents.TabIndex = 4;
            //
            // cDisplayAlldayEvents
            //
            cDisplayAlldayEvents.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayAlldayEvents.Location = new System.Drawing.Point(114, 132);
            cDisplayAlldayEvents.Name = "cDisplayAlldayEvents";
            cDisplayAlldayEvents.Size = new System.Drawing.Size(114, 22);
            cDisplayAlldayEvents.TabIndex = 5;
            //
            // cDisplayOutOfOffice
            //
            cDisplayOutOfOffice.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayOutOfOffice.Location = new System.Drawing.Point(120, 54);
            cDisplayOutOfOffice.Name = "cDisplayOutOfOffice";
            cDisplayOutOfOffice.Size = new System.Drawing.Size(106, 20);
            cDisplayOutOfOffice.TabIndex = 3;
            cDisplayOutOfOffice.Text = "Out of Office";
            //
            // cDisplayTentative
            //
            cDisplayTentative.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayTentative.Location = new System.Drawing.Point(8, 54);
            cDisplayTentative.Name = "cDisplayTentative";
            cDisplayTentative.Size = new System.Drawing.Size(106, 20);
            cDisplayTentative.TabIndex = 2;
            cDisplayTentative.Text = "Tentative";
            //
            // cDisplayFree
            //
            cDisplayFree.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayFree.Location = new System.Drawing.Point(120, 30);
            cDisplayFree.Name = "cDisplayFree";
            cDisplayFree.Size = new System.Drawing.Size(106, 20);
            cDisplayFree.TabIndex = 1;
            cDisplayFree.Text = "Free";
            //
            // cDisplayBusy
            //
            cDisplayBusy.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cDisplayBusy.Location = new System.Drawing.Point(8, 30);
            cDisplayBusy.Name = "cDisplayBusy";
            cDisplayBusy.Size = new System.Drawing.Size(106, 20);
            cDisplayBusy.TabIndex = 0;
            cDisplayBusy.Text = "Busy";
            //
            // groupBox1
            //
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Location = new System.Drawing.Point(6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(228, 72);
            groupBox1.TabIndex = 119;
            groupBox1.TabStop = false;
            groupBox1.Text = "Event status, display:";
            //
            // groupBox2
            //
            groupBox2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox2.Location = new System.Drawing.Point(6, 84);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(228, 78);
            groupBox2.TabIndex = 120;
            groupBox2.TabStop = false;
            groupBox2.Text = "Event types, display:";
            //
            // FunctionMeetRingPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(cDisplayOutOfOffice);
            this.Controls.Add(cDisplayTentative);
            this.Controls.Add(cDisplayFree);
            this.Controls.Add(cDisplayBusy);
            this.Controls.Add(cDisplayAlldayEvents);
            this.Controls.Add(cDisplayNormalEvents);
            this.Controls.Add(label7);
            this.Controls.Add(label4);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Name = "FunctionMeetRingPage";
            this.Size = new System.Drawing.Size(240, 171);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
