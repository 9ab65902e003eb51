/*
 * Starts the MainForm against a temporary work folder and checks which style it loads and lists.
 * The form keeps the loaded style in the static MainForm.style, so tests read it after the form is
 * built or after a load. One test answers a modal prompt with a Windows Forms timer that fires
 * while the dialog's message loop runs; another writes a fixed style under the Today key before
 * the form is created.
 */
using System.Linq;
using System.Windows.Forms;
using RalleTo.Utils;
using Xunit;

namespace RalleTo.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Sets only PluginHeight 260 for r240x320, so a loaded night style can be told apart by
        /// that one value.
        /// </summary>
        private const string NightStyle = "<MobileWithStyle><Style><Clock><Layout><r240x320><PluginHeight>260</PluginHeight></r240x320></Layout></Clock></Style></MobileWithStyle>";

        /// <summary>A work folder with the shipped default files and the style night, 260 high.</summary>
        private static WorkFolder FolderWithNight()
        {
            var folder = new WorkFolder();
            folder.Add("default.mwsst.xml");
            folder.Add("default.mwsgl.xml");
            folder.Add("night.mwsst.xml", NightStyle);
            return folder;
        }

        private static ListBox LoadList(MainForm form)
        {
            // The list sits inside the Load tab's panels, so it is searched through all
            // descendants.
            return (ListBox)form.Controls.Find("LoadPage_TOCList", true)[0];
        }

        [Fact]
        public void MainFormOpensOnTheLoadTabListingTheWorkFolderStyles()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("default.mwsst.xml");
                folder.Add("default.mwsgl.xml");
                folder.Add("Night.mwsst.xml", "<MobileWithStyle />");

                using (var form = new MainForm())
                {
                    var list = LoadList(form);
                    // Display names drop the .mwsst.xml suffix and keep the file's case; the
                    // listing goes by file name, so Night is shown even though its root is empty.
                    Assert.Equal(new[] { "default", "Night" }, list.Items.Cast<TOCEntry>().Select(e => e.DisplayName));
                    // The default style is selected when the form opens.
                    Assert.Equal("default.mwsst.xml", ((TOCEntry)list.SelectedItem).FileName);
                }
            }
        }

        [Fact]
        public void LoadAfterDiscardingChangesLoadsThePickedStyle()
        {
            using (FolderWithNight())
            using (var form = new MainForm())
            {
                // Editing the loaded style leaves unsaved changes, so loading another style must
                // ask first.
                MainForm.style.Clock.Layout.Orientation[0].PluginHeight.Value = 275;
                // Index 1 is night, after default in the listing.
                LoadList(form).SelectedIndex = 1;
                // Answers OK to "Changes are not saved" while the Load panel waits for a repaint.
                var answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    answer.Stop();
                    form.Controls.Find("Load_panel", true)[0].Invalidate();
                    // The prompt is taken to be the last open form; setting its DialogResult
                    // closes the modal dialog with OK.
                    Application.OpenForms.Cast<Form>().Last().DialogResult = DialogResult.OK;
                };
                answer.Start();
                // The first menu item is Load; PerformClick blocks in the prompt until the timer
                // answers it.
                form.Menu.MenuItems[0].PerformClick();

                // 260 shows the night file replaced the edited style, dropping the 275 edit.
                Assert.Equal(260, MainForm.style.Clock.Layout.Orientation[0].PluginHeight.Value);
                bool fixedStyle = false;
                // The picked style is recorded as the one to load with the AUTO platform.
                Assert.Equal("night.mwsst.xml", Utils.Utils.GetStyleFileName(ref fixedStyle, Enums.Platform.AUTO));
            }
        }

        [Fact]
        public void ThemeFixedStyleUnderTheTodayKeyIsLoadedAndLeavesTheLoadKeyBlank()
        {
            using (FolderWithNight())
            {
                // Names night as the fixed style under the Today key before the form starts, so
                // the form must load it at startup.
                WorkFolder.Set(Defs.TODAYREGPATH, "QUARITIXClockPluginFixedStyle", "night.mwsst.xml");

                using (var form = new MainForm())
                {
                    Assert.Equal(260, MainForm.style.Clock.Layout.Orientation[0].PluginHeight.Value);
                    // With a fixed style in force, the first menu item's text is left empty.
                    Assert.Equal(string.Empty, form.Menu.MenuItems[0].Text);
                }
            }
        }
    }
}
