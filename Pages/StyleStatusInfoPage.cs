/*
 * Builds the status info page in code and moves the clock's status info settings between a style
 * and its controls. InitializeComponent creates the padding and font panels and wires both check
 * boxes to one handler, which sets what is enabled from their current states. Refresh loads the
 * values, picks a font name with fallbacks and then calls that handler itself. GetPageData
 * converts the up-down decimals to integers and writes everything back, so nothing reaches the
 * style before it runs.
 */
using System;
using System.Windows.Forms;

using RalleTo.Form_Controls;
using RalleTo.XML_Params;

namespace RalleTo.Pages
{
  /// <summary>
  /// The status information lines: whether they are shown, their padding and their font, the font
  /// edited as on the Date page.
  /// </summary>
  public class StyleStatusInfoPage : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Disposed together with the page when Dispose runs with disposing true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.CheckBox cDisplay;
    private System.Windows.Forms.Panel Padding_panel;
    private System.Windows.Forms.NumericUpDown cPaddingTop;
    private System.Windows.Forms.NumericUpDown cPaddingBottom;
    private System.Windows.Forms.NumericUpDown cPaddingLeft;
    private System.Windows.Forms.NumericUpDown cPaddingRight;
    private System.Windows.Forms.NumericUpDown cPaddingSpace;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.CheckBox cUseSystemFont;
    private System.Windows.Forms.Panel FontSettings_panel;
    private ucFont cFontName;
    private System.Windows.Forms.NumericUpDown cFontSize;
    private ucColorPicker cFontColor;
    private System.Windows.Forms.CheckBox cBoldFont;
    private System.Windows.Forms.CheckBox cClearType;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private RalleTo.Form_Controls.GroupBox groupBox1;
    private RalleTo.Form_Controls.GroupBox groupBox2;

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
    /// The group boxes are added to Controls after the panels, which places them behind the panels
    /// in z-order so they frame them. No Minimum or Maximum is set, so every up-down keeps the
    /// default range of 0 to 100.
    /// </summary>
    private void InitializeComponent()
    {
      cDisplay = new System.Windows.Forms.CheckBox();
      Padding_panel = new System.Windows.Forms.Panel();
      cPaddingTop = new System.Windows.Forms.NumericUpDown();
      cPaddingBottom = new System.Windows.Forms.NumericUpDown();
      cPaddingLeft = new System.Windows.Forms.NumericUpDown();
      cPaddingRight = new System.Windows.Forms.NumericUpDown();
      cPaddingSpace = new System.Windows.Forms.NumericUpDown();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      cUseSystemFont = new System.Windows.Forms.CheckBox();
      FontSettings_panel = new System.Windows.Forms.Panel();
      cFontName = new RalleTo.Form_Controls.ucFont();
      cFontSize = new System.Windows.Forms.NumericUpDown();
      cFontColor = new RalleTo.Form_Controls.ucColorPicker();
      cBoldFont = new System.Windows.Forms.CheckBox();
      cClearType = new System.Windows.Forms.CheckBox();
      label6 = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      label8 = new System.Windows.Forms.Label();
      groupBox1 = new RalleTo.Form_Controls.GroupBox();
      groupBox2 = new RalleTo.Form_Controls.GroupBox();
      Padding_panel.SuspendLayout();
      FontSettings_panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // cDisplay
      // 
      cDisplay.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cDisplay.Location = new System.Drawing.Point(8, 8);
      cDisplay.Name = "cDisplay";
      cDisplay.Size = new System.Drawing.Size(220, 20);
      cDisplay.TabIndex = 0;
      cDisplay.Text = "Display Info";
      cDisplay.CheckStateChanged += new System.EventHandler(cDisplay_CheckStateChanged);
      // 
      // Padding_panel: Top, Bottom, Left, Right, Space
      // 
      label1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label1.Location = new System.Drawing.Point(0, 0);
      label1.Size = new System.Drawing.Size(100, 20);
      label1.Text = "Top:";
      cPaddingTop.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cPaddingTop.Location = new System.Drawing.Point(112, 0);
      cPaddingTop.Name = "cPaddingTop";
      cPaddingTop.Size = new System.Drawing.Size(100, 22);
      cPaddingTop.TabIndex = 0;
      label2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label2.Location = new System.Drawing.Point(0, 24);
      label2.Size = new System.Drawing.Size(100, 20);
      label2.Text = "Bottom:";
      cPaddingBottom.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cPaddingBottom.Location = new System.Drawing.Point(112, 24);
      cPaddingBottom.Name = "cPaddingBottom";
      cPaddingBottom.Size = new System.Drawing.Size(100, 22);
      cPaddingBottom.TabIndex = 1;
      label3.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label3.Location = new System.Drawing.Point(0, 48);
      label3.Size = new System.Drawing.Size(100, 20);
      label3.Text = "Left:";
      cPaddingLeft.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cPaddingLeft.Location = new System.Drawing.Point(112, 48);
      cPaddingLeft.Name = "cPaddingLeft";
      cPaddingLeft.Size = new System.Drawing.Size(100, 22);
      cPaddingLeft.TabIndex = 2;
      label4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label4.Location = new System.Drawing.Point(0, 72);
      label4.Size = new System.Drawing.Size(100, 20);
      label4.Text = "Right:";
      cPaddingRight.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cPaddingRight.Location = new System.Drawing.Point(112, 72);
      cPaddingRight.Name = "cPaddingRight";
      cPaddingRight.Size = new System.Drawing.Size(100, 22);
      cPaddingRight.TabIndex = 3;
      label5.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label5.Location = new System.Drawing.Point(0, 96);
      label5.Size = new System.Drawing.Size(100, 20);
      label5.Text = "Space:";
      cPaddingSpace.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cPaddingSpace.Location = new System.Drawing.Point(112, 96);
      cPaddingSpace.Name = "cPaddingSpace";
      cPaddingSpace.Size = new System.Drawing.Size(100, 22);
      cPaddingSpace.TabIndex = 4;
      Padding_panel.Controls.Add(cPaddingTop);
      Padding_panel.Controls.Add(cPaddingBottom);
      Padding_panel.Controls.Add(cPaddingLeft);
      Padding_panel.Controls.Add(cPaddingRight);
      Padding_panel.Controls.Add(cPaddingSpace);
      Padding_panel.Controls.Add(label1);
      Padding_panel.Controls.Add(label2);
      Padding_panel.Controls.Add(label3);
      Padding_panel.Controls.Add(label4);
      Padding_panel.Controls.Add(label5);
      Padding_panel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      Padding_panel.Location = new System.Drawing.Point(12, 56);
      Padding_panel.Name = "Padding_panel";
      Padding_panel.Size = new System.Drawing.Size(216, 120);
      // 
      // cUseSystemFont
      // 
      cUseSystemFont.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cUseSystemFont.Location = new System.Drawing.Point(8, 190);
      cUseSystemFont.Name = "cUseSystemFont";
      cUseSystemFont.Size = new System.Drawing.Size(220, 20);
      cUseSystemFont.TabIndex = 2;
      cUseSystemFont.Text = "Use System Font";
      cUseSystemFont.CheckStateChanged += new System.EventHandler(cDisplay_CheckStateChanged);
      // 
      // FontSettings_panel: name, size, colour, bold, ClearType
      // 
      label6.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label6.Location = new System.Drawing.Point(0, 0);
      label6.Size = new System.Drawing.Size(80, 20);
      label6.Text = "Font Name:";
      cFontName.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontName.Location = new System.Drawing.Point(80, 0);
      cFontName.Name = "cFontName";
      cFontName.Size = new System.Drawing.Size(132, 22);
      cFontName.TabIndex = 0;
      label7.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label7.Location = new System.Drawing.Point(0, 24);
      label7.Size = new System.Drawing.Size(72, 20);
      label7.Text = "Font Size:";
      cFontSize.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontSize.Location = new System.Drawing.Point(112, 24);
      cFontSize.Name = "cFontSize";
      cFontSize.Size = new System.Drawing.Size(100, 22);
      cFontSize.TabIndex = 1;
      label8.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      label8.Location = new System.Drawing.Point(0, 48);
      label8.Size = new System.Drawing.Size(72, 20);
      label8.Text = "Font Color:";
      cFontColor.BackColor = System.Drawing.Color.Black;
      cFontColor.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cFontColor.Location = new System.Drawing.Point(78, 48);
      cFontColor.Name = "cFontColor";
      cFontColor.Size = new System.Drawing.Size(134, 16);
      cFontColor.TabIndex = 2;
      cBoldFont.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cBoldFont.Location = new System.Drawing.Point(0, 72);
      cBoldFont.Name = "cBoldFont";
      cBoldFont.Size = new System.Drawing.Size(200, 20);
      cBoldFont.TabIndex = 3;
      cBoldFont.Text = "Use bold font";
      cClearType.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      cClearType.Location = new System.Drawing.Point(0, 96);
      cClearType.Name = "cClearType";
      cClearType.Size = new System.Drawing.Size(200, 20);
      cClearType.TabIndex = 4;
      cClearType.Text = "Use Cleartype";
      FontSettings_panel.Controls.Add(cFontName);
      FontSettings_panel.Controls.Add(cFontSize);
      FontSettings_panel.Controls.Add(cFontColor);
      FontSettings_panel.Controls.Add(cBoldFont);
      FontSettings_panel.Controls.Add(cClearType);
      FontSettings_panel.Controls.Add(label6);
      FontSettings_panel.Controls.Add(label7);
      FontSettings_panel.Controls.Add(label8);
      FontSettings_panel.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      FontSettings_panel.Location = new System.Drawing.Point(12, 236);
      FontSettings_panel.Name = "FontSettings_panel";
      FontSettings_panel.Size = new System.Drawing.Size(216, 120);
      // 
      // groupBox1, groupBox2
      // 
      groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      groupBox1.Location = new System.Drawing.Point(6, 34);
      groupBox1.Size = new System.Drawing.Size(228, 148);
      groupBox1.TabStop = false;
      groupBox1.Text = "Padding:";
      groupBox2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
      groupBox2.Location = new System.Drawing.Point(6, 214);
      groupBox2.Size = new System.Drawing.Size(228, 150);
      groupBox2.TabStop = false;
      groupBox2.Text = "Font settings:";
      // 
      // StyleStatusInfoPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(cDisplay);
      this.Controls.Add(Padding_panel);
      this.Controls.Add(cUseSystemFont);
      this.Controls.Add(FontSettings_panel);
      this.Controls.Add(groupBox2);
      this.Controls.Add(groupBox1);
      this.Name = "StyleStatusInfoPage";
      this.Size = new System.Drawing.Size(240, 372);
      Padding_panel.ResumeLayout(false);
      FontSettings_panel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    public StyleStatusInfoPage()
    {
      this.InitializeComponent();
    }

    public void Refresh( ref sStyle _style )
    {
      sStatusInfo info = _style.Clock.StatusInfo;
      this.cDisplay.Checked = info.Display.Value;
      // Setting Value outside the up-down's range throws ArgumentOutOfRangeException, so a stored
      // padding or size above 100 fails here.
      this.cPaddingTop.Value = info.Padding.Top.Value;
      this.cPaddingBottom.Value = info.Padding.Bottom.Value;
      this.cPaddingLeft.Value = info.Padding.Left.Value;
      this.cPaddingRight.Value = info.Padding.Right.Value;
      this.cPaddingSpace.Value = info.Padding.Space.Value;
      this.cUseSystemFont.Checked = info.Font.UseSystemFont.Value;

      // Falls back to Tahoma, then to the first font, when the saved name is not listed.
      int index = cFontName.Items.IndexOf(info.Font.Name.Value);
      if (index == -1) index = cFontName.Items.IndexOf("Tahoma");
      // With an empty font list the index stays -1, which clears the selection; GetPageData then
      // stores Tahoma.
      if ((index == -1) && (cFontName.Items.Count > 0)) index = 0;
      cFontName.SelectedIndex = index;

      this.cFontSize.Value = info.Font.Size.Value;
      this.cFontColor.Value = info.Font.Color.Value;
      this.cBoldFont.Checked = info.Font.Bold.Value;
      this.cClearType.Checked = info.Font.ClearType.Value;

      // Called directly because setting Checked to its current value raises no change event.
      cDisplay_CheckStateChanged(new Object(), new EventArgs());
      this.cDisplay.Focus();
    }

    /// <summary>
    /// Copies the controls back into the style; with no font selected, Tahoma is stored.
    /// </summary>
    public void GetPageData( ref sStyle _style )
    {
      sStatusInfo info = _style.Clock.StatusInfo;
      info.Display.Value = this.cDisplay.Checked;
      // Convert.ToInt32 rounds a decimal to the nearest integer, halves to even. With no decimal
      // places set, the values are already whole.
      info.Padding.Top.Value = System.Convert.ToInt32(this.cPaddingTop.Value);
      info.Padding.Bottom.Value = System.Convert.ToInt32(this.cPaddingBottom.Value);
      info.Padding.Left.Value = System.Convert.ToInt32(this.cPaddingLeft.Value);
      info.Padding.Right.Value = System.Convert.ToInt32(this.cPaddingRight.Value);
      info.Padding.Space.Value = System.Convert.ToInt32(this.cPaddingSpace.Value);
      info.Font.UseSystemFont.Value = this.cUseSystemFont.Checked;
      info.Font.Name.Value = (cFontName.SelectedItem != null) ? (string)this.cFontName.SelectedItem : "Tahoma";
      info.Font.Size.Value = System.Convert.ToInt32(this.cFontSize.Value);
      info.Font.Color.Value = this.cFontColor.Value;
      info.Font.Bold.Value = this.cBoldFont.Checked;
      info.Font.ClearType.Value = this.cClearType.Checked;
    }

    /// <summary>
    /// Padding and the system font choice are usable only while the info is shown; the font
    /// settings only while it is shown and the system font is off.
    /// </summary>
    private void cDisplay_CheckStateChanged(object sender, EventArgs e)
    {
      this.Padding_panel.Enabled = cDisplay.Checked;
      this.cUseSystemFont.Enabled = cDisplay.Checked;
      // For example, with Display on and Use System Font on, padding stays editable but the font
      // panel is disabled.
      this.FontSettings_panel.Enabled = cDisplay.Checked && !cUseSystemFont.Checked;
    }
  }
}
