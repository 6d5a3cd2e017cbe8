/*
 * Shows a list of ChannelS2 entries in a grid and lets the user edit, reorder, group and delete
 * them. Translate builds the grid columns, so it must run before ReloadData, which adds one row
 * per channel and keeps the channel in row.Tag. Each reorder or delete is applied to
 * FormMain.listChannelS2 and to the grid rows in the same way, so index n in both refers to the
 * same channel. RenumDataView then raises eventListChannelRenum, copies each row's recNumDataGrid
 * into the number column and refreshes the filter panel. A side filter control can be shown, and
 * it calls back into SelectFilterChannel to select matching rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace K1_PLUS_EDITOR
{
    public partial class ucChannelsS2 : UserControl
    {
        /// <summary>
        /// Raised at the start of every RenumDataView, before any number is copied into the grid,
        /// and skipped when nothing is attached.
        /// </summary>
        public FormMain.delegateListChannelRenum eventListChannelRenum;
        public delegate void delegateSelectFilterChannel(ChannelS2 chaClicked, List<ChannelS2> listSelected);
        /// <summary>
        /// Private event whose only handler is SelectFilterChannel; its delegate is handed to the
        /// filter control in the constructor.
        /// </summary>
        event delegateSelectFilterChannel eventSelectFilterChannel;

        /// <summary>
        /// Width in pixels of the table column added for the filter control when it is shown.
        /// </summary>
        const int WIDTH_PANNEL_FILTER = 300;

        ucFilterChannels m_ucFilterChannels;
        /// <summary>
        /// Single-shot timer that postpones renumbering until rows the user deletes are actually
        /// gone from the grid.
        /// </summary>
        System.Windows.Forms.Timer timerDeleteRow;

        /// <summary>
        /// Maps each column id to its title, type and width. The id's integer value is also used as
        /// the grid column index.
        /// </summary>
        Dictionary<LayoutColumn._enColumns, LayoutColumn> listLayoutColumns = new Dictionary<LayoutColumn._enColumns, LayoutColumn>();
        /// <summary>
        /// Insert position shared by Move and Group. It also seeds the dialog's starting value and
        /// starts at 1.
        /// </summary>
        int nInitialNumber = 1;
        /// <summary>
        /// True while the filter control sits in an extra column of tableLayoutPanel1.
        /// </summary>
        bool m_bShowFilterPannel = false;

        public ucChannelsS2()
        {
            InitializeComponent();

            //my event hanlder to avoid received event from row deleted by my self
            timerDeleteRow = new System.Windows.Forms.Timer();
            // UserDeletingRow is raised before the row is removed, so renumbering is deferred to
            // this tick, when the grid no longer holds the row.
            timerDeleteRow.Tick += OnTimerReloadView;
            // 10 ms. Because the tick is handled on the UI thread, it runs only after the current
            // deletion has finished.
            timerDeleteRow.Interval = 10;
            timerDeleteRow.Enabled = false;

            m_ucFilterChannels = new ucFilterChannels();
            m_ucFilterChannels.Dock = DockStyle.Fill;

            eventSelectFilterChannel += SelectFilterChannel;
            // The filter control gets a copy of the current invocation list. Delegates are
            // immutable, so handlers added to the event later do not reach it.
            m_ucFilterChannels.eventSelectFilterChannel = eventSelectFilterChannel;


        }
        /// <summary>
        /// recNumDataGrid is used as a one-based row number, so channel 1 maps to grid row 0. The
        /// clicked channel's row becomes the current cell, then every channel in listSelected has
        /// its row selected as well.
        /// </summary>
        public void SelectFilterChannel(ChannelS2 chaClicked, List<ChannelS2> listSelected)
        {
            //first found
            dataGridView.CurrentCell = dataGridView[0, chaClicked.recNumDataGrid - 1];

            //select rows containing channel
            foreach (ChannelS2 cha in listSelected) 
            {
                // The row itself is selected: Mono's grid selects only the cell when a cell is
                // selected, even with full-row selection.
                dataGridView.Rows[cha.recNumDataGrid - 1].Selected = true;
            }
           
        }

        /// <summary>
        /// Translate texts using selected language xml file
        /// </summary>
        public void Translate()
        {
            // The menu, button and filter texts are replaced first, and then the columns are built
            // below.
            moveToolStripMenuItem.Text = Properties.Strings.ucChannelsS2moveToolStripMenuItem;
            groupToolStripMenuItem.Text = Properties.Strings.ucChannelsS2groupToolStripMenuItem;
            removeToolStripMenuItem.Text = Properties.Strings.ucChannelsS2removeToolStripMenuItem;
            // The panel always starts hidden, so the button gets the "show" text.
            btnShowHideFilter.Text = Properties.Strings.btnShowHideFilterShow;
            m_ucFilterChannels.Translate();

            // The dictionary's Add throws on a key that is already present, so Translate can build
            // the columns only once per instance.
            listLayoutColumns.Add(LayoutColumn._enColumns.number,
                new LayoutColumn(LayoutColumn._enColumns.number,
                Properties.Strings.ucChannelsS2recNumDataGrid, LayoutColumn._enColumnTypes.text, 40, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.tv_radio,
                new LayoutColumn(LayoutColumn._enColumns.tv_radio,
                Properties.Strings.ucChannelsS2recType, LayoutColumn._enColumnTypes.text, 30, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.channel_name,
                new LayoutColumn(LayoutColumn._enColumns.channel_name,
                Properties.Strings.ucChannelsS2Channel, LayoutColumn._enColumnTypes.text, 200, false));
            // The ten favourite columns start with empty headers. ReloadData later puts the
            // favourite list names in them.
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_1,
                new LayoutColumn(LayoutColumn._enColumns.favorite_1, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_2,
                new LayoutColumn(LayoutColumn._enColumns.favorite_2, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_3,
                new LayoutColumn(LayoutColumn._enColumns.favorite_3, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_4,
                new LayoutColumn(LayoutColumn._enColumns.favorite_4, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_5,
                new LayoutColumn(LayoutColumn._enColumns.favorite_5, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_6,
                new LayoutColumn(LayoutColumn._enColumns.favorite_6, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_7,
                new LayoutColumn(LayoutColumn._enColumns.favorite_7, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_8,
                new LayoutColumn(LayoutColumn._enColumns.favorite_8, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_9,
                new LayoutColumn(LayoutColumn._enColumns.favorite_9, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.favorite_10,
                new LayoutColumn(LayoutColumn._enColumns.favorite_10, "", LayoutColumn._enColumnTypes.checkbox, 20, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.latitude,
                new LayoutColumn(LayoutColumn._enColumns.latitude,
                Properties.Strings.ucChannelsS2Latitude, LayoutColumn._enColumnTypes.text, 60, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.satellite_name,
                new LayoutColumn(LayoutColumn._enColumns.satellite_name,
                Properties.Strings.ucChannelsS2Satellite, LayoutColumn._enColumnTypes.text, 120, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.frequency,
                new LayoutColumn(LayoutColumn._enColumns.frequency,
                Properties.Strings.ucChannelsS2Frequency, LayoutColumn._enColumnTypes.text, 70, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.symbol_rate,
                new LayoutColumn(LayoutColumn._enColumns.symbol_rate,
                Properties.Strings.ucChannelsS2SR, LayoutColumn._enColumnTypes.text, 60, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.sid,
                new LayoutColumn(LayoutColumn._enColumns.sid,
                Properties.Strings.ucChannelsS2SID, LayoutColumn._enColumnTypes.text, 60, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.vpid,
                new LayoutColumn(LayoutColumn._enColumns.vpid,
                Properties.Strings.ucChannelsS2VPID, LayoutColumn._enColumnTypes.text, 60, true));
            // The audio track column is a combo box. Its choices are set per cell in ReloadData.
            listLayoutColumns.Add(LayoutColumn._enColumns.apid,
               new LayoutColumn(LayoutColumn._enColumns.apid,
               Properties.Strings.ucChannelsS2APID, LayoutColumn._enColumnTypes.combobox, 120, false));
            listLayoutColumns.Add(LayoutColumn._enColumns.hd,
                new LayoutColumn(LayoutColumn._enColumns.hd, Properties.Strings.ucChannelsS2HD, LayoutColumn._enColumnTypes.checkbox, 50, true));
            listLayoutColumns.Add(LayoutColumn._enColumns.scramble,
               new LayoutColumn(LayoutColumn._enColumns.scramble, Properties.Strings.ucChannelsS2Scramble, LayoutColumn._enColumnTypes.checkbox, 50, true));

            // Columns are added in the order Values enumerates, while SetColumn addresses them by
            // enum value. The Add calls above must therefore follow the enum's order for each
            // header and width to land on the right column.
            foreach (LayoutColumn layCol in listLayoutColumns.Values)
            {
                switch (layCol.enColumnType)
                {
                    case LayoutColumn._enColumnTypes.checkbox:
                        DataGridViewCheckBoxColumn dgColCheckBox1 = new DataGridViewCheckBoxColumn();
                        dgColCheckBox1.ReadOnly = layCol.readOnly;
                        dataGridView.Columns.Add(dgColCheckBox1);
                        break;
                    case LayoutColumn._enColumnTypes.combobox:
                        DataGridViewComboBoxColumn dgColComboBox = new DataGridViewComboBoxColumn();
                        dgColComboBox.ReadOnly = layCol.readOnly;
                        dataGridView.Columns.Add(dgColComboBox);
                        break;
                    case LayoutColumn._enColumnTypes.text:
                        DataGridViewTextBoxColumn dgColText = new DataGridViewTextBoxColumn();
                        dgColText.ReadOnly = layCol.readOnly;
                        // Text columns cannot be sorted, because a sort would break the match
                        // between grid index and list index that the move code relies on.
                        dgColText.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dataGridView.Columns.Add(dgColText);
                        break;
                }
                // Every column is made visible here, whatever its type.
                SetColumn((int)layCol.enColumnID, layCol.title, layCol.nWidth, true);
            }
        }
        /// <summary>
        /// Rebuilds every row from bindingList. Translate must already have created the columns,
        /// because both the cells and the header update below are addressed by column index.
        /// </summary>
        internal void ReloadData(BindingList<ChannelS2> bindingList)
        {
            // Clearing first makes a reload replace the rows rather than add to them.
            dataGridView.Rows.Clear();
            //first three are number, tv/radio, name 
            //after that favs follow
            for (int n = 0; n < 10; n++)
            {
                // Favourite columns sit at positions 3 to 12, matching enum values favorite_1 + n.
                // Entry 0 of FormMain.listFavorite is not read here, so that list needs at least 11
                // entries. Both the stored title and the visible header get the new name.
                listLayoutColumns[LayoutColumn._enColumns.favorite_1 + n].title = dataGridView.Columns[(int)LayoutColumn._enColumns.favorite_1 + n].HeaderText = FormMain.listFavorite[n + 1].name;
            }

            dataGridView.AutoGenerateColumns = false;
            foreach (ChannelS2 cha in bindingList)
            {
                // Each row is built detached and is given the grid's column template through
                // CreateCells, so the Cells indexes match the columns.
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dataGridView);

                row.Cells[(int)LayoutColumn._enColumns.number].Value = cha.recNumDataGrid;
                row.Cells[(int)LayoutColumn._enColumns.tv_radio].Value = cha.recType;
                row.Cells[(int)LayoutColumn._enColumns.channel_name].Value = cha.recName;
                row.Cells[(int)LayoutColumn._enColumns.favorite_1].Value = cha.recFav1;
                row.Cells[(int)LayoutColumn._enColumns.favorite_2].Value = cha.recFav2;
                row.Cells[(int)LayoutColumn._enColumns.favorite_3].Value = cha.recFav3;
                row.Cells[(int)LayoutColumn._enColumns.favorite_4].Value = cha.recFav4;
                row.Cells[(int)LayoutColumn._enColumns.favorite_5].Value = cha.recFav5;
                row.Cells[(int)LayoutColumn._enColumns.favorite_6].Value = cha.recFav6;
                row.Cells[(int)LayoutColumn._enColumns.favorite_7].Value = cha.recFav7;
                row.Cells[(int)LayoutColumn._enColumns.favorite_8].Value = cha.recFav8;
                row.Cells[(int)LayoutColumn._enColumns.favorite_9].Value = cha.recFav9;
                row.Cells[(int)LayoutColumn._enColumns.favorite_10].Value = cha.recFav10;
                row.Cells[(int)LayoutColumn._enColumns.latitude].Value = cha.satLatitude;
                row.Cells[(int)LayoutColumn._enColumns.satellite_name].Value = cha.satName;
                row.Cells[(int)LayoutColumn._enColumns.frequency].Value = cha.strFrequency;
                row.Cells[(int)LayoutColumn._enColumns.symbol_rate].Value = cha.transSymbolRate;
                row.Cells[(int)LayoutColumn._enColumns.sid].Value = cha.recSID;
                row.Cells[(int)LayoutColumn._enColumns.vpid].Value = cha.VPID;
                row.Cells[(int)LayoutColumn._enColumns.hd].Value = cha.recHD;
                row.Cells[(int)LayoutColumn._enColumns.scramble].Value = cha.recScramble;
                // The channel object travels with the row. Edits, moves and renumbering all read
                // it back from Tag.
                row.Tag = cha;
                dataGridView.Rows.Add(row);

                // The combo cell is fetched only after Rows.Add, because row.Index stays -1 until
                // the row belongs to the grid.
                DataGridViewComboBoxCell cb = dataGridView[(int)LayoutColumn._enColumns.apid, row.Index] as DataGridViewComboBoxCell;
                cb.DataSource = cha.listAudioLayer;

                // The stored default track is used when it is a valid index, and otherwise entry 0
                // is shown. For example, with 2 tracks, a default of 1 shows entry 1, while a
                // default of 2 falls back to entry 0. An empty track list makes the [0] access
                // throw.
                cb.Value = cha.listAudioLayer.Count <= cha.recDefaultAudioLayer ? cha.listAudioLayer[0] : cha.listAudioLayer[cha.recDefaultAudioLayer];
            }
            // The filter panel is refreshed after all rows exist, so it sees the full list.
            m_ucFilterChannels.ReloadData();
        }

       

        /// <summary>
        /// A null name keeps the current header. An empty string does not count as null and clears
        /// it.
        /// </summary>
        private void SetColumn(int pos, string name, int width, bool visible)
        {
            dataGridView.Columns[pos].Visible = visible;
            if (null != name)
                dataGridView.Columns[pos].HeaderText = name;
            dataGridView.Columns[pos].Width = width;
        }
        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click changes the menu state. The menu itself opens through the grid's
            // ContextMenuStrip.
            if (e.Button == MouseButtons.Right)
            {
                // Move, Group and Delete all act on the selected rows, so they are disabled when
                // no row is selected.
                bool enable = dataGridView.SelectedRows.Count > 0;
                moveToolStripMenuItem.Enabled = enable;
                groupToolStripMenuItem.Enabled = enable;
                removeToolStripMenuItem.Enabled = enable;
            }
        }

        /// <summary>
        /// Move selected channels
        /// </summary>
        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens with the last stored insert position.
            FormInputBox f = new FormInputBox(nInitialNumber);
            if (f.ShowDialog() == DialogResult.OK)
            {
                nInitialNumber = (int)f.numericUpDown1.Value;
                // Post-decrement: the value entered goes into nSelectedAfter, and nInitialNumber
                // becomes that value minus one, the zero-based insert position. For example,
                // entering 5 gives nSelectedAfter 5 and nInitialNumber 4. FirstLast then turns
                // nSelectedAfter into the count of selected rows whose index is above 5.
                int nSelectedAfter = nInitialNumber--;
                // nMoved is filled but not read after the call here.
                int idx_first, idx_last, nMoved;
                //take selected, take number of first, idx_first is first to be moved. idx_last is last
                Service.FirstLast(dataGridView, out idx_first, out idx_last, ref nSelectedAfter);

                //make inserting
                InsertTo(idx_last, nSelectedAfter, out nMoved);
            }
        }

        /// <summary>
        /// Group selected channels
        /// </summary>
        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int idx_first, idx_last, nMoved = 0;
            // The current insert position is passed in as the reference point. As in Move,
            // FirstLast turns it into the count of selected rows above that position.
            int nSelectedAfter = nInitialNumber;

            //take selected, take number of first, idx_first is first to be moved. idx_last is last
            Service.FirstLast(dataGridView, out idx_first, out idx_last, ref nSelectedAfter);
            // The group is gathered at the position of the first selected row.
            nInitialNumber = idx_first;

            //make inserting
            InsertTo(idx_last, nSelectedAfter, out nMoved);

            //make all selected
            dataGridView.CurrentCell = dataGridView[0, nInitialNumber - nSelectedAfter - 2 + nMoved];
            // After InsertTo, nInitialNumber - nSelectedAfter equals idx_first again. For example,
            // idx_first 4 with three moved channels makes row 4 - 2 + 3 = 5 current, and
            // SelectMoved is called with 4 and 3.
            Service.SelectMoved(dataGridView, nInitialNumber - nSelectedAfter, nMoved);
        }

        /// <summary>
        /// Moves the selected channels so that they start at nInitialNumber, in both the list and
        /// the grid, and then reports how many moved. On return, nInitialNumber has moved forward
        /// by nSelectedAfter.
        /// </summary>
        void InsertTo(int idx_last, int nSelectedAfter, out int nMoved)
        {
            //make copy and remove selected and keep the positions
            List<DataGridViewRow> listRows;
            // The copy must be made before the delete, because DeleteSelectedRows removes these
            // channels from both the list and the grid. The row objects are kept so the same rows
            // are reinserted.
            List<ChannelS2> listClipboard = Service.CopySelected(dataGridView, FormMain.listChannelS2, out listRows);

            // After this, nInitialNumber indexes the shortened list. Passing a selection count
            // from FirstLast lets the position account for removed rows.
            Service.DeleteSelectedRows(dataGridView, FormMain.listChannelS2);

            //insert, reset selection and pointers
            Service.InsertSelected(listClipboard, FormMain.listChannelS2, nInitialNumber, dataGridView, listRows);


            //renum data view in changed range
            RenumDataView(0, Math.Max(nInitialNumber + listClipboard.Count, idx_last));

            nMoved = listClipboard.Count;
            nInitialNumber += nSelectedAfter;
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected channels leave the list and the grid here, so this does not depend on
            // the grid raising UserDeletingRow.
            Service.DeleteSelectedRows(dataGridView, FormMain.listChannelS2);
            // A Rows.Count end is clamped to the last row inside RenumDataView.
            RenumDataView(0, dataGridView.Rows.Count);
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // The clipboard holds only the one channel directly above the selection.
            List<ChannelS2> listClipboardMoveUp = new List<ChannelS2>();
            int idx_first, idx_last;
            int nSelectedAfter = 0;
            //take selected, take number of first, idx_first is first to be moved. idx_last is last
            Service.FirstLast(dataGridView, out idx_first, out idx_last, ref nSelectedAfter);

            // Nothing moves when the block already starts at row 0. Renumbering still runs.
            if (idx_first > 0)
            {
                // The channel above the block is taken out and put back right after it. For
                // example, with rows 3 to 5 selected, row 2 is removed, the block shifts to 2 to
                // 4, and the removed row is inserted at index 5.
                listClipboardMoveUp.Add(FormMain.listChannelS2[idx_first - 1]);
                FormMain.listChannelS2.RemoveAt(idx_first - 1);
                FormMain.listChannelS2.Insert(idx_last, listClipboardMoveUp[0]);

                // The grid gets the same remove and insert as the list, using the same row object,
                // so the indexes stay matched.
                DataGridViewRow row = dataGridView.Rows[idx_first - 1];
                dataGridView.Rows.RemoveAt(idx_first - 1);
                dataGridView.Rows.Insert(idx_last, row);
            }
            // With idx_first 3 and idx_last 5, rows 2 to 5 are renumbered, which are exactly the
            // changed rows.
            RenumDataView(idx_first - 1, idx_last);
        }

        /// <summary>
        /// The range is inclusive at both ends and is clamped to the grid. pos_first below 0
        /// becomes 0, and pos_last at or past Rows.Count becomes the last row. On an empty grid the
        /// loop does not run.
        /// </summary>
        private void RenumDataView(int pos_first, int pos_last)
        {       
            // The handler runs before the copy loop, so any recNumDataGrid values it changes are
            // the ones shown.
            if (null != eventListChannelRenum)
                eventListChannelRenum();

            if (pos_first < 0) pos_first = 0;
            if (pos_last >= dataGridView.Rows.Count) pos_last = dataGridView.Rows.Count - 1;

            for (int n = pos_first; n < pos_last + 1; n++)
            {
                // The number cell is only a display copy. The value always comes from the channel
                // in Tag, never from the cell.
                dataGridView.Rows[n].Cells[(int)LayoutColumn._enColumns.number].Value = ((ChannelS2)dataGridView.Rows[n].Tag).recNumDataGrid;
            }
            // The filter panel is rebuilt after every renumbering, so its numbers follow the grid.
            m_ucFilterChannels.FillListChannelS2();
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            List<ChannelS2> listClipboardMoveDown = new List<ChannelS2>();
            int idx_first, idx_last;
            int nSelectedAfter = 0;
            //take selected, take number of first, idx_first is first to be moved. idx_last is last
            Service.FirstLast(dataGridView, out idx_first, out idx_last, ref nSelectedAfter);

            // Moving down needs a row below the block.
            if (idx_first >= 0 && idx_last < dataGridView.Rows.Count - 1)
            {
                // The channel below the block is moved to just above it. For example, with rows 3
                // to 5 selected, row 6 is removed and inserted at 3, so the block becomes rows 4
                // to 6.
                listClipboardMoveDown.Add(FormMain.listChannelS2[idx_last + 1]);
                FormMain.listChannelS2.RemoveAt(idx_last + 1);
                FormMain.listChannelS2.Insert(idx_first, listClipboardMoveDown[0]);

                DataGridViewRow row = dataGridView.Rows[idx_last + 1];
                dataGridView.Rows.RemoveAt(idx_last + 1);
                dataGridView.Rows.Insert(idx_first, row);

            }
            // The range starts one row above the block, and the -1 is clamped to 0 when the block
            // starts at row 0.
            RenumDataView(idx_first-1, idx_last+1);
        }

        private void btnShowHideFilter_Click(object sender, EventArgs e)
        {
            // Hiding reverses the show branch: the control, the last column style and the extra
            // column are removed in that order.
            if (m_bShowFilterPannel)
            {
                tableLayoutPanel1.Controls.Remove(m_ucFilterChannels);
                tableLayoutPanel1.ColumnStyles.RemoveAt(tableLayoutPanel1.ColumnCount - 1);
                tableLayoutPanel1.ColumnCount -= 1;
                btnShowHideFilter.Text = Properties.Strings.btnShowHideFilterShow;
            }
            else
            {
                // The column count is raised before the control is added to the new last column.
                // Showing and hiding keep the count moving by one column at a time.
                tableLayoutPanel1.ColumnCount += 1;
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, WIDTH_PANNEL_FILTER));
                tableLayoutPanel1.Controls.Add(m_ucFilterChannels, tableLayoutPanel1.ColumnCount-1, 0);
                btnShowHideFilter.Text = Properties.Strings.btnShowHideFilterHide;
            }
            m_bShowFilterPannel = !m_bShowFilterPannel;
        }

        /// <summary>
        /// Writes a finished cell edit back into the channel held in the row's Tag. The column
        /// index is read as the enum value, which is the same mapping Translate uses.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ChannelS2 cha = dataGridView.Rows[e.RowIndex].Tag as ChannelS2;
            switch ((LayoutColumn._enColumns)e.ColumnIndex)
            {
                // Columns whose case does nothing leave the channel unchanged, even if the cell's
                // value was edited.
                case LayoutColumn._enColumns.number:
                    break;
                case LayoutColumn._enColumns.tv_radio:
                    break;
                case LayoutColumn._enColumns.channel_name:
                    cha.recName = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    break;
                case LayoutColumn._enColumns.favorite_1:
                    // The cast to bool matches the recFav values that ReloadData put into the
                    // checkbox cells.
                    cha.recFav1 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_2:
                    cha.recFav2 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_3:
                    cha.recFav3 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_4:
                    cha.recFav4 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_5:
                    cha.recFav5 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_6:
                    cha.recFav6 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_7:
                    cha.recFav7 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_8:
                    cha.recFav8 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_9:
                    cha.recFav9 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.favorite_10:
                    cha.recFav10 = (bool)dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                    break;
                case LayoutColumn._enColumns.latitude:
                    break;
                case LayoutColumn._enColumns.satellite_name:
                    break;
                case LayoutColumn._enColumns.frequency:
                    break;
                case LayoutColumn._enColumns.symbol_rate:
                    break;
                case LayoutColumn._enColumns.sid:
                    break;
                case LayoutColumn._enColumns.vpid:
                    break;
                case LayoutColumn._enColumns.apid:
                    DataGridViewComboBoxCell cb = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                    // The chosen track is stored as its position in the cell's track list, the
                    // same index ReloadData uses to pick the shown value. The list is the cell's
                    // DataSource: Items stays empty when a DataSource is set.
                    cha.recDefaultAudioLayer = ((BindingList<string>)cb.DataSource).IndexOf((string)cb.Value);
                    break;
                case LayoutColumn._enColumns.hd:
                    break;
                case LayoutColumn._enColumns.scramble:
                    break;
            }
        }
        /// <summary>
        /// Only the list entry is removed here. The grid removes the row itself after this event,
        /// unless the deletion is cancelled.
        /// </summary>
        private void dataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            FormMain.listChannelS2.Remove(e.Row.Tag as ChannelS2);
            // Stop before Start restarts the countdown, so deleting several rows leads to one
            // renumbering pass.
            timerDeleteRow.Stop();
            timerDeleteRow.Start();
        }
        public void OnTimerReloadView(object sender, EventArgs e)
        {
            // Disabling the timer makes each countdown fire only once.
            timerDeleteRow.Enabled = false;
            // The whole grid is renumbered, because a deleted row can shift every row below it.
            RenumDataView(0, dataGridView.Rows.Count);
        }

        internal void SaveData()
        {
            // Ends any cell still in edit mode, so CellEndEdit writes its value into the channel
            // before the data is saved.
            dataGridView.EndEdit();
        }
    }
}
