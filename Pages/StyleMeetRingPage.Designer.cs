namespace RalleTo.Pages
{
	partial class StyleMeetRingPage
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.Shape_label = new System.Windows.Forms.Label();
			this.Surface_label = new System.Windows.Forms.Label();
			this.SurfaceColor_label = new System.Windows.Forms.Label();
			this.Transparency_label = new System.Windows.Forms.Label();
			this.Emboss_label = new System.Windows.Forms.Label();
			this.LightColor_label = new System.Windows.Forms.Label();
			this.EdgeEnhancement_label = new System.Windows.Forms.Label();
			this.EdgeAmount_label = new System.Windows.Forms.Label();
			this.Shadow_label = new System.Windows.Forms.Label();
			this.ShadowColor_label = new System.Windows.Forms.Label();
			this.ShadowDisplacement_label = new System.Windows.Forms.Label();
			this.ShadowTransparency_label = new System.Windows.Forms.Label();
			this.Effect_panel = new System.Windows.Forms.Panel();
			this.Shadow_panel = new System.Windows.Forms.Panel();
			this.cImage = new RalleTo.Form_Controls.ucTOCBox();
			this.cSurface = new RalleTo.Form_Controls.ucTOCBox();
			this.cSurfaceColorBox = new RalleTo.Form_Controls.ucColorPicker();
			this.cTransparency = new RalleTo.Form_Controls.ucSlider();
			this.cEmboss = new RalleTo.Form_Controls.ucTOCBox();
			this.cLightColorBox = new RalleTo.Form_Controls.ucColorPicker();
			this.cEdgeEnhancement = new RalleTo.Form_Controls.ucEdgeEnhancement();
			this.cEdgeAmount = new RalleTo.Form_Controls.ucSlider();
			this.cShadow = new RalleTo.Form_Controls.ucTOCBox();
			this.cShadowColor = new RalleTo.Form_Controls.ucColorPicker();
			this.cShadowDisplacement = new RalleTo.Form_Controls.ucSlider();
			this.cShadowTransparency = new RalleTo.Form_Controls.ucSlider();
			this.cDisplay = new System.Windows.Forms.CheckBox();
			this.ClockSizePercentage_label = new System.Windows.Forms.Label();
			this.cClockSizePercentage = new RalleTo.Form_Controls.ucSlider();
			this.groupBox1 = new RalleTo.Form_Controls.GroupBox();
			this.groupBox2 = new RalleTo.Form_Controls.GroupBox();
			this.groupBox3 = new RalleTo.Form_Controls.GroupBox();
			this.groupBox4 = new RalleTo.Form_Controls.GroupBox();
			this.Effect_panel.SuspendLayout();
			this.Shadow_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// labels
			// 
			this.Shape_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Shape_label.Location = new System.Drawing.Point(12, 32);
			this.Shape_label.Size = new System.Drawing.Size(60, 20);
			this.Shape_label.Text = "Shape:";
			this.Surface_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Surface_label.Location = new System.Drawing.Point(12, 56);
			this.Surface_label.Size = new System.Drawing.Size(60, 20);
			this.Surface_label.Text = "Surface:";
			this.SurfaceColor_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SurfaceColor_label.Location = new System.Drawing.Point(12, 80);
			this.SurfaceColor_label.Size = new System.Drawing.Size(120, 20);
			this.SurfaceColor_label.Text = "Surface Color:";
			this.Transparency_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Transparency_label.Location = new System.Drawing.Point(12, 118);
			this.Transparency_label.Size = new System.Drawing.Size(90, 20);
			this.Transparency_label.Text = "Transparency:";
			this.Emboss_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Emboss_label.Location = new System.Drawing.Point(12, 174);
			this.Emboss_label.Size = new System.Drawing.Size(56, 20);
			this.Emboss_label.Text = "Emboss:";
			this.LightColor_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.LightColor_label.Location = new System.Drawing.Point(0, 0);
			this.LightColor_label.Size = new System.Drawing.Size(120, 20);
			this.LightColor_label.Text = "Light Color:";
			this.EdgeEnhancement_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EdgeEnhancement_label.Location = new System.Drawing.Point(0, 26);
			this.EdgeEnhancement_label.Size = new System.Drawing.Size(128, 20);
			this.EdgeEnhancement_label.Text = "Edge Enhancement:";
			this.EdgeAmount_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.EdgeAmount_label.Location = new System.Drawing.Point(0, 63);
			this.EdgeAmount_label.Size = new System.Drawing.Size(78, 20);
			this.EdgeAmount_label.Text = "Amount:";
			this.Shadow_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Shadow_label.Location = new System.Drawing.Point(12, 318);
			this.Shadow_label.Size = new System.Drawing.Size(64, 20);
			this.Shadow_label.Text = "Shadow:";
			this.ShadowColor_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ShadowColor_label.Location = new System.Drawing.Point(6, 0);
			this.ShadowColor_label.Size = new System.Drawing.Size(114, 20);
			this.ShadowColor_label.Text = "Shadow Color:";
			this.ShadowDisplacement_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ShadowDisplacement_label.Location = new System.Drawing.Point(6, 40);
			this.ShadowDisplacement_label.Size = new System.Drawing.Size(90, 20);
			this.ShadowDisplacement_label.Text = "Displacement:";
			this.ShadowTransparency_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ShadowTransparency_label.Location = new System.Drawing.Point(6, 80);
			this.ShadowTransparency_label.Size = new System.Drawing.Size(90, 20);
			this.ShadowTransparency_label.Text = "Transparency:";
			// 
			// cImage, cSurface, cSurfaceColorBox, cTransparency
			// 
			this.cImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cImage.Location = new System.Drawing.Point(72, 30);
			this.cImage.Name = "cImage";
			this.cImage.Size = new System.Drawing.Size(150, 22);
			this.cImage.TabIndex = 0;
			this.cSurface.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cSurface.Location = new System.Drawing.Point(72, 54);
			this.cSurface.Name = "cSurface";
			this.cSurface.Size = new System.Drawing.Size(150, 22);
			this.cSurface.TabIndex = 1;
			this.cSurface.SelectedIndexChanged += new System.EventHandler(this.cSurface_SelectedIndexChanged);
			this.cSurfaceColorBox.BackColor = System.Drawing.Color.Black;
			this.cSurfaceColorBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cSurfaceColorBox.Location = new System.Drawing.Point(132, 80);
			this.cSurfaceColorBox.Name = "cSurfaceColorBox";
			this.cSurfaceColorBox.Size = new System.Drawing.Size(90, 16);
			this.cSurfaceColorBox.TabIndex = 2;
			this.cTransparency.BackColor = System.Drawing.SystemColors.Window;
			this.cTransparency.LeftLabel = "0%";
			this.cTransparency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cTransparency.Location = new System.Drawing.Point(102, 102);
			this.cTransparency.Maximum = 100;
			this.cTransparency.Minimum = 0;
			this.cTransparency.Name = "cTransparency";
			this.cTransparency.RightLabel = "100%";
			this.cTransparency.Size = new System.Drawing.Size(120, 38);
			this.cTransparency.TabIndex = 3;
			// 
			// cEmboss and Effect_panel
			// 
			this.cEmboss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cEmboss.Location = new System.Drawing.Point(70, 174);
			this.cEmboss.Name = "cEmboss";
			this.cEmboss.Size = new System.Drawing.Size(152, 22);
			this.cEmboss.TabIndex = 4;
			this.cEmboss.SelectedIndexChanged += new System.EventHandler(this.cEmboss_SelectedIndexChanged);
			this.cLightColorBox.BackColor = System.Drawing.Color.Black;
			this.cLightColorBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cLightColorBox.Location = new System.Drawing.Point(125, 0);
			this.cLightColorBox.Name = "cLightColorBox";
			this.cLightColorBox.Size = new System.Drawing.Size(84, 16);
			this.cLightColorBox.TabIndex = 0;
			this.cEdgeEnhancement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cEdgeEnhancement.Location = new System.Drawing.Point(130, 23);
			this.cEdgeEnhancement.Name = "cEdgeEnhancement";
			this.cEdgeEnhancement.Size = new System.Drawing.Size(78, 22);
			this.cEdgeEnhancement.TabIndex = 1;
			this.cEdgeEnhancement.SelectedIndexChanged += new System.EventHandler(this.cEdgeEnhancement_SelectedIndexChanged);
			this.cEdgeAmount.BackColor = System.Drawing.SystemColors.Window;
			this.cEdgeAmount.LeftLabel = "0%";
			this.cEdgeAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cEdgeAmount.Location = new System.Drawing.Point(95, 48);
			this.cEdgeAmount.Maximum = 100;
			this.cEdgeAmount.Minimum = 0;
			this.cEdgeAmount.Name = "cEdgeAmount";
			this.cEdgeAmount.RightLabel = "100%";
			this.cEdgeAmount.Size = new System.Drawing.Size(114, 38);
			this.cEdgeAmount.TabIndex = 2;
			this.Effect_panel.Controls.Add(this.cLightColorBox);
			this.Effect_panel.Controls.Add(this.cEdgeEnhancement);
			this.Effect_panel.Controls.Add(this.cEdgeAmount);
			this.Effect_panel.Controls.Add(this.LightColor_label);
			this.Effect_panel.Controls.Add(this.EdgeEnhancement_label);
			this.Effect_panel.Controls.Add(this.EdgeAmount_label);
			this.Effect_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Effect_panel.Location = new System.Drawing.Point(12, 198);
			this.Effect_panel.Name = "Effect_panel";
			this.Effect_panel.Size = new System.Drawing.Size(212, 91);
			// 
			// cShadow and Shadow_panel
			// 
			this.cShadow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cShadow.Location = new System.Drawing.Point(78, 318);
			this.cShadow.Name = "cShadow";
			this.cShadow.Size = new System.Drawing.Size(144, 22);
			this.cShadow.TabIndex = 5;
			this.cShadow.SelectedIndexChanged += new System.EventHandler(this.cShadow_SelectedIndexChanged);
			this.cShadowColor.BackColor = System.Drawing.Color.Black;
			this.cShadowColor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cShadowColor.Location = new System.Drawing.Point(126, 0);
			this.cShadowColor.Name = "cShadowColor";
			this.cShadowColor.Size = new System.Drawing.Size(90, 16);
			this.cShadowColor.TabIndex = 0;
			this.cShadowDisplacement.BackColor = System.Drawing.SystemColors.Window;
			this.cShadowDisplacement.LeftLabel = "0px";
			this.cShadowDisplacement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cShadowDisplacement.Location = new System.Drawing.Point(96, 24);
			this.cShadowDisplacement.Maximum = 20;
			this.cShadowDisplacement.Minimum = 0;
			this.cShadowDisplacement.Name = "cShadowDisplacement";
			this.cShadowDisplacement.RightLabel = "20px";
			this.cShadowDisplacement.Size = new System.Drawing.Size(120, 38);
			this.cShadowDisplacement.TabIndex = 1;
			this.cShadowTransparency.BackColor = System.Drawing.SystemColors.Window;
			this.cShadowTransparency.LeftLabel = "0%";
			this.cShadowTransparency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cShadowTransparency.Location = new System.Drawing.Point(96, 64);
			this.cShadowTransparency.Maximum = 100;
			this.cShadowTransparency.Minimum = 0;
			this.cShadowTransparency.Name = "cShadowTransparency";
			this.cShadowTransparency.RightLabel = "100%";
			this.cShadowTransparency.Size = new System.Drawing.Size(120, 38);
			this.cShadowTransparency.TabIndex = 2;
			this.Shadow_panel.Controls.Add(this.cShadowColor);
			this.Shadow_panel.Controls.Add(this.cShadowDisplacement);
			this.Shadow_panel.Controls.Add(this.cShadowTransparency);
			this.Shadow_panel.Controls.Add(this.ShadowColor_label);
			this.Shadow_panel.Controls.Add(this.ShadowDisplacement_label);
			this.Shadow_panel.Controls.Add(this.ShadowTransparency_label);
			this.Shadow_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Shadow_panel.Location = new System.Drawing.Point(6, 342);
			this.Shadow_panel.Name = "Shadow_panel";
			this.Shadow_panel.Size = new System.Drawing.Size(218, 108);
			// 
			// cDisplay, cClockSizePercentage
			// 
			this.cDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cDisplay.Location = new System.Drawing.Point(12, 486);
			this.cDisplay.Name = "cDisplay";
			this.cDisplay.Size = new System.Drawing.Size(210, 20);
			this.cDisplay.TabIndex = 6;
			this.cDisplay.Text = "Display MeetRing";
			this.ClockSizePercentage_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ClockSizePercentage_label.Location = new System.Drawing.Point(12, 526);
			this.ClockSizePercentage_label.Size = new System.Drawing.Size(90, 20);
			this.ClockSizePercentage_label.Text = "Clock size:";
			this.cClockSizePercentage.BackColor = System.Drawing.SystemColors.Window;
			this.cClockSizePercentage.LeftLabel = "0%";
			this.cClockSizePercentage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.cClockSizePercentage.Location = new System.Drawing.Point(102, 510);
			this.cClockSizePercentage.Maximum = 200;
			this.cClockSizePercentage.Minimum = 0;
			this.cClockSizePercentage.Name = "cClockSizePercentage";
			this.cClockSizePercentage.RightLabel = "200%";
			this.cClockSizePercentage.Size = new System.Drawing.Size(120, 38);
			this.cClockSizePercentage.TabIndex = 7;
			// 
			// groupBox1 to groupBox4
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Size = new System.Drawing.Size(222, 138);
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Image:";
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox2.Location = new System.Drawing.Point(6, 150);
			this.groupBox2.Size = new System.Drawing.Size(222, 144);
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Effect:";
			this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox3.Location = new System.Drawing.Point(6, 300);
			this.groupBox3.Size = new System.Drawing.Size(222, 156);
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Shadow:";
			this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox4.Location = new System.Drawing.Point(6, 462);
			this.groupBox4.Size = new System.Drawing.Size(222, 92);
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "MeetRing:";
			// 
			// StyleMeetRingPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.cImage);
			this.Controls.Add(this.cSurface);
			this.Controls.Add(this.cSurfaceColorBox);
			this.Controls.Add(this.cTransparency);
			this.Controls.Add(this.cEmboss);
			this.Controls.Add(this.Effect_panel);
			this.Controls.Add(this.cShadow);
			this.Controls.Add(this.Shadow_panel);
			this.Controls.Add(this.cDisplay);
			this.Controls.Add(this.cClockSizePercentage);
			this.Controls.Add(this.ClockSizePercentage_label);
			this.Controls.Add(this.Shape_label);
			this.Controls.Add(this.Surface_label);
			this.Controls.Add(this.SurfaceColor_label);
			this.Controls.Add(this.Transparency_label);
			this.Controls.Add(this.Emboss_label);
			this.Controls.Add(this.Shadow_label);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "StyleMeetRingPage";
			this.Size = new System.Drawing.Size(240, 562);
			this.Effect_panel.ResumeLayout(false);
			this.Shadow_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label Shape_label;
		private System.Windows.Forms.Label Surface_label;
		private System.Windows.Forms.Label SurfaceColor_label;
		private System.Windows.Forms.Label Transparency_label;
		private System.Windows.Forms.Label Emboss_label;
		private System.Windows.Forms.Label LightColor_label;
		private System.Windows.Forms.Label EdgeEnhancement_label;
		private System.Windows.Forms.Label EdgeAmount_label;
		private System.Windows.Forms.Label Shadow_label;
		private System.Windows.Forms.Label ShadowColor_label;
		private System.Windows.Forms.Label ShadowDisplacement_label;
		private System.Windows.Forms.Label ShadowTransparency_label;
		private System.Windows.Forms.Panel Effect_panel;
		private System.Windows.Forms.Panel Shadow_panel;
		private RalleTo.Form_Controls.ucTOCBox cImage;
		private RalleTo.Form_Controls.ucTOCBox cSurface;
		private RalleTo.Form_Controls.ucColorPicker cSurfaceColorBox;
		private RalleTo.Form_Controls.ucSlider cTransparency;
		private RalleTo.Form_Controls.ucTOCBox cEmboss;
		private RalleTo.Form_Controls.ucColorPicker cLightColorBox;
		private RalleTo.Form_Controls.ucEdgeEnhancement cEdgeEnhancement;
		private RalleTo.Form_Controls.ucSlider cEdgeAmount;
		private RalleTo.Form_Controls.ucTOCBox cShadow;
		private RalleTo.Form_Controls.ucColorPicker cShadowColor;
		private RalleTo.Form_Controls.ucSlider cShadowDisplacement;
		private RalleTo.Form_Controls.ucSlider cShadowTransparency;
		private System.Windows.Forms.CheckBox cDisplay;
		private System.Windows.Forms.Label ClockSizePercentage_label;
		private RalleTo.Form_Controls.ucSlider cClockSizePercentage;
		private RalleTo.Form_Controls.GroupBox groupBox1;
		private RalleTo.Form_Controls.GroupBox groupBox2;
		private RalleTo.Form_Controls.GroupBox groupBox3;
		private RalleTo.Form_Controls.GroupBox groupBox4;
	}
}
