/*
 * Checks a favourites template round trip: it saves the template from one receiver folder through
 * the menu and its save dialog, then reads the XML back to check which list names and channels it
 * holds. It then loads that file into a second folder that has a different channel order, no
 * favourites and numbered list names, and checks that the grid, lock flags and list names follow
 * the template. Each form session runs through Ui.Run, and modal dialogs are answered through
 * Ui.Answer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace K1_PLUS_EDITOR.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void TemplateSavesTheFavoritesAndLoadAppliesThem()
        {
            string dir = Receiver.Make();
            string file = Path.Combine(dir, "K1plusTemplateFavorite.xml");
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                // The save dialog starts in dir, so pressing Save without typing a name writes the
                // file that file points to.
                Properties.Settings.Default.pathInitialDirectoryTemplate = dir;
                Ui.Answer(() => Ui.Item(form, "menuFavTemplateSave").PerformClick(), d => Ui.Press(d, "Save"));
            });
            XmlTemplate saved;
            using (var reader = File.OpenText(file)) saved = (XmlTemplate)new XmlSerializer(typeof(XmlTemplate)).Deserialize(reader);
            // The saved list holds one entry ahead of the ten named lists, and Skip(1) drops it.
            Assert.Equal(Receiver.FavNames.Split('#').Take(10), saved.listXmlFavorite.Skip(1).Select(f => f.name));
            // only the channels in a favourite list: Das Erste (1) and Radio One (2 and 3, locked)
            Assert.Equal(new[] { "Das Erste 1 False", "Radio One 6 True" }, saved.listXmlChannel.Select(x => x.name + " " + x.numFav + " " + x.recChannelLocked));

            // another folder: other order, no favourites, no lock, other list names
            byte[][] c = Receiver.Channels();
            byte[][] other =
            {
                c[4], c[3], Receiver.Channel("Radio One", 1, 0, 5001, 0, type: 1, num: 2), c[1], Receiver.Channel("Das Erste", 0, 0, 28106, 101, num: 4),
            };
            string target = Receiver.Make(channels: other, favNames: "1#2#3#4#5#6#7#8#9#10#");
            Ui.Run(form =>
            {
                Ui.Load(form, target);
                Ui.Answer(() => Ui.Item(form, "menuFavTemplateLoad").PerformClick(), d =>
                {
                    // The file name box is the only ComboBox whose text is empty.
                    Ui.All(d).OfType<ComboBox>().First(b => b.Text == "").Text = file;
                    Ui.Press(d, "Open");
                });
                DataGridView grid = Ui.Grid(form);
                Assert.Equal(new[] { "1 Das Erste", "2 Radio One", "3 Arte", "4 Rai Uno", "5 ZDF" }, Ui.Names(grid));
                // numFav 6 from the saved template is 2 + 4, so Radio One is ticked in the second
                // and third favourite columns and Das Erste (1) only in the first.
                Assert.Equal(new object[] { true, false, false }, new[] { grid[3, 0].Value, grid[4, 0].Value, grid[5, 0].Value });
                Assert.Equal(new object[] { false, true, true }, new[] { grid[3, 1].Value, grid[4, 1].Value, grid[5, 1].Value });
                Assert.Equal(new[] { false, true }, FormMain.listChannelS2.Take(2).Select(ch => ch.recChannelLocked));
                // The template's list names replace the target's numbered names.
                Assert.Equal("Sport", FormMain.listFavorite[2].name);
                Assert.Equal("Sport", Ui.Find<DataGridView>(Ui.Find<ucFavorites>(form, "m_ucFavorites"), "dataGridView")[1, 1].Value);
            });
        }
    }
}
