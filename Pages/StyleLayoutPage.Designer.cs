namespace RalleTo.Pages
{
    partial class StyleLayoutPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.cResolution = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.cDeleteResolution = new System.Windows.Forms.Button();
            this.cAddResolution = new System.Windows.Forms.Button();
            this.label105 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.ResolutionDetails_panel = new System.Windows.Forms.Panel();
            this.cDateOffset = new System.Windows.Forms.NumericUpDown();
            this.cClockCenterY = new System.Windows.Forms.NumericUpDown();
            this.cClockCenterX = new System.Windows.Forms.NumericUpDown();
            this.cClockWidth = new System.Windows.Forms.NumericUpDown();
            this.cPluginHeight = new System.Windows.Forms.NumericUpDown();
            this.AddResolution_panel = new System.Windows.Forms.Panel();
            this.AddResolution_Cancel_button = new System.Windows.Forms.Button();
            this.AddResolution_Create_button = new System.Windows.Forms.Button();
            this.cHeight = new System.Windows.Forms.NumericUpDown();
            this.cWidth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Main_panel = new System.Windows.Forms.Panel();
            this.cDisplayRuler = new System.Windows.Forms.CheckBox();
            this.cClockType = new RalleTo.Form_Controls.ucClockType();
            this.groupBox2 = new RalleTo.Form_Controls.GroupBox();
            this.groupBox1 = new RalleTo.Form_Controls.GroupBox();
            this.ResolutionDetails_panel.SuspendLayout();
            this.AddResolution_panel.SuspendLayout();
            this.Main_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cResolution
            // 
            this.cResolution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cResolution.Location = new System.Drawing.Point(90, 108);
            this.cResolution.Name = "cResolution";
            this.cResolution.Size = new System.Drawing.Size(140, 22);
            this.cResolution.TabIndex = 2;
            this.cResolution.SelectedIndexChanged += new System.EventHandler(this.cResolution_SelectedIndexChanged);
            // 
            // label98
            // 
            this.label98.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label98.Location = new System.Drawing.Point(12, 108);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(72, 20);
            this.label98.Text = "Resolution:";
            // 
            // cDeleteResolution
            // 
            this.cDeleteResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cDeleteResolution.Location = new System.Drawing.Point(170, 132);
            this.cDeleteResolution.Name = "cDeleteResolution";
            this.cDeleteResolution.Size = new System.Drawing.Size(60, 20);
            this.cDeleteResolution.TabIndex = 4;
            this.cDeleteResolution.Text = "Delete";
            this.cDeleteResolution.Click += new System.EventHandler(this.cDeleteResolution_Click);
            // 
            // cAddResolution
            // 
            this.cAddResolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cAddResolution.Location = new System.Drawing.Point(106, 132);
            this.cAddResolution.Name = "cAddResolution";
            this.cAddResolution.Size = new System.Drawing.Size(56, 20);
            this.cAddResolution.TabIndex = 3;
            this.cAddResolution.Text = "Add";
            this.cAddResolution.Click += new System.EventHandler(this.cAddResolution_Click);
            // 
            // label105
            // 
            this.label105.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label105.Location = new System.Drawing.Point(6, 96);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(118, 20);
            this.label105.Text = "Date Offest Y:";
            // 
            // label97
            // 
            this.label97.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label97.Location = new System.Drawing.Point(12, 24);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(84, 20);
            this.label97.Text = "Clock Type:";
            // 
            // label101
            // 
            this.label101.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label101.Location = new System.Drawing.Point(6, 72);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(118, 20);
            this.label101.Text = "Clock Center Y:";
            // 
            // label113
            // 
            this.label113.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label113.Location = new System.Drawing.Point(6, 24);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(118, 20);
            this.label113.Text = "Clock Width:";
            // 
            // label100
            // 
            this.label100.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label100.Location = new System.Drawing.Point(6, 48);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(118, 20);
            this.label100.Text = "Clock Center X:";
            // 
            // label108
            // 
            this.label108.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label108.Location = new System.Drawing.Point(6, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(118, 20);
            this.label108.Text = "Plugin Height:";
            // 
            // ResolutionDetails_panel
            // 
            this.ResolutionDetails_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ResolutionDetails_panel.Controls.Add(this.cDateOffset);
            this.ResolutionDetails_panel.Controls.Add(this.cClockCenterY);
            this.ResolutionDetails_panel.Controls.Add(this.cClockCenterX);
            this.ResolutionDetails_panel.Controls.Add(this.cClockWidth);
            this.ResolutionDetails_panel.Controls.Add(this.cPluginHeight);
            this.ResolutionDetails_panel.Controls.Add(this.label108);
            this.ResolutionDetails_panel.Controls.Add(this.label100);
            this.ResolutionDetails_panel.Controls.Add(this.label113);
            this.ResolutionDetails_panel.Controls.Add(this.label101);
            this.ResolutionDetails_panel.Controls.Add(this.label105);
            this.ResolutionDetails_panel.Location = new System.Drawing.Point(12, 156);
            this.ResolutionDetails_panel.Name = "ResolutionDetails_panel";
            this.ResolutionDetails_panel.Size = new System.Drawing.Size(216, 120);
            // 
            // cDateOffset
            // 
            this.cDateOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cDateOffset.Location = new System.Drawing.Point(138, 96);
            this.cDateOffset.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cDateOffset.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.cDateOffset.Name = "cDateOffset";
            this.cDateOffset.Size = new System.Drawing.Size(78, 22);
            this.cDateOffset.TabIndex = 85;
            this.cDateOffset.ValueChanged += new System.EventHandler(this.cDateOffset_ValueChanged);
            // 
            // cClockCenterY
            // 
            this.cClockCenterY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cClockCenterY.Location = new System.Drawing.Point(138, 72);
            this.cClockCenterY.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cClockCenterY.Name = "cClockCenterY";
            this.cClockCenterY.Size = new System.Drawing.Size(78, 22);
            this.cClockCenterY.TabIndex = 85;
            this.cClockCenterY.ValueChanged += new System.EventHandler(this.cClockCenterY_ValueChanged);
            // 
            // cClockCenterX
            // 
            this.cClockCenterX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cClockCenterX.Location = new System.Drawing.Point(138, 48);
            this.cClockCenterX.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cClockCenterX.Name = "cClockCenterX";
            this.cClockCenterX.Size = new System.Drawing.Size(78, 22);
            this.cClockCenterX.TabIndex = 85;
            this.cClockCenterX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cClockCenterX.ValueChanged += new System.EventHandler(this.cClockCenterX_ValueChanged);
            // 
            // cClockWidth
            // 
            this.cClockWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cClockWidth.Location = new System.Drawing.Point(138, 24);
            this.cClockWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cClockWidth.Name = "cClockWidth";
            this.cClockWidth.Size = new System.Drawing.Size(78, 22);
            this.cClockWidth.TabIndex = 85;
            this.cClockWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cClockWidth.ValueChanged += new System.EventHandler(this.cClockWidth_ValueChanged);
            // 
            // cPluginHeight
            // 
            this.cPluginHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cPluginHeight.Location = new System.Drawing.Point(138, 0);
            this.cPluginHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cPluginHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cPluginHeight.Name = "cPluginHeight";
            this.cPluginHeight.Size = new System.Drawing.Size(78, 22);
            this.cPluginHeight.TabIndex = 85;
            this.cPluginHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cPluginHeight.ValueChanged += new System.EventHandler(this.cPluginHeight_ValueChanged);
            // 
            // AddResolution_panel
            // 
            this.AddResolution_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AddResolution_panel.Controls.Add(this.AddResolution_Cancel_button);
            this.AddResolution_panel.Controls.Add(this.AddResolution_Create_button);
            this.AddResolution_panel.Controls.Add(this.cHeight);
            this.AddResolution_panel.Controls.Add(this.cWidth);
            this.AddResolution_panel.Controls.Add(this.label3);
            this.AddResolution_panel.Controls.Add(this.label2);
            this.AddResolution_panel.Controls.Add(this.label1);
            this.AddResolution_panel.Location = new System.Drawing.Point(0, 0);
            this.AddResolution_panel.Name = "AddResolution_panel";
            this.AddResolution_panel.Size = new System.Drawing.Size(240, 282);
            // 
            // AddResolution_Cancel_button
            // 
            this.AddResolution_Cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AddResolution_Cancel_button.Location = new System.Drawing.Point(120, 112);
            this.AddResolution_Cancel_button.Name = "AddResolution_Cancel_button";
            this.AddResolution_Cancel_button.Size = new System.Drawing.Size(72, 20);
            this.AddResolution_Cancel_button.TabIndex = 10;
            this.AddResolution_Cancel_button.Text = "Cancel";
            this.AddResolution_Cancel_button.Click += new System.EventHandler(this.AddResolution_Cancel_button_Click);
            // 
            // AddResolution_Create_button
            // 
            this.AddResolution_Create_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.AddResolution_Create_button.Location = new System.Drawing.Point(24, 112);
            this.AddResolution_Create_button.Name = "AddResolution_Create_button";
            this.AddResolution_Create_button.Size = new System.Drawing.Size(72, 20);
            this.AddResolution_Create_button.TabIndex = 9;
            this.AddResolution_Create_button.Text = "Create";
            this.AddResolution_Create_button.Click += new System.EventHandler(this.AddResolution_Create_button_Click);
            // 
            // cHeight
            // 
            this.cHeight.Location = new System.Drawing.Point(104, 80);
            this.cHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cHeight.Name = "cHeight";
            this.cHeight.Size = new System.Drawing.Size(100, 22);
            this.cHeight.TabIndex = 8;
            this.cHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cWidth
            // 
            this.cWidth.Location = new System.Drawing.Point(104, 56);
            this.cWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.cWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cWidth.Name = "cWidth";
            this.cWidth.Size = new System.Drawing.Size(100, 22);
            this.cWidth.TabIndex = 7;
            this.cWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Height:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 20);
            this.label2.Text = "Width:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 40);
            this.label1.Text = "Please enter the screen size for the new resolution.";
            // 
            // Main_panel
            // 
            this.Main_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_panel.Controls.Add(this.cDisplayRuler);
            this.Main_panel.Controls.Add(this.ResolutionDetails_panel);
            this.Main_panel.Controls.Add(this.cDeleteResolution);
            this.Main_panel.Controls.Add(this.cAddResolution);
            this.Main_panel.Controls.Add(this.cClockType);
            this.Main_panel.Controls.Add(this.cResolution);
            this.Main_panel.Controls.Add(this.label97);
            this.Main_panel.Controls.Add(this.label98);
            this.Main_panel.Controls.Add(this.groupBox2);
            this.Main_panel.Controls.Add(this.groupBox1);
            this.Main_panel.Location = new System.Drawing.Point(0, 0);
            this.Main_panel.Name = "Main_panel";
            this.Main_panel.Size = new System.Drawing.Size(240, 282);
            // 
            // cDisplayRuler
            // 
            this.cDisplayRuler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cDisplayRuler.Location = new System.Drawing.Point(12, 48);
            this.cDisplayRuler.Name = "cDisplayRuler";
            this.cDisplayRuler.Size = new System.Drawing.Size(208, 20);
            this.cDisplayRuler.TabIndex = 9;
            this.cDisplayRuler.Text = "Display Ruler (Smartphone)";
            // 
            // cClockType
            // 
            this.cClockType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cClockType.Location = new System.Drawing.Point(96, 24);
            this.cClockType.Name = "cClockType";
            this.cClockType.Size = new System.Drawing.Size(135, 20);
            this.cClockType.TabIndex = 0;
            this.cClockType.SelectedIndexChanged += new System.EventHandler(this.cClockType_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(6, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 198);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Resolution settings:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 72);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Design settings:";
            // 
            // StyleLayoutPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.Main_panel);
            this.Controls.Add(this.AddResolution_panel);
            this.Name = "StyleLayoutPage";
            this.Size = new System.Drawing.Size(240, 292);
            this.ResolutionDetails_panel.ResumeLayout(false);
            this.AddResolution_panel.ResumeLayout(false);
            this.Main_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cResolution;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Button cDeleteResolution;
        private System.Windows.Forms.Button cAddResolution;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label108;
        private RalleTo.Form_Controls.ucClockType cClockType;
        private System.Windows.Forms.Panel ResolutionDetails_panel;
        private System.Windows.Forms.NumericUpDown cPluginHeight;
        private System.Windows.Forms.NumericUpDown cDateOffset;
        private System.Windows.Forms.NumericUpDown cClockCenterY;
        private System.Windows.Forms.NumericUpDown cClockCenterX;
        private System.Windows.Forms.NumericUpDown cClockWidth;
        private System.Windows.Forms.Panel AddResolution_panel;
        private System.Windows.Forms.Button AddResolution_Cancel_button;
        private System.Windows.Forms.Button AddResolution_Create_button;
        public System.Windows.Forms.NumericUpDown cHeight;
        public System.Windows.Forms.NumericUpDown cWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Main_panel;
        private System.Windows.Forms.CheckBox cDisplayRuler;
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
    }
}
