namespace ApuntadorHoras
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.nombreNuevoProyecto = new System.Windows.Forms.TextBox();
            this.anadirProyecto = new System.Windows.Forms.Button();
            this.formatoTiempo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HorasTrabajo = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // nombreNuevoProyecto
            // 
            this.nombreNuevoProyecto.Location = new System.Drawing.Point(12, 10);
            this.nombreNuevoProyecto.Name = "nombreNuevoProyecto";
            this.nombreNuevoProyecto.Size = new System.Drawing.Size(150, 20);
            this.nombreNuevoProyecto.TabIndex = 0;
            this.toolTip1.SetToolTip(this.nombreNuevoProyecto, "Nombre del proyecto nuevo");
            // 
            // anadirProyecto
            // 
            this.anadirProyecto.Location = new System.Drawing.Point(168, 8);
            this.anadirProyecto.Name = "anadirProyecto";
            this.anadirProyecto.Size = new System.Drawing.Size(75, 23);
            this.anadirProyecto.TabIndex = 1;
            this.anadirProyecto.Text = "Añadir";
            this.anadirProyecto.UseVisualStyleBackColor = true;
            this.anadirProyecto.Click += new System.EventHandler(this.anadirProyecto_Click);
            // 
            // formatoTiempo
            // 
            this.formatoTiempo.AutoSize = true;
            this.formatoTiempo.Location = new System.Drawing.Point(252, 12);
            this.formatoTiempo.Name = "formatoTiempo";
            this.formatoTiempo.Size = new System.Drawing.Size(70, 17);
            this.formatoTiempo.TabIndex = 2;
            this.formatoTiempo.Text = "hh:mm:ss";
            this.formatoTiempo.UseVisualStyleBackColor = true;
            this.formatoTiempo.CheckedChanged += new System.EventHandler(this.formatoTiempo_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Horas:";
            // 
            // HorasTrabajo
            // 
            this.HorasTrabajo.Location = new System.Drawing.Point(384, 10);
            this.HorasTrabajo.Name = "HorasTrabajo";
            this.HorasTrabajo.Size = new System.Drawing.Size(60, 20);
            this.HorasTrabajo.TabIndex = 4;
            this.HorasTrabajo.Text = "0,00";
            this.HorasTrabajo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.HorasTrabajo, "Horas trabajadas en total");
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 40);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(584, 421);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.nombreNuevoProyecto);
            this.Controls.Add(this.anadirProyecto);
            this.Controls.Add(this.formatoTiempo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HorasTrabajo);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Form1";
            this.Text = "Apuntador de horas";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.TextBox nombreNuevoProyecto;
        internal System.Windows.Forms.Button anadirProyecto;
        public System.Windows.Forms.CheckBox formatoTiempo;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox HorasTrabajo;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
