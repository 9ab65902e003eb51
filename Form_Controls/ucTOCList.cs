/*
 * A list box filled through TOC.Read for the mwsst selection type; Refresh reloads it and
 * reselects the entry whose file name matches the given TOCEntry, ignoring case, leaving nothing
 * selected when none matches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
  public class ucTOCList : System.Windows.Forms.ListBox
  {
    private System.Collections.Generic.List<TOCEntry> fileList;
    
    private System.ComponentModel.IContainer components = null;
    public ucTOCList()
    {
      this.InitializeComponent();
    }

    public void Refresh( TOCEntry _oldTOC )
    {
      fileList = TOC.Read(TOC.e_SelectionType.mwsst);
      this.DataSource = fileList;

      // Clears the selection made by binding, so no entry is selected when the search below finds
      // no match.
      this.SelectedIndex = -1;
      for (int index = 0; index < this.Items.Count; index++)
      {
        TOCEntry entry = (TOCEntry)this.Items[index];
        // The first entry with a matching file name wins; later duplicates are never selected.
        if (String.Compare(entry.FileName, _oldTOC.FileName, true) == 0)
        {
          this.SelectedIndex = index;
          this.SelectedItem = this.Items[index];
          return;
        }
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
			// ucTOCBox
			// 
			this.Name = "ucTOCBox";
			this.Size = new System.Drawing.Size(239, 272);
			this.ResumeLayout(false);

		}
  }
}
