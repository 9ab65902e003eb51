using System.Windows.Forms;
using System.ComponentModel;
using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
	/// <summary>
	/// Summary description for ucMissedCalls.
	/// </summary>
	public class ucMissedCalls : ComboBox
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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
		private void InitializeComponent()
		{
			this.SuspendLayout();

            this.Items.Add("No");
            this.Items.Add("Count");
			this.Items.Add("Phone number");
			this.Items.Add("Name of caller");
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(100, 22);

			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public ucMissedCalls()
		{
			// Required for designer support.
			InitializeComponent();
			// Start on "No" so a new control always has a selection.
			this.SelectedIndex = 0;
		}

		/// <summary> 
		/// Gets:         Number representation of the call enum.         
		/// Sets:         ucMissed calls with correct selection    
		/// </summary>
		public Enums.eMissedCallsDisplay Value
		{
			get
			{
				try
				{
					// The item order must match eMissedCallsDisplay, since the index is cast to it
					// directly.
					return (Enums.eMissedCallsDisplay) this.SelectedIndex;
				}
				catch
				{
					// do nothing
				}
				return Enums.eMissedCallsDisplay.No;
			}
			set
			{
				try
				{
                    // Values outside the four entries throw and are ignored, so the selection does
                    // not change.
                    this.SelectedIndex = (int) value;
				}
				catch
				{
					// do nothing
				}
			}
		}

		/// <summary> 
		/// Gets:         selection of the events         
		/// Sets: 
		/// </summary>
		public override string Text
		{
			get
			{
				try
				{
					return (string) this.SelectedItem;
				}
				catch
				{
					// nothing
				}
				return string.Empty;
			}
			set
			{
				// Null selects "No"; matching ignores case, and unknown text changes nothing.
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
		/// block the writing of the events.
		/// </summary>
		public ObjectCollection Items 
		{
			get
			{
				return base.Items;
			}
			set
			{
				// Ignore writes.
			}
		}
	}
}
