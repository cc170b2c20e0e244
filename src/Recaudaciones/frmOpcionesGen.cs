/*
 * Offers three radio buttons, one per main window, with Pagos preselected. Aceptar scans the open
 * forms and picks the window of the chosen kind, creating it if none is open. It then hides this
 * dialog and the other main windows and shows the chosen one. Cancelar just closes the dialog with
 * Cancel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Transferencias;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Switches between the three main windows (Pagos, Recaudaciones, Transferencias). The chosen
    /// one is shown, reusing it if it is already open, and the others are hidden, not closed,
    /// because closing any main window ends the application.
    /// </summary>
    public class frmOpcionesGen : System.Windows.Forms.Form
    {
        public frmOpcionesGen()
        {
            InitializeComponent();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Form elegido = null;
            ArrayList ocultar = new ArrayList();
            foreach (Form form in Application.OpenForms)
            {
                // A form of none of the three types, such as this dialog, is neither chosen nor
                // hidden. For example, with Recaudaciones checked and only frmPrincipal open,
                // frmPrincipal is hidden and a new frmPrincipalR is made below.
                if ((rbPagos.Checked && form is frmPrincipal) || (rbRecaudaciones.Checked && form is frmPrincipalR) || (rbTransferencias.Checked && form is frmPrincipalT))
                    elegido = form;
                else if (form is frmPrincipal || form is frmPrincipalR || form is frmPrincipalT)
                    ocultar.Add(form);
            }
            // The window is created only the first time it is chosen; its Load then asks for an
            // agreement as on any first show.
            if (elegido == null)
            {
                if (rbPagos.Checked)
                    elegido = new frmPrincipal();
                else if (rbRecaudaciones.Checked)
                    elegido = new frmPrincipalR();
                else
                    elegido = new frmPrincipalT();
            }
            // OK is set so a caller using ShowDialog sees that a choice was made.
            this.DialogResult = DialogResult.OK;
            this.Hide();
            foreach (Form form in ocultar)
            {
                form.Hide();
            }
            elegido.Show();
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel and is the CancelButton, so Esc ends the
        /// dialog the same way.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private GroupBox groupBox1;
        private RadioButton rbPagos;
        private RadioButton rbRecaudaciones;
        private RadioButton rbTransferencias;
        private Button btnAceptar;
        private Button btnCancelar;

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.rbPagos = new RadioButton();
            this.rbRecaudaciones = new RadioButton();
            this.rbTransferencias = new RadioButton();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbPagos);
            this.groupBox1.Controls.Add(this.rbRecaudaciones);
            this.groupBox1.Controls.Add(this.rbTransferencias);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operatoria";
            // 
            // rbPagos
            // 
            this.rbPagos.AutoSize = true;
            this.rbPagos.Checked = true;
            this.rbPagos.Location = new Point(20, 25);
            this.rbPagos.Name = "rbPagos";
            this.rbPagos.TabIndex = 0;
            this.rbPagos.TabStop = true;
            this.rbPagos.Text = "Pagos";
            // 
            // rbRecaudaciones
            // 
            this.rbRecaudaciones.AutoSize = true;
            this.rbRecaudaciones.Location = new Point(20, 52);
            this.rbRecaudaciones.Name = "rbRecaudaciones";
            this.rbRecaudaciones.TabIndex = 1;
            this.rbRecaudaciones.Text = "Recaudaciones";
            // 
            // rbTransferencias
            // 
            this.rbTransferencias.AutoSize = true;
            this.rbTransferencias.Location = new Point(20, 79);
            this.rbTransferencias.Name = "rbTransferencias";
            this.rbTransferencias.TabIndex = 2;
            this.rbTransferencias.Text = "Transferencias";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new Point(116, 132);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(75, 25);
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Location = new Point(197, 132);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // frmOpcionesGen
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(284, 169);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpcionesGen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seleccionar operatoria";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
