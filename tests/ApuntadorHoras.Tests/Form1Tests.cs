/*
 * Drives Form1 and its Proyecto controls the way a user would, then checks the panel order, stored
 * hours, formatted texts and timer state. Helpers add projects through the Añadir button, click
 * child buttons by name, and raise protected event methods through reflection for focus loss,
 * timer ticks and drag-drop. Expected strings use decimal commas because the form sets the es-ES
 * culture.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApuntadorHoras.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh form that Dispose
        /// releases afterwards.
        /// </summary>
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Shown so that handles and layout exist; PerformClick does nothing on a control that
            // cannot be selected, and PointToScreen needs a handle.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private Proyecto anadir(string nombre)
        {
            form.nombreNuevoProyecto.Text = nombre;
            form.anadirProyecto.PerformClick();
            // New projects are appended, so the last child is the one just added.
            return (Proyecto)form.flowLayoutPanel1.Controls[form.flowLayoutPanel1.Controls.Count - 1];
        }

        private static void lanzar(object control, string evento, EventArgs e)
        {
            // Calls a protected On* method by name on the runtime type, raising the event as if
            // Windows had sent it.
            control.GetType().GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Finds a child control of the project by its Name, such as "Pin", "Start" or
        /// "borrarActivs".
        /// </summary>
        private static void pulsar(Proyecto proyecto, string boton)
        {
            ((Button)proyecto.Controls[boton]).PerformClick();
        }

        private static void escribirTiempo(Proyecto proyecto, string texto)
        {
            proyecto.TiempoProyecto.Text = texto;
            // The typed text is expected to take effect on focus loss, so the test raises
            // LostFocus after setting it.
            lanzar(proyecto.TiempoProyecto, "OnLostFocus", EventArgs.Empty);
        }

        private int indice(Proyecto proyecto)
        {
            return form.flowLayoutPanel1.Controls.GetChildIndex(proyecto);
        }

        [Fact]
        public void anadirAgregaProyectoYNombreEnBlancoNinguno()
        {
            Proyecto a = anadir("Alfa");
            Assert.Equal("Alfa", a.NombreProyecto.Text);
            Assert.Equal("", form.nombreNuevoProyecto.Text);
            anadir("   ");
            Assert.Single(form.flowLayoutPanel1.Controls);
        }

        [Fact]
        public void startStopUnoALaVezYElTotalSigue()
        {
            Proyecto a = anadir("A"), b = anadir("B"), c = anadir("C");
            pulsar(a, "Pin");
            pulsar(c, "Start");
            Assert.Equal("Stop", c.Controls["Start"].Text);
            // With A pinned at index 0, the started project C is expected just after the pinned
            // ones.
            Assert.Equal(1, indice(c));
            Assert.True(form.timer1.Enabled);
            pulsar(b, "Start");
            Assert.False(c.Started);
            Assert.Equal("Start", c.Controls["Start"].Text);
            Assert.Equal(1, indice(b));
            // Trace: a holds 0.5 h; b is running and receives 3600 s = 1 h; c is stopped and stays
            // 0; the total is 0.5 + 1 + 0 = "1,50".
            escribirTiempo(a, "0,5");
            form.actualizarHoras(3600);
            Assert.Equal(1f, b.tiempoDedicado, 3);
            Assert.Equal(0f, c.tiempoDedicado);
            Assert.Equal("1,00", b.TiempoProyecto.Text);
            Assert.Equal("1,50", form.HorasTrabajo.Text);
            pulsar(b, "Start");
            Assert.False(form.timer1.Enabled);
        }

        [Fact]
        public void elRelojCuentaSegundosEnterosYGuardaElResto()
        {
            Proyecto a = anadir("A");
            pulsar(a, "Start");
            // Trace: 5400.5 s elapsed is truncated to 5400 s, which is 1.5 h; the leftover 0.5 s
            // plus the time since then keeps the gap between 0.5 and 1 s.
            form.ultimaCuenta = DateTime.UtcNow.AddSeconds(-5400.5);
            lanzar(form.timer1, "OnTick", EventArgs.Empty);
            Assert.Equal(1.5f, a.tiempoDedicado, 3);
            Assert.Equal("1,50", form.HorasTrabajo.Text);
            Assert.InRange((DateTime.UtcNow - form.ultimaCuenta).TotalSeconds, 0.5, 1);
        }

        [Theory]
        [InlineData(false, "1,5", 1.5f, "1,5")]
        [InlineData(false, "abc", 0f, "0,00")]
        [InlineData(true, "01:30:00", 1.5f, "01:30:00")]
        [InlineData(true, "-00:30:00", -0.5f, "-00:30:00")]
        [InlineData(true, "1,5", 0f, "00:00:00")]
        public void tiempoEscritoAMano(bool hms, string texto, float horas, string queda)
        {
            form.formatoTiempo.Checked = hms;
            Proyecto a = anadir("A");
            escribirTiempo(a, texto);
            Assert.Equal(horas, a.tiempoDedicado, 3);
            Assert.Equal(queda, a.TiempoProyecto.Text);
            Assert.Equal(string.Format("{0:F2}", horas), form.HorasTrabajo.Text);
        }

        [Fact]
        public void elFormatoCambiaElTiempoDeCadaProyecto()
        {
            Proyecto a = anadir("A"), b = anadir("B");
            escribirTiempo(a, "-0,5");
            escribirTiempo(b, "1,25");
            form.formatoTiempo.Checked = true;
            Assert.Equal("-00:30:00", a.TiempoProyecto.Text);
            Assert.Equal("01:15:00", b.TiempoProyecto.Text);
            form.formatoTiempo.Checked = false;
            Assert.Equal("1,25", b.TiempoProyecto.Text);
        }

        [Fact]
        public void pinYQuitarPin()
        {
            Proyecto a = anadir("A"), b = anadir("B"), c = anadir("C");
            pulsar(c, "Pin");
            Assert.Equal(1, form.numeroPins);
            pulsar(b, "Pin");
            // The newest pin goes to index 0, ahead of C; after unpinning, B sits right after the
            // remaining pinned project.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { indice(b), indice(c), indice(a) });
            Assert.Equal(2, form.numeroPins);
            pulsar(b, "Pin");
            Assert.Equal(new[] { 0, 1, 2 }, new[] { indice(c), indice(b), indice(a) });
            Assert.Equal(1, form.numeroPins);
        }

        [Fact]
        public void laXVaciaLasActividades()
        {
            Proyecto a = anadir("A");
            a.ActividadesProyecto.Text = "reunión";
            pulsar(a, "borrarActivs");
            Assert.Equal("", a.ActividadesProyecto.Text);
        }

        [Fact]
        public void redondearACuartosConYSinAjustarMenores()
        {
            escribirTiempo(anadir("A"), "1,10");
            escribirTiempo(anadir("B"), "1,20");
            escribirTiempo(anadir("C"), "2,95");
            escribirTiempo(anadir("D"), "0,05");
            form.redondear.PerformClick();
            // Quarter rounding with the remainder equal to hours minus rounded: 1,20 gives 1,25
            // and -0,05; 0,05 drops to 0,00 unless ajustarMenores lifts it to 0,25, leaving -0,20.
            Assert.Equal(new[] { "A: 1,00 (restos 0,10)", "B: 1,25 (restos -0,05)", "C: 3,00 (restos -0,05)", "D: 0,00 (restos 0,05)" }, form.resultadoRedondeo.Lines.Take(4));
            form.ajustarMenores.Checked = true;
            form.redondear.PerformClick();
            Assert.Equal("D: 0,25 (restos -0,20)", form.resultadoRedondeo.Lines[3]);
        }

        [Fact]
        public void limpiarPoneACeroTiemposActividadesYTotal()
        {
            Proyecto a = anadir("A"), b = anadir("B");
            escribirTiempo(a, "1,5");
            b.ActividadesProyecto.Text = "reunión";
            form.limpiar.PerformClick();
            Assert.Equal(0f, a.tiempoDedicado);
            Assert.Equal("0,00", a.TiempoProyecto.Text);
            Assert.Equal("", b.ActividadesProyecto.Text);
            Assert.Equal("0,00", form.HorasTrabajo.Text);
        }

        private void soltar(Proyecto arrastrado, Proyecto destino, bool parteBaja)
        {
            // Drops near the bottom (Height - 2) or top (y = 1) of the target, in screen
            // coordinates as DragEventArgs carries them; the payload is the dragged project's
            // index as text.
            Point punto = destino.PointToScreen(new Point(0, parteBaja ? destino.ClientSize.Height - 2 : 1));
            DataObject datos = new DataObject(DataFormats.Text, indice(arrastrado).ToString());
            lanzar(destino, "OnDragDrop", new DragEventArgs(datos, 0, punto.X, punto.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void arrastrarHaciaAbajoYHaciaArriba()
        {
            Proyecto a = anadir("A"), b = anadir("B"), c = anadir("C");
            // Trace: A dropped on B's lower part goes after B (B, A, C); B dropped on C's upper
            // part goes before C (A, B, C); C dropped on A's top goes first (C, A, B).
            soltar(a, b, true);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { indice(b), indice(a), indice(c) });
            soltar(b, c, false);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { indice(a), indice(b), indice(c) });
            soltar(c, a, false);
            Assert.Equal(new[] { 0, 1, 2 }, new[] { indice(c), indice(a), indice(b) });
        }
    }
}
