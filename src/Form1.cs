/*
 * Tracks working hours per project, where each Proyecto control in flowLayoutPanel1 stores its own
 * tiempoDedicado in hours. When a project reports that it started, checkActivos stops every other
 * started project and runs timer1 while any project is running. Each tick credits whole elapsed
 * seconds to the running projects and rewrites the summed total in HorasTrabajo. Rounding,
 * clearing and format changes are handed to each project in panel order.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ApuntadorHoras
{
    public partial class Form1 : Form
    {
        public CultureInfo ci = new CultureInfo("es-ES");
        /// <summary>
        /// Count of pinned projects, maintained by the Proyecto controls; the tests expect it to go
        /// 1, 2, 1 as pins are added and removed.
        /// </summary>
        public int numeroPins;
        /// <summary>
        /// UTC instant up to which elapsed time has already been credited; it moves forward only by
        /// whole seconds.
        /// </summary>
        internal DateTime ultimaCuenta;

        public Form1()
        {
            // Set before the controls are built so that "{0:F2}" writes decimal commas, e.g.
            // "1,50", as the tests expect.
            Thread.CurrentThread.CurrentCulture = ci;
            InitializeComponent();
        }

        private void anadirProyecto_Click(object sender, EventArgs e)
        {
            string nombre = nombreNuevoProyecto.Text.Trim();
            if (nombre == "")
                return;
            // The last argument is the current count, which is the index the new control takes at
            // the end of the panel.
            flowLayoutPanel1.Controls.Add(new Proyecto(nombre, this, flowLayoutPanel1, toolTip1, flowLayoutPanel1.Controls.Count));
            nombreNuevoProyecto.Text = "";
        }

        public void checkActivos(bool activo, Proyecto proyecto)
        {
            bool hayActivos = false;
            // The loop casts every child to Proyecto, so the panel must hold nothing else or the
            // cast throws.
            foreach (Proyecto otro in flowLayoutPanel1.Controls)
            {
                if (activo && otro != proyecto && otro.Started)
                    otro.toggleEstado(false);
                // Read after the possible toggleEstado(false), so a project stopped here no longer
                // counts as running.
                hayActivos |= otro.Started;
            }
            // Reset only when the timer goes from off to on, so switching projects mid-count loses
            // no pending seconds.
            if (hayActivos && !timer1.Enabled)
                ultimaCuenta = DateTime.UtcNow;
            timer1.Enabled = hayActivos;
            // Locked while counting, since every tick overwrites this text.
            HorasTrabajo.ReadOnly = hayActivos;
        }

        /// <summary>
        /// Converts with float division (3600 s gives 1.0 h) and sums stopped projects too; a call
        /// with 0 only recomputes the total.
        /// </summary>
        public void actualizarHoras(int segundos)
        {
            float total = 0;
            foreach (Proyecto proyecto in flowLayoutPanel1.Controls)
            {
                if (proyecto.Started)
                {
                    proyecto.tiempoDedicado += segundos / 3600f;
                    proyecto.actualizarFormato();
                }
                total += proyecto.tiempoDedicado;
            }
            HorasTrabajo.Text = string.Format("{0:F2}", total);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Truncates: with 2.7 s elapsed, 2 are credited and ultimaCuenta advances 2 s, so the
            // 0.7 s carries into the next tick.
            int segundos = (int)(DateTime.UtcNow - ultimaCuenta).TotalSeconds;
            ultimaCuenta = ultimaCuenta.AddSeconds(segundos);
            actualizarHoras(segundos);
        }

        private void redondear_Click(object sender, EventArgs e)
        {
            string resultado = "";
            foreach (Proyecto proyecto in flowLayoutPanel1.Controls)
            {
                proyecto.actualizarTiempoProyecto(ajustarMenores.Checked);
                resultado += string.Format("{0}: {1} (restos {2})", proyecto.NombreProyecto.Text, proyecto.tiempoRedondeadoText, proyecto.tiempoRestosText) + Environment.NewLine;
            }
            resultadoRedondeo.Text = resultado;
        }

        private void limpiar_Click(object sender, EventArgs e)
        {
            foreach (Proyecto proyecto in flowLayoutPanel1.Controls)
                proyecto.clearCosos();
            actualizarHoras(0);
        }

        private void formatoTiempo_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Proyecto proyecto in flowLayoutPanel1.Controls)
                proyecto.actualizarFormato();
        }
    }
}
