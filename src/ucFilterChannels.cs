/*
 * Filters the global channel list by name, frequency and satellite, lists the matches, and reports
 * the channels the user picks to whoever set eventSelectFilterChannel. A change in the name box,
 * the frequency box or the satellite combo runs FillListChannelS2. That method rebuilds listFound
 * and the list box in one loop, so their indices stay aligned. ReloadData needs
 * FormMain.listSatellite to be filled first, because combo item n + 1 stands for satellite n.
 */
namespace K1_PLUS_EDITOR
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Filter panel of the channel grid: finds channels by name, frequency and satellite. Picking
    /// found channels raises eventSelectFilterChannel, which selects them in the channel grid.
    /// </summary>
    public class ucFilterChannels : UserControl
    {
        /// <summary>
        /// The owner sets this; while it is null, selecting in the list raises nothing.
        /// </summary>
        public ucChannelsS2.delegateSelectFilterChannel eventSelectFilterChannel;

        private TableLayoutPanel tableLayoutPanel;
        private Label labelName;
        private Label labelFrequency;
        private Label labelSatellite;
        private TextBox textBoxName;
        private TextBox textBoxFrequency;
        private ComboBox comboBoxSatellite;
        private ListBox listBoxChannels;

        /// <summary>
        /// The channels shown in the list, item n being listFound[n].
        /// </summary>
        private List<ChannelS2> listFound = new List<ChannelS2>();

        public ucFilterChannels()
        {
            this.InitializeComponent();
        }

        public void Translate()
        {
            this.labelName.Text = K1_PLUS_EDITOR.Properties.Strings.ucFilterChannelslabelName;
            this.labelFrequency.Text = K1_PLUS_EDITOR.Properties.Strings.ucFilterChannelslabelFrequency;
            this.labelSatellite.Text = K1_PLUS_EDITOR.Properties.Strings.ucFilterChannelslabelsatellie;
        }

        public void ReloadData()
        {
            // Clearing and refilling keeps the combo in step with the current satellite list after
            // each load.
            this.comboBoxSatellite.Items.Clear();
            // The empty first item stands for any satellite, so item n + 1 is satellite n.
            this.comboBoxSatellite.Items.Add("");
            foreach (Satellite sat in FormMain.listSatellite)
            {
                this.comboBoxSatellite.Items.Add(sat.recLatitude + " " + sat.recName);
            }
            // Setting the index refills the list through OnFilterChanged.
            this.comboBoxSatellite.SelectedIndex = 0;
        }

        public void FillListChannelS2()
        {
            // BeginUpdate and EndUpdate enclose the whole refill, so the list box redraws once
            // rather than once for each added item.
            this.listBoxChannels.BeginUpdate();
            this.listFound.Clear();
            this.listBoxChannels.Items.Clear();
            foreach (ChannelS2 cha in FormMain.listChannelS2)
            {
                // A channel matches when its name contains the typed text ignoring case, its
                // frequency text contains the typed text, and either no satellite is chosen or its
                // satellite number is the combo index minus one; combo index 2 matches recNumSat
                // 1. Empty boxes with the empty combo item match every channel.
                if (cha.recName.IndexOf(this.textBoxName.Text, StringComparison.OrdinalIgnoreCase) >= 0
                    && cha.strFrequency.Contains(this.textBoxFrequency.Text)
                    && (this.comboBoxSatellite.SelectedIndex <= 0 || cha.recNumSat == this.comboBoxSatellite.SelectedIndex - 1))
                {
                    this.listFound.Add(cha);
                    this.listBoxChannels.Items.Add(cha.recNumDataGrid + "  " + cha.recName);
                }
            }
            this.listBoxChannels.EndUpdate();
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            this.FillListChannelS2();
        }

        private void listBoxChannels_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is raised for an empty selection or when no handler is set.
            if (this.listBoxChannels.SelectedIndices.Count == 0 || this.eventSelectFilterChannel == null)
            {
                return;
            }
            List<ChannelS2> listSelected = new List<ChannelS2>();
            foreach (int idx in this.listBoxChannels.SelectedIndices)
            {
                // List item n is listFound[n], because both were filled together in
                // FillListChannelS2.
                listSelected.Add(this.listFound[idx]);
            }
            // The first argument is the channel at SelectedIndex; the second holds every selected
            // channel in selection-index order.
            this.eventSelectFilterChannel(this.listFound[this.listBoxChannels.SelectedIndex], listSelected);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.labelName = new Label();
            this.labelFrequency = new Label();
            this.labelSatellite = new Label();
            this.textBoxName = new TextBox();
            this.textBoxFrequency = new TextBox();
            this.comboBoxSatellite = new ComboBox();
            this.listBoxChannels = new ListBox();
            this.tableLayoutPanel.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelFrequency, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textBoxFrequency, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelSatellite, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.comboBoxSatellite, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.listBoxChannels, 0, 3);
            this.tableLayoutPanel.SetColumnSpan(this.listBoxChannels, 2);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.labelName.Anchor = AnchorStyles.Left;
            this.labelName.AutoSize = true;
            this.labelName.Name = "labelName";
            this.labelFrequency.Anchor = AnchorStyles.Left;
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Name = "labelFrequency";
            this.labelSatellite.Anchor = AnchorStyles.Left;
            this.labelSatellite.AutoSize = true;
            this.labelSatellite.Name = "labelSatellite";
            this.textBoxName.Dock = DockStyle.Fill;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TextChanged += new EventHandler(this.OnFilterChanged);
            this.textBoxFrequency.Dock = DockStyle.Fill;
            this.textBoxFrequency.Name = "textBoxFrequency";
            this.textBoxFrequency.TextChanged += new EventHandler(this.OnFilterChanged);
            this.comboBoxSatellite.Dock = DockStyle.Fill;
            this.comboBoxSatellite.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSatellite.Name = "comboBoxSatellite";
            this.comboBoxSatellite.SelectedIndexChanged += new EventHandler(this.OnFilterChanged);
            this.listBoxChannels.Dock = DockStyle.Fill;
            this.listBoxChannels.IntegralHeight = false;
            this.listBoxChannels.Name = "listBoxChannels";
            this.listBoxChannels.SelectionMode = SelectionMode.MultiExtended;
            this.listBoxChannels.SelectedIndexChanged += new EventHandler(this.listBoxChannels_SelectedIndexChanged);
            base.Controls.Add(this.tableLayoutPanel);
            base.Name = "ucFilterChannels";
            base.Size = new System.Drawing.Size(300, 404);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
