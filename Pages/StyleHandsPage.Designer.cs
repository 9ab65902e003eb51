using RalleTo.Form_Controls;
using System.Drawing;
using System.Windows.Forms;
using RalleTo.XML_Params;
using RalleTo.Utils;

// ReSharper disable once CheckNamespace
namespace RalleTo.Pages {
    public partial class StyleHandsPage {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cRotateImage = new System.Windows.Forms.CheckBox();
            this.Shape_label = new System.Windows.Forms.Label();
            this.Transparency_label = new System.Windows.Forms.Label();
            this.Surface_label = new System.Windows.Forms.Label();
            this.SurfaceColor_label = new System.Windows.Forms.Label();
            this.Emboss_label = new System.Windows.Forms.Label();
            this.LightColor_label = new System.Windows.Forms.Label();
            this.EdgeAmount_label = new System.Windows.Forms.Label();
            this.EdgeEnhancement_label = new System.Windows.Forms.Label();
            this.Shadow_label1 = new System.Windows.Forms.Label();
            this.Shadow_panel = new System.Windows.Forms.Panel();
            this.ShadowColor_label = new System.Windows.Forms.Label();
            this.ShadowDisplacement_label = new System.Windows.Forms.Label();
            this.ShadowTranspareny_label = new System.Windows.Forms.Label();
            this.Effect_panel = new System.Windows.Forms.Panel();
            this.cImage = new RalleTo.Form_Controls.ucTOCBox();
            this.cSurface = new RalleTo.Form_Controls.ucTOCBox();
            this.cSurfaceColorBox = new RalleTo.Form_Controls.ucColorPicker();
            this.cTransparency = new RalleTo.Form_Controls.ucSlider();
            this.cShadow = new RalleTo.Form_Controls.ucTOCBox();
            this.cShadowColor = new RalleTo.Form_Controls.ucColorPicker();
            this.cShadowDisplacement = new RalleTo.Form_Controls.ucSlider();
            this.cShadowTransparency = new RalleTo.Form_Controls.ucSlider();
            this.cEmboss = new RalleTo.Form_Controls.ucTOCBox();
            this.cLightColorBox = new RalleTo.Form_Controls.ucColorPicker();
            this.cEdgeEnhancement = new RalleTo.Form_Controls.ucEdgeEnhancement();
            this.cEdgeAmount = new RalleTo.Form_Controls.ucSlider();
            this.groupBox1 = new RalleTo.Form_Controls.GroupBox();
            this.groupBox2 = new RalleTo.Form_Controls.GroupBox();
            this.groupBox3 = new RalleTo.Form_Controls.GroupBox();
            this.Shadow_panel.SuspendLayout();
            this.Effect_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cRotateImage
            // 
            this.cRotateImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cRotateImage.Location = new System.Drawing.Point(9, 103);
            this.cRotateImage.Name = "cRotateImage";
            this.cRotateImage.Size = new System.Drawing.Size(216, 20);
            this.cRotateImage.TabIndex = 3;
            this.cRotateImage.Text = "Rotate surface";
            // 
            // Shape_label
            // 
            this.Shape_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Shape_label.Location = new System.Drawing.Point(11, 30);
            this.Shape_label.Name = "Shape_label";
            this.Shape_label.Size = new System.Drawing.Size(88, 20);
            this.Shape_label.Text = "Shape:";
            // 
            // Transparency_label
            // 
            this.Transparency_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Transparency_label.Location = new System.Drawing.Point(9, 129);
            this.Transparency_label.Name = "Transparency_label";
            this.Transparency_label.Size = new System.Drawing.Size(90, 20);
            this.Transparency_label.Text = "Transparency:";
            // 
            // Surface_label
            // 
            this.Surface_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Surface_label.Location = new System.Drawing.Point(11, 54);
            this.Surface_label.Name = "Surface_label";
            this.Surface_label.Size = new System.Drawing.Size(88, 20);
            this.Surface_label.Text = "Surface:";
            // 
            // SurfaceColor_label
            // 
            this.SurfaceColor_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SurfaceColor_label.Location = new System.Drawing.Point(11, 79);
            this.SurfaceColor_label.Name = "SurfaceColor_label";
            this.SurfaceColor_label.Size = new System.Drawing.Size(124, 20);
            this.SurfaceColor_label.Text = "Surface Color:";
            // 
            // Emboss_label
            // 
            this.Emboss_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Emboss_label.Location = new System.Drawing.Point(11, 198);
            this.Emboss_label.Name = "Emboss_label";
            this.Emboss_label.Size = new System.Drawing.Size(64, 20);
            this.Emboss_label.Text = "Emboss:";
            // 
            // LightColor_label
            // 
            this.LightColor_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LightColor_label.Location = new System.Drawing.Point(1, 5);
            this.LightColor_label.Name = "LightColor_label";
            this.LightColor_label.Size = new System.Drawing.Size(125, 20);
            this.LightColor_label.Text = "Light Color:";
            // 
            // EdgeAmount_label
            // 
            this.EdgeAmount_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EdgeAmount_label.Location = new System.Drawing.Point(2, 67);
            this.EdgeAmount_label.Name = "EdgeAmount_label";
            this.EdgeAmount_label.Size = new System.Drawing.Size(110, 20);
            this.EdgeAmount_label.Text = "Amount:";
            // 
            // EdgeEnhancement_label
            // 
            this.EdgeEnhancement_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EdgeEnhancement_label.Location = new System.Drawing.Point(1, 27);
            this.EdgeEnhancement_label.Name = "EdgeEnhancement_label";
            this.EdgeEnhancement_label.Size = new System.Drawing.Size(148, 20);
            this.EdgeEnhancement_label.Text = "Edge Enhancement:";
            // 
            // Shadow_label1
            // 
            this.Shadow_label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Shadow_label1.Location = new System.Drawing.Point(10, 339);
            this.Shadow_label1.Name = "Shadow_label1";
            this.Shadow_label1.Size = new System.Drawing.Size(58, 20);
            this.Shadow_label1.Text = "Shadow:";
            // 
            // Shadow_panel
            // 
            this.Shadow_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Shadow_panel.Controls.Add(this.cShadowColor);
            this.Shadow_panel.Controls.Add(this.cShadowDisplacement);
            this.Shadow_panel.Controls.Add(this.cShadowTransparency);
            this.Shadow_panel.Controls.Add(this.ShadowColor_label);
            this.Shadow_panel.Controls.Add(this.ShadowDisplacement_label);
            this.Shadow_panel.Controls.Add(this.ShadowTranspareny_label);
            this.Shadow_panel.Location = new System.Drawing.Point(11, 364);
            this.Shadow_panel.Name = "Shadow_panel";
            this.Shadow_panel.Size = new System.Drawing.Size(220, 108);
            // 
            // ShadowColor_label
            // 
            this.ShadowColor_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ShadowColor_label.Location = new System.Drawing.Point(0, 0);
            this.ShadowColor_label.Name = "ShadowColor_label";
            this.ShadowColor_label.Size = new System.Drawing.Size(132, 20);
            this.ShadowColor_label.Text = "Shadow Color:";
            // 
            // ShadowDisplacement_label
            // 
            this.ShadowDisplacement_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ShadowDisplacement_label.Location = new System.Drawing.Point(0, 36);
            this.ShadowDisplacement_label.Name = "ShadowDisplacement_label";
            this.ShadowDisplacement_label.Size = new System.Drawing.Size(96, 20);
            this.ShadowDisplacement_label.Text = "Displacement:";
            // 
            // ShadowTranspareny_label
            // 
            this.ShadowTranspareny_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ShadowTranspareny_label.Location = new System.Drawing.Point(0, 78);
            this.ShadowTranspareny_label.Name = "ShadowTranspareny_label";
            this.ShadowTranspareny_label.Size = new System.Drawing.Size(96, 20);
            this.ShadowTranspareny_label.Text = "Transparency:";
            // 
            // Effect_panel
            // 
            this.Effect_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Effect_panel.Controls.Add(this.cLightColorBox);
            this.Effect_panel.Controls.Add(this.cEdgeEnhancement);
            this.Effect_panel.Controls.Add(this.cEdgeAmount);
            this.Effect_panel.Controls.Add(this.LightColor_label);
            this.Effect_panel.Controls.Add(this.EdgeAmount_label);
            this.Effect_panel.Controls.Add(this.EdgeEnhancement_label);
            this.Effect_panel.Location = new System.Drawing.Point(9, 219);
            this.Effect_panel.Name = "Effect_panel";
            this.Effect_panel.Size = new System.Drawing.Size(222, 91);
            // 
            // cImage
            // 
            this.cImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cImage.Location = new System.Drawing.Point(103, 28);
            this.cImage.Name = "cImage";
            this.cImage.Size = new System.Drawing.Size(126, 22);
            this.cImage.TabIndex = 0;
            // 
            // cSurface
            // 
            this.cSurface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cSurface.Location = new System.Drawing.Point(103, 54);
            this.cSurface.Name = "cSurface";
            this.cSurface.Size = new System.Drawing.Size(126, 22);
            this.cSurface.TabIndex = 1;
            this.cSurface.SelectedIndexChanged += new System.EventHandler(this.cSurface_SelectedIndexChanged);
            // 
            // cSurfaceColorBox
            // 
            this.cSurfaceColorBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cSurfaceColorBox.BackColor = Color.Black;
            this.cSurfaceColorBox.Location = new System.Drawing.Point(140, 83);
            this.cSurfaceColorBox.Name = "cSurfaceColorBox";
            this.cSurfaceColorBox.Size = new System.Drawing.Size(90, 16);
            this.cSurfaceColorBox.TabIndex = 2;
            // 
            // cTransparency
            // 
            this.cTransparency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cTransparency.BackColor = SystemColors.Window;
            this.cTransparency.LeftLabel = "0%";
            this.cTransparency.Location = new System.Drawing.Point(103, 127);
            this.cTransparency.Maximum = 100;
            this.cTransparency.Minimum = 0;
            this.cTransparency.Name = "cTransparency";
            this.cTransparency.RightLabel = "100%";
            this.cTransparency.Size = new System.Drawing.Size(126, 38);
            this.cTransparency.TabIndex = 4;
            this.cTransparency.Value = 0;
            // 
            // cShadow
            // 
            this.cShadow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cShadow.Location = new System.Drawing.Point(73, 336);
            this.cShadow.Name = "cShadow";
            this.cShadow.Size = new System.Drawing.Size(156, 22);
            this.cShadow.TabIndex = 0;
            this.cShadow.SelectedIndexChanged += new System.EventHandler(this.cShadow_SelectedIndexChanged);
            // 
            // cShadowColor
            // 
            this.cShadowColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cShadowColor.BackColor = Color.Black;
            this.cShadowColor.Location = new System.Drawing.Point(132, 0);
            this.cShadowColor.Name = "cShadowColor";
            this.cShadowColor.Size = new System.Drawing.Size(86, 16);
            this.cShadowColor.TabIndex = 0;
            // 
            // cShadowDisplacement
            // 
            this.cShadowDisplacement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cShadowDisplacement.BackColor = SystemColors.Window;
            this.cShadowDisplacement.LeftLabel = "0px";
            this.cShadowDisplacement.Location = new System.Drawing.Point(96, 24);
            this.cShadowDisplacement.Maximum = 20;
            this.cShadowDisplacement.Minimum = 0;
            this.cShadowDisplacement.Name = "cShadowDisplacement";
            this.cShadowDisplacement.RightLabel = "20px";
            this.cShadowDisplacement.Size = new System.Drawing.Size(122, 38);
            this.cShadowDisplacement.TabIndex = 1;
            this.cShadowDisplacement.Value = 0;
            // 
            // cShadowTransparency
            // 
            this.cShadowTransparency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cShadowTransparency.BackColor = SystemColors.Window;
            this.cShadowTransparency.LeftLabel = "0%";
            this.cShadowTransparency.Location = new System.Drawing.Point(96, 64);
            this.cShadowTransparency.Maximum = 100;
            this.cShadowTransparency.Minimum = 0;
            this.cShadowTransparency.Name = "cShadowTransparency";
            this.cShadowTransparency.RightLabel = "100%";
            this.cShadowTransparency.Size = new System.Drawing.Size(122, 38);
            this.cShadowTransparency.TabIndex = 2;
            this.cShadowTransparency.Value = 0;
            // 
            // cEmboss
            // 
            this.cEmboss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cEmboss.Location = new System.Drawing.Point(77, 196);
            this.cEmboss.Name = "cEmboss";
            this.cEmboss.Size = new System.Drawing.Size(152, 22);
            this.cEmboss.TabIndex = 0;
            this.cEmboss.SelectedIndexChanged += new System.EventHandler(this.cEmboss_SelectedIndexChanged);
            // 
            // cLightColorBox
            // 
            this.cLightColorBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cLightColorBox.BackColor = Color.Black;
            this.cLightColorBox.Location = new System.Drawing.Point(127, 2);
            this.cLightColorBox.Name = "cLightColorBox";
            this.cLightColorBox.Size = new System.Drawing.Size(92, 16);
            this.cLightColorBox.TabIndex = 0;
            // 
            // cEdgeEnhancement
            // 
            this.cEdgeEnhancement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cEdgeEnhancement.Location = new System.Drawing.Point(141, 26);
            this.cEdgeEnhancement.Name = "cEdgeEnhancement";
            this.cEdgeEnhancement.Size = new System.Drawing.Size(78, 22);
            this.cEdgeEnhancement.TabIndex = 1;
            this.cEdgeEnhancement.SelectedIndexChanged += new System.EventHandler(this.cEdgeEnhancement_SelectedIndexChanged);
            // 
            // cEdgeAmount
            // 
            this.cEdgeAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cEdgeAmount.BackColor = SystemColors.Window;
            this.cEdgeAmount.LeftLabel = "0%";
            this.cEdgeAmount.Location = new System.Drawing.Point(84, 51);
            this.cEdgeAmount.Maximum = 100;
            this.cEdgeAmount.Minimum = 0;
            this.cEdgeAmount.Name = "cEdgeAmount";
            this.cEdgeAmount.RightLabel = "100%";
            this.cEdgeAmount.Size = new System.Drawing.Size(136, 38);
            this.cEdgeAmount.TabIndex = 2;
            this.cEdgeAmount.Value = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Image:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(6, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 138);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Effect:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(6, 318);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 168);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shadow:";
            // 
            // StyleHandsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.cImage);
            this.Controls.Add(this.cSurface);
            this.Controls.Add(this.cSurfaceColorBox);
            this.Controls.Add(this.cRotateImage);
            this.Controls.Add(this.cTransparency);
            this.Controls.Add(this.Shape_label);
            this.Controls.Add(this.cShadow);
            this.Controls.Add(this.Shadow_label1);
            this.Controls.Add(this.Shadow_panel);
            this.Controls.Add(this.cEmboss);
            this.Controls.Add(this.Emboss_label);
            this.Controls.Add(this.Effect_panel);
            this.Controls.Add(this.Transparency_label);
            this.Controls.Add(this.Surface_label);
            this.Controls.Add(this.SurfaceColor_label);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Name = "StyleHandsPage";
            this.Size = new System.Drawing.Size(240, 496);
            this.Shadow_panel.ResumeLayout(false);
            this.Effect_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Label EdgeAmount_label;
        private Label Transparency_label;
        private Label Emboss_label;
        private Label EdgeEnhancement_label;
        private Label SurfaceColor_label;
        private Label Surface_label;
        private Label Shape_label;
        private ucTOCBox cImage;
        private ucTOCBox cSurface;
        private ucTOCBox cEmboss;
        private ucEdgeEnhancement cEdgeEnhancement;
        private ucSlider cTransparency;
        private ucSlider cEdgeAmount;
        private Label LightColor_label;
        private Panel Shadow_panel;
        private Label ShadowColor_label;
        private ucSlider cShadowDisplacement;
        private ucSlider cShadowTransparency;
        private Label ShadowDisplacement_label;
        private Label ShadowTranspareny_label;
        private ucTOCBox cShadow;
        private Label Shadow_label1;
        private ucColorPicker cLightColorBox;
        private ucColorPicker cShadowColor;
        private ucColorPicker cSurfaceColorBox;
        private CheckBox cRotateImage;
        private RalleTo.Form_Controls.GroupBox groupBox1;
        private RalleTo.Form_Controls.GroupBox groupBox2;
        private RalleTo.Form_Controls.GroupBox groupBox3;
        private Panel Effect_panel;
    }
}
