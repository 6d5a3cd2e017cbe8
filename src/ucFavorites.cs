namespace K1_PLUS_EDITOR
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Favorites tab: the ten favourite lists by number and name. A name edited here goes into
    /// its Favorite, so File > Save and the favourite template write it.
    /// </summary>
    public class ucFavorites : UserControl
    {
        private DataGridView dataGridView;

        public ucFavorites()
        {
            this.InitializeComponent();
        }

        internal void ReloadData(BindingList<Favorite> bindingList)
        {
            // The titles are set here, after FormMain_Load has chosen the language.
            this.dataGridView.Columns[0].HeaderText = K1_PLUS_EDITOR.Properties.Strings.ucChannelsS2recNumDataGrid;
            this.dataGridView.Columns[1].HeaderText = K1_PLUS_EDITOR.Properties.Strings.ucFavoritesFavorite;
            this.dataGridView.Rows.Clear();
            // Entry 0 is the "no favourite" placeholder and is not shown.
            for (int i = 1; i < bindingList.Count; i++)
            {
                int row = this.dataGridView.Rows.Add(bindingList[i].num, bindingList[i].name);
                this.dataGridView.Rows[row].Tag = bindingList[i];
            }
        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((Favorite)this.dataGridView.Rows[e.RowIndex].Tag).name = Convert.ToString(this.dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        private void InitializeComponent()
        {
            this.dataGridView = new DataGridView();
            ((ISupportInitialize) this.dataGridView).BeginInit();
            base.SuspendLayout();
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.ColumnCount = 2;
            this.dataGridView.Columns[0].ReadOnly = true;
            this.dataGridView.Columns[1].Width = 300;
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            base.Controls.Add(this.dataGridView);
            base.Name = "ucFavorites";
            base.Size = new System.Drawing.Size(808, 468);
            ((ISupportInitialize) this.dataGridView).EndInit();
            base.ResumeLayout(false);
        }
    }
}
