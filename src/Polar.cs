/*
 * Wraps a one-byte polarization id, exposed read-only, and supplies the label shown for it.
 */
using System.Windows.Forms;

namespace K1_PLUS_EDITOR
{
    class Polar
    {

        /// <summary>
        /// Init Polar
        /// </summary>
        /// <param name="_idPolar">0=Vert/R; 1=Horiz/L</param>
        public Polar(byte _idPolar)
        {
            idPolar = _idPolar;
        }
        private byte idPolar;
        public byte id
        {
            get { return idPolar; }
        }
        public string name
        {
            get
            {
                // Only 0 gives R(V); 1 and every other byte, such as 5, fall through to L(H).
                if (idPolar == 0) return "R(V)";
                return "L(H)";
            }
        }
    }
}
