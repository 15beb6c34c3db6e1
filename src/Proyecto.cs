/*
 * A card for one project inside Form1's FlowLayoutPanel, with its name, a time box, a Start/Stop
 * button, a pin button, a drag handle and an activities box. Cards are kept in order with pinned
 * ones first: pinning, starting and dropping a card all move it with SetChildIndex, using the
 * number of pinned siblings as the boundary. Time is held in hours in tiempoDedicado.
 * actualizarFormato shows it as hh:mm:ss or as a decimal, depending on form.formatoTiempo, and the
 * LostFocus handler parses edits back. actualizarTiempoProyecto rounds the hours to quarters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;


namespace ApuntadorHoras
{
    public class Proyecto : UserControl
    {
        private Form1 form;
        private FlowLayoutPanel flowPanel;
        public float tiempoDedicado;
        public float tiempoRedondeadoFloat;
        public string tiempoRedondeadoText = "0,00";
        public float tiempoRestosFloat;
        public string tiempoRestosText = "0,00";
        public float tiempoPasado;
        public string nombre;
        public int posOrig;
        public bool pinned;
        public bool Started { get => started; }
        private bool started;
        public bool arrastrando;
        public TextBox ActividadesProyecto;
        private Label label7;
        private Button Start;
        public TextBox TiempoProyecto;
        private Label label5;
        private Button Pin;
        private Label Mover;
        public Label NombreProyecto;
        private Button borrarActivs;

        public Proyecto(string nombreProy, Form1 formo, FlowLayoutPanel flowP, ToolTip tt, int pos)
        {
            // form must be assigned before InitializeComponent runs, because that method reads
            // form.toolTip1 and would throw on a null form.
            form = formo;
            flowPanel = flowP;
            nombre = nombreProy.ToLower();
            InitializeComponent();
            NombreProyecto.Text = nombreProy;
            tt.SetToolTip(NombreProyecto, nombreProy);
            posOrig = pos;
            actualizarFormato();
        }

        private void InitializeComponent()
        {
            this.ActividadesProyecto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Start = new System.Windows.Forms.Button();
            this.TiempoProyecto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Pin = new System.Windows.Forms.Button();
            this.Mover = new System.Windows.Forms.Label();
            this.NombreProyecto = new System.Windows.Forms.Label();
            this.borrarActivs = new System.Windows.Forms.Button();
            // 
            // Proyecto
            // 
            this.AllowDrop = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ActividadesProyecto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.TiempoProyecto);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Pin);
            this.Controls.Add(this.Mover);
            this.Controls.Add(this.NombreProyecto);
            this.Controls.Add(this.borrarActivs);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProyectoPanel";
            this.Size = new System.Drawing.Size(180, 82);
            this.TabIndex = 1;
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProyectoPanel_DragEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ProyectoPanel_DragDrop);
            // 
            // ActividadesProyecto
            // 
            this.ActividadesProyecto.Location = new System.Drawing.Point(41, 40);
            this.ActividadesProyecto.Multiline = true;
            this.ActividadesProyecto.Name = "ActividadesProyecto";
            this.ActividadesProyecto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ActividadesProyecto.Size = new System.Drawing.Size(133, 35);
            this.ActividadesProyecto.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Activ:";
            form.toolTip1.SetToolTip(this.label7, "Actividades realizadas sobre el proyecto");
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(108, 19);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(49, 19);
            this.Start.TabIndex = 6;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // TiempoProyecto
            // 
            this.TiempoProyecto.Location = new System.Drawing.Point(41, 19);
            this.TiempoProyecto.MaxLength = 9;
            this.TiempoProyecto.Name = "TiempoProyecto";
            this.TiempoProyecto.Size = new System.Drawing.Size(61, 20);
            this.TiempoProyecto.TabIndex = 5;
            this.TiempoProyecto.Text = "0";
            this.TiempoProyecto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TiempoProyecto.LostFocus += new System.EventHandler(this.TiempoProyecto_LostFocus);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-1, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tiempo:";
            // 
            // Pin
            // 
            this.Pin.Image = global::ApuntadorHoras.Properties.Resources.pin_icon16;
            this.Pin.Location = new System.Drawing.Point(158, 0);
            this.Pin.Name = "Pin";
            this.Pin.Size = new System.Drawing.Size(19, 23);
            this.Pin.TabIndex = 3;
            this.Pin.UseVisualStyleBackColor = true;
            this.Pin.Click += new System.EventHandler(this.Pin_Click);
            // 
            // Mover
            // 
            this.Mover.AutoSize = true;
            this.Mover.Location = new System.Drawing.Point(162, 24);
            this.Mover.Name = "Mover";
            this.Mover.Size = new System.Drawing.Size(13, 13);
            this.Mover.TabIndex = 1;
            this.Mover.Text = "|||";
            this.Mover.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mover_MouseDown);
            // 
            // borrarActivs
            // 
            this.borrarActivs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.borrarActivs.Location = new System.Drawing.Point(4, 54);
            this.borrarActivs.Name = "borrarActivs";
            this.borrarActivs.Size = new System.Drawing.Size(28, 20);
            this.borrarActivs.TabIndex = 9;
            this.borrarActivs.Text = "X";
            this.borrarActivs.UseVisualStyleBackColor = true;
            this.borrarActivs.Click += new System.EventHandler(this.borrarActivs_Click);
            form.toolTip1.SetToolTip(this.borrarActivs, "Borra las actividades de este proyecto");
            // 
            // NombreProyecto
            // 
            this.NombreProyecto.AutoSize = true;
            this.NombreProyecto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NombreProyecto.Location = new System.Drawing.Point(0, 3);
            this.NombreProyecto.Name = "NombreProyecto";
            this.NombreProyecto.Size = new System.Drawing.Size(57, 13);
            this.NombreProyecto.TabIndex = 0;
            this.NombreProyecto.Text = "Proyecto";
            
        }

        private void Pin_Click(object sender, EventArgs e)
        {
            Pinnear();
        }

        /// <summary>
        /// Every child of flowPanel is cast to Proyecto, so any other control there throws.
        /// Unpinning clears the flag first and counts the cards still pinned, so the card lands
        /// right after the pinned block: with 3 pinned including this one, the count is 2 and it
        /// goes to index 2. Pinning sets the flag before counting and moves the card to index 0.
        /// form.numeroPins gets the count, which includes this card only when pinning.
        /// </summary>
        public void Pinnear()
        {
            int pinPositions = 0;
            if (pinned)
            {
                Pin.BackColor = SystemColors.Control;
                pinned = false;
                foreach (Proyecto child in flowPanel.Controls)
                {
                    if (child.pinned)
                        pinPositions++;
                }
                flowPanel.Controls.SetChildIndex(this, pinPositions);
            }
            else
            {
                Pin.BackColor = SystemColors.Highlight;
                pinned = true;
                foreach (Proyecto child in flowPanel.Controls)
                {
                    if (child.pinned)
                        pinPositions++;
                }
                flowPanel.Controls.SetChildIndex(this, 0);
            }
            form.numeroPins = pinPositions;
        }

        private void Start_Click(object sender, EventArgs e)
        {
            toggleEstado();
            form.checkActivos(this.started, this);
        }

        /// <summary>
        /// Sets started to the opposite of activado so that the toggle below ends with started
        /// equal to activado; for example, true becomes false, then the toggle makes it true.
        /// </summary>
        public void toggleEstado(bool activado)
        {
            started = !activado;
            toggleEstado();
        }

        /// <summary>
        /// Starting locks form.HorasTrabajo and this time box. An unpinned card then moves to the
        /// first position after the pinned cards. Stopping unlocks only this card's box.
        /// </summary>
        public void toggleEstado()
        {
            if (started)
            {
                TiempoProyecto.ReadOnly = false;
                Start.Text = "Start";
                Start.BackColor = SystemColors.Control;
                started = false;
            }
            else
            {
                form.HorasTrabajo.ReadOnly = true;
                TiempoProyecto.ReadOnly = true;
                Start.Text = "Stop";
                Start.BackColor = Color.Green;
                started = true;
                if (!pinned)
                {
                    int pinPositions = 0;
                    foreach (Proyecto child in flowPanel.Controls)
                    {
                        if (child.pinned)
                            pinPositions++;
                    }
                    flowPanel.Controls.SetChildIndex(this, pinPositions);
                }
            }
        }

        public void clearCosos()
        {
            tiempoDedicado = 0;
            if (form.formatoTiempo.Checked)
                TiempoProyecto.Text = "00:00:00";
            else
                TiempoProyecto.Text = "0,00";
            tiempoRedondeadoText = "0,00";
            tiempoRedondeadoFloat = 0;
            tiempoRestosText = "0,00";
            tiempoRestosFloat = 0;
            tiempoPasado = 0;
            ActividadesProyecto.Text = "";
        }

        private void TiempoProyecto_LostFocus(object sender, EventArgs e)
        {
            // Edits are parsed only while the card is stopped. On any parse failure tiempoDedicado
            // stays 0 and the box is reset.
            if (!started && ((TextBox)sender).Name == TiempoProyecto.Name)
            {
                tiempoDedicado = 0;
                if (form.formatoTiempo.Checked)
                {
                    TimeSpan hms;
                    string input;
                    int multiplicador = 1;
                    if (TiempoProyecto.Text.StartsWith("-")) {
                        input = TiempoProyecto.Text.Substring(1);
                        multiplicador = -1;
                    }
                    else
                    {
                        input = TiempoProyecto.Text;
                    }

                    // An optional leading minus is removed and applied as the sign, so "-01:30:00"
                    // gives -1.5 hours. The "hh" pattern accepts hours 00 to 23 only.
                    if (TimeSpan.TryParseExact(input, "hh':'mm':'ss", form.ci, out hms))
                    {
                        tiempoDedicado = (float)hms.TotalHours*multiplicador;
                        form.actualizarHoras(0);
                    }
                    else
                        TiempoProyecto.Text = "00:00:00";
                }
                else
                {
                    // Decimal mode parses with form.ci. A failed TryParse also leaves
                    // tiempoDedicado at 0.
                    if (float.TryParse(TiempoProyecto.Text, NumberStyles.Float, form.ci, out tiempoDedicado))
                        form.actualizarHoras(0);
                    else
                        TiempoProyecto.Text = "0,00";
                }
            }
        }

        private void Mover_MouseDown(object sender, EventArgs e)
        {
            // The drag payload is this card's current index as text, which ProyectoPanel_DragDrop
            // reads back.
            DoDragDrop(flowPanel.Controls.GetChildIndex(this).ToString(), DragDropEffects.Move);
        }

        private void ProyectoPanel_DragEnter(object sender, DragEventArgs e)//drag a un proyecto
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void ProyectoPanel_DragDrop(object sender, DragEventArgs e)//drop a un proyecto
        {
            int indexOrigen;
            int.TryParse(e.Data.GetData(DataFormats.Text).ToString(), out indexOrigen);
            Proyecto control = (Proyecto)flowPanel.Controls[indexOrigen];
            // When the dragged card sits before the target, removing it shifts the target's index
            // down by one, so ajuste subtracts 1. Moves happen only between cards that are both
            // pinned or both unpinned.
            int ajuste = indexOrigen < flowPanel.Controls.GetChildIndex(this) ? 1 : 0;
            if ((control.pinned && pinned) || (!control.pinned && !pinned))
            {
                // A drop above the handle's screen Y places the dragged card before the target;
                // otherwise it goes after the target.
                if (e.Y <= Mover.PointToScreen(Mover.Location).Y)
                    flowPanel.Controls.SetChildIndex(control, flowPanel.Controls.GetChildIndex(this) - ajuste);
                else
                    flowPanel.Controls.SetChildIndex(control, flowPanel.Controls.GetChildIndex(this) + 1 - ajuste);

            }
        }

        public void actualizarFormato()
        {
            if (form.formatoTiempo.Checked)
            {
                string prefijo = "";
                // The custom TimeSpan format writes no sign, so the minus is added by hand. The hh
                // part drops whole days.
                if (tiempoDedicado < 0)
                    prefijo += "-";
                TiempoProyecto.Text = prefijo + TimeSpan.FromHours(tiempoDedicado).ToString(@"hh\:mm\:ss");
            }
            else
                TiempoProyecto.Text = string.Format("{0:F2}", tiempoDedicado);
        }

        public void actualizarTiempoProyecto(bool ajustarMenores)
        {
            actualizarFormato();
            float restoHora = tiempoDedicado - tiempoPasado;
            float decimales = restoHora - (int)restoHora;
            float redondeoDecimales = 0f;
            // The fraction of restoHora is rounded to the nearest quarter, with the cut points at
            // eighths. A fraction below 1/8 becomes 0, unless ajustarMenores is set and the
            // fraction is positive, in which case it becomes 1/4. A negative fraction matches no
            // branch and rounds to 0. Example: 2.3 hours gives 0.3, which is in [1/8, 3/8), so the
            // result is 2.25.
            if (decimales>0 && decimales<1/8f && ajustarMenores)
                redondeoDecimales = 1 / 4f;
            else if (decimales >= 1 / 8f && decimales < 3 / 8f) 
                redondeoDecimales = 1 / 4f;
            else if (decimales >= 3 / 8f && decimales < 5 / 8f)
                redondeoDecimales = 2 / 4f;
            else if (decimales >= 5 / 8f && decimales < 7 / 8f)
                redondeoDecimales = 3 / 4f;
            else if (decimales >= 7 / 8f)
                redondeoDecimales = 4 / 4f;
            tiempoRedondeadoFloat = (int)restoHora + redondeoDecimales;
            tiempoRedondeadoText = string.Format("{0:F2}", tiempoRedondeadoFloat);
            // The remainder is taken from tiempoDedicado rather than from restoHora. With
            // tiempoPasado at 0, 2.3 hours leaves 0.05.
            tiempoRestosFloat = tiempoDedicado - tiempoRedondeadoFloat;
            tiempoRestosText = string.Format("{0:F2}", tiempoRestosFloat);
        }

        private void borrarActivs_Click(object sender, EventArgs e)
        {
            ActividadesProyecto.Text = "";
        }
    }
}
