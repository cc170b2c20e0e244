/*
 * Load fills three path boxes from Parametro, and every edit re-checks all three against the disk.
 * Aceptar writes them back through the matching Parametro setters before closing. The folder
 * buttons share one browse helper that seeds the dialog with the box's current path. Cancelar
 * closes without writing anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Edits the output folders of the current Recaudaciones agreement: PR (base de deuda), PD
    /// (débitos automáticos) and PP (pagos directos).
    /// </summary>
    public class frmParametrosR : Form
    {
        private ErrorProvider errorProvider1;
        private Button btnAceptar;
        private Button btnCancelar;
        private GroupBox groupBox1;
        private Label lblSalidaPR;
        private TextBox txtSalidaPR;
        private Button btnSalidaPR;
        private Label lblSalidaPD;
        private TextBox txtSalidaPD;
        private Button btnSalidaPD;
        private Label lblSalidaPP;
        private TextBox txtSalidaPP;
        private Button btnSalidaPP;
        /// <summary>
        /// Owns errorProvider1 and is released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmParametrosR()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.groupBox1 = new GroupBox();
            this.lblSalidaPR = new Label();
            this.txtSalidaPR = new TextBox();
            this.btnSalidaPR = new Button();
            this.lblSalidaPD = new Label();
            this.txtSalidaPD = new TextBox();
            this.btnSalidaPD = new Button();
            this.lblSalidaPP = new Label();
            this.txtSalidaPP = new TextBox();
            this.btnSalidaPP = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.errorProvider1.ContainerControl = this;
            this.btnAceptar.Location = new Point(10, 192);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(278, 28);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new Point(304, 192);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(278, 28);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.lblSalidaPR.AutoSize = true;
            this.lblSalidaPR.Location = new Point(23, 33);
            this.lblSalidaPR.Name = "lblSalidaPR";
            this.lblSalidaPR.Text = "PR: (Base de Deuda)";
            this.txtSalidaPR.Location = new Point(26, 51);
            this.txtSalidaPR.Name = "txtSalidaPR";
            this.txtSalidaPR.Size = new Size(484, 21);
            this.txtSalidaPR.TabIndex = 0;
            this.txtSalidaPR.TextChanged += new EventHandler(this.txtSalida_TextChanged);
            this.btnSalidaPR.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btnSalidaPR.Location = new Point(516, 49);
            this.btnSalidaPR.Name = "btnSalidaPR";
            this.btnSalidaPR.Size = new Size(40, 23);
            this.btnSalidaPR.TabIndex = 1;
            this.btnSalidaPR.UseVisualStyleBackColor = true;
            this.btnSalidaPR.Click += new EventHandler(this.btnSalidaPR_Click);
            this.lblSalidaPD.AutoSize = true;
            this.lblSalidaPD.Location = new Point(23, 78);
            this.lblSalidaPD.Name = "lblSalidaPD";
            this.lblSalidaPD.Text = "PD: (Débitos Automáticos)";
            this.txtSalidaPD.Location = new Point(26, 96);
            this.txtSalidaPD.Name = "txtSalidaPD";
            this.txtSalidaPD.Size = new Size(484, 21);
            this.txtSalidaPD.TabIndex = 2;
            this.txtSalidaPD.TextChanged += new EventHandler(this.txtSalida_TextChanged);
            this.btnSalidaPD.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btnSalidaPD.Location = new Point(516, 94);
            this.btnSalidaPD.Name = "btnSalidaPD";
            this.btnSalidaPD.Size = new Size(40, 23);
            this.btnSalidaPD.TabIndex = 3;
            this.btnSalidaPD.UseVisualStyleBackColor = true;
            this.btnSalidaPD.Click += new EventHandler(this.btnSalidaPD_Click);
            this.lblSalidaPP.AutoSize = true;
            this.lblSalidaPP.Location = new Point(23, 123);
            this.lblSalidaPP.Name = "lblSalidaPP";
            this.lblSalidaPP.Text = "PP: (Pagos Directos)";
            this.txtSalidaPP.Location = new Point(26, 141);
            this.txtSalidaPP.Name = "txtSalidaPP";
            this.txtSalidaPP.Size = new Size(484, 21);
            this.txtSalidaPP.TabIndex = 4;
            this.txtSalidaPP.TextChanged += new EventHandler(this.txtSalida_TextChanged);
            this.btnSalidaPP.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btnSalidaPP.Location = new Point(516, 139);
            this.btnSalidaPP.Name = "btnSalidaPP";
            this.btnSalidaPP.Size = new Size(40, 23);
            this.btnSalidaPP.TabIndex = 5;
            this.btnSalidaPP.UseVisualStyleBackColor = true;
            this.btnSalidaPP.Click += new EventHandler(this.btnSalidaPP_Click);
            this.groupBox1.Controls.Add(this.lblSalidaPR);
            this.groupBox1.Controls.Add(this.txtSalidaPR);
            this.groupBox1.Controls.Add(this.btnSalidaPR);
            this.groupBox1.Controls.Add(this.lblSalidaPD);
            this.groupBox1.Controls.Add(this.txtSalidaPD);
            this.groupBox1.Controls.Add(this.btnSalidaPD);
            this.groupBox1.Controls.Add(this.lblSalidaPP);
            this.groupBox1.Controls.Add(this.txtSalidaPP);
            this.groupBox1.Controls.Add(this.btnSalidaPP);
            this.groupBox1.Location = new Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(572, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Directorio Salida";
            this.ClientSize = new Size(596, 230);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmParametrosR";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parámetros";
            this.Load += new EventHandler(this.frmParametrosR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Assigning each box raises txtSalida_TextChanged whenever the value differs from the
        /// empty box, so the folders are checked as soon as the window opens.
        /// </summary>
        private void frmParametrosR_Load(object sender, EventArgs e)
        {
            try
            {
                txtSalidaPR.Text = Parametro.getDirectorioDeSalidaPR();
                txtSalidaPD.Text = Parametro.getDirectorioDeSalidaPD();
                txtSalidaPP.Text = Parametro.getDirectorioDeSalidaPP();
            }
            catch (Exception)
            {
                // The assignments run in order, so a failure on PD leaves PR filled and PD and PP
                // empty.
                MessageBox.Show("Error al intentar leer archivo de parametros");
            }
        }

        /// <summary>
        /// All three values are written as they stand, with no further check here.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Parametro.setDirectorioDeSalidaPR(txtSalidaPR.Text);
            Parametro.setDirectorioDeSalidaPD(txtSalidaPD.Text);
            Parametro.setDirectorioDeSalidaPP(txtSalidaPP.Text);
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each folder must exist; Aceptar stays enabled only while all three do.
        /// </summary>
        private void txtSalida_TextChanged(object sender, EventArgs e)
        {
            // All three boxes are rechecked on any change, so the marks stay current. For example,
            // PR present and PD missing gives PD an error icon and disables Aceptar.
            bool todos = true;
            foreach (TextBox txt in new TextBox[] { txtSalidaPR, txtSalidaPD, txtSalidaPP })
            {
                if (!Directory.Exists(txt.Text))
                {
                    errorProvider1.SetError(txt, "No existe el directorio de salida indicado");
                    todos = false;
                }
                else
                {
                    // An empty message removes the icon from the box.
                    errorProvider1.SetError(txt, "");
                }
            }
            btnAceptar.Enabled = todos;
        }

        /// <summary>
        /// Cancelling the browser leaves the box untouched; choosing a folder sets Text, which runs
        /// the existence check.
        /// </summary>
        private void elegirCarpeta(TextBox txt)
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.SelectedPath = txt.Text;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txt.Text = folderBrowser.SelectedPath;
            }
        }

        private void btnSalidaPR_Click(object sender, EventArgs e)
        {
            elegirCarpeta(txtSalidaPR);
        }

        private void btnSalidaPD_Click(object sender, EventArgs e)
        {
            elegirCarpeta(txtSalidaPD);
        }

        private void btnSalidaPP_Click(object sender, EventArgs e)
        {
            elegirCarpeta(txtSalidaPP);
        }
    }
}
