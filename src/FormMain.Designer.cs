using System.ComponentModel;

namespace K1_PLUS_EDITOR
{
    partial class FormMain
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFavTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFavTemplateSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFavTemplateLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlDataGrids = new System.Windows.Forms.TabControl();
            this.tabPageChannels = new System.Windows.Forms.TabPage();
            this.m_ucChannels = new K1_PLUS_EDITOR.ucChannelsS2();
            this.tabPageFavorites = new System.Windows.Forms.TabPage();
            this.m_ucFavorites = new K1_PLUS_EDITOR.ucFavorites();
            this.tabPageSatellites = new System.Windows.Forms.TabPage();
            this.m_ucSatellites = new K1_PLUS_EDITOR.ucSatellites();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelCountText = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonFormat = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControlDataGrids.SuspendLayout();
            this.tabPageChannels.SuspendLayout();
            this.tabPageFavorites.SuspendLayout();
            this.tabPageSatellites.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.menuFavTemplate,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(828, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.loadToolStripMenuItem.Text = "&Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // menuFavTemplate
            // 
            this.menuFavTemplate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFavTemplateSave,
            this.menuFavTemplateLoad});
            this.menuFavTemplate.Name = "menuFavTemplate";
            this.menuFavTemplate.Size = new System.Drawing.Size(111, 20);
            this.menuFavTemplate.Text = "Favorite template";
            // 
            // menuFavTemplateSave
            // 
            this.menuFavTemplateSave.Enabled = false;
            this.menuFavTemplateSave.Name = "menuFavTemplateSave";
            this.menuFavTemplateSave.Size = new System.Drawing.Size(100, 22);
            this.menuFavTemplateSave.Text = "Save";
            this.menuFavTemplateSave.Click += new System.EventHandler(this.menuFavTemplateSave_Click);
            // 
            // menuFavTemplateLoad
            // 
            this.menuFavTemplateLoad.Enabled = false;
            this.menuFavTemplateLoad.Name = "menuFavTemplateLoad";
            this.menuFavTemplateLoad.Size = new System.Drawing.Size(100, 22);
            this.menuFavTemplateLoad.Text = "Load";
            this.menuFavTemplateLoad.Click += new System.EventHandler(this.menuFavTemplateLoad_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.russianToolStripMenuItem,
            this.deutschToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.languageToolStripMenuItem.Text = "&Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // russianToolStripMenuItem
            // 
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            this.russianToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.russianToolStripMenuItem.Text = "Русский";
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControlDataGrids, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(828, 507);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tabControlDataGrids
            // 
            this.tabControlDataGrids.Controls.Add(this.tabPageChannels);
            this.tabControlDataGrids.Controls.Add(this.tabPageFavorites);
            this.tabControlDataGrids.Controls.Add(this.tabPageSatellites);
            this.tabControlDataGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDataGrids.Location = new System.Drawing.Point(3, 4);
            this.tabControlDataGrids.Name = "tabControlDataGrids";
            this.tabControlDataGrids.SelectedIndex = 0;
            this.tabControlDataGrids.Size = new System.Drawing.Size(822, 500);
            this.tabControlDataGrids.TabIndex = 3;
            // 
            // tabPageChannels
            // 
            this.tabPageChannels.Controls.Add(this.m_ucChannels);
            this.tabPageChannels.Location = new System.Drawing.Point(4, 22);
            this.tabPageChannels.Name = "tabPageChannels";
            this.tabPageChannels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChannels.Size = new System.Drawing.Size(814, 474);
            this.tabPageChannels.TabIndex = 0;
            this.tabPageChannels.Text = "Channels S2";
            this.tabPageChannels.UseVisualStyleBackColor = true;
            // 
            // m_ucChannels
            // 
            this.m_ucChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ucChannels.Location = new System.Drawing.Point(3, 3);
            this.m_ucChannels.Name = "m_ucChannels";
            this.m_ucChannels.Size = new System.Drawing.Size(808, 468);
            this.m_ucChannels.TabIndex = 2;
            // 
            // tabPageFavorites
            // 
            this.tabPageFavorites.Controls.Add(this.m_ucFavorites);
            this.tabPageFavorites.Location = new System.Drawing.Point(4, 22);
            this.tabPageFavorites.Name = "tabPageFavorites";
            this.tabPageFavorites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFavorites.Size = new System.Drawing.Size(814, 474);
            this.tabPageFavorites.TabIndex = 1;
            this.tabPageFavorites.Text = "Favorites";
            this.tabPageFavorites.UseVisualStyleBackColor = true;
            // 
            // m_ucFavorites
            // 
            this.m_ucFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ucFavorites.Location = new System.Drawing.Point(3, 3);
            this.m_ucFavorites.Name = "m_ucFavorites";
            this.m_ucFavorites.Size = new System.Drawing.Size(808, 468);
            this.m_ucFavorites.TabIndex = 0;
            // 
            // tabPageSatellites
            // 
            this.tabPageSatellites.Controls.Add(this.m_ucSatellites);
            this.tabPageSatellites.Location = new System.Drawing.Point(4, 22);
            this.tabPageSatellites.Name = "tabPageSatellites";
            this.tabPageSatellites.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSatellites.Size = new System.Drawing.Size(814, 474);
            this.tabPageSatellites.TabIndex = 2;
            this.tabPageSatellites.Text = "Satellites";
            this.tabPageSatellites.UseVisualStyleBackColor = true;
            // 
            // m_ucSatellites
            // 
            this.m_ucSatellites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ucSatellites.Location = new System.Drawing.Point(3, 3);
            this.m_ucSatellites.Name = "m_ucSatellites";
            this.m_ucSatellites.Size = new System.Drawing.Size(808, 468);
            this.m_ucSatellites.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCountText,
            this.toolStripStatusLabelCount,
            this.toolStripDropDownButtonFormat});
            this.statusStrip1.Location = new System.Drawing.Point(0, 531);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(828, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelCountText
            // 
            this.toolStripStatusLabelCountText.Name = "toolStripStatusLabelCountText";
            this.toolStripStatusLabelCountText.Size = new System.Drawing.Size(118, 19);
            this.toolStripStatusLabelCountText.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabelCount
            // 
            this.toolStripStatusLabelCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabelCount.Name = "toolStripStatusLabelCount";
            this.toolStripStatusLabelCount.Size = new System.Drawing.Size(122, 19);
            this.toolStripStatusLabelCount.Text = "toolStripStatusLabel1";
            // 
            // toolStripDropDownButtonFormat
            // 
            this.toolStripDropDownButtonFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonFormat.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonFormat.Image")));
            this.toolStripDropDownButtonFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonFormat.Name = "toolStripDropDownButtonFormat";
            this.toolStripDropDownButtonFormat.Size = new System.Drawing.Size(164, 22);
            this.toolStripDropDownButtonFormat.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButtonFormat.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripDropDownButtonFormat_DropDownItemClicked);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 555);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "K1+ channel editor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControlDataGrids.ResumeLayout(false);
            this.tabPageChannels.ResumeLayout(false);
            this.tabPageFavorites.ResumeLayout(false);
            this.tabPageSatellites.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCount;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonFormat;
        
        //------------------------------
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCountText;
        private System.Windows.Forms.TabControl tabControlDataGrids;
        private System.Windows.Forms.TabPage tabPageChannels;
        private System.Windows.Forms.TabPage tabPageFavorites;
        private System.Windows.Forms.TabPage tabPageSatellites;
        private ucChannelsS2 m_ucChannels;
        private ucFavorites m_ucFavorites;
        private ucSatellites m_ucSatellites;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFavTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuFavTemplateSave;
        private System.Windows.Forms.ToolStripMenuItem menuFavTemplateLoad;
        //------------------------------
    }
}
