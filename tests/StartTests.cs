using System.Windows.Forms;
using Xunit;
using S = K1_PLUS_EDITOR.Properties.Strings;

namespace K1_PLUS_EDITOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheEnglishTexts()
        {
            Ui.Run(form =>
            {
                Assert.Equal("&File", Ui.Item(form, "fileToolStripMenuItem").Text);
                Assert.Equal("Favorite template", Ui.Item(form, "menuFavTemplate").Text);
                Assert.Equal("&Help", Ui.Item(form, "helpToolStripMenuItem").Text);
                Assert.Equal("Channels S2", Ui.Find<TabPage>(form, "tabPageChannels").Text);
                Assert.Equal("Satellites", Ui.Find<TabPage>(form, "tabPageSatellites").Text);
                Assert.Equal("Channels:", Ui.Item(form, "toolStripStatusLabelCountText").Text);
                Assert.Equal("Channel", Ui.Grid(form).Columns[2].HeaderText);
                Assert.False(Ui.Item(form, "saveToolStripMenuItem").Enabled);
            });
        }
    }
}
