/*
 * Loads the clock's meet ring settings from a style into the page's controls and writes them back.
 * Refresh maps each stored value to a list entry, so an empty file name or a disabled effect
 * becomes the None entry. It then calls the change handlers itself so that the surface color,
 * light color, edge amount and shadow panel are enabled to match. GetPageData maps the selected
 * entries back to an origin, a file name and on/off flags. The handlers only toggle Enabled on
 * dependent controls and never write to the style, so the style changes only when GetPageData
 * runs.
 */
using System;
using System.Windows.Forms;
using RalleTo.Utils;
using RalleTo.XML_Params;

namespace RalleTo.Pages
{
	/// <summary>
	/// The meet ring around the analog clock: whether it is shown, its shape, surface, emboss
	/// effect, edge and shadow as on the Face page, and the clock size in percent.
	/// </summary>
	public partial class StyleMeetRingPage : UserControl
	{
		public StyleMeetRingPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each list is reset and filled before its handler is called, and cEdgeEnhancement.Value
		/// is set before its handler, because the handlers read the current selection or value.
		/// </summary>
		public void Refresh(ref sStyle _style)
		{
			sMeetRing ring = _style.Clock.MeetRing;

			cDisplay.Checked = ring.Display.Value;
			cImage.ResetPreviousSelected();
			// An empty shape file name shows as the None entry; any other name shows as a file
			// entry.
			if (ring.ShapeImageFile.Value == "") cImage.Refresh(TOC.e_SelectionType.mwsms, "None", TOCEntry.e_TOCType.None);
			else cImage.Refresh(TOC.e_SelectionType.mwsms, ring.ShapeImageFile.Value, TOCEntry.e_TOCType.File);

			cSurface.ResetPreviousSelected();
			// Origin File, and any other value not listed here, falls to the default branch, which
			// shows the stored surface image file name.
			switch (ring.SurfaceOrigin.Value)
			{
				case Enums.eOrigin.None: cSurface.Refresh(TOC.e_SelectionType.mwsmi, "None", TOCEntry.e_TOCType.None);
					break;
				case Enums.eOrigin.Background: cSurface.Refresh(TOC.e_SelectionType.mwsmi, "Background", TOCEntry.e_TOCType.Background);
					break;
				case Enums.eOrigin.Color: cSurface.Refresh(TOC.e_SelectionType.mwsmi, "Solid Color", TOCEntry.e_TOCType.SolidColor);
					break;
				default: cSurface.Refresh(TOC.e_SelectionType.mwsmi, ring.SurfaceImageFile.Value, TOCEntry.e_TOCType.File);
					break;
			}
			// Refresh raises no SelectedIndexChanged, so the dependent controls are set here.
			cSurface_SelectedIndexChanged(new Object(), new EventArgs());
			// The solid color is loaded whatever the origin is; the handler above only disables
			// the box.
			cSurfaceColorBox.Value = ring.SolidColor.Value;
			cTransparency.Value = ring.Transparency.Value;

			cEmboss.ResetPreviousSelected();
			// The file entry shows only when UseEffect is on and a name is stored. UseEffect true
			// with an empty name shows None, and GetPageData then stores UseEffect false.
			if (ring.UseEffect.Value && (ring.EmbossEffectFile.Value != "")) cEmboss.Refresh(TOC.e_SelectionType.mwsef, ring.EmbossEffectFile.Value, TOCEntry.e_TOCType.File);
			else cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
			cEmboss_SelectedIndexChanged(new Object(), new EventArgs());
			cLightColorBox.Value = ring.LightColor.Value;
			cEdgeEnhancement.Value = ring.EdgeEnhancement.Value;
			cEdgeEnhancement_SelectedIndexChanged(new Object(), new EventArgs());
			cEdgeAmount.Value = ring.EdgeAmount.Value;

			cShadow.ResetPreviousSelected();
			if (ring.UseShadow.Value && (ring.ShadowEffectFile.Value != "")) cShadow.Refresh(TOC.e_SelectionType.mwssh, ring.ShadowEffectFile.Value, TOCEntry.e_TOCType.File);
			else cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
			cShadow_SelectedIndexChanged(new Object(), new EventArgs());
			cShadowColor.Value = ring.ShadowColor.Value;
			cShadowDisplacement.Value = ring.ShadowDisplacement.Value;
			cShadowTransparency.Value = ring.ShadowTransparency.Value;

			cClockSizePercentage.Value = ring.ClockSizePercentage.Value;
			// The shape list gets focus after every load.
			cImage.Focus();
		}

