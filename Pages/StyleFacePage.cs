/*
 * Loads the clock-face settings of an sStyle into this page's controls and writes them back.
 * Refresh copies each value from the style into the shape, surface, emboss, edge and shadow
 * controls. GetPageData writes the controls back into the same style. The four
 * SelectedIndexChanged handlers enable or disable dependent controls: the surface colour picker,
 * the light colour picker, the edge amount slider and the shadow panel. Refresh calls each handler
 * directly after loading its selector, so the enabled states match the loaded style before the
 * user changes anything.
 */
using System;
using System.Windows.Forms;
using RalleTo.Utils;
using System.Drawing;
using RalleTo.XML_Params;

namespace RalleTo.Pages
{
	public partial class StyleFacePage : UserControl
	{
		public StyleFacePage()
		{
			InitializeComponent();
		}

	   /// <summary>
	   /// An empty file name is shown as a "None" entry; comparing the lower-cased name to "" only
	   /// tests for emptiness. Emboss and shadow also show "None" whenever their Use flag is false,
	   /// even if a file name is stored. Each TOC box has ResetPreviousSelected called before its
	   /// Refresh.
	   /// </summary>
	   public void Refresh(ref sStyle _style)
		{
			cImage.ResetPreviousSelected();
			if (_style.Clock.ClockFace.ShapeImageFile.Value.ToLower() == "") cImage.Refresh(TOC.e_SelectionType.mwsfs, "None", TOCEntry.e_TOCType.None);
			else cImage.Refresh(TOC.e_SelectionType.mwsfs, _style.Clock.ClockFace.ShapeImageFile.Value, TOCEntry.e_TOCType.File);

			cSurface.ResetPreviousSelected();
			switch (_style.Clock.ClockFace.SurfaceOrigin.Value)
			{
				case RalleTo.Utils.Enums.eOrigin.None: cSurface.Refresh(TOC.e_SelectionType.mwsfi, "None", TOCEntry.e_TOCType.None);
					break;
				case RalleTo.Utils.Enums.eOrigin.Background: cSurface.Refresh(TOC.e_SelectionType.mwsfi, "Background", TOCEntry.e_TOCType.Background);
					break;
				case RalleTo.Utils.Enums.eOrigin.Color: cSurface.Refresh(TOC.e_SelectionType.mwsfi, "Solid Color", TOCEntry.e_TOCType.SolidColor);
					break;
				// Any origin other than None, Background or Color is shown as a bitmap using
				// SurfaceImageFile.
				default: cSurface.Refresh(TOC.e_SelectionType.mwsfi, _style.Clock.ClockFace.SurfaceImageFile.Value, TOCEntry.e_TOCType.File);
					break;
			}
			// The handler ignores its arguments and reads cSurface.SelectedItem, so this call must
			// come after cSurface has been refreshed.
			cSurface_SelectedIndexChanged(new Object(), new EventArgs());

			cSurfaceColorBox.Value = _style.Clock.ClockFace.SolidColor.Value;
			cTransparency.Value = _style.Clock.ClockFace.Transparency.Value;
			cEmboss.ResetPreviousSelected();

			if (_style.Clock.ClockFace.UseEffect.Value)
			{
				if (_style.Clock.ClockFace.EmbossEffectFile.Value.ToLower() == "") cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
				else cEmboss.Refresh(TOC.e_SelectionType.mwsef, _style.Clock.ClockFace.EmbossEffectFile.Value, TOCEntry.e_TOCType.File);
			}
			else
			{
				cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
			}
			cEmboss_SelectedIndexChanged(new Object(), new EventArgs());
			cLightColorBox.Value = _style.Clock.ClockFace.LightColor.Value;

			cEdgeEnhancement.Value = _style.Clock.ClockFace.EdgeEnhancement.Value;

			// Called directly so the edge amount slider is disabled when the loaded edge
			// enhancement is None.
			cEdgeEnhancement_SelectedIndexChanged(new Object(), new EventArgs());

			// The amount is loaded even when the slider is disabled. GetPageData writes it back
			// unconditionally, so the stored amount is kept.
			cEdgeAmount.Value = _style.Clock.ClockFace.EdgeAmount.Value;

			cShadow.ResetPreviousSelected();

			if (_style.Clock.ClockFace.UseShadow.Value)
			{
				if (_style.Clock.ClockFace.ShadowEffectFile.Value.ToLower() == "") cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
				else cShadow.Refresh(TOC.e_SelectionType.mwssh, _style.Clock.ClockFace.ShadowEffectFile.Value, TOCEntry.e_TOCType.File);
			}
			else
			{
				cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
			}
			cShadow_SelectedIndexChanged(new Object(), new EventArgs());

			cShadowColor.Value = _style.Clock.ClockFace.ShadowColor.Value;
			cShadowDisplacement.Value = _style.Clock.ClockFace.ShadowDisplacement.Value;
			cShadowTransparency.Value = _style.Clock.ClockFace.ShadowTransparency.Value;
			cImage.Focus();
		}
		/// <summary>
		/// Performs no validation; every page state is accepted.
		/// </summary>
		public Boolean PageOK()
		{
			return true;
		}
		/// <summary>
		/// Each TOC selector is read only when it has a selection. A null SelectedItem leaves that
		/// part of the style unchanged. For emboss and shadow, a File entry stores the name and
		/// sets the Use flag to true. Any other entry clears the name and sets the flag to false.
		/// So a style loaded with UseShadow false and a stored shadow file comes back with the file
		/// name cleared.
		/// </summary>
		public void GetPageData(ref sStyle _style)
		{
			TOCEntry entry;

			if (cImage.SelectedItem != null)
			{
				entry = (TOCEntry)cImage.SelectedItem;
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						_style.Clock.ClockFace.ShapeImageFile.Value = entry.FileName;
						break;
					default:
						_style.Clock.ClockFace.ShapeImageFile.Value = "";
						break;
				}
			}

