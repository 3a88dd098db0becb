/*
 * These xUnit tests drive a Form1 window only through its controls, looked up by name. They type
 * into text boxes, pick combo indices and click buttons, then check the labels, text boxes and
 * rich text output. Message boxes raised by a click are read and closed by the Click helper. Each
 * test gets its own shown form, which is disposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LlenadoMatrizMetro.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        /// <summary>
        /// The form is shown because Button.PerformClick raises Click only when the button can be
        /// selected, which needs it visible.
        /// </summary>
        public Form1Tests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; a missing name throws on the empty array, and a
            // wrong control type fails the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Type(string name, string text) { Find<TextBox>(name).Text = text; }

        // Clicks a button and returns the text of every message box it showed, closing each one.
        private List<string> Click(string name)
        {
            var shown = new List<string>();
            // PerformClick blocks while a modal box runs its own message loop, and this timer
            // ticks inside that loop on the UI thread, every 50 ms, to close each box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The snapshot via ToList is needed because closing a box changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // The text is read from the box's non-public msgbox_text field; if that field
                    // is absent, GetField gives null and GetValue throws.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add((string)text.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            Find<Button>(name).PerformClick();
            timer.Dispose();
            return shown;
        }

        // Starts a station in Conexiones and adds each neighbour, as a user picks it in the combo.
        private void Connect(int station, params int[] neighbours)
        {
            Type("inicio", station.ToString());
            Click("button1");
            foreach (int n in neighbours)
            {
                // The combo index equals the station number, e.g. 134 is Santa Marta and 163 Peñón
                // Viejo.
                Find<ComboBox>("corresponde").SelectedIndex = n;
                Click("button2");
            }
        }

        private static string Row(Func<int, string> value)
        {
            // There are 195 stations, columns 0 to 194, and value renders column j including its
            // separator.
            return string.Concat(Enumerable.Range(0, 195).Select(value));
        }

        [Fact]
        public void SiguienteWritesTheStationsRowAndMovesToTheNext()
        {
            Type("inicio", "0");
            Click("button1");
            Assert.Equal("Acatitla", Find<Label>("estacion").Text);
            Find<ComboBox>("corresponde").SelectedIndex = 134;
            Click("button2");
            Assert.Equal("AGREGADA", Find<Label>("detalle").Text);
            Find<ComboBox>("corresponde").SelectedIndex = 163;
            // Picking another neighbour clears the AGREGADA note.
            Assert.Equal("", Find<Label>("detalle").Text);
            Click("button2");

            Click("matriz");

            string row = Row(j => (j == 134 || j == 163 ? "1" : "0") + ",");
            Assert.Equal("{" + row + "}; //Acatitla - 0\n", Find<RichTextBox>("richTextBox1").Text);
            Assert.Equal("Aculco", Find<Label>("estacion").Text);
            Assert.Equal("1", Find<TextBox>("contador").Text);
        }

        [Fact]
        public void SiguienteAfterTheLastStationWrapsToTheFirst()
        {
            Connect(0, 1);
            Connect(194);

            // Station 194 is the last, so Siguiente reports the end and wraps the counter to 0.
            Assert.Equal(new[] { "terminada" }, Click("matriz"));
            Assert.Equal("Acatitla", Find<Label>("estacion").Text);
            Assert.Equal("0", Find<TextBox>("contador").Text);
            Type("comprueba", "0");
            // Connections survive the wrap: the 0–1 link from the start is still listed.
            Assert.Equal(new[] { "Acatitla con Aculco" }, Click("button3"));
        }

        [Fact]
        public void ComprobarNamesEachConnectionInIndexOrder()
        {
            Connect(0, 163, 134);
            Type("comprueba", "0");

            // Names come in column order, so 134 precedes 163 although 163 was added first.
            Assert.Equal(new[] { "Acatitla con Peñón Viejo", "Acatitla con Santa Marta" }, Click("button3"));
        }

        [Fact]
        public void AceptarAsksEachConnectionsTimeThenWritesTheRow()
        {
            Connect(0, 134, 163);
            Type("cEmpezar1", "0");
            Click("bEmpezar1");
            Assert.Equal("De Acatitla a Peñón Viejo", Find<Label>("label1").Text);
            Type("ctiemposeg", "120");
            Click("button4");
            Assert.Equal("De Acatitla a Santa Marta", Find<Label>("label1").Text);
            Type("ctiemposeg", "90");
            Click("button4");

            // Here the comma precedes each column, unlike the matrix row, where it follows.
            string row = Row(j => "," + (j == 134 ? "120" : j == 163 ? "90" : "0"));
            Assert.Equal("distancias[0]= new Array(" + row + "); <!--Acatitla - 0\n", Find<RichTextBox>("cMatriz").Text);
            Assert.Equal("1", Find<TextBox>("cEmpezar1").Text);

            // A new start looks from the first column, and a station with no connection doesn't crash.
            Connect(134, 0);
            Type("cEmpezar1", "134");
            Click("bEmpezar1");
            Assert.Equal("De Peñón Viejo a Acatitla", Find<Label>("label1").Text);
            Type("cEmpezar1", "5");
            // Station 5 has no connection in this test.
            Click("bEmpezar1");
        }

        [Fact]
        public void LimpiarEmptiesTheOutputAndTheLastStationEndsTheTimes()
        {
            Connect(0, 134);
            Type("cEmpezar1", "0");
            Click("bEmpezar1");
            // Accepting with an empty time box still advances, and Limpiar then clears the output.
            Click("button4");
            Click("button5");
            Assert.Equal("", Find<RichTextBox>("cMatriz").Text);

            Connect(194, 3);
            Type("cEmpezar1", "194");
            Click("bEmpezar1");
            Type("ctiemposeg", "60");

            // Finishing station 194 shows the end message and still writes its row.
            Assert.Equal(new[] { "Terminaste" }, Click("button4"));
            string row = Row(j => "," + (j == 3 ? "60" : "0"));
            Assert.Equal("distancias[194]= new Array(" + row + "); <!--Zócalo - 194\n", Find<RichTextBox>("cMatriz").Text);
        }
    }
}
