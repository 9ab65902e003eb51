/*
 * Provides a colour editor whose value is held as six hex digits in a text box, with a button that
 * drops down red, green and blue track bars. The text box and the track bars are kept in step:
 * opening the pop-up parses the text into the bars, and every bar change rewrites both the text
 * and the swatch. Each text change then recolours the expand button through TextChanged. A 200 ms
 * timer closes the pop-up once focus has left the bars and the swatch; it starts when one of them
 * loses focus and stops when one of them gains it. Key handlers and the Validating handler keep
 * the text to six hex digits.
 */
using System;
using System.Text.RegularExpressions;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalleTo.Form_Controls
{
    /// <summary>
    /// Summary description for SettingColorPicker.
    /// </summary>
    public class ucColorPicker : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox Color_textBox;
        /// <summary>
        /// True while the track bars are shown; decides whether the expand button opens or closes
        /// them.
        /// </summary>
        private bool Expanded;
        private System.Windows.Forms.Button Expand_button;
        private System.Windows.Forms.TrackBar Green_trackBar;
        private System.Windows.Forms.TrackBar Blue_trackBar;
        private System.Windows.Forms.TrackBar Red_trackBar;
        private System.Windows.Forms.Button Result_area;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set by KeyDown and read by the KeyPress that follows, to drop a character that is not a
        /// hex digit.
        /// </summary>
        private bool nonHexChar;

        #region ---- construction and destruction ----
        /// <summary> 
        /// Constructor.
        /// </summary>
        public ucColorPicker()
        {
            // Required for designer support.
            InitializeComponent();
            // Pushes the initial "000000" text into the bars so that the bars, the swatch and the
            // text agree from the start.
            UpdateTrackbars();
        }

        /// <summary> 
        /// Gets:         Value
        /// Sets:         Value
        /// Description:   Colour property
        /// </summary>
        public int Value
        {
            set
            {
                // Writes at least six hex digits: 0x00FF80 becomes "00FF80".
                Color_textBox.Text = MakeString(value);
                // Collapses the pop-up to the height of the text box.
                this.Height = Color_textBox.Height;
                // Recolours the button even when the text is unchanged, because TextChanged then
                // does not fire.
                UpdateExpandButtonColor();
            }

            get
            {
                Regex re = new Regex("^[0123456789abcdefABCDEF]{6}$");
                // Only exactly six hex digits, with no "#", count. Anything else reads as 0, so
                // "00FF80" gives 65408 but "FF80" gives 0.
                if (!re.Match(Color_textBox.Text).Success)
                {
                    return 0;
                }
                return MakeInt(Color_textBox.Text);
            }
        }

        #endregion


        #region ---- Handle UI events ----

        /// <summary> 
        /// Gets:         -
        /// Sets:         -
        /// Description:   Expand/ close the trackbars
        /// </summary>
        private void Expand_button_Click(object sender, System.EventArgs e)
        {
            if (Expanded)
            {
                // Collapsing copies the bar values back into the text before the flag is cleared
                // and the timer stopped.
                this.Height = Color_textBox.Height;
                Color_textBox.Enabled = true;
                Color_textBox.Text =
                    Red_trackBar.Value.ToString("X2") +
                    Green_trackBar.Value.ToString("X2") +
                    Blue_trackBar.Value.ToString("X2");
                Expanded = false;
                timer1.Enabled = false;
            }
            else
            {
                // Makes room for the three bars stacked under the text box, plus a 3-pixel margin.
                this.Height = Color_textBox.Height + 3 * Red_trackBar.Height + 3;
                // The text box is disabled while open so the bars are the only editor, and the
                // bars are then resynced from the current text.
                Color_textBox.Enabled = false;
                UpdateTrackbars();
                Expanded = true;
                // Focusing a bar fires its GotFocus, which keeps the close timer off.
                Red_trackBar.Focus();
            }
        }
    
        /// <summary> 
        /// Gets:         -
        /// Sets:         -
        /// Description:   Update the bars to values according the text field.
        /// </summary>
        private void UpdateTrackbars()
        {
            int iRed = 0;
            int iGreen = 0;
            int iBlue = 0;
            // All three components are read into locals before any bar is set, because each
            // assignment fires ValueChanged and rewrites the text from the bars.
            MakeSplitInt(Color_textBox.Text, ref iRed, ref iGreen, ref iBlue);
            Red_trackBar.Value = iRed;
            Green_trackBar.Value = iGreen;
            Blue_trackBar.Value = iBlue;
            UpdateResultColor();
        }

        /// <summary> 
        /// Gets:         -
        /// Sets:         -
        /// Description:   The text value of the colour is changed
        /// </summary>
        private void Color_textBox_TextChanged(object sender, System.EventArgs e)
        {
            UpdateExpandButtonColor();
        }

        #endregion
     
        #region ---- Help function ----

        /// <summary> 
        /// Gets:         Numeric value representing the string colour string
        /// </summary>
        private int MakeInt(string _sColor)
        {
            try
            {
                // An optional leading "#" is dropped, and any parse failure, such as empty or
                // non-hex text, yields 0.
                string _sC = _sColor;
                if (_sC.StartsWith("#"))
                {
                    _sC = _sC.Substring(1);
                }
                return Convert.ToInt32(_sC, 16);
            }
            catch
            {
                // do nothing
            }
            return 0;
        }

        /// <summary> 
        /// Gets:         -
        /// Sets:         Int Red/Green/Blue values.         
        /// </summary>
        private void MakeSplitInt(string _sColor, ref int iR, ref int iG, ref int iB)
        { 
            try
            {
                // Components are zeroed first, so a bad pair stops parsing and leaves that
                // component and later ones at 0: "12ZZ56" gives red 18, green 0 and blue 0.
                iR = 0; iG = 0; iB = 0;
                string _sC = _sColor;
                // Only the first six characters are used, and short text is zero-padded on the
                // left, so "FF" reads as 0000FF, which is blue 255.
                if (_sC.Length > 6)
                {
                    _sC = _sC.Substring(0, 6);
                }
                _sC = _sC.PadLeft(6, '0');
                iR = Convert.ToInt32(_sC.Substring(0,2), 16);
                iG = Convert.ToInt32(_sC.Substring(2,2), 16);
                iB = Convert.ToInt32(_sC.Substring(4,2), 16);
            }
            catch
            {
                // do nothing
            }
        }

        /// <summary> 
        /// Gets:         Text string for Red/Green/Blue.                
        /// </summary>
        private string MakeCombineString(string _sColor, int iR, int iG, int iB)
        {
            try
            {
                // Red 255, green 128 and blue 0 give "FF8000".
                return iR.ToString("X2") + iG.ToString("X2") + iB.ToString("X2"); ;
            }
            catch
            {
                // do nothing
            }
            return "000000";
        }

        /// <summary> 
        /// Gets:         -
        /// Sets:         Hex representation of the value.         
        /// </summary>
        private string MakeString(int _iColor)
        {
            try
            {
                // Pads to six digits, so 255 gives "0000FF".
                return _iColor.ToString("X6");
            }
            catch
            {
                // do nothing
            }
            return "000000";
        }



        /// <summary> 
        /// Gets:         - 
        /// Sets:         Result_area colour and the text of the Color_textBox.         
        /// </summary>
        private void UpdateResultColor()
        {
            // The bar maximums of 255 keep these values within the range Color.FromArgb accepts.
            Result_area.BackColor = Color.FromArgb(Red_trackBar.Value, Green_trackBar.Value, Blue_trackBar.Value);
            // Writing the text raises TextChanged, which recolours the expand button.
            Color_textBox.Text = Red_trackBar.Value.ToString("X2") +
                Green_trackBar.Value.ToString("X2") +
                Blue_trackBar.Value.ToString("X2");
        }

        /// <summary> 
        /// Gets:         -
        /// Sets:         Colour of Expand_button by reading the Color_textBox
        /// </summary>
        private void UpdateExpandButtonColor()
        {
            int iR = 0;
            int iG = 0;
            int iB = 0;
            MakeSplitInt(Color_textBox.Text, ref iR, ref iG, ref iB);
            // The fore colour is the inverse so the "..." label stays readable: a FF8000
            // background gets a 007FFF label.
            Expand_button.BackColor = Color.FromArgb(iR,iG,iB);
            Expand_button.ForeColor = Color.FromArgb(255-iR,255-iG,255-iB);            
        }

        #endregion

        #region ---- Handle misc events ----

        /// <summary> 
        /// Gets:         - 
        /// Sets:         Result_area colour and the text of the Color_textBox.         
        /// </summary>
        private void TrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            // Raised by any of the three bars.
            UpdateResultColor();
        }
        /// <summary> 
        /// Gets:         -
        /// Sets:         -
        /// Description:   Event handler for validating that the user has given 2 digits
        ///               of red, green and blue.
        /// </summary>
        private void ColorPicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Regex re = new Regex("^[0123456789abcdefABCDEF]{6}$");
            // Cancelling keeps focus in the control until the text is exactly six hex digits.
            if (!re.Match(Color_textBox.Text).Success)
            {
                MessageBox.Show("Color must be defined with a hexadecimal number defining the red, blue and green components", "Wrong color format");
                e.Cancel = true;
            }
        }

        /// <summary> 
        /// Gets:         -
        /// Sets:         Start timer
        /// </summary>
        private void TrackBar_LostFocus(object sender, System.EventArgs e)
        {
            // Starts the 200 ms countdown. Moving to another bar or to the swatch fires GotFocus,
            // which stops the countdown before it can close the pop-up.
            timer1.Enabled = true;
        }
        /// <summary> 
        /// Gets:         -
        /// Sets:         Reset timer
        /// </summary>
        private void TrackBar_GotFocus(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;
        }

        /// <summary> 
        /// Gets:         Close "pop-up"
        /// Sets:         - 
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Closes without rewriting the text, which the bars already keep current.
            this.Height = Color_textBox.Height;
            Color_textBox.Enabled = true;
            Expanded = false;
        }

        /// <summary> 
        /// Gets:         Error of non-permitted key.    
        /// Sets:         -
        /// </summary>
        private void Color_textBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Typing stops any pending close.
            timer1.Enabled = false;
            string _sKey = e.KeyCode.ToString();
            Regex re = new Regex("^[0123456789abcdefABCDEF]$");
            // Key names longer than one character, such as D5 for the 5 key or Back, pass.
            // Single-letter names pass only for A to F, so G to Z are flagged.
            if ((_sKey.Length > 1) || (re.Match(_sKey).Success))
            {
                nonHexChar = false;
            }
            else
            {
                nonHexChar = true;
            }
        }


        /// <summary> 
        /// Gets:         Error of non-permitted key.    
        /// Sets:         -
        /// </summary>
        private void Color_textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (nonHexChar)
            {
                // Marking the press as handled keeps the flagged character out of the text box.
                e.Handled = true;
            }
        }

        #endregion

        #region ---- Component designer generated code ----
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the timer.
            if (disposing)
            {
				if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Color_textBox = new System.Windows.Forms.TextBox();
            this.Expand_button = new System.Windows.Forms.Button();
            this.Green_trackBar = new System.Windows.Forms.TrackBar();
            this.Blue_trackBar = new System.Windows.Forms.TrackBar();
            this.Red_trackBar = new System.Windows.Forms.TrackBar();
            this.Result_area = new System.Windows.Forms.Button();
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Color_textBox
            // 
            this.Color_textBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.Color_textBox.Location = new System.Drawing.Point(0, 0);
            this.Color_textBox.Name = "Color_textBox";
            this.Color_textBox.Size = new System.Drawing.Size(128, 21);
            this.Color_textBox.TabIndex = 0;
            this.Color_textBox.Text = "000000";
            this.Color_textBox.TextChanged += new System.EventHandler(this.Color_textBox_TextChanged);
            this.Color_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Color_textBox_KeyPress);
            this.Color_textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Color_textBox_KeyDown);
            // 
            // Expand_button
            // 
            this.Expand_button.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.Expand_button.Location = new System.Drawing.Point(128, 0);
            this.Expand_button.Name = "Expand_button";
            this.Expand_button.Size = new System.Drawing.Size(22, 20);
            this.Expand_button.TabIndex = 1;
            this.Expand_button.Text = "...";
            this.Expand_button.Click += new System.EventHandler(this.Expand_button_Click);
            // 
            // Green_trackBar
            // 
            this.Green_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.Green_trackBar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.Green_trackBar.Location = new System.Drawing.Point(1, 37);
            this.Green_trackBar.Maximum = 255;
            this.Green_trackBar.Name = "Green_trackBar";
            this.Green_trackBar.Size = new System.Drawing.Size(126, 16);
            this.Green_trackBar.TabIndex = 0;
            this.Green_trackBar.LostFocus += new System.EventHandler(this.TrackBar_LostFocus);
            this.Green_trackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            this.Green_trackBar.GotFocus += new System.EventHandler(this.TrackBar_GotFocus);
            // 
            // Blue_trackBar
            // 
            this.Blue_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.Blue_trackBar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(224)), ((System.Byte)(255)));
            this.Blue_trackBar.Location = new System.Drawing.Point(1, 53);
            this.Blue_trackBar.Maximum = 255;
            this.Blue_trackBar.Name = "Blue_trackBar";
            this.Blue_trackBar.Size = new System.Drawing.Size(126, 16);
            this.Blue_trackBar.TabIndex = 0;
            this.Blue_trackBar.LostFocus += new System.EventHandler(this.TrackBar_LostFocus);
            this.Blue_trackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            this.Blue_trackBar.GotFocus += new System.EventHandler(this.TrackBar_GotFocus);
            // 
            // Red_trackBar
            // 
            this.Red_trackBar.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right);
            this.Red_trackBar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.Red_trackBar.Location = new System.Drawing.Point(1, 21);
            this.Red_trackBar.Maximum = 255;
            this.Red_trackBar.Name = "Red_trackBar";
            this.Red_trackBar.Size = new System.Drawing.Size(126, 16);
            this.Red_trackBar.TabIndex = 0;
            this.Red_trackBar.LostFocus += new System.EventHandler(this.TrackBar_LostFocus);
            this.Red_trackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            this.Red_trackBar.GotFocus += new System.EventHandler(this.TrackBar_GotFocus);
            // 
            // Result_area
            // 
            this.Result_area.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.Result_area.Location = new System.Drawing.Point(128, 20);
            this.Result_area.Name = "Result_area";
            this.Result_area.Size = new System.Drawing.Size(22, 49);
            this.Result_area.TabIndex = 2;
            this.Result_area.LostFocus += new System.EventHandler(this.TrackBar_LostFocus);
            this.Result_area.GotFocus += new System.EventHandler(this.TrackBar_GotFocus);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucColorPicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.Result_area);
            this.Controls.Add(this.Red_trackBar);
            this.Controls.Add(this.Blue_trackBar);
            this.Controls.Add(this.Green_trackBar);
            this.Controls.Add(this.Expand_button);
            this.Controls.Add(this.Color_textBox);
            this.Name = "ucColorPicker";
            this.Size = new System.Drawing.Size(150, 70);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.ColorPicker_Validating);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
