namespace K1_PLUS_EDITOR
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Wraps one raw satellite record of dvb_s_mw_st1. The fields after the name start at
    /// p = name length + 5: orbital position (2), east/west (1), LNB low (2) and high (2)
    /// frequency, transponder count (1), then 5 bytes a transponder. recData stays as read, so
    /// the record is written back unchanged.
    /// </summary>
    public class Satellite
    {
        public byte[] recData;
        public static byte[] endPatt = new byte[] { 0, 0, 0x3f, 0xff };
        private int _recNumDataGrid;
        internal List<Transponder> listTransponder;

        public Satellite(byte[] _recData)
        {
            this.recData = new byte[_recData.Length];
            Array.Copy(_recData, 0, this.recData, 0, _recData.Length);
            this.listTransponder = new List<Transponder>();
            int pos = this.idx_Data + 8;
            for (int i = 0; i < this.recData[this.idx_Data + 7]; i++, pos += 5)
            {
                Transponder trans = new Transponder(this.ReadUInt16(pos), this.ReadUInt16(pos + 2), this.recData[pos + 4]);
                trans.recNumDataGrid = i + 1;
                this.listTransponder.Add(trans);
            }
        }

        private int idx_Data
        {
            get
            {
                return this.recData[1] + 5;
            }
        }

        private uint ReadUInt16(int pos)
        {
            byte[] dst = new byte[2];
            Array.Copy(this.recData, pos, dst, 0, 2);
            return Service.HexToInt(dst);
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

        public string recName
        {
            get
            {
                return Encoding.UTF8.GetString(this.recData, 5, this.recData[1]);
            }
        }

        /// <summary>
        /// Orbital position in tenths of a degree with its side: 192 east gives "19.2E".
        /// </summary>
        public string recLatitude
        {
            get
            {
                uint pos = this.ReadUInt16(this.idx_Data);
                return string.Format("{0}.{1}{2}", pos / 10, pos % 10, (this.recData[this.idx_Data + 2] == 0) ? "E" : "W");
            }
        }

        public uint recLowFrequency
        {
            get
            {
                return this.ReadUInt16(this.idx_Data + 3);
            }
        }

        public uint recHighFrequency
        {
            get
            {
                return this.ReadUInt16(this.idx_Data + 5);
            }
        }
    }
}
