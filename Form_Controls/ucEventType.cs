using System.Windows.Forms;
using System.ComponentModel;
using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
	/// <summary>
	/// Summary description for ucEventTypy.
	/// </summary>
	public class ucEventType : ComboBox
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

			this.Items.Add("None");
			this.Items.Add("All");
			this.Items.Add("Today Only");
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(100, 22);

			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public ucEventType()
		{
			// Required for designer support.
			InitializeComponent();
			// Start on "None" so a new control always has a selection.
			this.SelectedIndex = 0;
		}

		/// <summary> 
		/// Gets:         Number representation of the events enum.         
		/// Sets:   	  ucEventsType with correct number         
		/// </summary>
		public Enums.eEvents Value
		{
			get
			{
				try
				{
					// The item order must follow eEvents, since the index is cast to it directly.
					return (Enums.eEvents) this.SelectedIndex;
				}
				catch
				{
					// do nothing
				}
				return Enums.eEvents.None;
			}
			set
			{
				try
				{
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
				// Null selects "None"; unknown text changes nothing.
				if (value == null) value = "None";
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
