/*
 * Copies the digits part of a style, _style.Clock.ClockDigits, into the page's controls with
 * Refresh, and copies the controls back into that same part with GetPageData. Both methods work
 * through the same sections in the same order: shape, surface, emboss effect, shadow, then the two
 * check boxes. The four private handlers turn each dependent control on or off from the current
 * list choice. Refresh calls these handlers itself after loading each list, so the enabled state
 * matches the loaded values.
 */
using System;
using System.Windows.Forms;
using RalleTo.Utils;
using RalleTo.XML_Params;

namespace RalleTo.Pages
{
	/// <summary>
	/// The digits of the digital clock: shape, surface, emboss effect, edge and shadow as on the
	/// Face page, plus the placeholder and centering options of the digits.
	/// </summary>
	public partial class StyleDigitsPage : UserControl
	{
		public StyleDigitsPage()
		{
			InitializeComponent();
		}

		public void Refresh(ref sStyle _style)
		{
			sClockDigits digits = _style.Clock.ClockDigits;

			cImage.ResetPreviousSelected();
			// An empty shape file name is shown as the "None" entry rather than as a file.
			if (digits.ShapeImageFile.Value == "") cImage.Refresh(TOC.e_SelectionType.mwsds, "None", TOCEntry.e_TOCType.None);
			else cImage.Refresh(TOC.e_SelectionType.mwsds, digits.ShapeImageFile.Value, TOCEntry.e_TOCType.File);

			cSurface.ResetPreviousSelected();
			switch (digits.SurfaceOrigin.Value)
			{
				case Enums.eOrigin.None: cSurface.Refresh(TOC.e_SelectionType.mwsdi, "None", TOCEntry.e_TOCType.None);
					break;
				case Enums.eOrigin.Background: cSurface.Refresh(TOC.e_SelectionType.mwsdi, "Background", TOCEntry.e_TOCType.Background);
					break;
				case Enums.eOrigin.Color: cSurface.Refresh(TOC.e_SelectionType.mwsdi, "Solid Color", TOCEntry.e_TOCType.SolidColor);
					break;
				// Any origin not named above shows the surface file name as a File entry.
				default: cSurface.Refresh(TOC.e_SelectionType.mwsdi, digits.SurfaceImageFile.Value, TOCEntry.e_TOCType.File);
					break;
			}
			// Refresh raises no SelectedIndexChanged, so the dependent controls are set here.
			cSurface_SelectedIndexChanged(new Object(), new EventArgs());
			cSurfaceColorBox.Value = digits.SolidColor.Value;
			cTransparency.Value = digits.Transparency.Value;

			cEmboss.ResetPreviousSelected();
			// A file is shown only when UseEffect is set and a file name is stored, so a stored
			// file with UseEffect false shows as "None".
			if (digits.UseEffect.Value && (digits.EmbossEffectFile.Value != "")) cEmboss.Refresh(TOC.e_SelectionType.mwsef, digits.EmbossEffectFile.Value, TOCEntry.e_TOCType.File);
			else cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
			cEmboss_SelectedIndexChanged(new Object(), new EventArgs());
			cLightColorBox.Value = digits.LightColor.Value;
			cEdgeEnhancement.Value = digits.EdgeEnhancement.Value;
			// This runs after the edge value is set on the line above, because the handler reads
			// cEdgeEnhancement.Value to enable or disable the amount slider.
			cEdgeEnhancement_SelectedIndexChanged(new Object(), new EventArgs());
			cEdgeAmount.Value = digits.EdgeAmount.Value;

			cShadow.ResetPreviousSelected();
			if (digits.UseShadow.Value && (digits.ShadowEffectFile.Value != "")) cShadow.Refresh(TOC.e_SelectionType.mwssh, digits.ShadowEffectFile.Value, TOCEntry.e_TOCType.File);
			else cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
			cShadow_SelectedIndexChanged(new Object(), new EventArgs());
			cShadowColor.Value = digits.ShadowColor.Value;
			cShadowDisplacement.Value = digits.ShadowDisplacement.Value;
			cShadowTransparency.Value = digits.ShadowTransparency.Value;

			cDisplayBlankPlaceholder.Checked = digits.DisplayBlankPlaceholder.Value;
			cDynamicCentering.Checked = digits.DynamicCentering.Value;
			cImage.Focus();
		}

