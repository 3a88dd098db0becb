using System.Windows.Forms;

namespace LlenadoMatrizMetro
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Fixed at 195 entries, so valid indexes run from 0 to 194.
        /// </summary>
        private string[] nombres = new string[195];
        /// <summary>
        /// Square 195 by 195 array of doubles, so both indexes run from 0 to 194, and every cell
        /// starts at 0.
        /// </summary>
        private double[,] distanciasteoricas = new double[195, 195];
    }
}
