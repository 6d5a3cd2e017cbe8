/*
 * Drives the main form through its channel-ordering actions (move up and down, Move to..., group,
 * delete and the filter panel) and checks the result in three places: the grid, the static
 * FormMain.listChannelS2 list behind it, and the channel file written by Save. Each test builds a
 * fresh receiver folder with Receiver.Make and loads it, so it starts from the five channels Das
 * Erste, ZDF, Radio One, Rai Uno and Arte. Every expected order below is traced from that start.
 * Save is called inside Ui.Run, and the file is read back only after the form is gone.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K1_PLUS_EDITOR.Tests
{
    public class ChannelOrderTests
    {
        /// <summary>
        /// Builds the same "number name" strings that Ui.Names takes from the grid. This lets a
        /// test show that the backing list was reordered and renumbered in step with the rows, not
        /// just repainted.
        /// </summary>
        static string[] ListNames() { return FormMain.listChannelS2.Select(c => c.recNumDataGrid + " " + c.recName).ToArray(); }

        /// <summary>
        /// Gives the indexes of the selected rows in row order, so a test can check that the
        /// selection follows the moved channels.
        /// </summary>
        static int[] SelectedRows(DataGridView grid) { return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Selected).Select(r => r.Index).ToArray(); }

        static string[] SavedNames(string dir)
        {
            // Record bytes are read as stored: byte 1 holds the name's length and the UTF-8 name
            // starts at byte 5. A result such as "Rai Uno" therefore proves that the record itself
            // moved, not just its row.
            return Receiver.Records(Receiver.Read(dir, "dvb_s_mw_s1"), 13, true).Select(r => System.Text.Encoding.UTF8.GetString(r, 5, r[1])).ToArray();
        }

        /// <summary>Answers Move to...'s FormInputBox with the position.</summary>
        static void MoveTo(DataGridView grid, int position)
        {
            // The dialog handler runs while Move to... has its input box open. The position is set
            // first and OK is pressed last, so the move uses the new value.
            Ui.Answer(() => Ui.Menu(grid, "moveToolStripMenuItem"), d =>
            {
                ((FormInputBox)d).numericUpDown1.Value = position;
                Ui.Press(d, "OK");
            });
        }

        [Fact]
        public void MoveUpAndDownMoveTheSelectedChannels()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                // Rows 2 and 3 are Radio One and Rai Uno. Moving them up as a block passes both
                // over ZDF while they keep their own order.
                Ui.Select(grid, 2, 3);
                Ui.Find<Button>(form, "btnMoveUp").PerformClick();
                string[] up = { "1 Das Erste", "2 Radio One", "3 Rai Uno", "4 ZDF", "5 Arte" };
                Assert.Equal(up, Ui.Names(grid));
                Assert.Equal(up, ListNames());
                Ui.Select(grid, 0, 1);
                Ui.Find<Button>(form, "btnMoveDown").PerformClick();
                // Rows 0 and 1 now hold Das Erste and Radio One. Moving them down lets Rai Uno
                // rise to the top, and the selection should stay on the moved pair at rows 1 and
                // 2.
                string[] down = { "1 Rai Uno", "2 Das Erste", "3 Radio One", "4 ZDF", "5 Arte" };
                Assert.Equal(down, Ui.Names(grid));
                Assert.Equal(down, ListNames());
                Assert.Equal(new[] { 1, 2 }, SelectedRows(grid));
                Ui.Save(form);
            });
            Assert.Equal(new[] { "Rai Uno", "Das Erste", "Radio One", "ZDF", "Arte" }, SavedNames(dir));
        }

        [Fact]
        public void MoveToPutsTheSelectedChannelsAtThePosition()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Ui.Select(grid, 1, 2);
                MoveTo(grid, 4);
                // ZDF and Radio One are taken out, leaving Das Erste, Rai Uno and Arte. Position 4
                // then means that the block starts right after those three.
                string[] moved = { "1 Das Erste", "2 Rai Uno", "3 Arte", "4 ZDF", "5 Radio One" };
                Assert.Equal(moved, Ui.Names(grid));
                Assert.Equal(moved, ListNames());
                Ui.Save(form);
            });
            Assert.Equal(new[] { "Das Erste", "Rai Uno", "Arte", "ZDF", "Radio One" }, SavedNames(dir));
        }

        [Fact]
        public void MoveToWithTheLastChannelKeepsEveryChannel()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Ui.Select(grid, 4);
                MoveTo(grid, 1);
                // Arte is the last row, and moving it to position 1 pushes every other channel
                // down by one with none lost.
                string[] moved = { "1 Arte", "2 Das Erste", "3 ZDF", "4 Radio One", "5 Rai Uno" };
                Assert.Equal(moved, Ui.Names(grid));
                Assert.Equal(moved, ListNames());
            });
        }

        [Fact]
        public void MoveToOffersOnlyPositionsInTheList()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Ui.Select(grid, 3);
                // The dialog is accepted after one press of the down arrow on its number box. The
                // check below shows that Rai Uno lands at position 1.
                Ui.Answer(() => Ui.Menu(grid, "moveToolStripMenuItem"), d =>
                {
                    ((FormInputBox)d).numericUpDown1.DownButton();
                    Ui.Press(d, "OK");
                });
                Assert.Equal(new[] { "1 Rai Uno", "2 Das Erste", "3 ZDF", "4 Radio One", "5 Arte" }, Ui.Names(grid));
                // the position last entered, 5, is past the end once two channels are deleted
                Ui.Select(grid, 0);
                MoveTo(grid, 5);
                Ui.Select(grid, 0, 1);
                Ui.Menu(grid, "removeToolStripMenuItem");
                Ui.Select(grid, 0);
                Ui.Answer(() => Ui.Menu(grid, "moveToolStripMenuItem"), d => Ui.Press(d, "OK"));
                // After the delete only Radio One, Arte and Rai Uno are left. Accepting the
                // default position puts Radio One at the end, 3, rather than at the remembered 5.
                Assert.Equal(new[] { "1 Arte", "2 Rai Uno", "3 Radio One" }, Ui.Names(grid));
            });
        }

        [Fact]
        public void GroupPutsTheSelectedChannelsTogether()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                // ZDF (row 1) and Arte (row 4) are gathered at the first selected row. Radio One
                // and Rai Uno shift below them.
                Ui.Select(grid, 1, 4);
                Ui.Menu(grid, "groupToolStripMenuItem");
                string[] grouped = { "1 Das Erste", "2 ZDF", "3 Arte", "4 Radio One", "5 Rai Uno" };
                Assert.Equal(grouped, Ui.Names(grid));
                Assert.Equal(grouped, ListNames());
                // After grouping, the selection covers the two grouped rows at their new places.
                Assert.Equal(new[] { 1, 2 }, SelectedRows(grid));
                Ui.Save(form);
            });
            Assert.Equal(new[] { "Das Erste", "ZDF", "Arte", "Radio One", "Rai Uno" }, SavedNames(dir));
        }

        [Fact]
        public void DeleteTakesTheSelectedChannelsOut()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Ui.Select(grid, 1, 4);
                Ui.Menu(grid, "removeToolStripMenuItem");
                string[] rest = { "1 Das Erste", "2 Radio One", "3 Rai Uno" };
                Assert.Equal(rest, Ui.Names(grid));
                Assert.Equal(rest, ListNames());
                // The status bar's channel count drops from 5 to 3 with the delete.
                Assert.Equal("3", Ui.Item(form, "toolStripStatusLabelCount").Text);
                Ui.Save(form);
            });
            Assert.Equal(new[] { "Das Erste", "Radio One", "Rai Uno" }, SavedNames(dir));
        }

        [Fact]
        public void FilterFindsChannelsAndSelectsThePickedOnes()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Ui.Find<Button>(form, "btnShowHideFilter").PerformClick();
                var list = Ui.Find<ListBox>(form, "listBoxChannels");
                // The list shows "number, two spaces, name". The name filter "R" is
                // case-insensitive here: it keeps Das Erste, Radio One, Rai Uno and Arte and drops
                // only ZDF.
                Ui.Find<TextBox>(form, "textBoxName").Text = "R";
                Assert.Equal(new[] { "1  Das Erste", "3  Radio One", "4  Rai Uno", "5  Arte" }, list.Items.Cast<string>());
                Ui.Find<ComboBox>(form, "comboBoxSatellite").SelectedIndex = 1;
                // Satellite index 1 keeps only the names that pass "R" and sit on 19.2E Astra,
                // going by the satellites in the grid test of the load tests.
                Assert.Equal(new[] { "1  Das Erste", "5  Arte" }, list.Items.Cast<string>());
                Ui.Find<TextBox>(form, "textBoxFrequency").Text = "11538";
                // The frequency filter adds to the others: ZDF is also on 11538 but is already out
                // by name, so only Arte is left. Clearing the box brings back the two Astra
                // matches.
                Assert.Equal(new[] { "5  Arte" }, list.Items.Cast<string>());
                Ui.Find<TextBox>(form, "textBoxFrequency").Text = "";

                Ui.Select(grid, 2);
                grid.CurrentCell = grid[0, 2];
                list.SetSelected(0, true);
                list.SetSelected(1, true);
                // Picking list entries 0 and 1 selects their grid rows, 0 and 4. This replaces the
                // earlier selection of row 2 instead of adding to it.
                Assert.Equal(new[] { 0, 4 }, SelectedRows(grid));

                Ui.Select(grid, 4);
                Ui.Find<Button>(form, "btnMoveUp").PerformClick();
                // Arte moves from 5 to 4, and the filtered list is rebuilt with its new number.
                Assert.Equal(new[] { "1  Das Erste", "4  Arte" }, list.Items.Cast<string>());
            });
        }
    }
}
