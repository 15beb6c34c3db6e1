/*
 * Builds the designer panel of project controls through InitializeComponent and wires the Start,
 * Pin, Mover, activities-box and panel drag handlers, whose bodies are empty, so clicks, text
 * edits and drops on this form change nothing.
 */
using System;
using System.Windows.Forms;

namespace ApuntadorHoras
{
    public partial class FormProyecto : Form
    {
        public FormProyecto()
        {
            InitializeComponent();
        }

        private void Pin_Click(object sender, EventArgs e)
        {

        }

        private void Mover_Click(object sender, EventArgs e)
        {

        }

        private void Start_Click(object sender, EventArgs e)
        {

        }

        private void ProyectoPanel_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void ProyectoPanel_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void ActividadesProyecto_TextChanged(object sender, EventArgs e)
        {

        }

        private void borrarActivs_Click(object sender, EventArgs e)
        {

        }
    }
}
