/*
 * Tests the interface language. The first test checks the English texts and that Save starts
 * disabled. The second picks a language from the menu and checks the stored culture and the
 * restart notice. It then opens a new window with that culture to check the translated menu, tab
 * and column titles.
 */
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

        [Theory]
        [InlineData("deutschToolStripMenuItem", "de-de", "&Datei", "Favoritenvorlage", "Kanäle S2", "Kanal", "Frequenz")]
        [InlineData("russianToolStripMenuItem", "ru-ru", "&Файл", "Шаблон избранного", "Каналы S2", "Канал", "Частота")]
        public void ChosenLanguageIsShownAfterARestart(string item, string culture, string file, string template, string tab, string channel, string frequency)
        {
            Ui.Run(form =>
            {
                // The dialog that the click opens is answered with OK, and its text comes back as
                // said.
                string said = Ui.Answer(() => Ui.Item(form, item).PerformClick(), d => Ui.Press(d, "OK"));
                Assert.Equal(culture, Properties.Settings.Default.CultureInfo);
                Assert.Contains(S.infoRestartProgram, said);
            });
            // The second run receives the stored culture, which stands for restarting the program
            // in that language.
            Ui.Run(form =>
            {
                Assert.Equal(file, Ui.Item(form, "fileToolStripMenuItem").Text);
                Assert.Equal(template, Ui.Item(form, "menuFavTemplate").Text);
                Assert.Equal(tab, Ui.Find<TabPage>(form, "tabPageChannels").Text);
                Assert.Equal(channel, Ui.Grid(form).Columns[2].HeaderText);
                // Column 2 is channel_name and column 15 is frequency, following the order of
                // _enColumns.
                Assert.Equal(frequency, Ui.Grid(form).Columns[15].HeaderText);
            }, culture);
        }
    }
}
