/*
 * A settings page for a style's clock date: Refresh copies the date and font fields from an sStyle
 * into the controls, and GetPageData writes them back. Two check boxes govern what can be edited:
 * with Display Date cleared, both Use System Font and the font panel are disabled, and with Use
 * System Font checked, the font panel is disabled. PageOK accepts every state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RalleTo.Form_Controls;
using RalleTo.XML_Params;

namespace RalleTo.Pages
{
  public class StyleDatePage : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label10;

    private ucFont cFontName;
    private System.Windows.Forms.NumericUpDown cFontSize;

    private System.Windows.Forms.Panel FontSettings_panel;
    private ucColorPicker cFontColor;
    private System.Windows.Forms.CheckBox cDisplayDate;
    private System.Windows.Forms.CheckBox cUseSystemFont;
    private System.Windows.Forms.CheckBox cClearType;
    private System.Windows.Forms.CheckBox cBoldFont;
    private RalleTo.Form_Controls.GroupBox groupBox1;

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
      this.label9 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      cFontSize = new System.Windows.Forms.NumericUpDown();
      FontSettings_panel = new System.Windows.Forms.Panel();
      cFontColor = new RalleTo.Form_Controls.ucColorPicker();
      cClearType = new System.Windows.Forms.CheckBox();
      cBoldFont = new System.Windows.Forms.CheckBox();
      cFontName = new RalleTo.Form_Controls.ucFont();
      cDisplayDate = new System.Windows.Forms.CheckBox();
      cUseSystemFont = new System.Windows.Forms.CheckBox();
      groupBox1 = new RalleTo.Form_Controls.GroupBox();
      FontSettings_panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // label9
      // 
      label9.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label9.Location = new System.Drawing.Point(0, 0);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(83, 20);
      label9.Text = "Font Name:";
      // 
      // label8
      // 
      label8.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label8.Location = new System.Drawing.Point(0, 24);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(72, 20);
      label8.Text = "Font Size:";
      // 
      // label10
      // 
      label10.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label10.Location = new System.Drawing.Point(0, 48);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(72, 20);
      label10.Text = "Font Color:";
      // 
      // cFontSize
      // 
      cFontSize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontSize.Location = new System.Drawing.Point(112, 24);
      cFontSize.Name = "cFontSize";
      cFontSize.Size = new System.Drawing.Size(100, 22);
      cFontSize.TabIndex = 1;
      // 
      // FontSettings_panel
      // 
      FontSettings_panel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      FontSettings_panel.Controls.Add(cFontColor);
      FontSettings_panel.Controls.Add(cClearType);
      FontSettings_panel.Controls.Add(cBoldFont);
      FontSettings_panel.Controls.Add(cFontName);
      FontSettings_panel.Controls.Add(cFontSize);
      FontSettings_panel.Controls.Add(label10);
      FontSettings_panel.Controls.Add(label8);
      FontSettings_panel.Controls.Add(label9);
      FontSettings_panel.Location = new System.Drawing.Point(12, 78);
      FontSettings_panel.Name = "FontSettings_panel";
      FontSettings_panel.Size = new System.Drawing.Size(216, 120);
      // 
      // cFontColor
      // 
      cFontColor.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontColor.BackColor = System.Drawing.Color.Black;
      cFontColor.Location = new System.Drawing.Point(78, 48);
      cFontColor.Name = "cFontColor";
      cFontColor.Size = new System.Drawing.Size(134, 16);
      cFontColor.TabIndex = 2;
      // 
      // cClearType
      // 
      cClearType.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cClearType.Location = new System.Drawing.Point(0, 96);
      cClearType.Name = "cClearType";
      cClearType.Size = new System.Drawing.Size(200, 20);
      cClearType.TabIndex = 4;
      cClearType.Text = "Use Cleartype";
      // 
      // cBoldFont
      // 
      cBoldFont.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cBoldFont.Location = new System.Drawing.Point(0, 72);
      cBoldFont.Name = "cBoldFont";
      cBoldFont.Size = new System.Drawing.Size(200, 20);
      cBoldFont.TabIndex = 3;
      cBoldFont.Text = "Use bold font";
      // 
      // cFontName
      // 
      cFontName.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontName.Location = new System.Drawing.Point(80, 0);
      cFontName.Name = "cFontName";
      cFontName.Size = new System.Drawing.Size(132, 22);
      cFontName.TabIndex = 0;
      // 
      // cDisplayDate
      // 
      cDisplayDate.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cDisplayDate.Location = new System.Drawing.Point(8, 8);
      cDisplayDate.Name = "cDisplayDate";
      cDisplayDate.Size = new System.Drawing.Size(220, 20);
      cDisplayDate.TabIndex = 0;
      cDisplayDate.Text = "Display Date";
      cDisplayDate.CheckStateChanged += new System.EventHandler(cDisplayDate_CheckStateChanged);
      // 
      // cUseSystemFont
      // 
      cUseSystemFont.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cUseSystemFont.Location = new System.Drawing.Point(8, 32);
      cUseSystemFont.Name = "cUseSystemFont";
      cUseSystemFont.Size = new System.Drawing.Size(220, 20);
      cUseSystemFont.TabIndex = 1;
      cUseSystemFont.Text = "Use System Font";
      cUseSystemFont.CheckStateChanged += new System.EventHandler(cUseSystemFont_CheckStateChanged);
      // 
      // groupBox1
      // 
      groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      groupBox1.Location = new System.Drawing.Point(6, 54);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size(228, 150);
      groupBox1.TabIndex = 7;
      groupBox1.TabStop = false;
      groupBox1.Text = "Font settings:";
      // 
      // StyleDatePage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(FontSettings_panel);
      this.Controls.Add(groupBox1);
      this.Controls.Add(cUseSystemFont);
      this.Controls.Add(cDisplayDate);
      this.Name = "StyleDatePage";
      this.Size = new System.Drawing.Size(240, 219);
      FontSettings_panel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public StyleDatePage()
    {
      this.InitializeComponent();

    }

    public void Refresh( ref sStyle _style )
    {
      this.cDisplayDate.Checked = _style.Clock.Date.Display.Value;
      this.cUseSystemFont.Checked = _style.Clock.Date.Font.UseSystemFont.Value;

      // The stored font name is selected if listed, otherwise "Tahoma", otherwise the first font;
      // with an empty font list the selection is left alone.
      if (cFontName.Items.Count > 0)
      {
        int index = cFontName.Items.IndexOf(_style.Clock.Date.Font.Name.Value);
        if (index != -1)
        {
          cFontName.SelectedIndex = index;
        }
        else
        {
          index = cFontName.Items.IndexOf("Tahoma");
          if (index != -1)
          {
            cFontName.SelectedIndex = index;
          }
          else
          {
            cFontName.SelectedIndex = 0;
          }
        }
      }

      // No range is set on cFontSize, so it keeps NumericUpDown's default 0 to 100 and a stored
      // size outside it makes this assignment throw.
      this.cFontSize.Value = _style.Clock.Date.Font.Size.Value;
      this.cFontColor.Value = _style.Clock.Date.Font.Color.Value;
      this.cBoldFont.Checked = _style.Clock.Date.Font.Bold.Value;
      this.cClearType.Checked = _style.Clock.Date.Font.ClearType.Value;

      // Setting Checked above raises CheckStateChanged only when the state changes, and the Use
      // System Font handler may enable the panel even with the date off; this call reapplies the
      // full rule.
      cDisplayDate_CheckStateChanged(new Object(), new EventArgs());
      SetFocus();
    }

    public void SetFocus()
    {
      this.cDisplayDate.Focus();
    }

    public bool PageOK()
    {
      return true;
    }

    public void GetPageData( ref sStyle _style )
    {
      _style.Clock.Date.Display.Value = this.cDisplayDate.Checked;
      _style.Clock.Date.Font.UseSystemFont.Value =  this.cUseSystemFont.Checked;
      // With no font selected, "Tahoma" is stored.
      if (cFontName.SelectedItem != null)
      {
        _style.Clock.Date.Font.Name.Value = (string)this.cFontName.SelectedItem;
      }
      else
      {
        _style.Clock.Date.Font.Name.Value = "Tahoma";
      }

      // The control shows no decimal places, so this converts a whole number.
      _style.Clock.Date.Font.Size.Value = System.Convert.ToInt32(this.cFontSize.Value);
      _style.Clock.Date.Font.Color.Value = this.cFontColor.Value;
      _style.Clock.Date.Font.Bold.Value = this.cBoldFont.Checked;
      _style.Clock.Date.Font.ClearType.Value = this.cClearType.Checked;
    }

    /// <summary>
    /// Example: date on and system font off enables both; date off disables both whatever the
    /// system-font box holds.
    /// </summary>
    private void cDisplayDate_CheckStateChanged(object sender, EventArgs e)
    {
      if (cDisplayDate.Checked)
      {
        this.cUseSystemFont.Enabled  = true;
        if (cUseSystemFont.Checked)
        {
          this.FontSettings_panel.Enabled = false;
        }
        else
        {
          this.FontSettings_panel.Enabled = true;
        }
      }
      else
      {
        this.cUseSystemFont.Enabled = false;
        this.FontSettings_panel.Enabled = false;
      }
    }

    /// <summary>
    /// Ignores Display Date because this box is disabled whenever the date is off, so users cannot
    /// toggle it then.
    /// </summary>
    private void cUseSystemFont_CheckStateChanged(object sender, EventArgs e)
    {
      if (cUseSystemFont.Checked)
      {
        this.FontSettings_panel.Enabled = false;
      }
      else
      {
        this.FontSettings_panel.Enabled = true;
      }
    }
  }
}
