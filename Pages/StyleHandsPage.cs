/*
 * Moves the clock-hands part of an sStyle into this page's pickers, sliders and check box, and
 * back again. Refresh reads the style into the controls. After each picker is filled, Refresh
 * calls that picker's change handler itself, so the dependent controls start enabled or disabled
 * to match the loaded values. The same handlers are wired to the pickers' SelectedIndexChanged
 * events, which keeps them in step while the user edits. GetPageData writes the current control
 * state back into the same style, which is passed by ref.
 */
using System.Drawing;
using RalleTo.Utils;
using RalleTo.XML_Params;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
namespace RalleTo.Pages {
    public partial class StyleHandsPage : UserControl {
        public StyleHandsPage() {
            InitializeComponent();
        }

        /// <summary>
        /// Each TOC box has ResetPreviousSelected called before its Refresh. A stored file name
        /// that is empty selects the "None" entry, and any other name selects a File entry with
        /// that name. Lower-casing an empty string still gives an empty string, so the comparison
        /// is true only when the name is empty.
        /// </summary>
        public void Refresh(ref sStyle _style) {
            cImage.ResetPreviousSelected();
            if (_style.Clock.ClockHands.ShapeImageFile.Value.ToLower() == "") {
                cImage.Refresh(TOC.e_SelectionType.mwshs, "None", TOCEntry.e_TOCType.None);
            } else {
                cImage.Refresh(TOC.e_SelectionType.mwshs, _style.Clock.ClockHands.ShapeImageFile.Value, TOCEntry.e_TOCType.File);
            }
            cSurface.ResetPreviousSelected();
            // The None, Background and Color origins map to fixed entries. Any other origin, File
            // included, is shown as a File entry built from SurfaceImageFile.
            switch (_style.Clock.ClockHands.SurfaceOrigin.Value) {
                case Enums.eOrigin.None:
                    cSurface.Refresh(TOC.e_SelectionType.mwshi, "None", TOCEntry.e_TOCType.None);
                    break;
                case Enums.eOrigin.Background:
                    cSurface.Refresh(TOC.e_SelectionType.mwshi, "Background", TOCEntry.e_TOCType.Background);
                    break;
                case Enums.eOrigin.Color:
                    cSurface.Refresh(TOC.e_SelectionType.mwshi, "Solid Color", TOCEntry.e_TOCType.SolidColor);
                    break;
                default:
                    cSurface.Refresh(TOC.e_SelectionType.mwshi, _style.Clock.ClockHands.SurfaceImageFile.Value, TOCEntry.e_TOCType.File);
                    break;
            }
            // The handler ignores its sender and arguments, so placeholder objects are enough
            // here. Calling it directly sets the color box and rotate check box from the restored
            // surface entry without depending on the box raising its event.
            cSurface_SelectedIndexChanged(new object(), new System.EventArgs());
            cSurfaceColorBox.Value = _style.Clock.ClockHands.SolidColor.Value;
            cRotateImage.Checked = _style.Clock.ClockHands.RotateSurfaceImage.Value;
            cTransparency.Value = _style.Clock.ClockHands.Transparency.Value;
            cEmboss.ResetPreviousSelected();
            // An emboss file is shown only when UseEffect is true and the name is non-empty. A
            // stored name with UseEffect false therefore appears as "None". A later GetPageData
            // with that None entry then clears the name to "".
            if (_style.Clock.ClockHands.UseEffect.Value) {
                if (_style.Clock.ClockHands.EmbossEffectFile.Value.ToLower() == "") {
                    cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
                } else {
                    cEmboss.Refresh(TOC.e_SelectionType.mwsef, _style.Clock.ClockHands.EmbossEffectFile.Value, TOCEntry.e_TOCType.File);
                }
            } else {
                cEmboss.Refresh(TOC.e_SelectionType.mwsef, "None", TOCEntry.e_TOCType.None);
            }
            cEmboss_SelectedIndexChanged(new object(), new System.EventArgs());
            cLightColorBox.Value = _style.Clock.ClockHands.LightColor.Value;
            cEdgeEnhancement.Value = _style.Clock.ClockHands.EdgeEnhancement.Value;
            // Runs after the edge value is assigned, so cEdgeAmount starts disabled when the
            // loaded value is None.
            cEdgeEnhancement_SelectedIndexChanged(new object(), new System.EventArgs());
            cEdgeAmount.Value = _style.Clock.ClockHands.EdgeAmount.Value;
            cShadow.ResetPreviousSelected();
            // Follows the same rule as emboss, using UseShadow and ShadowEffectFile.
            if (_style.Clock.ClockHands.UseShadow.Value) {
                if (_style.Clock.ClockHands.ShadowEffectFile.Value.ToLower() == "") {
                    cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
                } else {
                    cShadow.Refresh(TOC.e_SelectionType.mwssh, _style.Clock.ClockHands.ShadowEffectFile.Value, TOCEntry.e_TOCType.File);
                }
            } else {
                cShadow.Refresh(TOC.e_SelectionType.mwssh, "None", TOCEntry.e_TOCType.None);
            }
            // Enables or disables the whole shadow panel to match the restored entry, before the
            // panel's own values are filled in.
            cShadow_SelectedIndexChanged(new object(), new System.EventArgs());
            cShadowColor.Value = _style.Clock.ClockHands.ShadowColor.Value;
            cShadowDisplacement.Value = _style.Clock.ClockHands.ShadowDisplacement.Value;
            cShadowTransparency.Value = _style.Clock.ClockHands.ShadowTransparency.Value;
            SetFocus();
        }

