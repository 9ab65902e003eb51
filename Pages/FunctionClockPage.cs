/*
 * Edits the clock's time format with a drop-down list in which each item's index is its
 * eClockDisplay value. Refresh selects the index of the stored value, and GetPageData casts the
 * selected index back to the enum.
 */
#region Using Directives

using System.Windows.Forms;

using RalleTo.Utils;
using RalleTo.XML_Params;

#endregion

namespace RalleTo.Pages
{
    /// <summary>
    /// Settings page for the format in which the clock shows the time.
    /// </summary>
    public class FunctionClockPage : System.Windows.Forms.UserControl
    {
        #region Variable Declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cClockDisplay;
        private RalleTo.Form_Controls.GroupBox groupBox1;
        #endregion

        #region Constructor(s)
        public FunctionClockPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The items stand in the order of Enums.eClockDisplay, so the index is the stored value.
        /// </summary>
        public void Refresh(ref fFunction _function)
        {
            // Setting SelectedIndex outside 0 through 4, the indexes of the five items, throws
            // ArgumentOutOfRangeException, so a stored value beyond the list fails here.
            cClockDisplay.SelectedIndex = (int)_function.Clock.Display.Value;
            cClockDisplay.Focus();
        }

        public void GetPageData(ref fFunction _function)
        {
            // An index of -1 means no item is selected, and the stored value is then left
            // unchanged. Otherwise, choosing "24 hours, leading zero" gives index 3, which is
            // stored as (eClockDisplay)3.
            if (cClockDisplay.SelectedIndex != -1)
            {
                _function.Clock.Display.Value = (Enums.eClockDisplay)cClockDisplay.SelectedIndex;
            }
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
        private void InitializeComponent()
        {
            cClockDisplay = new System.Windows.Forms.ComboBox();
            groupBox1 = new RalleTo.Form_Controls.GroupBox();
            this.SuspendLayout();
            //
            // cClockDisplay
            //
            cClockDisplay.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            cClockDisplay.Items.Add("As the regional settings");
            cClockDisplay.Items.Add("12 hours, leading zero");
            cClockDisplay.Items.Add("12 hours, no leading zero");
            cClockDisplay.Items.Add("24 hours, leading zero");
            cClockDisplay.Items.Add("24 hours, no leading zero");
            cClockDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cClockDisplay.Location = new System.Drawing.Point(12, 30);
            cClockDisplay.Name = "cClockDisplay";
            cClockDisplay.Size = new System.Drawing.Size(216, 22);
            cClockDisplay.TabIndex = 0;
            //
            // groupBox1
            //
            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Location = new System.Drawing.Point(6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(228, 56);
            groupBox1.TabStop = false;
            groupBox1.Text = "Time format:";
            //
            // FunctionClockPage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(cClockDisplay);
            this.Controls.Add(groupBox1);
            this.Name = "FunctionClockPage";
            this.Size = new System.Drawing.Size(240, 70);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