			if (cSurface.SelectedItem != null)
			{
				entry = (TOCEntry)cSurface.SelectedItem;
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						_style.Clock.ClockFace.SurfaceOrigin.Value = Utils.Enums.eOrigin.File;
						_style.Clock.ClockFace.SurfaceImageFile.Value = entry.FileName;
						break;
					// The "None" surface entry appears in Refresh only for eOrigin.None; selecting
					// it falls to default and saves None, so None survives a round trip.
					case TOCEntry.e_TOCType.Background:
						_style.Clock.ClockFace.SurfaceImageFile.Value = "";
						_style.Clock.ClockFace.SurfaceOrigin.Value = Utils.Enums.eOrigin.Background;
						break;
					case TOCEntry.e_TOCType.SolidColor:
						_style.Clock.ClockFace.SurfaceImageFile.Value = "";
						_style.Clock.ClockFace.SurfaceOrigin.Value = Utils.Enums.eOrigin.Color;
						break;
					default:
						_style.Clock.ClockFace.SurfaceOrigin.Value = Utils.Enums.eOrigin.None;
						_style.Clock.ClockFace.SurfaceImageFile.Value = "";
						break;
				}
			}
			// Colours and slider values are written even when their controls are disabled, so a
			// solid colour is kept even when the surface origin is not Color.
			_style.Clock.ClockFace.SolidColor.Value = cSurfaceColorBox.Value;

			_style.Clock.ClockFace.Transparency.Value = cTransparency.Value;

