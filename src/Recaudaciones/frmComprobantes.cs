/*
 * Edits one order's vouchers in place in the caller's data set. A binding source filtered on the
 * order's reference feeds both the grid and the text box, so the text box shows the
 * TextoComprobante of the selected voucher. Add and delete change the shared table at once, and
 * closing the form commits any pending edit; there is no cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Lists, adds, edits and deletes the vouchers (Comprobantes, table 1 of the main data set) of
    /// one payment order. The rows are written straight into the shared table, keyed to the order
    /// by its reference in column 2, which is what the PC file is built from.
    /// </summary>
    public class frmComprobantes : Form
    {
        private DataGridView dataGridViewComprobantes;
        private BindingSource bindingSourceComprobantes;
        private DataGridViewTextBoxColumn nroComprobante;
        private DataGridViewTextBoxColumn tipoCertificado;
        private DataGridViewComboBoxColumn incluirFirma;
        private DataGridViewTextBoxColumn sucursalComprobante;
        private Label lblTexto;
        private TextBox txtTexto;
        private Button btnAgregar;
        private Button btnEliminar;
        private Button btnAceptar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Held by reference, so rows added or removed here change the caller's table directly.
        /// </summary>
        private DataSet dataSetPrincipal;
        private string referencia;
        private string nroBenef;
        private string sucursal;

        /// <summary>
        /// referencia is the order's reference (column 1 of the orders grid), nroBenef its
        /// beneficiary (column 16) and sucursal its branch (column 32); new vouchers take these
        /// values.
        /// </summary>
        public frmComprobantes(DataSet dataSetPrincipal, string referencia, string nroBenef, string sucursal)
        {
            InitializeComponent();
            this.dataSetPrincipal = dataSetPrincipal;
            this.referencia = referencia;
            this.nroBenef = nroBenef;
            this.sucursal = sucursal;
            this.Text = "Comprobantes adjuntos de la orden " + referencia;
            this.bindingSourceComprobantes.DataSource = dataSetPrincipal.Tables[1];
            // Single quotes are doubled for the filter expression; example: reference O'B5 becomes
            // 'O''B5', which still matches only that order.
            this.bindingSourceComprobantes.Filter = "ReferenciaOrdenPago = '" + referencia.Replace("'", "''") + "'";
            // Bound to the same source as the grid, so moving the grid selection changes which
            // voucher's text is edited.
            this.txtTexto.DataBindings.Add("Text", this.bindingSourceComprobantes, "TextoComprobante");
            // With no voucher there is no row to bind, so the text box stays disabled until one is
            // added.
            this.txtTexto.Enabled = this.bindingSourceComprobantes.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid shows only the four declared columns and cannot add or delete rows itself, so
        /// every change in row count goes through the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewComprobantes = new DataGridView();
            this.bindingSourceComprobantes = new BindingSource(this.components);
            this.nroComprobante = new DataGridViewTextBoxColumn();
            this.tipoCertificado = new DataGridViewTextBoxColumn();
            this.incluirFirma = new DataGridViewComboBoxColumn();
            this.sucursalComprobante = new DataGridViewTextBoxColumn();
            this.lblTexto = new Label();
            this.txtTexto = new TextBox();
            this.btnAgregar = new Button();
            this.btnEliminar = new Button();
            this.btnAceptar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceComprobantes)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewComprobantes
            // 
            this.dataGridViewComprobantes.AllowUserToAddRows = false;
            this.dataGridViewComprobantes.AllowUserToDeleteRows = false;
            this.dataGridViewComprobantes.AutoGenerateColumns = false;
            this.dataGridViewComprobantes.Columns.AddRange(new DataGridViewColumn[] {
                this.nroComprobante,
                this.tipoCertificado,
                this.incluirFirma,
                this.sucursalComprobante});
            this.dataGridViewComprobantes.DataSource = this.bindingSourceComprobantes;
            this.dataGridViewComprobantes.Location = new Point(12, 12);
            this.dataGridViewComprobantes.MultiSelect = false;
            this.dataGridViewComprobantes.Name = "dataGridViewComprobantes";
            this.dataGridViewComprobantes.Size = new Size(636, 150);
            this.dataGridViewComprobantes.TabIndex = 0;
            this.dataGridViewComprobantes.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewComprobantes_DataError);
            // 
            // nroComprobante
            // 
            this.nroComprobante.DataPropertyName = "NroComprobante1";
            this.nroComprobante.HeaderText = "Nro. Comprobante";
            this.nroComprobante.Name = "nroComprobante";
            this.nroComprobante.ReadOnly = true;
            this.nroComprobante.Width = 140;
            // 
            // tipoCertificado
            // 
            this.tipoCertificado.DataPropertyName = "TipoCertificado";
            this.tipoCertificado.HeaderText = "Tipo de Certificado";
            this.tipoCertificado.MaxInputLength = 3;
            this.tipoCertificado.Name = "tipoCertificado";
            this.tipoCertificado.Width = 160;
            // 
            // incluirFirma
            // 
            this.incluirFirma.DataPropertyName = "IncluirFirma";
            this.incluirFirma.HeaderText = "Incluir Firma";
            this.incluirFirma.Items.AddRange(new object[] { "S", "N" });
            this.incluirFirma.Name = "incluirFirma";
            this.incluirFirma.Width = 120;
            // 
            // sucursalComprobante
            // 
            this.sucursalComprobante.DataPropertyName = "Sucursal";
            this.sucursalComprobante.HeaderText = "Sucursal";
            this.sucursalComprobante.MaxInputLength = 8;
            this.sucursalComprobante.Name = "sucursalComprobante";
            this.sucursalComprobante.Width = 120;
            // 
            // lblTexto
            // 
            this.lblTexto.AutoSize = true;
            this.lblTexto.Location = new Point(12, 170);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.TabIndex = 1;
            this.lblTexto.Text = "Texto del comprobante (hasta 133 caracteres por línea):";
            // 
            // txtTexto
            // 
            this.txtTexto.AcceptsReturn = true;
            this.txtTexto.Location = new Point(12, 190);
            this.txtTexto.MaxLength = 10718;
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.ScrollBars = ScrollBars.Both;
            this.txtTexto.Size = new Size(636, 190);
            this.txtTexto.TabIndex = 2;
            this.txtTexto.WordWrap = false;
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new Point(12, 392);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new Size(100, 25);
            this.btnAgregar.TabIndex = 3;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new EventHandler(this.btnAgregar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new Point(120, 392);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new Size(100, 25);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new Point(548, 392);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(100, 25);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // frmComprobantes
            // 
            this.ClientSize = new Size(660, 429);
            this.Controls.Add(this.dataGridViewComprobantes);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.txtTexto);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnAceptar);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmComprobantes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.frmComprobantes_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceComprobantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A new voucher carries the order's reference, beneficiary and branch; the other columns
        /// keep the table's defaults (H1/PC/T1 record ids, IncluirFirma "S", channel "BCO").
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the text or cell being edited to its own row before the new row is added
                // and selected.
                this.Validate();
                this.bindingSourceComprobantes.EndEdit();
                DataRow dr = this.dataSetPrincipal.Tables[1].NewRow();
                dr["NroBeneficiario"] = this.nroBenef;
                dr["ReferenciaOrdenPago"] = this.referencia;
                dr["Sucursal"] = this.sucursal;
                this.dataSetPrincipal.Tables[1].Rows.Add(dr);
                // The new row matches the filter, and with no sort set it is last in the view, so
                // MoveLast selects it and the text box binds to it.
                this.bindingSourceComprobantes.MoveLast();
                this.txtTexto.Enabled = true;
                this.txtTexto.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se produjo el siguiente error: " + ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            // Current is null when the filtered list is empty.
            if (this.bindingSourceComprobantes.Current != null)
            {
                this.bindingSourceComprobantes.RemoveCurrent();
            }
            this.txtTexto.Enabled = this.bindingSourceComprobantes.Count > 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Commits the cell or text being edited, however the window is closed.
        /// </summary>
        private void frmComprobantes_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            this.dataGridViewComprobantes.EndEdit();
            this.bindingSourceComprobantes.EndEdit();
        }

        private void dataGridViewComprobantes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Replaces the grid's default error dialog with the exception's own message.
            MessageBox.Show(e.Exception.Message, "Advertencia:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
