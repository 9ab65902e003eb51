/*
 * A user control that places two text labels above a track bar. Value, Minimum and Maximum pass
 * straight through to the track bar, and LeftLabel and RightLabel pass through to the labels'
 * text. When an assignment to the track bar throws, each setter falls back instead: to the current
 * minimum, to 0 or to 100.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RalleTo.Form_Controls
{
    public class ucSlider : System.Windows.Forms.UserControl
    {
        public ucSlider()
        {
            InitializeComponent();
        }

        #region Attributes

        public int Value
        {
            get
            {
                return (trackBar.Value);
            }
            set
            {
                try
                {
                    // A value outside Minimum to Maximum makes the track bar throw. The catch then
                    // sets the minimum, not the nearer end, so with a range of 0 to 10 an input of
                    // 15 becomes 0.
                    trackBar.Value = value;
                }
                catch
                {
                    trackBar.Value = trackBar.Minimum;
                }
            }
        }

        public int Minimum
        {
            get
            {
                return (trackBar.Minimum);
            }
            set
            {
                try
                {
                    trackBar.Minimum = value;
                }
                catch
                {
                    trackBar.Minimum = 0;
                }
            }
        }

        public int Maximum
        {
            get
            {
                return (trackBar.Maximum);
            }
            set
            {
                try
                {
                    trackBar.Maximum = value;
                }
                catch
                {
                    trackBar.Maximum = 100;
                }
            }
        }

        /// <summary>
        /// Until set, both labels show the designer text "label1".
        /// </summary>
        public string LeftLabel
        {
            get
            {
                return (Left_label.Text);
            }
            set
            {
                Left_label.Text = value;
            }
        }

        public string RightLabel
        {
            get
            {
                return (Right_label.Text);
            }
            set
            {
                Right_label.Text = value;
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer classes

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Label Left_label;
        private System.Windows.Forms.Label Right_label;

        /// <summary>
        /// The labels share the top row and the track bar sits below them from y 12. Its left and
        /// right anchors stretch it with the control's width. The right label is anchored top-right
        /// with right-aligned text, so it stays against the right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.Left_label = new System.Windows.Forms.Label();
            this.Right_label = new System.Windows.Forms.Label();
            SuspendLayout();

            this.trackBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.trackBar.Location = new System.Drawing.Point(0, 12);
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(152, 24);
            this.trackBar.TabIndex = 0;

            this.Left_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Left_label.Location = new System.Drawing.Point(0, 0);
            this.Left_label.Name = "Left_label";
            this.Left_label.Size = new System.Drawing.Size(64, 16);
            this.Left_label.Text = "label1";

            this.Right_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Right_label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Right_label.Location = new System.Drawing.Point(80, 0);
            this.Right_label.Name = "Right_label";
            this.Right_label.Size = new System.Drawing.Size(72, 14);
            this.Right_label.Text = "label1";
            this.Right_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(this.trackBar);
            Controls.Add(this.Right_label);
            Controls.Add(this.Left_label);
            Name = "ucSlider";
            Size = new System.Drawing.Size(150, 38);
            ResumeLayout(false);
        }

        #endregion
    }
}