			if (cEmboss.SelectedItem != null)
			{
				entry = (TOCEntry)cEmboss.SelectedItem;
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						_style.Clock.ClockFace.EmbossEffectFile.Value = entry.FileName;
						_style.Clock.ClockFace.UseEffect.Value = true;
						break;
					default:
						_style.Clock.ClockFace.EmbossEffectFile.Value = "";
						_style.Clock.ClockFace.UseEffect.Value = false;
						break;
				}
			}

			_style.Clock.ClockFace.LightColor.Value = cLightColorBox.Value;

			_style.Clock.ClockFace.EdgeEnhancement.Value = cEdgeEnhancement.Value;

			_style.Clock.ClockFace.EdgeAmount.Value = cEdgeAmount.Value;


			if (cShadow.SelectedItem != null)
			{
				entry = (TOCEntry)cShadow.SelectedItem;
				switch (entry.TOCType)
				{
					case TOCEntry.e_TOCType.File:
						_style.Clock.ClockFace.ShadowEffectFile.Value = entry.FileName;
						_style.Clock.ClockFace.UseShadow.Value = true;
						break;
					default:
						_style.Clock.ClockFace.ShadowEffectFile.Value = "";
						_style.Clock.ClockFace.UseShadow.Value = false;
						break;
				}
			}
			_style.Clock.ClockFace.ShadowColor.Value = cShadowColor.Value;
			_style.Clock.ClockFace.ShadowDisplacement.Value = cShadowDisplacement.Value;
			_style.Clock.ClockFace.ShadowTransparency.Value = cShadowTransparency.Value;
			// Both Refresh and GetPageData end with focus on the shape selector.
			SetFocus();
		}

	   public void SetFocus()
	   {
		   cImage.Focus();
	   }

	   /// <summary>
	   /// The colour picker is enabled only for the "Solid Color" entry. When nothing is selected,
	   /// the current Enabled state is left as it is.
	   /// </summary>
	   private void cSurface_SelectedIndexChanged(object sender, EventArgs e)
	   {
		   if (cSurface.SelectedItem != null)
		   {
			   TOCEntry entry = (TOCEntry)cSurface.SelectedItem;
			   if (entry.TOCType == TOCEntry.e_TOCType.SolidColor)
			   {
				   cSurfaceColorBox.Enabled = true;
			   }
			   else cSurfaceColorBox.Enabled = false;
		   }
	   }
	   /// <summary>
	   /// Reads the control's enum Value rather than a TOC entry, so it works even without a
	   /// selected item. Every choice except None enables the amount slider.
	   /// </summary>
	   private void cEdgeEnhancement_SelectedIndexChanged(object sender, System.EventArgs e)
	   {
		   if (cEdgeEnhancement.Value == RalleTo.Utils.Enums.eEdgeEnhancement.None)
		   {
			   cEdgeAmount.Enabled = false;
		   }
		   else
		   {
			   cEdgeAmount.Enabled = true;
		   }
	   }
	   /// <summary>
	   /// The light colour only matters when an emboss file is chosen; any entry other than None
	   /// enables it. With no selection, the picker's state is unchanged.
	   /// </summary>
	   private void cEmboss_SelectedIndexChanged(object sender, EventArgs e)
	   {
		   if (cEmboss.SelectedItem != null)
		   {
			   TOCEntry entry = (TOCEntry)cEmboss.SelectedItem;
			   if (entry.TOCType == TOCEntry.e_TOCType.None)
			   {
				   cLightColorBox.Enabled = false;
			   }
			   else cLightColorBox.Enabled = true;
		   }
	   }
	   /// <summary>
	   /// Disabling the whole panel switches off shadow colour, displacement and transparency
	   /// together for the None entry.
	   /// </summary>
	   private void cShadow_SelectedIndexChanged(object sender, EventArgs e)
	   {
		   if (cShadow.SelectedItem != null)
		   {
			   TOCEntry entry = (TOCEntry)cShadow.SelectedItem;
			   if (entry.TOCType == TOCEntry.e_TOCType.None)
			   {
				   Shadow_panel.Enabled = false;
			   }
			   else Shadow_panel.Enabled = true;
		   }
	   }
	}
}
