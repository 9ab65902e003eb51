/*
 * A drop-down list with three fixed entries that exposes the selection both as a
 * Utils.Enums.eOperatorDisplay value and as the entry text. Value casts straight between
 * SelectedIndex and the enum, so the order of the entries added in InitializeComponent must match
 * the enum's numeric order. The Text setter and the ignored Items setter keep callers from adding
 * free text or swapping the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalleTo.Form_Controls
{
  public class ucOperator : System.Windows.Forms.ComboBox
  {
    private System.ComponentModel.IContainer components = null;
    
    public ucOperator()
    {
      InitializeComponent();
      // Starts on the first entry, "No", so the box is never blank after construction.
      this.SelectedIndex = 0;
    }

    public Utils.Enums.eOperatorDisplay Value
    {
      get
      {
        try
        {
          return (Utils.Enums.eOperatorDisplay)this.SelectedIndex;
        }
        catch
        {
          return Utils.Enums.eOperatorDisplay.No;
        }
      }
      set
      {
        try
        {
          // An enum value with no matching position makes SelectedIndex throw, which is swallowed
          // and leaves the selection unchanged.
          this.SelectedIndex = (int)value;
        }
        catch
        {
          return;
        }
      }
    }

    public override string Text
    {
      get
      {
        try
        {
          return (string)this.SelectedItem;
        }
        catch
        {
          return String.Empty;
        }
      }
      set
      {
        // Null is treated as "No", and entries are matched ignoring case, so "yes, always" selects
        // index 1; text with no match leaves the selection unchanged.
        if (value == null)
          value = "No";
        for (int index = 0; index < this.Items.Count; index++)
        {
          if (String.Compare(value, (string)this.Items[index], true) == 0)
          {
            this.SelectedIndex = index;
            break;
          }
        }

      }
    }

    new public System.Windows.Forms.ComboBox.ObjectCollection Items 
    {
      get
      {
        return base.Items;
      }
      set
      {
        // Assignments are ignored, so the entries built in InitializeComponent cannot be swapped
        // out.
        return;
      }
    }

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
    
    private void InitializeComponent()
    {
			this.SuspendLayout();
			// 
			// ucOperator
			// 
      Items.Add("No");
      Items.Add("Yes, always");
      Items.Add("Yes, filtered...");
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(100, 22);
			this.ResumeLayout(false);

		}
    

  }
}
