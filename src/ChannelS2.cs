/*
 * Wraps one raw channel record and exposes its fields as properties for display and editing, along
 * with the favourite-template import and export built on it. Most fields sit at fixed offsets
 * before idx_endPatt, an anchor derived from the record length and FormMain.fileFormat. The name,
 * video PID and audio tracks are located from the name length in byte 1. Satellite and transponder
 * details come from FormMain.listSatellite through two index bytes in the record. TemplateFavorite
 * saves favourite names and the match keys of favourited channels to XML through the Xml* classes.
 * On load, it copies favourite masks and lock flags back to matching channels and moves those
 * channels to the front.
 */
namespace K1_PLUS_EDITOR
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Properties read and write recData in place, except recNumDataGrid and recMarkDelete, which
    /// live only in this object.
    /// </summary>
    public class ChannelS2
    {
        /// <summary>
        /// Record bytes: byte 1 is the name length and the name starts at byte 5. Outside format
        /// _2016_04_30, the last two bytes hold recNum.
        /// </summary>
        public byte[] recData;
        public static byte[] endPatt = new byte[] { 0, 0, 0x3f, 0xff };
        /// <summary>
        /// Scratch buffer used by the recName setter while the record is rebuilt; it still holds
        /// the last rebuilt bytes afterwards.
        /// </summary>
        public byte[] recDataTemp;
        /// <summary>
        /// Anchor for the fixed-offset fields. It must be recomputed whenever recData changes
        /// length, as the recName setter does.
        /// </summary>
        public int idx_endPatt;
        private int _recNumDataGrid;
        private BindingList<string> _listAudioLayer;
        private bool _recMarkDelete;

        public ChannelS2(byte[] _recData)
        {
            // Copies the bytes, so later changes to the caller's array do not reach this record.
            this.recData = new byte[_recData.Length];
            Array.Copy(_recData, 0, this.recData, 0, _recData.Length);
            this.idx_endPatt = this.recData.Length;
            // In every format except _2016_04_30 the record carries a 66-byte tail, so the field
            // anchor sits 66 bytes before the end. A 200-byte record gives idx_endPatt 134.
            if (FormMain.fileFormat != FormMain.format._2016_04_30)
            {
                this.idx_endPatt -= 66;
            }
        }

        public int recNumDataGrid
        {
            get
            {
                return this._recNumDataGrid;
            }
            set
            {
                this._recNumDataGrid = value;
            }
        }

        /// <summary>
        /// The number lives in the last two bytes, inside the 66-byte tail that the anchor skips;
        /// in format _2016_04_30 the getter returns 0 without reading them.
        /// </summary>
        public uint recNum
        {
            get
            {
                if (FormMain.fileFormat != FormMain.format._2016_04_30)
                {
                    byte[] dst = new byte[2];
                    Array.Copy(this.recData, this.recData.Length - 2, dst, 0, 2);
                    return Service.HexToInt(dst);
                }
                return 0;
            }
            set
            {
                // The ushort cast keeps only the low 16 bits, so 65536 would be stored as 0.
                byte[] src = Service.IntToHex16((ushort) value);
                Array.Copy(src, 0, this.recData, this.recData.Length - 2, 2);
            }
        }

        public string recType
        {
            get
            {
                // The type byte sits 17 before the anchor. 0 means TV, 1 means radio, and any
                // other value shows as "U".
                if (this.recData[this.idx_endPatt - 17] == 0)
                {
                    return "TV";
                }
                if (this.recData[this.idx_endPatt - 17] == 1)
                {
                    return "R";
                }
                return "U";
            }
        }

        public string recName
        {
            get
            {
                // Decodes recData[1] bytes as UTF-8, starting at offset 5; a length byte of 0
                // gives an empty name.
                return Encoding.UTF8.GetString(this.recData, 5, this.recData[1]);
            }
            set
            {
                byte[] bytes = Encoding.UTF8.GetBytes(value);
                // The new record is the old length minus the old name length plus the new name's
                // UTF-8 byte count. Example: a 100-byte record with a 4-byte name, renamed to a
                // 6-byte name, becomes 102 bytes.
                this.recDataTemp = new byte[(this.recData.Length - this.recData[1]) + bytes.Length];
                // Bytes 0 to 4 are copied from the old record, then byte 1 takes the new length.
                Array.Copy(this.recData, this.recDataTemp, 5);
                this.recDataTemp[1] = (byte) bytes.Length;
                Array.Copy(bytes, 0, this.recDataTemp, 5, bytes.Length);
                // Copies everything after the old name, from old offset recData[1]+5 to the end,
                // behind the new name; in the example 91 bytes move from offset 9 to offset 11.
                Array.Copy(this.recData, this.recData[1] + 5, this.recDataTemp, 5 + bytes.Length, this.recDataTemp.Length - (5 + bytes.Length));
                // recData becomes a new array, so a reference held to the old array no longer
                // reflects this record.
                this.recData = new byte[this.recDataTemp.Length];
                Array.Copy(this.recDataTemp, this.recData, this.recDataTemp.Length);
                // The anchor follows the new length, so the fixed-offset fields still point at the
                // same tail bytes as before the rename.
                this.idx_endPatt = this.recData.Length;
                if (FormMain.fileFormat != FormMain.format._2016_04_30)
                {
                    this.idx_endPatt -= 66;
                }
            }
        }

        /// <summary>
        /// recFav1 to recFav10 each map to one bit of numFav: bit n-1 for recFavn, so recFav10 is
        /// 0x200. Every set is a read-modify-write of the two-byte field that leaves the other bits
        /// unchanged.
        /// </summary>
        public bool recFav1
        {
            get
            {
                return ((this.numFav & 1) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 1;
                }
                else
                {
                    this.numFav &= ~1;
                }
            }
        }

        public bool recFav10
        {
            get
            {
                return ((this.numFav & 0x200) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x200;
                }
                else
                {
                    this.numFav &= ~0x200;
                }
            }
        }

        public bool recFav2
        {
            get
            {
                return ((this.numFav & 2) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 2;
                }
                else
                {
                    this.numFav &= ~2;
                }
            }
        }

        public bool recFav3
        {
            get
            {
                return ((this.numFav & 4) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 4;
                }
                else
                {
                    this.numFav &= ~4;
                }
            }
        }

        public bool recFav4
        {
            get
            {
                return ((this.numFav & 8) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 8;
                }
                else
                {
                    this.numFav &= ~8;
                }
            }
        }

        public bool recFav5
        {
            get
            {
                return ((this.numFav & 0x10) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x10;
                }
                else
                {
                    this.numFav &= ~0x10;
                }
            }
        }

        public bool recFav6
        {
            get
            {
                return ((this.numFav & 0x20) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x20;
                }
                else
                {
                    this.numFav &= ~0x20;
                }
            }
        }

        public bool recFav7
        {
            get
            {
                return ((this.numFav & 0x40) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x40;
                }
                else
                {
                    this.numFav &= ~0x40;
                }
            }
        }

        public bool recFav8
        {
            get
            {
                return ((this.numFav & 0x80) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x80;
                }
                else
                {
                    this.numFav &= ~0x80;
                }
            }
        }

        public bool recFav9
        {
            get
            {
                return ((this.numFav & 0x100) != 0);
            }
            set
            {
                if (value)
                {
                    this.numFav |= 0x100;
                }
                else
                {
                    this.numFav &= ~0x100;
                }
            }
        }

        /// <summary>
        /// Reads the same two bytes as numFav, but returns a value only when it is 0 or a single
        /// bit from 0x01 to 0x80. A mask with several bits, such as 0x03, or a bit above 0x80, such
        /// as 0x200, yields 0.
        /// </summary>
        private uint recFav
        {
            get
            {
                byte[] dst = new byte[2];
                Array.Copy(this.recData, this.idx_endPatt - 10, dst, 0, 2);
                uint num = Service.HexToInt(dst);
                switch (num)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 4:
                    case 8:
                    case 0x10:
                    case 0x20:
                    case 0x40:
                    case 0x80:
                        return num;
                }
                return 0;
            }
            set
            {
                // Writes the low 16 bits to the same place as the numFav setter.
                byte[] src = Service.IntToHex16((ushort) value);
                Array.Copy(src, 0, this.recData, this.idx_endPatt - 10, 2);
            }
        }

        internal bool recChannelLocked
        {
            get
            {
                // Only a byte of exactly 1 reads as locked; the setter stores 1 or 0, so any other
                // stored value reads as unlocked until it is rewritten.
                return (this.recData[this.idx_endPatt - 14] == 1);
            }
            set
            {
                this.recData[this.idx_endPatt - 14] = value ? ((byte) 1) : ((byte) 0);
            }
        }

        public bool recHD
        {
            get
            {
                // Read-only flag at anchor-16; only the value 1 counts as HD.
                return (this.recData[this.idx_endPatt - 16] == 1);
            }
        }

        internal byte recNumTransponder
        {
            get
            {
                // Index into the satellite's listTransponder, paired with recNumSat at anchor-24.
                // Both are single bytes, so each index ranges from 0 to 255.
                return this.recData[this.idx_endPatt - 23];
            }
        }

        internal string strFrequency
        {
            get
            {
                // Resolves the transponder through both index bytes and shows its frequency as
                // plain text.
                return string.Format("{0}", FormMain.listSatellite[this.recNumSat].listTransponder[this.recNumTransponder].freq);
            }
        }

        internal byte recNumSat
        {
            get
            {
                // Index into FormMain.listSatellite, used by every satellite and transponder
                // lookup in this class.
                return this.recData[this.idx_endPatt - 24];
            }
        }

        public bool recScramble
        {
            get
            {
                // Read-only flag at anchor-15; only the value 1 counts as scrambled.
                return (this.recData[this.idx_endPatt - 15] == 1);
            }
        }

        /// <summary>
        /// Kept only in this object and never written into recData.
        /// </summary>
        internal bool recMarkDelete
        {
            get
            {
                return this._recMarkDelete;
            }
            set
            {
                this._recMarkDelete = value;
            }
        }

        public string satLatitude
        {
            get
            {
                return FormMain.listSatellite[this.recNumSat].recLatitude;
            }
        }

        public string satName
        {
            get
            {
                return FormMain.listSatellite[this.recNumSat].recName;
            }
        }

        public string transFreq
        {
            get
            {
                // Appends the polarisation: polar 0 shows as R(V), and any other value shows as
                // L(H).
                return string.Format("{0} {1}", FormMain.listSatellite[this.recNumSat].listTransponder[this.recNumTransponder].freq, (FormMain.listSatellite[this.recNumSat].listTransponder[this.recNumTransponder].polar == 0) ? "R(V)" : "L(H)");
            }
        }

        public uint transSymbolRate
        {
            get
            {
                // Symbol rate comes from the transponder entry, not from the record bytes.
                return FormMain.listSatellite[this.recNumSat].listTransponder[this.recNumTransponder].speed;
            }
        }

        public uint recSID
        {
            get
            {
                // Two bytes at anchor-30, decoded with Service.HexToInt.
                byte[] dst = new byte[2];
                Array.Copy(this.recData, this.idx_endPatt - 30, dst, 0, 2);
                return Service.HexToInt(dst);
            }
        }

        /// <summary>
        /// The two bytes right after the name form the video PID, with the first byte high. With a
        /// 4-byte name these are bytes 9 and 10, and values 0x01 and 0x00 give 256.
        /// </summary>
        public int VPID
        {
            get
            {
                int vpid = this.recData[this.recData[1] + 5] << 8;
                return (vpid + this.recData[this.recData[1] + 6]);
            }
        }

        /// <summary>
        /// Walks the audio track table after the video PID. Byte recData[1]+8 counts 4-byte entries
        /// to skip, and the byte after them gives the track count. Each track is 7 bytes: PID with
        /// the high byte first, a codec byte, three ASCII language bytes, and a byte whose nonzero
        /// value ends the walk early. Example: with a 4-byte name and a skip count of 2, nSkip is
        /// 8, the count is read at offset 21, and tracks start at 22, 29 and so on.
        /// </summary>
        public string listAPIDs
        {
            get
            {
                string text = "";
                int idx_count = this.recData[1] + 9;
                int nSkip = 0;
                if (this.recData[this.recData[1] + 8] != 0)
                {
                    nSkip = this.recData[this.recData[1] + 8] * 4;
                }
                for (int i = 0; i < this.recData[idx_count + nSkip]; i++)
                {
                    int idx_track = this.recData[1] + 10 + nSkip;
                    idx_track += i * 7;
                    int pid = this.recData[idx_track] << 8;
                    pid += this.recData[idx_track + 1];
                    string codec = "";
                    // Codec byte 1 shows as mpeg, 2 as ac3, and anything else as ???.
                    switch (this.recData[idx_track + 2])
                    {
                        case 1:
                            codec = "mpeg";
                            break;

                        case 2:
                            codec = "ac3";
                            break;

                        default:
                            codec = "???";
                            break;
                    }
                    string language = Encoding.ASCII.GetString(this.recData, idx_track + 3, 3);
                    // Three zero bytes mean no language is set and show as ---.
                    if (language == "\0\0\0")
                    {
                        language = "---";
                    }
                    text = text + string.Format("{0} | {1} | {2}\n", pid, language, codec);
                    if (this.recData[idx_track + 6] != 0)
                    {
                        break;
                    }
                }
                // Lines are joined by \n and only the trailing one is trimmed, so a count of 0
                // yields an empty string.
                return text.TrimEnd(new char[] { '\n' });
            }
        }

        /// <summary>
        /// Same walk as listAPIDs, but it fills one reused BindingList that is cleared on every
        /// read, so a list returned earlier changes too. Its entries keep their trailing \n.
        /// </summary>
        internal BindingList<string> listAudioLayer
        {
            get
            {
                if (null == this._listAudioLayer)
                {
                    this._listAudioLayer = new BindingList<string>();
                }
                this._listAudioLayer.Clear();
                int idx_count = this.recData[1] + 9;
                int nSkip = 0;
                if (this.recData[this.recData[1] + 8] != 0)
                {
                    nSkip = this.recData[this.recData[1] + 8] * 4;
                }
                for (int i = 0; i < this.recData[idx_count + nSkip]; i++)
                {
                    int idx_track = this.recData[1] + 10 + nSkip;
                    idx_track += i * 7;
                    int pid = this.recData[idx_track] << 8;
                    pid += this.recData[idx_track + 1];
                    string codec = "";
                    switch (this.recData[idx_track + 2])
                    {
                        case 1:
                            codec = "mpeg";
                            break;

                        case 2:
                            codec = "ac3";
                            break;

                        default:
                            codec = "???";
                            break;
                    }
                    string language = Encoding.ASCII.GetString(this.recData, idx_track + 3, 3);
                    if (language == "\0\0\0")
                    {
                        language = "---";
                    }
                    this._listAudioLayer.Add(string.Format("{0} | {1} | {2}\n", pid, language, codec));
                    if (this.recData[idx_track + 6] != 0)
                    {
                        break;
                    }
                }
                return this._listAudioLayer;
            }
        }

        internal int recDefaultAudioLayer
        {
            get
            {
                // Single byte at anchor-22; the setter keeps only the low 8 bits of the value.
                return this.recData[this.idx_endPatt - 22];
            }
            set
            {
                this.recData[this.idx_endPatt - 22] = (byte) value;
            }
        }

        public string recPID
        {
            get
            {
                byte[] dst = new byte[2];
                Array.Copy(this.recData, this.idx_endPatt - 50, dst, 0, 2);
                // Shown as four uppercase hex digits, so a value of 511 becomes 01FF.
                return string.Format("{0:X04}", Service.HexToInt(dst));
            }
        }

        /// <summary>
        /// Bit mask of favourite groups in the two bytes at anchor-10. The recFav flags, XmlChannel
        /// and LoadXML all read or write this field.
        /// </summary>
        internal int numFav
        {
            get
            {
                byte[] dst = new byte[2];
                Array.Copy(this.recData, this.idx_endPatt - 10, dst, 0, 2);
                return (int) Service.HexToInt(dst);
            }
            set
            {
                byte[] src = Service.IntToHex16((ushort) value);
                Array.Copy(src, 0, this.recData, this.idx_endPatt - 10, 2);
            }
        }
    }

    /// <summary>
    /// A named favourite group: num is its 1-based number, and id is the matching bit in
    /// ChannelS2.numFav.
    /// </summary>
    public class Favorite
    {
        internal string nameFav;
        internal uint numFav;

        public Favorite(string name, uint num)
        {
            this.nameFav = name;
            this.numFav = num;
        }

        public string name
        {
            get
            {
                return this.nameFav;
            }
            set
            {
                this.nameFav = value;
            }
        }

        public uint id
        {
            get
            {
                if (this.numFav == 0)
                {
                    return 0;
                }
                // Maps num to its bit: num 3 gives 1 << 2 = 4, the bit that recFav3 tests.
                return 1u << (int) (this.numFav - 1);
            }
        }

        public uint num
        {
            get
            {
                return this.numFav;
            }
            set
            {
                this.numFav = value;
            }
        }
    }

    /// <summary>
    /// The constructor's lists feed SaveXML, while LoadXML works on the BindingLists passed to it
    /// rather than on these fields.
    /// </summary>
    internal class TemplateFavorite
    {
        private List<Favorite> listFavorite;
        private List<Satellite> listSatellite;
        private List<ChannelS2> listChannelS2;

        public TemplateFavorite(List<Favorite> listFavorite, List<Satellite> listSatellite, List<ChannelS2> listChannelS2)
        {
            this.listFavorite = listFavorite;
            this.listSatellite = listSatellite;
            this.listChannelS2 = listChannelS2;
        }

        public TemplateFavorite()
        {
            this.listFavorite = new List<Favorite>();
            this.listSatellite = new List<Satellite>();
            this.listChannelS2 = new List<ChannelS2>();
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled. Favourite names are applied by using each saved
        /// nPos as an index into listFavorite. Then, for each saved channel in file order, the
        /// first channel with the same frequency, symbol rate, SID and VPID takes the saved
        /// favourite mask and lock flag. It is moved to idx_insert, so matched channels end up at
        /// the top in template order.
        /// </summary>
        internal void LoadXML(ref BindingList<Favorite> listFavorite, ref BindingList<Satellite> listSatellite, ref BindingList<ChannelS2> listChannelS2)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            dialog.FilterIndex = 1;
            dialog.InitialDirectory = K1_PLUS_EDITOR.Properties.Settings.Default.pathInitialDirectoryTemplate;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                XmlTemplate xmlTemplate;
                XmlSerializer serializer = new XmlSerializer(typeof(XmlTemplate));
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are ignored, and with no resolver no external resources are fetched while
                // the file is read.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (StreamReader reader = new StreamReader(dialog.FileName))
                {
                    xmlTemplate = (XmlTemplate) serializer.Deserialize(XmlReader.Create(reader, settings));
                }
                foreach (XmlFavorite favorite in xmlTemplate.listXmlFavorite)
                {
                    listFavorite[(int) favorite.nPos].name = favorite.name;
                }
                // Counts the channels already moved to the front and marks where the next match is
                // inserted.
                int idx_insert = 0;
                int idx_next = 0;
                foreach (XmlChannel channel in xmlTemplate.listXmlChannel)
                {
                    idx_next = 0;
                    foreach (ChannelS2 cha in listChannelS2)
                    {
                        // idx_next is already advanced past the match. After the insert at
                        // idx_insert (which is always at or before the match), the original item
                        // sits at index idx_next, so RemoveAt(idx_next) drops the old copy.
                        // Breaking out right away avoids enumerating the list after it has been
                        // modified.
                        idx_next++;
                        if (((channel.freq == FormMain.listSatellite[cha.recNumSat].listTransponder[cha.recNumTransponder].freq) && (channel.symbolRate == cha.transSymbolRate)) && ((channel.sid == cha.recSID) && (channel.vpid == cha.VPID)))
                        {
                            cha.numFav = channel.numFav;
                            cha.recChannelLocked = channel.recChannelLocked;
                            listChannelS2.Insert(idx_insert++, cha);
                            listChannelS2.RemoveAt(idx_next);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every favourite, but only channels whose numFav is above 0, since only those
        /// carry favourite data.
        /// </summary>
        internal void SaveXML()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            dialog.FileName = "K1plusTemplateFavorite.xml";
            dialog.FilterIndex = 1;
            dialog.InitialDirectory = K1_PLUS_EDITOR.Properties.Settings.Default.pathInitialDirectoryTemplate;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Stores the file's folder as the next initial directory.
                K1_PLUS_EDITOR.Properties.Settings.Default.pathInitialDirectoryTemplate = Path.GetDirectoryName(dialog.FileName);
                XmlTemplate xmlTemplate = new XmlTemplate();
                foreach (Favorite favorite in this.listFavorite)
                {
                    XmlFavorite xmlFav = new XmlFavorite(favorite);
                    xmlTemplate.AddFav(xmlFav);
                }
                foreach (ChannelS2 cha in this.listChannelS2)
                {
                    XmlChannel xmlCha = new XmlChannel(cha);
                    // A mask of 0 means the channel is in no favourite group, so it is left out of
                    // the file.
                    if (xmlCha.numFav > 0)
                    {
                        xmlTemplate.AddChannel(xmlCha);
                    }
                }
                XmlSerializer serializer = new XmlSerializer(typeof(XmlTemplate));
                using (TextWriter writer = new StreamWriter(dialog.FileName))
                {
                    serializer.Serialize(writer, xmlTemplate);
                }
            }
        }
    }

    /// <summary>
    /// Serialisable snapshot of one channel. LoadXML matches on freq, symbolRate, sid and vpid and
    /// restores numFav and recChannelLocked; it does not read nPos, name or polar.
    /// </summary>
    public class XmlChannel
    {
        public int nPos;
        public string name;
        public int numFav;
        public uint freq;
        public uint polar;
        public uint symbolRate;
        public uint sid;
        public int vpid;
        public bool recChannelLocked;

        /// <summary>
        /// A public parameterless constructor lets XmlSerializer create instances while reading.
        /// </summary>
        public XmlChannel()
        {
        }

        public XmlChannel(ChannelS2 cha)
        {
            this.nPos = cha.recNumDataGrid;
            this.name = cha.recName;
            this.numFav = cha.numFav;
            this.freq = FormMain.listSatellite[cha.recNumSat].listTransponder[cha.recNumTransponder].freq;
            this.polar = FormMain.listSatellite[cha.recNumSat].listTransponder[cha.recNumTransponder].polar;
            this.symbolRate = cha.transSymbolRate;
            this.sid = cha.recSID;
            this.vpid = cha.VPID;
            this.recChannelLocked = cha.recChannelLocked;
        }
    }

    public class XmlFavorite
    {
        public uint nPos;
        public string name;

        public XmlFavorite()
        {
        }

        public XmlFavorite(Favorite fav)
        {
            // nPos holds the favourite number, which LoadXML uses as an index into the favourite
            // list.
            this.nPos = fav.num;
            this.name = fav.name;
        }
    }

    /// <summary>
    /// Root object of the template XML; XmlSerializer writes its two public lists as child
    /// elements.
    /// </summary>
    public class XmlTemplate
    {
        public List<XmlFavorite> listXmlFavorite;
        public List<XmlChannel> listXmlChannel;

        public XmlTemplate()
        {
            this.listXmlFavorite = new List<XmlFavorite>();
            this.listXmlChannel = new List<XmlChannel>();
        }

        internal void AddChannel(XmlChannel xmlCha)
        {
            this.listXmlChannel.Add(xmlCha);
        }

        internal void AddFav(XmlFavorite xmlFav)
        {
            this.listXmlFavorite.Add(xmlFav);
        }
    }
}
