namespace K1_PLUS_EDITOR
{
    /// <summary>
    /// Layout of one channel grid column: which column it is, its title, cell type, width and
    /// whether it can be edited.
    /// </summary>
    class LayoutColumn
    {
        /// <summary>
        /// The columns in the order the channel grid adds them; the integer value is the column
        /// index.
        /// </summary>
        public enum _enColumns
        {
            number, tv_radio, channel_name,
            favorite_1, favorite_2, favorite_3, favorite_4, favorite_5,
            favorite_6, favorite_7, favorite_8, favorite_9, favorite_10,
            latitude, satellite_name, frequency, symbol_rate, sid, vpid, apid, hd, scramble
        }
        public enum _enColumnTypes { text, checkbox, combobox }

        public _enColumns enColumnID;
        public string title;
        public _enColumnTypes enColumnType;
        public int nWidth;
        public bool readOnly;

        public LayoutColumn(_enColumns _enColumnID, string _title, _enColumnTypes _enColumnType, int _nWidth, bool _readOnly)
        {
            enColumnID = _enColumnID;
            title = _title;
            enColumnType = _enColumnType;
            nWidth = _nWidth;
            readOnly = _readOnly;
        }
    }
}
