/*
 * Builds a fixed-size dialog with a centred title and a version line, filled at construction from
 * the running assembly's version, and an Aceptar button that closes it with OK.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Shows the product's title, as the main windows show it, and the assembly version.
    /// </summary>
    public class frmAbout : Form
    {
        private Label lblTitulo;
        private Label lblVersion;
        private Button btnAceptar;

        public frmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Versión " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label();
            this.lblVersion = new Label();
            this.btnAceptar = new Button();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new Point(12, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(396, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Generador de Archivos eBanking Empresas";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(12, 45);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(396, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnAceptar.Location = new Point(160, 80);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(100, 25);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(420, 117);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnAceptar);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmAbout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
