using System.Windows.Forms;
using System.ComponentModel;
using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
    /// <summary>
    /// Summary description for ucTasks.
    /// </summary>
    public class ucTasks : ComboBox
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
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
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.Items.Add("No");
            this.Items.Add("DueToday(Active)");
            this.Items.Add("Active");
            this.Items.Add("DueToday/Overdue/Active");
            this.Items.Add("SumDueTodayOverdue(Active)");
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Size = new System.Drawing.Size(100, 22);

            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public ucTasks()
        {
            // Required for designer support.
            InitializeComponent();
            // Start on the first entry so Value and Text never see an empty selection on a new
            // control.
            this.SelectedIndex = 0;
        }

        /// <summary> 
        /// Gets:         Number representation of the task enum.         
        /// Sets:         ucTasks with correct number         
        /// </summary>
        public Enums.eTaskDisplay Value
        {
            get
            {
                try
                {
                    // The item order must match the numeric order of eTaskDisplay, because the
                    // index is cast straight to it.
                    if (SelectedIndex >= 0) return (Enums.eTaskDisplay) SelectedIndex;
                }
                catch
                {
                    // do nothing
                }
                return Enums.eTaskDisplay.No;
            }
            set
            {
                try
                {
                    // An out-of-range value makes SelectedIndex throw, and it is ignored so the
                    // selection stays unchanged.
                    SelectedIndex = (int) value;
                }
                catch
                {
                    // do nothing
                }
            }
        }

        /// <summary> 
        /// Gets:         SelectedItem         
        /// Sets:         SelectedItem
        /// </summary>
        public override string Text
        {
            get
            {
                try
                {
                    return (string) SelectedItem;
                }
                catch
                {
                    // nothing
                }
                return string.Empty;
            }
            set
            {
                // Null selects "No"; text matching no item, compared case-insensitively, leaves
                // the selection unchanged.
                if (value == null) value = "No";
                for (int i = 0; i < Items.Count; i ++)
                {
                    if (string.Compare(value, (string) Items[i], true) == 0)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// block the writing of the items.
        /// </summary>
        public ObjectCollection Items 
        {
            get
            {
                // The setter discards assignments, so the five entries added at construction stay
                // fixed.
                return base.Items;
            }
            set
            {
                // Ignore writes.
            }
        }
    }
}
