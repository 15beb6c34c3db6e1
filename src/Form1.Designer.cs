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
            this.redondear = new System.Windows.Forms.Button();
            this.ajustarMenores = new System.Windows.Forms.CheckBox();
            this.limpiar = new System.Windows.Forms.Button();
            this.resultadoRedondeo = new System.Windows.Forms.TextBox();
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
            // 
            // redondear
            // 
            this.redondear.Location = new System.Drawing.Point(12, 38);
            this.redondear.Name = "redondear";
            this.redondear.Size = new System.Drawing.Size(75, 23);
            this.redondear.TabIndex = 5;
            this.redondear.Text = "Redondear";
            this.redondear.UseVisualStyleBackColor = true;
            this.redondear.Click += new System.EventHandler(this.redondear_Click);
            // 
            // ajustarMenores
            // 
            this.ajustarMenores.AutoSize = true;
            this.ajustarMenores.Location = new System.Drawing.Point(93, 42);
            this.ajustarMenores.Name = "ajustarMenores";
            this.ajustarMenores.Size = new System.Drawing.Size(101, 17);
            this.ajustarMenores.TabIndex = 6;
            this.ajustarMenores.Text = "Ajustar menores";
            this.ajustarMenores.UseVisualStyleBackColor = true;
            // 
            // limpiar
            // 
            this.limpiar.Location = new System.Drawing.Point(12, 67);
            this.limpiar.Name = "limpiar";
            this.limpiar.Size = new System.Drawing.Size(75, 23);
            this.limpiar.TabIndex = 7;
            this.limpiar.Text = "Limpiar";
            this.limpiar.UseVisualStyleBackColor = true;
            this.limpiar.Click += new System.EventHandler(this.limpiar_Click);
            // 
            // resultadoRedondeo
            // 
            this.resultadoRedondeo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultadoRedondeo.Location = new System.Drawing.Point(210, 38);
            this.resultadoRedondeo.Multiline = true;
            this.resultadoRedondeo.Name = "resultadoRedondeo";
            this.resultadoRedondeo.ReadOnly = true;
            this.resultadoRedondeo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.resultadoRedondeo.Size = new System.Drawing.Size(362, 52);
            this.resultadoRedondeo.TabIndex = 8;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 96);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(584, 365);
            this.flowLayoutPanel1.TabIndex = 9;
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
            this.Controls.Add(this.redondear);
            this.Controls.Add(this.ajustarMenores);
            this.Controls.Add(this.limpiar);
            this.Controls.Add(this.resultadoRedondeo);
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
        internal System.Windows.Forms.Button redondear;
        internal System.Windows.Forms.CheckBox ajustarMenores;
        internal System.Windows.Forms.Button limpiar;
        internal System.Windows.Forms.TextBox resultadoRedondeo;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
