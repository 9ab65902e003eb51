using System.Linq;
using System.Windows.Forms;
using RalleTo.Utils;
using Xunit;

namespace RalleTo.Tests
{
    public class StartTests
    {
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
                    var list = (ListBox)form.Controls.Find("LoadPage_TOCList", true)[0];
                    Assert.Equal(new[] { "default", "Night" }, list.Items.Cast<TOCEntry>().Select(e => e.DisplayName));
                    Assert.Equal("default.mwsst.xml", ((TOCEntry)list.SelectedItem).FileName);
                }
            }
        }
    }
}