		/// <summary>
		/// Writes the page back into the style. A list with no selection leaves its part of the
		/// style unchanged; only a file entry turns the emboss effect or the shadow on.
		/// </summary>
		public void GetPageData(ref sStyle _style)
		{
			sMeetRing ring = _style.Clock.MeetRing;
			TOCEntry entry;

			ring.Display.Value = cDisplay.Checked;

			if (cImage.SelectedItem != null)
			{
				entry = (TOCEntry)cImage.SelectedItem;
				// Any entry other than a file, such as None, stores an empty shape file name.
				ring.ShapeImageFile.Value = (entry.TOCType == TOCEntry.e_TOCType.File) ? entry.FileName : "";
			}

			if (cSurface.SelectedItem != null)
			{
				entry = (TOCEntry)cSurface.SelectedItem;
				// The name is cleared first so that only a File origin keeps one; switching from a
				// file to Solid Color stores Color with an empty name.
				ring.SurfaceImageFile.Value = "";
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						ring.SurfaceOrigin.Value = Enums.eOrigin.File;
						ring.SurfaceImageFile.Value = entry.FileName;
						break;
					case TOCEntry.e_TOCType.SolidColor:
						ring.SurfaceOrigin.Value = Enums.eOrigin.Color;
						break;
					case TOCEntry.e_TOCType.None:
						ring.SurfaceOrigin.Value = Enums.eOrigin.None;
						break;
					// The remaining entry type, Background, becomes the Background origin.
					default:
						ring.SurfaceOrigin.Value = Enums.eOrigin.Background;
						break;
				}
			}
			// Colors and numbers are copied even while their control is disabled, so hidden values
			// survive a round trip.
			ring.SolidColor.Value = cSurfaceColorBox.Value;
			ring.Transparency.Value = cTransparency.Value;

			if (cEmboss.SelectedItem != null)
			{
				entry = (TOCEntry)cEmboss.SelectedItem;
				ring.UseEffect.Value = (entry.TOCType == TOCEntry.e_TOCType.File);
				// This reads the UseEffect value just assigned, so choosing None stores false and
				// an empty name.
				ring.EmbossEffectFile.Value = ring.UseEffect.Value ? entry.FileName : "";
			}
			ring.LightColor.Value = cLightColorBox.Value;
			ring.EdgeEnhancement.Value = cEdgeEnhancement.Value;
			ring.EdgeAmount.Value = cEdgeAmount.Value;

			if (cShadow.SelectedItem != null)
			{
				entry = (TOCEntry)cShadow.SelectedItem;
				ring.UseShadow.Value = (entry.TOCType == TOCEntry.e_TOCType.File);
				ring.ShadowEffectFile.Value = ring.UseShadow.Value ? entry.FileName : "";
			}
			ring.ShadowColor.Value = cShadowColor.Value;
			ring.ShadowDisplacement.Value = cShadowDisplacement.Value;
			ring.ShadowTransparency.Value = cShadowTransparency.Value;

			ring.ClockSizePercentage.Value = cClockSizePercentage.Value;
		}

		/// <summary>
		/// When nothing is selected, each handler leaves Enabled as it was.
		/// </summary>
		private void cSurface_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cSurface.SelectedItem != null)
			{
				cSurfaceColorBox.Enabled = ((TOCEntry)cSurface.SelectedItem).TOCType == TOCEntry.e_TOCType.SolidColor;
			}
		}

		private void cEdgeEnhancement_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The edge amount is editable for every enhancement except None.
			cEdgeAmount.Enabled = cEdgeEnhancement.Value != Enums.eEdgeEnhancement.None;
		}

		private void cEmboss_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cEmboss.SelectedItem != null)
			{
				// The light color is enabled for every entry except None.
				cLightColorBox.Enabled = ((TOCEntry)cEmboss.SelectedItem).TOCType != TOCEntry.e_TOCType.None;
			}
		}

		private void cShadow_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cShadow.SelectedItem != null)
			{
				// The whole shadow panel (color, displacement, transparency) follows the shadow
				// choice.
				Shadow_panel.Enabled = ((TOCEntry)cShadow.SelectedItem).TOCType != TOCEntry.e_TOCType.None;
			}
		}
	}
}
