/*
 * Checks that the connection string comes from the Sys.XML entry that follows the mode entry.
 */
using System.Xml;
using System.Windows.Forms;
using TELRANIA.API;
using Xunit;

namespace TELRANIA.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void StandaloneModeUsesTheConnectionStringOfSysXml()
        {
            var doc = new XmlDocument();
            doc.Load(Application.StartupPath + "/Sys.XML");
            var items = doc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            // The thirteenth child of main must read "2".
            Assert.Equal("2", items.Item(12).InnerText);
            // The connection string must then equal the text of the fourteenth child.
            Assert.Equal(items.Item(13).InnerText, new DataBaseConn().GetConnectionString());
        }
    }
}
