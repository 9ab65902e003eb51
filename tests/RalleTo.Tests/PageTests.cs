/*
 * Checks that each page shows a style or global file's values in its controls and writes edits
 * back intact. Every test loads a file into a temporary WorkFolder, calls Refresh to fill the
 * page, changes controls found by name, calls GetPageData to copy them into the object, then uses
 * SaveAndReload to prove the value survives a trip through disk. The order matters: controls hold
 * file values only after Refresh, and edits reach the object only through GetPageData. Two further
 * tests need no folder: the color picker's timer must stop on Dispose, and no page may have an
 * editable drop-down box.
 */
using System.Windows.Forms;
using RalleTo.Form_Controls;
using RalleTo.Pages;
using RalleTo.Utils;
using RalleTo.XML_Params;
using Xunit;

namespace RalleTo.Tests
{
    /// <summary>
    /// Each page is filled from a style or global file of the work folder, edited through one of
    /// its controls, read back and saved, as the main form does with its tabs.
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// Searches every nested child, since the boolean asks for all descendants, and takes the
        /// first match; a renamed control makes the indexing throw, so the test fails here.
        /// </summary>
        private static T Find<T>(Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Wraps a clock fragment in the MobileWithStyle, Style and Clock root elements, so each
        /// test writes only the part under test.
        /// </summary>
        private static string Style(string clock)
        {
            return "<MobileWithStyle><Style><Clock>" + clock + "</Clock></Style></MobileWithStyle>";
        }

        [Fact]
        public void DigitsPageKeepsAMissingImageAndSavesItsOptions()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("s.mwsst.xml", Style("<ClockDigits><ShapeImageFile>gone.mwsds.png</ShapeImageFile></ClockDigits>"));
                sStyle style = folder.LoadStyle("s.mwsst.xml");
                // A copy taken before the page touches the style gives the baseline for comparing
                // the untouched read-back with ==.
                sStyle master = new sStyle(style);
                var page = new StyleDigitsPage();

                page.Refresh(ref style);
                // The file is absent from the folder, so the box shows the bare name "gone" with a
                // "(Not found)" mark instead of the file name.
                Assert.Equal("gone (Not found)", Find<ucTOCBox>(page, "cImage").Text);
                // Reading back an unedited page must not replace the missing image name with the
                // marked display text.
                page.GetPageData(ref style);
                Assert.True(style == master);

                Find<CheckBox>(page, "cDynamicCentering").Checked = true;
                page.GetPageData(ref style);
                // After another option on the same page is edited, the saved file must still name
                // the missing image as it was.
                sStyle reloaded = folder.SaveAndReload(style);
                Assert.True(reloaded.Clock.ClockDigits.DynamicCentering.Value);
                Assert.Equal("gone.mwsds.png", reloaded.Clock.ClockDigits.ShapeImageFile.Value);
            }
        }

        [Fact]
        public void MeetRingPageHoldsAClockSizeAbove100()
        {
            using (var folder = new WorkFolder())
            {
                // Uses 110 so the slider must keep a value above 100 rather than clamp it.
                folder.Add("s.mwsst.xml", Style("<MeetRing><ClockSizePercentage>110</ClockSizePercentage></MeetRing>"));
                sStyle style = folder.LoadStyle("s.mwsst.xml");
                var page = new StyleMeetRingPage();

                page.Refresh(ref style);
                ucSlider size = Find<ucSlider>(page, "cClockSizePercentage");
                Assert.Equal(110, size.Value);
                size.Value = 120;
                page.GetPageData(ref style);

                Assert.Equal(120, folder.SaveAndReload(style).Clock.MeetRing.ClockSizePercentage.Value);
            }
        }

        [Fact]
        public void InfoPageSavesPaddingAndFont()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("s.mwsst.xml", Style("<StatusInfo><Padding><Space>3</Space></Padding></StatusInfo>"));
                sStyle style = folder.LoadStyle("s.mwsst.xml");
                var page = new StyleStatusInfoPage();

                page.Refresh(ref style);
                NumericUpDown space = Find<NumericUpDown>(page, "cPaddingSpace");
                Assert.Equal(3, space.Value);
                space.Value = 5;
                Find<CheckBox>(page, "cBoldFont").Checked = true;
                page.GetPageData(ref style);

                sStyle reloaded = folder.SaveAndReload(style);
                Assert.Equal(5, reloaded.Clock.StatusInfo.Padding.Space.Value);
                Assert.True(reloaded.Clock.StatusInfo.Font.Bold.Value);
            }
        }

        [Fact]
        public void LayoutPageClockWidthOutOfRangeFallsBackToItsOwnMinimum()
        {
            using (var folder = new WorkFolder())
            {
                // 5000 is beyond the clock width range, while 240 is a plain value that must pass
                // through unchanged.
                folder.Add("s.mwsst.xml", Style("<Layout><r240x320><PluginHeight>240</PluginHeight><ClockWidth>5000</ClockWidth></r240x320></Layout>"));
                sStyle style = folder.LoadStyle("s.mwsst.xml");
                var page = new StyleLayoutPage();

                // Unlike the other pages, this Refresh takes the style by value.
                page.Refresh(style);
                page.GetPageData(ref style);

                // Orientation[0] is the r240x320 entry, the only resolution in the file; the
                // out-of-range width comes back as 0, the page's own minimum.
                Assert.Equal(0, style.Clock.Layout.Orientation[0].ClockWidth.Value);
                Assert.Equal(240, style.Clock.Layout.Orientation[0].PluginHeight.Value);

                // With no resolution the detail fields stay disabled.
                style.Clock.Layout.Orientation.Clear();
                page.Refresh(style);
                Assert.False(Find<Panel>(page, "ResolutionDetails_panel").Enabled);
            }
        }

        [Fact]
        public void HandsPageSavesANoneSurfaceAsNone()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("s.mwsst.xml", Style("<ClockHands><SurfaceOrigin>Color</SurfaceOrigin></ClockHands>"));
                sStyle style = folder.LoadStyle("s.mwsst.xml");
                var page = new StyleHandsPage();

                page.Refresh(ref style);
                ucTOCBox surface = Find<ucTOCBox>(page, "cSurface");
                // The Color origin is shown with the display text "Solid Color", not the enum
                // name.
                Assert.Equal("Solid Color", surface.Text);
                // Selects by displayed text, so the test does not depend on the item order in the
                // box.
                surface.SelectedIndex = surface.FindStringExact("None");
                page.GetPageData(ref style);

                sStyle reloaded = folder.SaveAndReload(style);
                Assert.Equal(Enums.eOrigin.None, reloaded.Clock.ClockHands.SurfaceOrigin.Value);
                // The same page and control are reused, so refreshing from the reloaded style must
                // show "None" again.
                page.Refresh(ref reloaded);
                Assert.Equal("None", surface.Text);
            }
        }

        [Fact]
        public void ColorPickerStopsItsTimerWhenDisposed()
        {
            var picker = new ucColorPicker();
            // Reads the private field timer1 by reflection; if the field is renamed, GetValue is
            // called on null and the test throws.
            var timer = (Timer)typeof(ucColorPicker).GetField("timer1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(picker);
            timer.Enabled = true;
            picker.Dispose();
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void ClockPageSavesTheTimeFormat()
        {
            using (var folder = new WorkFolder())
            {
                // The one-argument Add puts the shipped default global file into the folder.
                folder.Add("default.mwsgl.xml");
                fFunction function = folder.LoadFunction("default.mwsgl.xml");
                var page = new FunctionClockPage();

                page.Refresh(ref function);
                // Casting the enum to an index assumes the box lists the clock displays in enum
                // order.
                Find<ComboBox>(page, "cClockDisplay").SelectedIndex = (int)Enums.eClockDisplay.h24lz;
                page.GetPageData(ref function);

                fFunction reloaded = folder.SaveAndReload(function);
                Assert.Equal(Enums.eClockDisplay.h24lz, reloaded.Clock.Display.Value);
                // Saving stamps the file with the current function XML version.
                Assert.Equal(Defs.FunctionXMLVersion, reloaded._vVersion);
            }
        }

        [Fact]
        public void MessagingPageSavesTheMessageItems()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("default.mwsgl.xml");
                fFunction function = folder.LoadFunction("default.mwsgl.xml");
                var page = new FunctionMessagingPage();

                page.Refresh(ref function);
                // The shipped defaults have MMS display switched on, so clearing it is a real
                // change.
                Assert.True(Find<CheckBox>(page, "cDisplayMMS").Checked);
                Find<CheckBox>(page, "cDisplayMMS").Checked = false;
                Find<ucMailDisplay>(page, "cMailDisplay").Value = Enums.eMailDisplay.Separate;
                page.GetPageData(ref function);

                fFunction reloaded = folder.SaveAndReload(function);
                Assert.False(reloaded.StatusInfo.MMS.Display.Value);
                Assert.Equal(Enums.eMailDisplay.Separate, reloaded.StatusInfo.Mail.Display.Value);
            }
        }

        [Fact]
        public void AppointmentsPageSavesWindowAndFilters()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("default.mwsgl.xml");
                fFunction function = folder.LoadFunction("default.mwsgl.xml");
                var page = new FunctionAppointmentsPage();

                page.Refresh(ref function);
                // 30 is the shipped default look-ahead.
                Assert.Equal(30, Find<NumericUpDown>(page, "cLookAhead").Value);
                Find<NumericUpDown>(page, "cLookAhead").Value = 60;
                Find<ucSensitiveDisplay>(page, "cConfidential").Value = Enums.eSensitiveDisplay.Placeholder;
                Find<CheckBox>(page, "cDisplayTentative").Checked = false;
                page.GetPageData(ref function);

                fAppointments reloaded = folder.SaveAndReload(function).StatusInfo.Appointments;
                Assert.Equal(60, reloaded.DisplayWindow.LookAhead.Value);
                Assert.Equal(Enums.eSensitiveDisplay.Placeholder, reloaded.DisplayFilters.Sensitivity.Confidential.Value);
                Assert.False(reloaded.DisplayFilters.Status.DisplayTentative.Value);
            }
        }

        [Fact]
        public void NoDropDownBoxOfAnyPageCanBeTypedInto()
        {
            // Every Control type in the RalleTo.Pages namespace of the main assembly is built
            // through its parameterless constructor; a page without one makes CreateInstance
            // throw.
            foreach (System.Type type in typeof(StyleLayoutPage).Assembly.GetTypes())
            {
                if (type.Namespace != "RalleTo.Pages" || !typeof(Control).IsAssignableFrom(type)) continue;
                var page = (Control)System.Activator.CreateInstance(type);
                foreach (ComboBox box in Boxes(page))
                {
                    // The message names the page type and box, so a failure points at the editable
                    // box.
                    Assert.True(box.DropDownStyle == ComboBoxStyle.DropDownList, type.Name + "." + box.Name);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first and yields each ComboBox at any depth; a box's own
        /// children are searched too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ComboBox> Boxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is ComboBox) yield return (ComboBox)control;
                foreach (ComboBox box in Boxes(control)) yield return box;
            }
        }
    }
}
