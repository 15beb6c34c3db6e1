namespace ApuntadorHoras
{
    partial class FormProyecto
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
            this.ProyectoPanel = new System.Windows.Forms.Panel();
            this.borrarActivs = new System.Windows.Forms.Button();
            this.ActividadesProyecto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Start = new System.Windows.Forms.Button();
            this.TiempoProyecto = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Pin = new System.Windows.Forms.Button();
            this.Mover = new System.Windows.Forms.Label();
            this.NombreProyecto = new System.Windows.Forms.Label();
            this.ProyectoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProyectoPanel
            // 
            this.ProyectoPanel.AllowDrop = true;
            this.ProyectoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProyectoPanel.Controls.Add(this.borrarActivs);
            this.ProyectoPanel.Controls.Add(this.ActividadesProyecto);
            this.ProyectoPanel.Controls.Add(this.label7);
            this.ProyectoPanel.Controls.Add(this.Start);
            this.ProyectoPanel.Controls.Add(this.TiempoProyecto);
            this.ProyectoPanel.Controls.Add(this.label5);
            this.ProyectoPanel.Controls.Add(this.Pin);
            this.ProyectoPanel.Controls.Add(this.Mover);
            this.ProyectoPanel.Controls.Add(this.NombreProyecto);
            this.ProyectoPanel.Location = new System.Drawing.Point(304, 184);
            this.ProyectoPanel.Name = "ProyectoPanel";
            this.ProyectoPanel.Size = new System.Drawing.Size(180, 82);
            this.ProyectoPanel.TabIndex = 1;
            this.ProyectoPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.ProyectoPanel_DragDrop);
            this.ProyectoPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProyectoPanel_DragEnter);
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
            // 
            // ActividadesProyecto
            // 
            this.ActividadesProyecto.Location = new System.Drawing.Point(41, 40);
            this.ActividadesProyecto.Multiline = true;
            this.ActividadesProyecto.Name = "ActividadesProyecto";
            this.ActividadesProyecto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ActividadesProyecto.Size = new System.Drawing.Size(133, 35);
            this.ActividadesProyecto.TabIndex = 8;
            this.ActividadesProyecto.TextChanged += new System.EventHandler(this.ActividadesProyecto_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Activ:";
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
            this.Mover.Click += new System.EventHandler(this.Mover_Click);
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
            // 
            // FormProyecto
            // 
            this.AcceptButton = this.Pin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ProyectoPanel);
            this.Name = "FormProyecto";
            this.Text = "FormProyecto";
            this.ProyectoPanel.ResumeLayout(false);
            this.ProyectoPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel ProyectoPanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.TextBox TiempoProyecto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button Pin;
        private System.Windows.Forms.Label Mover;
        private System.Windows.Forms.Label NombreProyecto;
        private System.Windows.Forms.Button borrarActivs;
        private System.Windows.Forms.TextBox ActividadesProyecto;
    }
}
