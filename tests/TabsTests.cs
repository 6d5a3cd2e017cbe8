/*
 * Tests the Satellites and Favorites tabs on a folder from Receiver.Make. They check the satellite
 * rows, that the transponder grid follows the current satellite, and that a favourite name edited
 * in its grid reaches dtv_preferences.xml after saving.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K1_PLUS_EDITOR.Tests
{
    public class TabsTests
    {
        /// <summary>
        /// Each row becomes its cell values joined by spaces, such as "1 Astra 19.2E 9750 10600".
        /// </summary>
        static string[] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        [Fact]
        public void SatellitesTabShowsTheSatellitesAndTheChosenOnesTransponders()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                // Index 2 is the Satellites tab; the other test uses index 1 for Favorites.
                Ui.Find<TabControl>(form, "tabControlDataGrids").SelectedIndex = 2;
                var satellites = Ui.Find<DataGridView>(form, "dataGridViewSatellites");
                var transponders = Ui.Find<DataGridView>(form, "dataGridViewTransponders");
                Assert.Equal(new[] { "1 Astra 19.2E 9750 10600", "2 Hispasat 30.0W 9750 10600", "3 Hotbird 13.0E 9750 10600" }, Rows(satellites));
                Assert.Equal("LNB low frequency", satellites.Columns[3].HeaderText);
                // Moving the current cell to row 1 (Hispasat) raises SelectionChanged, which
                // refills the transponder grid.
                satellites.CurrentCell = satellites[0, 1];
                Assert.Equal(new[] { "1 10730 R(V) 27500" }, Rows(transponders));
                // Switching back to Astra checks that the lower grid is replaced, not appended to.
                satellites.CurrentCell = satellites[0, 0];
                Assert.Equal(new[] { "1 11494 L(H) 22000", "2 11538 R(V) 22000" }, Rows(transponders));
                Assert.Equal("Symbol rate", transponders.Columns[3].HeaderText);
            });
        }

        [Fact]
        public void FavoriteListRenamedInTheFavoritesTabIsSaved()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                Ui.Find<TabControl>(form, "tabControlDataGrids").SelectedIndex = 1;
                var favorites = Ui.Find<DataGridView>(Ui.Find<ucFavorites>(form, "m_ucFavorites"), "dataGridView");
                // ReloadData skips placeholder entry 0, so the ten names in FavNames give ten
                // rows.
                Assert.Equal(10, favorites.Rows.Count);
                Assert.Equal(new[] { "1 News", "2 Sport" }, Rows(favorites).Take(2));
                // Row 1, column 1 is the second name, "Sport"; ending the edit writes it into its
                // Favorite.
                Ui.Edit(favorites, 1, 1, g => g.EditingControl.Text = "Football");
                Ui.Save(form);
            });
            // The saved string keeps the order and the '#' separators, with only the second name
            // replaced.
            Assert.Contains(">News#Football#Movies#", File.ReadAllText(Path.Combine(dir, "dtv_preferences.xml")));
        }
    }
}
