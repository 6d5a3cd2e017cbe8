/*
 * Loads a receiver's channel file (dvb_s_mw_s1), satellite file (dvb_s_mw_st1) and favorite list
 * names (dtv_preferences.xml) from one folder, cuts the binary files into records held in static
 * BindingLists, shows them in three user controls, and writes everything back. A load runs
 * LoadFiles, then ReadHeader_s1, ReadHeader_st1, ReadRec_s1 and ReadRec_st1, in that order,
 * because record counts and the version bytes come from the headers. A save pushes grid edits into
 * the lists, renumbers channels, rebuilds both headers with size, count, version and CRC, then
 * writes the files. The lists, path, fileFormat and header arrays are static state shared across
 * these steps.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using System.Threading;
using K1_PLUS_EDITOR.Properties;
using System.Linq;

namespace K1_PLUS_EDITOR
{
    public partial class FormMain : Form
    {
        //--------------------------------------------------------------
        public delegate void delegateListChannelRenum();
        /// <summary>
        /// Wired to ListChannelRenum in the constructor and handed to the channels control, so that
        /// control can make the form renumber the channel list.
        /// </summary>
        private event delegateListChannelRenum eventListChannelRenum;
        //--------------------------------------------------------------
        public static FormMain.format fileFormat;
        /// <summary>
        /// unknow is only returned by FileFormat; it has no drop-down item and no case in
        /// MakeHeader_s1, so the version bytes read from the file are kept on save.
        /// </summary>
        public enum format
        {          
            /// <summary>
            /// The order of the values matters: the numeric values are used as drop-down indexes,
            /// and "&gt; _2016_04_30" is used to mean "any format newer than the first".
            /// </summary>
            _2016_04_30, _2016_06_06, _2016_06_25, unknow
        }
        //--------------------------------------------------------------

        public static string path;                          // path to files

        // files for channels
        static private UInt32 fileLength_s1;
        /// <summary>
        /// Whole channel file as read by LoadFiles: a 16-byte header, then variable-length records
        /// from byte 16.
        /// </summary>
        static private byte[] dataRead_s1;

        /// <summary>
        /// Header written before the channel records: bytes 0..3 length, 4..7 CRC, 8..11 version,
        /// 12..15 record count. The version bytes are replaced by the file's own in ReadHeader_s1
        /// and may be set again in MakeHeader_s1.
        /// </summary>
        static private byte[] header_s1 = new byte[] {0x00, 0x00, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x0D,
                                                    0x00, 0x00, 0x00, 0x00};

        /// <summary>
        /// Taken from header bytes 12..15; ReadRec_s1 cuts exactly this many records, so bytes
        /// after them are not read.
        /// </summary>
        static private uint recCountFromHeader_s1;

        // files for satellites
        static private UInt32 fileLength_st1;
        static private byte[] dataRead_st1;

        /// <summary>
        /// Same layout as header_s1, but bytes 8..11 are never rewritten by any code here, so the
        /// saved satellite file always carries these initial version bytes.
        /// </summary>
        static private byte[] header_st1 = new byte[] {0x00, 0x00, 0x00, 0x00,
                                                     0x00, 0x00, 0x00, 0x00,
                                                     0x00, 0x00, 0x00, 0x08,
                                                     0x00, 0x00, 0x00, 0x00};

        static private uint recCountFromHeader_st1;

        /// <summary>
        /// Scratch references for the record being cut; each record gets a new array that is passed
        /// to its constructor, so records do not share buffers.
        /// </summary>
        static private byte[] recRead_s1;
        static private byte[] recRead_st1;

        /// <summary>
        /// Static so the controls and TemplateFavorite work on the same lists; LoadFiles replaces
        /// them with new instances, and the controls only see the new ones after ReloadData.
        /// </summary>
        public static BindingList<ChannelS2> listChannelS2;
        public static BindingList<Satellite> listSatellite;
        public static BindingList<Favorite> listFavorite;

        private static TemplateFavorite m_TemplateFavorite = null;

        public FormMain()
        {
            // The lists are created here so handlers and controls have non-null lists before any
            // folder is loaded.
            InitializeComponent();
            listChannelS2 = new BindingList<ChannelS2>();
            listSatellite = new BindingList<Satellite>();
            listFavorite = new BindingList<Favorite>();
            eventListChannelRenum += new delegateListChannelRenum(ListChannelRenum);
            m_ucChannels.eventListChannelRenum = eventListChannelRenum;
        }
        
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Restores the last folder used; FormMain_FormClosing stores it again.
            path = Settings.Default.pathLast;

            // Set the cultureinfo
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.CultureInfo);

            // The UI culture was set just above, so these resource strings come from the chosen
            // language.
            toolStripStatusLabelCountText.Text = K1_PLUS_EDITOR.Properties.Strings.toolStripStatusLabelCountText;
            toolStripStatusLabelCount.Text = "0";
            toolStripDropDownButtonFormat.Text = K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat;
            
           
            
            Translate();
            m_ucChannels.Translate();
        }

        /// <summary>
        /// Saving settings here also persists a language picked from the Help menu.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.pathLast = path;
            Settings.Default.Save();
        }
        //--------------------------------------------------------------
        // Load
        //--------------------------------------------------------------
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless all three files were read, so a failed load leaves the
            // previous data and menu state untouched.
            if (LoadFiles())
            {
                // Items are rebuilt on every load in enum order, so an item's index equals its
                // format value; both the switch below and the click handler depend on that.
                toolStripDropDownButtonFormat.DropDownItems.Clear();
                toolStripDropDownButtonFormat.DropDownItems.Add(K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat1);
                toolStripDropDownButtonFormat.DropDownItems.Add(K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat2);
                toolStripDropDownButtonFormat.DropDownItems.Add(K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat3);

                // Headers first: ReadRec_s1 needs the record count, and FileFormat reads the
                // version bytes that ReadHeader_s1 copies into header_s1.
                ReadHeader_s1();
                ReadHeader_st1();
                ReadRec_s1();
                ReadRec_st1();

                // A file read as _2016_04_30 can be saved only in that format; one read as either
                // newer format may be saved as either newer one but not the oldest. unknow has no
                // case here.
                switch (fileFormat)
                {
                    case format._2016_04_30:
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_04_30].Enabled = true;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_06].Enabled = false;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_25].Enabled = false;
                        break;
                    case format._2016_06_06:
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_04_30].Enabled = false;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_06].Enabled = true;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_25].Enabled = true;
                        break;
                    case format._2016_06_25:
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_04_30].Enabled = false;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_06].Enabled = true;
                        toolStripDropDownButtonFormat.DropDownItems[(int)format._2016_06_25].Enabled = true;
                        break;
                }
                // Save and the template items stay disabled until the first successful load.
                saveToolStripMenuItem.Enabled = true;
                menuFavTemplateSave.Enabled = true;
                menuFavTemplateLoad.Enabled = true;
                // The controls are rebound here to the list instances LoadFiles created.
                m_ucChannels.ReloadData(listChannelS2);
                ListSatelliteRenum();
                m_ucSatellites.ReloadData(listSatellite);
                m_ucFavorites.ReloadData(listFavorite);
            }
        }

        //--------------------------------------------------------------
        // Format: the item picked is the format that Save writes
        //--------------------------------------------------------------
        private void toolStripDropDownButtonFormat_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Casts the item's index to the enum; correct only while the items are added in enum
            // order.
            fileFormat = (format)toolStripDropDownButtonFormat.DropDownItems.IndexOf(e.ClickedItem);
            toolStripDropDownButtonFormat.Text = K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat + e.ClickedItem.Text;
        }

        //--------------------------------------------------------------
        // Save
        //--------------------------------------------------------------
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Grid edits are committed to the list first, so renumbering, size and CRC are
            // computed from the edited data.
            m_ucChannels.SaveData();

            // Record numbers are rewritten before the headers are built, since the CRC is computed
            // over the records.
            ListChannelRenum();
            // Headers are built before SaveFiles because each file starts with its header.
            MakeHeader_s1();
            MakeHeader_st1();
            SaveFiles();
        }

        //--------------------------------------------------------------
        // Close program
        //--------------------------------------------------------------
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        //--------------------------------------------------------------
        // Select language
        //--------------------------------------------------------------
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The setting is saved when the form closes, and Translate only runs on load, hence
            // the restart notice.
            Settings.Default.CultureInfo = "en-us";
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.CultureInfo);

            MessageBox.Show(K1_PLUS_EDITOR.Properties.Strings.infoRestartProgram);
        }

        private void russianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.CultureInfo = "ru-ru";
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.CultureInfo);

            MessageBox.Show(K1_PLUS_EDITOR.Properties.Strings.infoRestartProgram);
        }

        private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.CultureInfo = "de-de";
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(Settings.Default.CultureInfo);

            MessageBox.Show(K1_PLUS_EDITOR.Properties.Strings.infoRestartProgram);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Channel editor for sat receiver K1+ v" + Application.ProductVersion + "\n" +
                "you use the software at your own risk!" + "\n\n" +
                "Programmed by: zendabex and DorleBex" + "\n");
        }
        #region  Favorite template
        private void menuFavTemplateSave_Click(object sender, System.EventArgs e)
        {
            // ToList makes new lists of the same item objects, so the template is built from the
            // current favorites, satellites and channels.
            m_TemplateFavorite = new TemplateFavorite(listFavorite.ToList<Favorite>(), listSatellite.ToList<Satellite>(), listChannelS2.ToList<ChannelS2>());
            m_TemplateFavorite.SaveXML();
        }

        private void menuFavTemplateLoad_Click(object sender, System.EventArgs e)
        {
            m_TemplateFavorite = new TemplateFavorite();
            // LoadXML receives the static lists by ref and may replace them; channels are then
            // renumbered and the channel and favorite controls rebound, but the satellites control
            // is not.
            m_TemplateFavorite.LoadXML(ref listFavorite, ref listSatellite, ref listChannelS2);

            ListChannelRenum();
            m_ucChannels.ReloadData(listChannelS2);
            m_ucFavorites.ReloadData(listFavorite);
        }
        #endregion

        //--------------------------------------------------------------
        // additional function
        //--------------------------------------------------------------
        private void ReadHeader_s1()
        {
            byte[] count = new byte[4];
            // The record count sits at bytes 12..15 of the file header.
            Array.Copy(dataRead_s1, 12, count, 0, 4);
            recCountFromHeader_s1 = Service.HexToInt(count);
            // copy group of records
            Array.Copy(dataRead_s1, 8, header_s1, 8, 4);
        }

        private void ReadHeader_st1()
        {
            byte[] count = new byte[4];
            Array.Copy(dataRead_st1, 12, count, 0, 4);
            // Only the count is taken; the satellite header's other fields are rebuilt on save.
            recCountFromHeader_st1 = Service.HexToInt(count);
        }

        private void ReadRec_s1()
        {
            // Records start right after the 16-byte header.
            int iterator = 16;

            // The format is detected here, before the loop, because the record length depends on
            // it. The status text indexes the drop-down items by enum value, which relies on the
            // three items being added in enum order. format.unknow (index 3) has no item, so the
            // text then shows no format name.
            fileFormat = FileFormat();
            // The detected format is shown as the status text; unknow (index 3) has no item, so no
            // name is appended.
            toolStripDropDownButtonFormat.Text = K1_PLUS_EDITOR.Properties.Strings.toolStripDropDownButtonFormat + (fileFormat == format.unknow ? "" : toolStripDropDownButtonFormat.DropDownItems[(int)fileFormat].Text);

            for (int i = 0; i < recCountFromHeader_s1; i++)
            {
                // A record runs from iterator to 4 bytes past the index FindEnd returns. Example:
                // iterator 16 and FindEnd returning 200 give length 188, so the next record starts
                // at 204, or at 270 with the 66-byte tail.
                int length = Service.FindEnd(dataRead_s1, iterator, ChannelS2.endPatt) + 4 - iterator;

                // Every format after _2016_04_30 carries 66 extra bytes after the end pattern, so
                // they are kept as part of the record. Without them the next record would start
                // inside this one's tail.
                if (fileFormat > format._2016_04_30) length += 66;

                recRead_s1 = new byte[length];
                Array.Copy(dataRead_s1, iterator, recRead_s1, 0, length);
                iterator += length;
                listChannelS2.Add(new ChannelS2(recRead_s1));
                // Set per record while reading, then rewritten for the whole list by
                // ListChannelRenum below.
                listChannelS2[i].recNumDataGrid = i + 1;
            }
            // Also assigns recNum in newer formats and updates the status count.
            ListChannelRenum();
        }

        private void ReadRec_st1()
        {
            int iterator = 16;
            for (int i = 0; i < recCountFromHeader_st1; i++)
            {
                // Same cutting rule as channels but with no extra tail, since satellite records
                // are not format-dependent here.
                int length = Service.FindEnd(dataRead_st1, iterator, Satellite.endPatt) + 4 - iterator;

                recRead_st1 = new byte[length];
                Array.Copy(dataRead_st1, iterator, recRead_st1, 0, length);
                iterator += length;
                listSatellite.Add(new Satellite(recRead_st1));
            }
        }

        private void MakeHeader_st1()
        {
            // Bytes 0..3 store the data size plus 12. The 12 covers the header bytes after this
            // length field: CRC, version and count.
            Array.Copy(Service.IntToHex32(Service.DataSize(listSatellite) + 12), 0, header_st1, 0, 4);

            // Record count at bytes 12..15, taken from the list as edited.
            Array.Copy(Service.IntToHex32(listSatellite.Count), 0, header_st1, 12, 4);

            // Computed only after length and count are in place, because CRCCalc is given the
            // header as well as the records.
            byte[] crc = Service.CRCCalc(header_st1, listSatellite);

            Array.Copy(crc, 0, header_st1, 4, 4);
        }

        private void MakeHeader_s1()
        {
            // Same rule as the satellite header: data size plus the 12 header bytes after the
            // length field.
            Array.Copy(Service.IntToHex32(Service.DataSize(listChannelS2) + 12), 0, header_s1, 0, 4);

            Array.Copy(Service.IntToHex32(listChannelS2.Count), 0, header_s1, 12, 4);

            // Version 13 for the two older formats and 14 for _2016_06_25, the same values
            // FileFormat maps back; for unknow the file's own bytes stay.
            switch (fileFormat)
            {
                case format._2016_04_30:
                    Array.Copy(Service.IntToHex32(13), 0, header_s1, 8, 4);
                    break;
                case format._2016_06_06:
                    Array.Copy(Service.IntToHex32(13), 0, header_s1, 8, 4);
                    break;
                case format._2016_06_25:
                    Array.Copy(Service.IntToHex32(14), 0, header_s1, 8, 4);
                    break;
            }

            byte[] crc = Service.CRCCalc(header_s1, listChannelS2);

            Array.Copy(crc, 0, header_s1, 4, 4);
        }

        /// <summary>
        /// Returns true only when both binary files and the XML were read; the read data is left in
        /// the static fields for the ReadHeader and ReadRec methods.
        /// </summary>
        private bool LoadFiles()
        {
            bool result = false;

            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                f.SelectedPath = path;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The lists are replaced with new ones, not cleared. The controls are given
                    // the new instances later through ReloadData. A load that fails puts the old
                    // lists and path back, so Save still writes what was loaded to where it came
                    // from.
                    BindingList<ChannelS2> oldChannelS2 = listChannelS2;
                    BindingList<Satellite> oldSatellite = listSatellite;
                    BindingList<Favorite> oldFavorite = listFavorite;
                    string oldPath = path;
                    listChannelS2 = new BindingList<ChannelS2>();
                    listSatellite = new BindingList<Satellite>();
                    listFavorite = new BindingList<Favorite>();

                    path = f.SelectedPath;
                    try
                    {
                        
                        // The file is read byte by byte into an array sized to the stream length;
                        // a missing file throws and is handled by the catch below.
                        using (BinaryReader reader = new BinaryReader(File.Open(path + "\\dvb_s_mw_s1", FileMode.Open)))
                        {
                            fileLength_s1 = (uint)reader.BaseStream.Length;
                            dataRead_s1 = new byte[fileLength_s1];
                            for (int i = 0; reader.BaseStream.Length > reader.BaseStream.Position; i++)
                            {
                                dataRead_s1[i] = reader.ReadByte();
                            }
                        }
                        
                        using (BinaryReader reader = new BinaryReader(File.Open(path + "\\dvb_s_mw_st1", FileMode.Open)))
                        {
                            fileLength_st1 = (uint)reader.BaseStream.Length;
                            dataRead_st1 = new byte[fileLength_st1];
                            for (int i = 0; reader.BaseStream.Length > reader.BaseStream.Position; i++)
                            {
                                dataRead_st1[i] = reader.ReadByte();
                            }
                        }
                        // Index 0 is a "---" entry with number 0; SaveFiles skips it when writing
                        // the names back.
                        listFavorite.Add(new Favorite("---", 0));
                        XmlDocument doc = new XmlDocument();
                        // With no resolver, the document does not fetch external DTDs or entities
                        // while loading.
                        doc.XmlResolver = null;
                        doc.Load(path + "\\dtv_preferences.xml");
                        XmlElement root = doc.DocumentElement;
                        foreach (XmlNode node in root)
                        {
                            if (node.Attributes.Count > 0)
                            {
                                XmlNode name = node.Attributes.GetNamedItem("name");
                                if (name.Value == "fav_list_name")
                                {
                                    // The stored text ends with '#', so the last piece is empty
                                    // and skipped. Example: "News#Sport#" splits into "News",
                                    // "Sport" and "", giving favorites 1 News and 2 Sport.
                                    string[] nameFav = node.InnerText.Split('#');
                                    for (int i = 0; i < nameFav.Length - 1; i++)
                                    {
                                        listFavorite.Add(new Favorite(nameFav[i], (uint)(i + 1)));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(K1_PLUS_EDITOR.Properties.Strings.exceptionLoadFiles + "\n\n " + ex.Message + "\n " + ex.StackTrace);
                        // Returns false on any read or parse error, so the caller does not touch
                        // the headers, the records or the menu state.
                        listChannelS2 = oldChannelS2;
                        listSatellite = oldSatellite;
                        listFavorite = oldFavorite;
                        path = oldPath;
                        return result;
                    }
                    // Reached only when no exception was thrown during the three reads.
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// FileMode.Truncate overwrites existing files only and throws when a file is missing; any
        /// error is shown in a message box and not rethrown.
        /// </summary>
        private void SaveFiles()
        {
            try
            {
                // save changed data
                using (BinaryWriter writer = new BinaryWriter(File.Open(path + "\\dvb_s_mw_s1", FileMode.Truncate)))
                {   
                    // first save header
                    writer.Write(header_s1);

                    // next save the other records
                    for (int i = 0; i < listChannelS2.Count; i++)
                    {
                        // Each record's bytes are written unchanged, after the header, in list
                        // order.
                        byte[] reco = listChannelS2[i].recData;
                        for (int j = 0; j < reco.Length; j++)
                        {
                            writer.Write(reco[j]);
                        }
                    }
                }

                // save changed data
                using (BinaryWriter writer = new BinaryWriter(File.Open(path + "\\dvb_s_mw_st1", FileMode.Truncate)))
                {
                    // first save header
                    writer.Write(header_st1);

                    // next save the other records
                    for (int i = 0; i < listSatellite.Count; i++)
                    {
                        byte[] reco = listSatellite[i].recData;
                        for (int j = 0; j < reco.Length; j++)
                        {
                            writer.Write(reco[j]);
                        }
                    }
                }

                // The XML is reloaded from disk and only the fav_list_name text is replaced, so
                // every other setting in the file is kept as it is.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path + "\\dtv_preferences.xml");
                XmlElement root = doc.DocumentElement;
                foreach (XmlNode node in root)
                {
                    if (node.Attributes.Count > 0)
                    {
                        XmlNode name = node.Attributes.GetNamedItem("name");
                        if (name.Value == "fav_list_name")
                        {
                            node.InnerText = "";
                            // Starts at 1 to skip the "---" entry. Example: favorites "---", News,
                            // Sport give "News#Sport#", which LoadFiles reads back as the same two
                            // names.
                            for (int i = 1; i < listFavorite.Count; i++)
                            {
                                node.InnerText = node.InnerText + listFavorite[i].name + "#";
                            }

                        }
                    }
                }
                doc.Save(path + "\\dtv_preferences.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks at the 64 bytes after the first channel record's end pattern: any non-zero byte
        /// means _2016_04_30; all zeros means a newer format, chosen by the header version (0x0D or
        /// 0x0E). Requires ReadHeader_s1 to have copied the version into header_s1 first.
        /// </summary>
        private format FileFormat()
        {
            int end = Service.FindEnd(dataRead_s1, 16, ChannelS2.endPatt) + 4;
            for (int i = end; i < end + 64; i++)
            {
                if (dataRead_s1[i] > 0x00)
                {
                    return format._2016_04_30;
                }
            }
            byte[] f = new byte[4];
            Array.Copy(header_s1, 8, f, 0, 4);
            uint version = Service.HexToInt(f);

            if (version == 0x0D)
            {
                return format._2016_06_06;
            }
            else if (version == 0x0E)
            {
                return format._2016_06_25;
            }
            else
            {
                return format.unknow;
            }
        }

        /// <summary>
        /// recNum is 0-based and set only in formats newer than _2016_04_30; recNumDataGrid is
        /// always 1-based. Example: three channels get recNum 0, 1, 2 and grid numbers 1, 2, 3, and
        /// the status shows 3.
        /// </summary>
        public void ListChannelRenum()
        {
            // new numbering
            uint j = 0;
            foreach (ChannelS2 el in listChannelS2)
            {
                if (fileFormat > format._2016_04_30)
                {
                    el.recNum = j;
                }
                j++;
                el.recNumDataGrid = (int)j;
            }
            toolStripStatusLabelCount.Text = listChannelS2.Count.ToString();
        }

        /// <summary>
        /// Satellites only get a 1-based grid number; their stored data is not touched.
        /// </summary>
        private void ListSatelliteRenum()
        {
            // new numbering
            uint j = 0;
            foreach (Satellite el in listSatellite)
            {
                j++;
                el.recNumDataGrid = (int)j;
            }
        }

        /// <summary>
        /// Checks the menu item of the saved culture (none if it matches no case) and sets menu,
        /// tab and window texts from the resources of the current UI culture.
        /// </summary>
        private void Translate()
        {
            switch (Settings.Default.CultureInfo)
            {
                case "en-us":
                    englishToolStripMenuItem.Checked = true;
                    break;
                case "ru-ru":
                    russianToolStripMenuItem.Checked = true;
                    break;
                case "de-de":
                    deutschToolStripMenuItem.Checked = true;
                    break;
            }
            fileToolStripMenuItem.Text = K1_PLUS_EDITOR.Properties.Strings.fileToolStripMenuItem;
            loadToolStripMenuItem.Text = K1_PLUS_EDITOR.Properties.Strings.loadToolStripMenuItem;
            saveToolStripMenuItem.Text = K1_PLUS_EDITOR.Properties.Strings.saveToolStripMenuItem;
            exitToolStripMenuItem.Text = K1_PLUS_EDITOR.Properties.Strings.exitToolStripMenuItem;
            helpToolStripMenuItem.Text = K1_PLUS_EDITOR.Properties.Strings.helpToolStripMenuItem;

            menuFavTemplate.Text = K1_PLUS_EDITOR.Properties.Strings.menuFavTemplate;
            menuFavTemplateSave.Text = K1_PLUS_EDITOR.Properties.Strings.menuFavTemplateSave;
            menuFavTemplateLoad.Text = K1_PLUS_EDITOR.Properties.Strings.menuFavTemplateLoad;

            tabPageChannels.Text = K1_PLUS_EDITOR.Properties.Strings.tabPageChannels;
            tabPageFavorites.Text = K1_PLUS_EDITOR.Properties.Strings.tabPageFavorites;
            tabPageSatellites.Text = K1_PLUS_EDITOR.Properties.Strings.tabPageSatellites;

            Text = K1_PLUS_EDITOR.Properties.Strings.formMain;
        }
    }
}
