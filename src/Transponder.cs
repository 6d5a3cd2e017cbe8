using System.Windows.Forms;

namespace K1_PLUS_EDITOR
{
    /// <summary>
    /// One transponder, built from frequency, speed and polarization. recNumDataGrid is set apart
    /// from the constructor.
    /// </summary>
    class Transponder 
    {
        private int _recNumDataGrid;
        public int recNumDataGrid
        {
            get { return _recNumDataGrid; }
            set { _recNumDataGrid = value; }
        }
        /// <summary>
        /// Initializes an instance of <see cref="Transponder"/> with the specified frequency, speed, and polar values.
        /// </summary>
        /// <param name="_freq">The frequency value.</param>
        /// <param name="_speed">The speed value.</param>
        /// <param name="_polar">The polar value.</param>
        public Transponder(uint _freq, uint _speed, byte _polar)
        {
            freq = _freq;
            speed = _speed;
            polar = _polar;
        }
        uint freqValue;
        public uint freq
        {
            get { return freqValue; }
            set { freqValue = value; }
        }
        uint speedValue;
        public uint speed
        {
            get { return speedValue; }
            set { speedValue = value; }
        }
        byte polarValue;

        public byte polar
        {
            get { return polarValue; }
            set { polarValue = value; }
        }
    }
}