        public void SetFocus() {
            cImage.Focus();
        }

        /// <summary>
        /// The page has no input to validate, so it always reports success.
        /// </summary>
        public bool PageOK() {
            return true;
        }

        /// <summary>
        /// A picker with no selection leaves its style fields unchanged. For emboss and shadow, a
        /// File entry stores its name and sets the matching Use flag to true. Any other entry
        /// clears the name and sets the flag to false, so after a save the flag and the name agree.
        /// </summary>
        public void GetPageData(ref sStyle _style) {
            if (cImage.SelectedItem != null) {
                var entry = (TOCEntry)cImage.SelectedItem;
                switch (entry.TOCType) {
                    case TOCEntry.e_TOCType.File:
                        _style.Clock.ClockHands.ShapeImageFile.Value = entry.FileName;
                        break;
                    default:
                        _style.Clock.ClockHands.ShapeImageFile.Value = "";
                        break;
                }
            }
            // A File entry stores both the origin and the file name. Background and SolidColor
            // clear the file name, because the surface then comes from the origin alone.
            if (cSurface.SelectedItem != null) {
                var entry = (TOCEntry)cSurface.SelectedItem;
                switch (entry.TOCType) {
                    case TOCEntry.e_TOCType.File:
                        _style.Clock.ClockHands.SurfaceOrigin.Value = Enums.eOrigin.File;
                        _style.Clock.ClockHands.SurfaceImageFile.Value = entry.FileName;
                        break;
                    case TOCEntry.e_TOCType.Background:
                        _style.Clock.ClockHands.SurfaceImageFile.Value = "";
                        _style.Clock.ClockHands.SurfaceOrigin.Value = Enums.eOrigin.Background;
                        break;
                    case TOCEntry.e_TOCType.SolidColor:
                        _style.Clock.ClockHands.SurfaceImageFile.Value = "";
                        _style.Clock.ClockHands.SurfaceOrigin.Value = Enums.eOrigin.Color;
                        break;
                    // A None entry, or any other non-file type, is saved as the None origin, so a
                    // surface that was None shows as None after a save and reload.
                    default:
                        _style.Clock.ClockHands.SurfaceOrigin.Value = Enums.eOrigin.None;
                        _style.Clock.ClockHands.SurfaceImageFile.Value = "";
                        break;
                }

            }
            // Colors, sliders and the check box are copied even while disabled. For example, a
            // surface set to Background still saves whatever SolidColor the color box last held.
            _style.Clock.ClockHands.SolidColor.Value = cSurfaceColorBox.Value;
            _style.Clock.ClockHands.RotateSurfaceImage.Value = cRotateImage.Checked;
            _style.Clock.ClockHands.Transparency.Value = cTransparency.Value;
            if (cEmboss.SelectedItem != null) {
                var entry = (TOCEntry)cEmboss.SelectedItem;
                switch (entry.TOCType) {
                    case TOCEntry.e_TOCType.File:
                        _style.Clock.ClockHands.EmbossEffectFile.Value = entry.FileName;
                        _style.Clock.ClockHands.UseEffect.Value = true;
                        break;
                    default:
                        _style.Clock.ClockHands.EmbossEffectFile.Value = "";
                        _style.Clock.ClockHands.UseEffect.Value = false;
                        break;
                }
            }
            _style.Clock.ClockHands.LightColor.Value = cLightColorBox.Value;
            _style.Clock.ClockHands.EdgeEnhancement.Value = cEdgeEnhancement.Value;
            _style.Clock.ClockHands.EdgeAmount.Value = cEdgeAmount.Value;
            if (cShadow.SelectedItem != null) {
                var entry = (TOCEntry)cShadow.SelectedItem;
                switch (entry.TOCType) {
                    case TOCEntry.e_TOCType.File:
                        _style.Clock.ClockHands.ShadowEffectFile.Value = entry.FileName;
                        _style.Clock.ClockHands.UseShadow.Value = true;
                        break;
                    default:
                        _style.Clock.ClockHands.ShadowEffectFile.Value = "";
                        _style.Clock.ClockHands.UseShadow.Value = false;
                        break;
                }
            }
            _style.Clock.ClockHands.ShadowColor.Value = cShadowColor.Value;
            _style.Clock.ClockHands.ShadowDisplacement.Value = cShadowDisplacement.Value;
            _style.Clock.ClockHands.ShadowTransparency.Value = cShadowTransparency.Value;
        }

