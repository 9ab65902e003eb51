using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
	/// <summary>
	/// Summary description for ucBattery.
	/// </summary>
	public class ucBattery : ComboBox
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Constructor.
		/// </summary>
		public ucBattery()
		{
			// Required for designer support.
			InitializeComponent();
            // Start on "No", which Value reads as -1.
            this.SelectedIndex = 0;
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.Items.Add("No");
			this.Items.Add("When Very Low");
			this.Items.Add("When Low");
			this.Items.Add("When Medium");
			this.Items.Add("When High");
			this.Items.Add("When Very High");
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(100, 22);

			this.ResumeLayout(false);
		}
		#endregion

		/// <summary> 
		/// Gets:         Battery level threshold of the selection.         
		/// Sets:   	  ucBattery with the matching selection         
		/// </summary>
		public int Value
		{
			get
			{
                // Maps each entry to the lowest level of its band: -1 for off, then 0, 21, 41, 61
                // and 81.
                if (this.SelectedIndex == 0)
                {
                    return -1;
                }
                if (this.SelectedIndex == 1)       
                { 
                    return 0; 
                }
                if (this.SelectedIndex == 2)       
                {
                    return 21; 
                }
                if (this.SelectedIndex == 3)       
                { 
                    return 41; 
                }
                if (this.SelectedIndex == 4)       
                { 
                    return 61; 
                }
                if (this.SelectedIndex == 5)       
                { 
                    return 81; 
                }
                return -1;
			}
			set
			{
                // Any level falls into a band, e.g. 50 selects "When Medium" (41 to 60) and
                // anything from 81 up selects "When Very High", so reading it back gives the
                // band's lower bound, 41 for 50.
                if (value < 0)              
                { 
                    this.SelectedIndex = 0; return; 
                }
                if (value < 21)     
                { 
                    this.SelectedIndex = 1; return; 
                }
                if (value < 41)     
                { 
                    this.SelectedIndex = 2; return; 
                }
                if (value < 61)     
                { 
                    this.SelectedIndex = 3; return; 
                }
                if (value < 81)     
                { 
                    this.SelectedIndex = 4; return; 
                }
                this.SelectedIndex = 5;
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
				if (value == null) value = "No";
				for (int i = 0; i < this.Items.Count; i ++)
				{
					if (string.Compare(value, (string) this.Items[i], true) == 0)
					{
						this.SelectedIndex = i;
						return;
					}
				}
			}
		}

        /// <summary>
		/// block the writing of the events.
		/// </summary>
		public new ObjectCollection Items 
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
	}
}
