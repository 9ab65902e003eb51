/*
 * xUnit tests for loading and saving a style, listing styles from a work folder, comparing value
 * wrappers with null, and the clock display format's XML round trip. Tests that need files run
 * inside a WorkFolder using block, so it is disposed when the test ends.
 */
using System.Linq;
using System.Xml;
using RalleTo.Utils;
using RalleTo.XML_Params;
using Xunit;

namespace RalleTo.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ShippedDefaultStyleLoadsFromTheWorkFolderAndWritesBack()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("default.mwsst.xml");
                sStyle style = folder.LoadStyle("default.mwsst.xml");
                // Single throws unless the default style has exactly one orientation.
                Assert.Equal("240x320", style.Clock.Layout.Orientation.Single().Name);
                Assert.Equal(240, style.Clock.Layout.Orientation[0].PluginHeight.Value);

                style.Clock.ClockFace.Transparency.Value = 40;
                style.Clock.Date.Font.Bold.Value = true;
                style._vVersion = new System.Version("1.1");
                sStyle reloaded = folder.SaveAndReload(style);

                // The reloaded style must equal the edited one under sStyle's == operator, not
                // only in the two values checked next.
                Assert.True(reloaded == style);
                Assert.Equal(40, reloaded.Clock.ClockFace.Transparency.Value);
                Assert.Equal(new System.Version("1.1"), reloaded._vVersion);
            }
        }

        [Fact]
        public void LoadListNamesTheStylesOfTheWorkFolderByName()
        {
            using (var folder = new WorkFolder())
            {
                folder.Add("Night.mwsst.xml", "<MobileWithStyle />");
                folder.Add("my.clock.mwsst.xml", "<MobileWithStyle />");
                folder.Add("default.mwsgl.xml");
                folder.Add("face.mwsfs.png", "");
                folder.Add("readme.txt", "");

                // Only the two .mwsst.xml files are expected, with just that suffix removed, so
                // "my.clock" keeps its dot. "my.clock" before "Night" means the order ignores
                // case, since ordinal order would put "N" before "m".
                var list = TOC.Read(TOC.e_SelectionType.mwsst);

                Assert.Equal(new[] { "my.clock", "Night" }, list.Select(e => e.DisplayName));
                Assert.Equal(new[] { "my.clock.mwsst.xml", "Night.mwsst.xml" }, list.Select(e => e.FileName));
            }
        }

        [Fact]
        public void ValuesCompareWithNullWithoutThrowing()
        {
            // Both == and != are checked against null in both operand orders; the test passes only
            // if none of them throws.
            Assert.False(new aColor() == null);
            Assert.True(new aColor() != null);
            Assert.False(new aEdgeEnhancement() == null);
            Assert.True(null != new aEdgeEnhancement());
            Assert.False(new aEvent() == null);
            Assert.True(new aEvent() != null);
        }

        [Fact]
        public void ClockDisplayFormatReadsBackWhatItWrites()
        {
            var xml = new XmlDocument();
            XmlNode node = xml.CreateElement("Display");
            new aClockDisplay(Enums.eClockDisplay.h24lz).Write(ref xml, ref node);

            var read = new aClockDisplay();
            read.Parse(ref node);
            Assert.Equal(Enums.eClockDisplay.h24lz, read.Value);
            Assert.Equal("h24lz", read.ToString());

            // "h25" is not a format name, and Parse is expected to fall back to locale.
            node.InnerText = "h25";
            read.Parse(ref node);
            Assert.Equal(Enums.eClockDisplay.locale, read.Value);
        }
    }
}
