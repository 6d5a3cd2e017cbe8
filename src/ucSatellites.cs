/*
 * Shows the loaded satellites in the upper grid and the transponders of the current satellite in
 * the lower grid. ReloadData keeps the binding list and adds one row for each satellite in list
 * order. When the current row changes, the selection handler uses the row index as the list index
 * to fill the lower grid. NewGrid builds both grids read-only, with single full-row selection and
 * no user-added or deleted rows.
 */
namespace K1_PLUS_EDITOR
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Satellites tab: the loaded satellites and the transponders of the satellite chosen in the
    /// upper grid. Read-only.
    /// </summary>
    public class ucSatellites : UserControl
    {
        private SplitContainer splitContainer;
        private DataGridView dataGridViewSatellites;
        private DataGridView dataGridViewTransponders;
        /// <summary>
        /// Kept from ReloadData so that the selection handler can map a row index back to its
        /// Satellite.
        /// </summary>
        private BindingList<Satellite> listSatellite;

        public ucSatellites()
        {
            this.InitializeComponent();
        }

        internal void ReloadData(BindingList<Satellite> bindingList)
        {
            // The titles are set here and not in the constructor, because the language is chosen
            // in FormMain_Load, after this control was built.
            SetTitles(this.dataGridViewSatellites, K1_PLUS_EDITOR.Properties.Strings.ucChannelsS2recNumDataGrid, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesName,
                K1_PLUS_EDITOR.Properties.Strings.ucSatellitesLatitude, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesLowfrequency, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesHighfrequency);
            SetTitles(this.dataGridViewTransponders, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesTransponderNum, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesTransponderFreq,
                K1_PLUS_EDITOR.Properties.Strings.ucSatellitesTransponderPolar, K1_PLUS_EDITOR.Properties.Strings.ucSatellitesTransponderSpeed);

            this.dataGridViewSatellites.Rows.Clear();
            // Row n shows satellite n, so the selection handler finds it by the row index.
            this.listSatellite = bindingList;
            foreach (Satellite sat in bindingList)
            {
                this.dataGridViewSatellites.Rows.Add(sat.recNumDataGrid, sat.recName, sat.recLatitude, sat.recLowFrequency, sat.recHighFrequency);
            }
        }

        /// <summary>
        /// Title i goes to column i; the grids have 5 and 4 columns, and a title past the last
        /// column throws on Columns[i].
        /// </summary>
        private static void SetTitles(DataGridView dgv, params string[] titles)
        {
            for (int i = 0; i < titles.Length; i++)
            {
                dgv.Columns[i].HeaderText = titles[i];
            }
        }

        private void dataGridViewSatellites_SelectionChanged(object sender, EventArgs e)
        {
            // The selection also changes while the control is disposed, after the lower grid is.
            if (this.Disposing)
            {
                return;
            }
            // The lower grid is cleared first, so it is left empty when no row is current.
            this.dataGridViewTransponders.Rows.Clear();
            if (this.dataGridViewSatellites.CurrentRow == null)
            {
                return;
            }
            // Row n is satellite n only while the upper grid is filled solely by ReloadData in
            // list order.
            foreach (Transponder trans in this.listSatellite[this.dataGridViewSatellites.CurrentRow.Index].listTransponder)
            {
                // Polar turns the stored byte into a display name; the tests expect byte 1 to show
                // as L(H) and byte 0 as R(V).
                this.dataGridViewTransponders.Rows.Add(trans.recNumDataGrid, trans.freq, new Polar(trans.polar).name, trans.speed);
            }
        }

        private static DataGridView NewGrid(int columns)
        {
            DataGridView dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            // With single selection, CurrentRow always names the one satellite whose transponders
            // are shown.
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.Dock = DockStyle.Fill;
            dgv.ColumnCount = columns;
            return dgv;
        }

        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.dataGridViewSatellites = NewGrid(5);
            this.dataGridViewTransponders = NewGrid(4);
            this.splitContainer.SuspendLayout();
            base.SuspendLayout();
            this.dataGridViewSatellites.Name = "dataGridViewSatellites";
            this.dataGridViewSatellites.Columns[1].Width = 200;
            this.dataGridViewSatellites.SelectionChanged += new EventHandler(this.dataGridViewSatellites_SelectionChanged);
            this.dataGridViewTransponders.Name = "dataGridViewTransponders";
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Orientation = Orientation.Horizontal;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewSatellites);
            this.splitContainer.Panel2.Controls.Add(this.dataGridViewTransponders);
            base.Controls.Add(this.splitContainer);
            base.Name = "ucSatellites";
            base.Size = new System.Drawing.Size(808, 468);
            this.splitContainer.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