		/// <summary>
		/// Writes the page back into the style. A list with no selection leaves its part of the
		/// style unchanged; only a file entry turns the emboss effect or the shadow on.
		/// </summary>
		public void GetPageData(ref sStyle _style)
		{
			sClockDigits digits = _style.Clock.ClockDigits;
			TOCEntry entry;

			if (cImage.SelectedItem != null)
			{
				entry = (TOCEntry)cImage.SelectedItem;
				// Any entry that is not a file, such as "None", clears the shape file name.
				digits.ShapeImageFile.Value = (entry.TOCType == TOCEntry.e_TOCType.File) ? entry.FileName : "";
			}

			if (cSurface.SelectedItem != null)
			{
				entry = (TOCEntry)cSurface.SelectedItem;
				// The file name is cleared first, so it stays set only in the File case.
				digits.SurfaceImageFile.Value = "";
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						digits.SurfaceOrigin.Value = Enums.eOrigin.File;
						digits.SurfaceImageFile.Value = entry.FileName;
						break;
					case TOCEntry.e_TOCType.SolidColor:
						digits.SurfaceOrigin.Value = Enums.eOrigin.Color;
						break;
					case TOCEntry.e_TOCType.None:
						digits.SurfaceOrigin.Value = Enums.eOrigin.None;
						break;
					// Every other entry type, such as Background, is stored as the Background
					// origin.
					default:
						digits.SurfaceOrigin.Value = Enums.eOrigin.Background;
						break;
				}
			}
			// Colors and sliders are written back even when their controls are disabled, so they
			// keep their values while switched off.
			digits.SolidColor.Value = cSurfaceColorBox.Value;
			digits.Transparency.Value = cTransparency.Value;

			if (cEmboss.SelectedItem != null)
			{
				entry = (TOCEntry)cEmboss.SelectedItem;
				digits.UseEffect.Value = (entry.TOCType == TOCEntry.e_TOCType.File);
				// This reads UseEffect as set on the line above, so the file name is stored only
				// for a File entry. For example, picking "None" stores false and an empty name.
				digits.EmbossEffectFile.Value = digits.UseEffect.Value ? entry.FileName : "";
			}
			digits.LightColor.Value = cLightColorBox.Value;
			digits.EdgeEnhancement.Value = cEdgeEnhancement.Value;
			digits.EdgeAmount.Value = cEdgeAmount.Value;

			if (cShadow.SelectedItem != null)
			{
				entry = (TOCEntry)cShadow.SelectedItem;
				digits.UseShadow.Value = (entry.TOCType == TOCEntry.e_TOCType.File);
				digits.ShadowEffectFile.Value = digits.UseShadow.Value ? entry.FileName : "";
			}
			digits.ShadowColor.Value = cShadowColor.Value;
			digits.ShadowDisplacement.Value = cShadowDisplacement.Value;
			digits.ShadowTransparency.Value = cShadowTransparency.Value;

			digits.DisplayBlankPlaceholder.Value = cDisplayBlankPlaceholder.Checked;
			digits.DynamicCentering.Value = cDynamicCentering.Checked;
		}

		private void cSurface_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cSurface.SelectedItem != null)
			{
				// The surface color picker is enabled only for the "Solid Color" entry. With no
				// selection, the picker keeps its current state.
				cSurfaceColorBox.Enabled = ((TOCEntry)cSurface.SelectedItem).TOCType == TOCEntry.e_TOCType.SolidColor;
			}
		}

		private void cEdgeEnhancement_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The amount slider is enabled for every edge mode except None.
			cEdgeAmount.Enabled = cEdgeEnhancement.Value != Enums.eEdgeEnhancement.None;
		}

		private void cEmboss_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cEmboss.SelectedItem != null)
			{
				// Any entry other than "None" enables the light color picker.
				cLightColorBox.Enabled = ((TOCEntry)cEmboss.SelectedItem).TOCType != TOCEntry.e_TOCType.None;
			}
		}

		private void cShadow_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cShadow.SelectedItem != null)
			{
				// The whole shadow panel, holding color, displacement and transparency, is turned
				// on or off as one unit.
				Shadow_panel.Enabled = ((TOCEntry)cShadow.SelectedItem).TOCType != TOCEntry.e_TOCType.None;
			}
		}
	}
}
