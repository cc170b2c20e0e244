/*
 * Defines an empty Windows Forms window: the constructor sets up only a component container,
 * font-based scaling and a title, and Dispose releases that container before calling the base
 * form's Dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GeneradorPO.Capitas
{
    public class frmAgregarEmpresa : Form
    {
        private IContainer components = null;

        public frmAgregarEmpresa()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "frmAgregarEmpresa";
        }
    }
}