        /// <summary>
        /// Only a SolidColor surface enables the color box, and only File or Background enables
        /// "Rotate surface". For example, picking "Solid Color" enables the color box and disables
        /// rotation. With no selection, both controls keep their current state.
        /// </summary>
        private void cSurface_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (cSurface.SelectedItem != null) {
                var entry = (TOCEntry)cSurface.SelectedItem;
                if (entry.TOCType == TOCEntry.e_TOCType.SolidColor) {
                    cSurfaceColorBox.Enabled = true;
                } else {
                    cSurfaceColorBox.Enabled = false;
                }
                if (entry.TOCType == TOCEntry.e_TOCType.File || entry.TOCType == TOCEntry.e_TOCType.Background) {
                    cRotateImage.Enabled = true;
                } else {
                    cRotateImage.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The amount slider has no effect to scale when enhancement is None, so it is disabled in
        /// that case.
        /// </summary>
        private void cEdgeEnhancement_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (cEdgeEnhancement.Value == Enums.eEdgeEnhancement.None) {
                cEdgeAmount.Enabled = false;
            } else {
                cEdgeAmount.Enabled = true;
            }
        }

        /// <summary>
        /// Any emboss entry other than None, which is a file in Refresh's entries, enables the
        /// light color picker.
        /// </summary>
        private void cEmboss_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (cEmboss.SelectedItem != null) {
                var entry = (TOCEntry)cEmboss.SelectedItem;
                if (entry.TOCType == TOCEntry.e_TOCType.None) {
                    cLightColorBox.Enabled = false;
                } else {
                    cLightColorBox.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Toggling the panel enables or disables its shadow color, displacement and transparency
        /// controls together, as one unit.
        /// </summary>
        private void cShadow_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (cShadow.SelectedItem != null) {
                var entry = (TOCEntry)cShadow.SelectedItem;
                if (entry.TOCType == TOCEntry.e_TOCType.None) {
                    Shadow_panel.Enabled = false;
                } else {
                    Shadow_panel.Enabled = true;
                }
            }
        }
    }
}
