/*
 * Checks what loading a receiver folder shows in the main form and what Save writes back to the
 * folder's files. The tests use folders built by Receiver.Make, in which records can be given
 * other numbers, format versions or favourite names. Each test loads its folder through Ui.Load
 * and reads the files back with Receiver.Read and Receiver.Records after Ui.Run ends. The form's
 * columns are reached by fixed index: 1 type, 2 name, 3 to 5 the first favourite lists, 13 to 16
 * satellite and transponder, and 19 the audio track.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace K1_PLUS_EDITOR.Tests
{
    public class LoadSaveTests
    {
        [Fact]
        public void LoadShowsTheChannels()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                Assert.Equal("5", Ui.Item(form, "toolStripStatusLabelCount").Text);
                Assert.Equal("Format: 2016-06-06", Ui.Item(form, "toolStripDropDownButtonFormat").Text);
                // The grid numbers the channels from 1 in file order, whatever numbers the records
                // carry.
                Assert.Equal(new[] { "1 Das Erste", "2 ZDF", "3 Radio One", "4 Rai Uno", "5 Arte" }, Ui.Names(grid));
                Assert.Equal("TV", grid[1, 0].Value);
                // Column 1 marks TV channels with "TV" and radio channels with "R".
                Assert.Equal("R", grid[1, 2].Value);
                // favourite 1 for Das Erste, 2 and 3 for Radio One; list names as column titles
                Assert.Equal(new object[] { true, false, false }, new[] { grid[3, 0].Value, grid[4, 0].Value, grid[5, 0].Value });
                Assert.Equal(new object[] { false, true, true }, new[] { grid[3, 2].Value, grid[4, 2].Value, grid[5, 2].Value });
                // The favourite columns take their titles from the favourite list names. Column 4,
                // the second list, is headed "Sport".
                Assert.Equal("Sport", grid.Columns[4].HeaderText);
                Assert.Equal(new object[] { true, true }, new[] { grid[20, 3].Value, grid[21, 3].Value });
                // the default audio track: the first for Das Erste, the second for ZDF
                Assert.Equal("102 | deu | mpeg\n", grid[19, 0].Value);
                Assert.Equal("112 | eng | ac3\n", grid[19, 1].Value);
                // Save is enabled only after a successful load, and the failed-load test checks
                // the opposite case.
                Assert.True(Ui.Item(form, "saveToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void ChannelGridShowsEachChannelsSatelliteAndTransponder()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                string[] shown = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells[13].Value, r.Cells[14].Value, r.Cells[15].Value, r.Cells[16].Value)).ToArray();
                // Each row shows its satellite's position and name, followed by the transponder
                // frequency and symbol rate. Two channels on the same transponder show the same
                // values.
                Assert.Equal(new[] { "19.2E Astra 11494 22000", "19.2E Astra 11538 22000", "30.0W Hispasat 10730 27500", "13.0E Hotbird 11034 27500", "19.2E Astra 11538 22000" }, shown);
            });
        }

        [Fact]
        public void FolderWithoutSatelliteFileShowsTheLoadErrorAndChangesNothing()
        {
            // A folder with a channel file but no satellite file must fail to load. A second,
            // complete folder is made for the load that succeeds.
            string dir = Receiver.Make(withSatellites: false);
            string loaded = Receiver.Make();
            byte[] channels = Receiver.Read(dir, "dvb_s_mw_s1");
            Ui.Run(form =>
            {
                string said = Ui.Load(form, dir);
                Assert.Contains(Properties.Strings.exceptionLoadFiles, said);
                // The failed load leaves an empty grid and disables both save commands.
                Assert.Equal(0, Ui.Grid(form).Rows.Count);
                Assert.False(Ui.Item(form, "saveToolStripMenuItem").Enabled);
                Assert.False(Ui.Item(form, "menuFavTemplateSave").Enabled);
                // after a load that failed, Save writes the folder loaded before, with its channels
                Ui.Load(form, loaded);
                Assert.Contains(Properties.Strings.exceptionLoadFiles, Ui.Load(form, dir));
                Ui.Answer(() => Ui.Save(form));
            });
            // The failed folder's channel file is still byte for byte what it was, and the folder
            // loaded before gets the unchanged channel records.
            Assert.Equal(channels, Receiver.Read(dir, "dvb_s_mw_s1"));
            Assert.Equal(Receiver.Channels(), Receiver.Records(Receiver.Read(loaded, "dvb_s_mw_s1"), 13, true));
        }

        [Theory]
        [InlineData(14u, true, "Format: 2016-06-25")]
        [InlineData(13u, false, "Format: 2016-04-30")]
        [InlineData(15u, true, "Format: ")]
        public void LoadDetectsTheFormat(uint version, bool tail, string shown)
        {
            // The version number and whether the records carry a tail together decide the format
            // label. Version 15 is shown with no date.
            string dir = Receiver.Make(version, Receiver.Channels(tail));
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                Assert.Equal(shown, Ui.Item(form, "toolStripDropDownButtonFormat").Text);
                // In every format the fourth row still reads Rai Uno, so the records are parsed
                // right whatever their layout.
                Assert.Equal("Rai Uno", Ui.Grid(form)[2, 3].Value);
            });
        }

        [Fact]
        public void SaveRebuildsTheHeadersAndRenumbersTheRecords()
        {
            // The records are numbered from 7, so a correct save must renumber them from 0.
            byte[][] channels = Receiver.Channels(firstNum: 7);
            string dir = Receiver.Make(channels: channels, favNames: "A#B#C#D#E#F#G#H#I#J#");
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                Ui.Save(form);
            });
            var saved = Receiver.Records(Receiver.Read(dir, "dvb_s_mw_s1"), 13, true);
            Assert.Equal(5, saved.Count);
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(channels[i].Take(channels[i].Length - 2), saved[i].Take(saved[i].Length - 2));
                // All bytes but the last two match the source. The last two hold a 16-bit record
                // number equal to the row index, 0 to 4.
                Assert.Equal(i, Receiver.Read16(saved[i], saved[i].Length - 2));
            }
            // the satellite file is written back with the same records
            Assert.Equal(Receiver.Satellites, Receiver.Records(Receiver.Read(dir, "dvb_s_mw_st1"), 8, false));
            string prefs = File.ReadAllText(Path.Combine(dir, "dtv_preferences.xml"));
            // The favourite list names are written back unchanged, and the preference named
            // "other" keeps its value x.
            Assert.Contains(">A#B#C#D#E#F#G#H#I#J#<", prefs);
            Assert.Contains("name=\"other\">x<", prefs);
        }

        [Fact]
        public void PickedFormatIsTheVersionThatSaveWrites()
        {
            byte[][] channels = Receiver.Channels();
            string dir = Receiver.Make(13, channels);
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                var format = (ToolStripDropDownButton)Ui.Item(form, "toolStripDropDownButtonFormat");
                // In a version-13 folder the first format entry is disabled. The third entry
                // switches the label to 2016-06-25.
                Assert.False(format.DropDownItems[0].Enabled);
                format.DropDownItems[2].PerformClick();
                Assert.Equal("Format: 2016-06-25", format.Text);
                Ui.Save(form);
                Ui.Load(form, dir);
                Assert.Equal("Format: 2016-06-25", format.Text);
            });
            // The file is read back with 14, the version that the theory above maps to 2016-06-25.
            // The records match the originals.
            Assert.Equal(channels, Receiver.Records(Receiver.Read(dir, "dvb_s_mw_s1"), 14, true));
        }

        [Fact]
        public void EditsOfNameFavoriteAndAudioTrackAreSaved()
        {
            byte[][] channels = Receiver.Channels();
            // Bytes 2 and 4 of the first record are set to non-zero values so that the test can
            // check the rename keeps them.
            channels[0][2] = 7; channels[0][4] = 9;
            string dir = Receiver.Make(channels: channels);
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                DataGridView grid = Ui.Grid(form);
                // Editing column 2 renames a channel. Each edit goes through the grid's editing
                // control as a user's typing would.
                Ui.Edit(grid, 2, 0, g => g.EditingControl.Text = "Das Erste HD Österreich");
                Ui.Edit(grid, 2, 1, g => g.EditingControl.Text = "Z");
                // Column 12 of ZDF is ticked. The check below expects this to show as 0x02 in
                // ZDF's favourite mask.
                Ui.Edit(grid, 12, 1, g => ((IDataGridViewEditingCell)g.CurrentCell).EditingCellFormattedValue = true);
                // Mono's grid opens no editing control for a combo box cell that BeginEdit
                // starts, so the pick is set and the grid's end of edit raised as a click does.
                grid[19, 0].Value = "103 | eng | ac3\n";
                typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(19, 0) });
                Ui.Save(form);
            });
            var saved = Receiver.Records(Receiver.Read(dir, "dvb_s_mw_s1"), 13, true);
            // The new name has 23 characters, but Ö takes two bytes in UTF-8. The length byte must
            // therefore be 24, and the name is read with that count.
            Assert.Equal("Das Erste HD Österreich", System.Text.Encoding.UTF8.GetString(saved[0], 5, saved[0][1]));
            Assert.Equal("Z", System.Text.Encoding.UTF8.GetString(saved[1], 5, saved[1][1]));
            // the renamed record keeps bytes 0, 2, 3 and 4
            Assert.Equal(new byte[] { 1, 24, 7, 0, 9 }, saved[0].Take(5));
            // after the name every byte is as before, but the default track (anchor - 22) and the
            // favourite mask (anchor - 10), the anchor being 66 bytes before the end
            byte[] first = channels[0].Skip(5 + channels[0][1]).ToArray();
            first[first.Length - 66 - 22] = 1;
            Assert.Equal(first, saved[0].Skip(5 + saved[0][1]));
            byte[] second = channels[1].Skip(5 + channels[1][1]).ToArray();
            second[second.Length - 66 - 10] = 0x02;
            Assert.Equal(second, saved[1].Skip(5 + saved[1][1]));
            // The records that were not edited are saved exactly as they were made.
            Assert.Equal(channels.Skip(2), saved.Skip(2));
        }

        [Fact]
        public void ExitSavesTheLastFolder()
        {
            string dir = Receiver.Make();
            Ui.Run(form =>
            {
                Ui.Load(form, dir);
                Ui.Item(form, "exitToolStripMenuItem").PerformClick();
                // The in-memory setting is cleared and then reloaded from storage. A match proves
                // that Exit saved the loaded folder as pathLast.
                Properties.Settings.Default.pathLast = "";
                Properties.Settings.Default.Reload();
                Assert.Equal(dir, Properties.Settings.Default.pathLast);
            });
        }
    }
}
