/*
 * A drop-down list of TOCEntry items read through TOC.Read, plus pseudo-entries for refreshing,
 * choosing nothing and, for some selection types, a background or a solid color. Refresh rebuilds
 * the bound list and then restores a selection: the user's last pick, else the preselected entry,
 * else None. Choosing the Refresh entry reruns Refresh with the arguments stored from the last
 * call. While Refresh runs, RefreshRunning makes OnSelectedIndexChanged swallow the index changes,
 * so they neither overwrite PreviousSelected nor reach subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
  public class ucTOCBox : System.Windows.Forms.ComboBox
  {
    private System.ComponentModel.IContainer components = null;



    private System.Collections.Generic.List<TOCEntry> fileList;
    private TOC.e_SelectionType type;


    private TOCEntry.e_TOCType PreSelectType;
    private string PreSelectName;
    /// <summary>
    /// Last entry the user chose outside a refresh; it is matched by value against the rebuilt list
    /// because Refresh creates new entry objects.
    /// </summary>
    private TOCEntry PreviousSelected;

    /// <summary>
    /// True only inside Refresh; checked by OnSelectedIndexChanged.
    /// </summary>
    private bool RefreshRunning = false;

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
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(239, 272);
			this.ResumeLayout(false);

		}
    
    public ucTOCBox()
    {
      this.InitializeComponent();
    }
    
    public void Refresh( TOC.e_SelectionType _type, string _preselectedName, TOCEntry.e_TOCType _preselectedType )
    {
      RefreshRunning = true;

      type = _type;
      

      PreSelectName = _preselectedName;
      PreSelectType = _preselectedType;

      // Find the file that we want pointed at.
      TOCEntry file;

      switch (_preselectedType)
      {
        case TOCEntry.e_TOCType.None:
        case TOCEntry.e_TOCType.Background:
        case TOCEntry.e_TOCType.SolidColor:
          // For the pseudo types the preselected name serves as both display name and file name.
          file = new TOCEntry(_preselectedName, _preselectedName, _preselectedType);
          break;
        default:
          string displayName = String.Empty;
          string ext = String.Empty;
          string QUARITIXExt = String.Empty;

          // Only displayName is used from the split; the extension outputs are discarded.
          TOC.SplitFileName(_preselectedName, ref displayName, ref ext, ref QUARITIXExt);

          file = new TOCEntry(displayName, _preselectedName, TOCEntry.e_TOCType.File);
          break;
      }

      // Refresh control.

      TOCEntry refresh = new TOCEntry("Refresh", TOCEntry.e_TOCType.Refresh);
      TOCEntry none = new TOCEntry("None", TOCEntry.e_TOCType.None);

      fileList = TOC.Read(_type);

      // If we are selecting a file then see if we can find the file we supposedly are supposed to look for.
      if ((file.TOCType == TOCEntry.e_TOCType.File) && (file.FileName != String.Empty))
      {
        bool found = false;
        for (int index = 0; index < fileList.Count; index++)
        {
          if (String.Compare(fileList[index].FileName, file.FileName, true) == 0)
          {
            found = true;
            break;
          }
        }

        if (!found)
        {
          // The "(Not found)" suffix is written back into file as well, so the display-name search
          // below finds the inserted entry and selects it.
          file.DisplayName += " (Not found)";
          fileList.Insert(0, new TOCEntry(file.DisplayName, file.FileName, TOCEntry.e_TOCType.File));
        }
      }

      // Only these four selection types offer Background and Solid Color.
      if ((type == TOC.e_SelectionType.mwsfi) ||
          (type == TOC.e_SelectionType.mwshi) ||
          (type == TOC.e_SelectionType.mwsmi) ||
          (type == TOC.e_SelectionType.mwsdi))
      {
        fileList.Insert(0, new TOCEntry("Background", TOCEntry.e_TOCType.Background));

        fileList.Insert(0, new TOCEntry("Solid Color", TOCEntry.e_TOCType.SolidColor));
      }


      // Each insert goes to the front, so the final order is Refresh, None, Solid Color,
      // Background, any "(Not found)" entry, then the entries from TOC.Read.
      fileList.Insert(0, none);
      fileList.Insert(0, refresh);




      this.DataSource = fileList;

      // Clears whatever binding selected so the -1 checks below can tell whether a match was
      // found.
      this.SelectedIndex = -1;

      if (PreviousSelected != null)
      {
        for (int index = 0; index < this.Items.Count; index++)
        {
          TOCEntry entry = (TOCEntry)this.Items[index];
          // Type, display name and file name must all match, ignoring case.
          if ((entry.TOCType == PreviousSelected.TOCType) && 
             (String.Compare(entry.DisplayName, PreviousSelected.DisplayName, true) == 0) &&
              (String.Compare(entry.FileName, PreviousSelected.FileName, true) == 0))
          {
            this.SelectedIndex = index;
            break;
          }
        }
      }

      // If we didn't find a previous selected, then see if we can locate what
      // we had been supposed to select.

      if (this.SelectedIndex == -1)
      {
        if (file.DisplayName != String.Empty)
        {
          for (int index = 0; index < fileList.Count; index++)
          {
            if ((String.Compare(fileList[index].DisplayName, file.DisplayName, true) == 0) &&
                (fileList[index].TOCType == file.TOCType))
            {
              this.SelectedIndex = index;
              break;
            }
          }
        }
      }

      // If still not selected then select the first TOCEntry.e_TOCType.None type.

      if (this.SelectedIndex == -1)
      {
        // The None entry inserted above guarantees this search finds a match.
        for (int index = 0; index < fileList.Count; index++)
        {
          if (fileList[index].TOCType == TOCEntry.e_TOCType.None)
          {
            this.SelectedIndex = index;
            break;
          }
        }
      }


      RefreshRunning = false;
    }

    new public System.Windows.Forms.ComboBox.ObjectCollection Items {
      get
      {
        return base.Items;
      }
      set
      {
        return;
      }
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {

      // Index changes made by Refresh are dropped here, including the base call, so handlers see
      // only user choices.
      if (!RefreshRunning)
      {
        if (SelectedItem != null)
        {
          TOCEntry entry = (TOCEntry)SelectedItem;

          // Picking Refresh reloads the list and returns without raising the event; the restore
          // step then puts back PreviousSelected.
          if (entry.TOCType == TOCEntry.e_TOCType.Refresh)
          {
            this.Refresh(type, PreSelectName, PreSelectType);
            return;
          }

          PreviousSelected = (TOCEntry)SelectedItem;
        }
        base.OnSelectedIndexChanged(e);
      }

    }

    /// <summary>
    /// Clears the remembered choice so the next Refresh selects the preselected entry instead.
    /// </summary>
    public void ResetPreviousSelected()
    {
      PreviousSelected = null;
    }
  }
}
