using System.Windows.Forms;

namespace LlenadoMatrizMetro
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Fixed at 90 entries, so valid indexes run from 0 to 89.
        /// </summary>
        private string[] nombres = new string[90];
        /// <summary>
        /// Square 90 by 90 array of doubles, so both indexes run from 0 to 89, and every cell
        /// starts at 0.
        /// </summary>
        private double[,] distanciasteoricas = new double[90, 90];
        private Label estacion;
        private ComboBox corresponde;
        private Button button1;
        private TextBox inicio;
        private Button button2;
        private Button matriz;
        private RichTextBox richTextBox1;
        private Label detalle;
        private TextBox contador;
        private Button button3;
        private TextBox comprueba;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox cEmpezar1;
        private Button button4;
        private Button bEmpezar1;
        private TextBox ctiemposeg;
        private Label label1;
        private RichTextBox cMatriz;
        private Button button5;
    }
}
