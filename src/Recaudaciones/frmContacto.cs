/*
 * Shows a fixed tool window with a centered caption and an Aceptar button, which Enter also
 * presses and which returns OK from a modal show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Contact window. The program carries no contact details, so it names the product only.
    /// </summary>
    public class frmContacto : Form
    {
        private Label lblTitulo;
        private Button btnAceptar;

        public frmContacto()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new Point(12, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(396, 40);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Generador de Archivos eBanking Empresas";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Location = new Point(160, 65);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(100, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // frmContacto
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(420, 102);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnAceptar);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmContacto";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contacto";
            this.ResumeLayout(false);
        }
    }
}
