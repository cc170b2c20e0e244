/*
 * Edits a list of account numbers, each tagged with one of five account-type codes, and saves it
 * through Parametro. Rows live in the Cuentas table. A combo box bound to TipoCtaCab picks the
 * type, which filters the grid through bindingSourceCuentas and becomes the default tipoCta for
 * new rows. Grid edits run validCuentas, which zero-pads numbers to ten digits and disables the
 * combo while a visible cell is invalid. Saving calls eliminarCuentas, re-adds every row as
 * "Cuenta-tipoCta" and copies the first stored number into four more settings. Closing is refused
 * until the visible grid has a row and all five type codes have an account.
 */
namespace GeneradorPO.Capitas
{
    using GeneradorPO.Utils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCuentasC : Form {
        private IContainer components = null;
        private DataSet dataSetTCuentas;
        private DataTable Cuentas;
        private DataColumn dataColumn2;
        private SplitContainer splitContainer1;
        private DataGridView dataGridViewCuentas;
        private BindingSource bindingSourceCuentas;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem guardarToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        private Label label1;
        private Timer timerRefresh;
        private SplitContainer splitContainer2;
        private Label label9;
        private ComboBox cmbTipoCta;
        private DataTable TipoCtaCab;
        private DataColumn dataColumn1;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataGridViewTextBoxColumn cuentaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoCta;
        /// <summary>
        /// Last list read back from Parametro.getCuentas, refreshed on load and after each save.
        /// </summary>
        public string[] Cuent;
        /// <summary>
        /// Set by RowsAdded; the refresh timer leaves the count label empty until this is true.
        /// </summary>
        public bool GrillaModif;
        public bool tieneCuent;
        private int FilsAntres, FilsNuevas, Filas;
        private bool modificadoSUMA = true;
        private bool termino = true;
        private bool yaMostro = false;
        private bool anular = false;
        private bool Remover = false;
        /// <summary>
        /// Chooses the load path: true only through the two-argument constructor.
        /// </summary>
        public bool Import;
        private string tipCta;
        private string tipCta2;
        private string cuenta;

        public frmCuentasC() {
            this.InitializeComponent();
            this.Import = false;
        }

        /// <summary>
        /// Import mode: tipCta picks the combo entry on load, and cuenta is looked up in the
        /// Cuentas table.
        /// </summary>
        public frmCuentasC(string tipCta, string cuenta) {
            this.InitializeComponent();
            this.Import = true;
            this.tipCta = tipCta;
            this.cuenta = cuenta;
        }

        public bool tieneCuentas() {
            return this.tieneCuent;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid shows only the rows of the selected type plus the new-row placeholder, so a
        /// count of 1 means that type has no accounts. After the type check passes, the close saves
        /// first and is cancelled if the rows are still invalid.
        /// </summary>
        private void frmCuentasC_FormClosing(object sender, FormClosingEventArgs e) {
            if (this.dataGridViewCuentas.Rows.Count <= 1)
            {
                MessageBox.Show("Debe ingresar una cuenta.", "Aviso");
                e.Cancel = true;
            }
            else {
                if (this.verificarTipoCta()) { this.guardarToolStripMenuItem_Click(sender, e); if (!this.validCuentas()) e.Cancel = true; }
                else
                {
                    MessageBox.Show("Hay Tipos de Ctas. que no tienen asociados ningun Nro de Cta.", "Aviso");
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Returns true only when the tipoCta column of the Cuentas table contains each of the
        /// codes 1, 2, 4, 5 and 6 at least once. It checks all rows, whatever filter the grid has.
        /// </summary>
        private bool verificarTipoCta() {
            bool a=false;
            bool a1 = false, a2 = false, a4 = false, a5 = false, a6 = false;
            int i;
            for (i = 0; i < dataSetTCuentas.Tables[0].Rows.Count; i++)
            {
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "1") a1 = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "2") a2 = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "4") a4 = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "5") a5 = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "6") a6 = true;
            }
            if (a1 && a2 && a4 && a5 && a6 ) a=true;
            return a;
        }

        /// <summary>
        /// Fills the combo before any selection is made, because the selection handler reads its
        /// values.
        /// </summary>
        private void frmCuentasC_Load(object sender, EventArgs e) {
            this.llenarCombos();
            string[] cuentas = GeneradorPO.Utils.Parametro.getCuentas();
            this.Cuent = GeneradorPO.Utils.Parametro.getCuentas();

            if (tipCta == "01")
                tipCta2 = "01";
            if (tipCta == "02")
                tipCta2 = "05";
            if (tipCta == "03")
                tipCta2 = "02";
            if (tipCta == "13")
                tipCta2 = "04";
            if (tipCta == "15")
                tipCta2 = "06";

            for (int i = 0; i < cuentas.Length; i++)
            {
                if ((cuentas[i] != "") && (cuentas[i] != null)) {
                }
            }
            // If the given account is already in the table the form closes at once.
            if (Import)
            {
                if (cuentaexiste()) this.Close();
                // Switching to 1 and then back to 0 makes SelectedIndexChanged fire even when the
                // index is already 0, so the filter and default type are applied.
                this.cmbTipoCta.SelectedIndex = 1;
                this.cmbTipoCta.SelectedIndex = 0;
                // Indexes follow the row order built in llenarCombos. For example, tipCta "13"
                // selects index 2, which is code "4".
                if (tipCta == "01") this.cmbTipoCta.SelectedIndex = 0;
                if (tipCta == "02") this.cmbTipoCta.SelectedIndex = 3;
                if (tipCta == "03") this.cmbTipoCta.SelectedIndex = 1;
                if (tipCta == "13") this.cmbTipoCta.SelectedIndex = 2;
                if (tipCta == "15") this.cmbTipoCta.SelectedIndex = 4;
            }
            if (!Import) {
                this.cmbTipoCta.SelectedIndex = 1;
                this.cmbTipoCta.SelectedIndex = 0;
            }
        }

        private bool cuentaexiste() {
            bool a = false;
            for (int i = 0; i < Cuentas.Rows.Count; i++)
            {
                if (Cuentas.Rows[i][0].ToString() == this.cuenta) a = true;
            }
            return a;
        }

        /// <summary>
        /// Rebuilds TipoCtaCab with five fixed rows. Their order sets the combo indexes used in the
        /// load handler.
        /// </summary>
        private void llenarCombos() {
            //Limpiar tabla
            dataSetTCuentas.Tables["TipoCtaCab"].Clear() ;

            // Codigo, descripcion
            DataRow row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "1";
            row["descripcion"] ="Cta. Cte. $";
            dataSetTCuentas.Tables["TipoCtaCab"].Rows.Add(row);

            row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "2";
            row["descripcion"] = "Cta. Cte. Especial $";
            dataSetTCuentas.Tables["TipoCtaCab"].Rows.Add(row);
            
            row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "4";
            row["descripcion"] = "Cta. Cte. Especial U$S";
            dataSetTCuentas.Tables["TipoCtaCab"].Rows.Add(row);

            row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "5";
            row["descripcion"] = "Caja de Ahorros $";
            dataSetTCuentas.Tables["TipoCtaCab"].Rows.Add(row);

            row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "6";
            row["descripcion"] = "Caja de Ahorros U$S";
            dataSetTCuentas.Tables["TipoCtaCab"].Rows.Add(row);


        }

        /// <summary>
        /// Pushes the pending edit into the grid, validates, and only then writes to Parametro.
        /// </summary>
        private void guardarToolStripMenuItem_Click(object sender, EventArgs e) {
            this.dataGridViewCuentas.EndEdit();
            if (this.validCuentas()) {
                int i = 0;
                // Moving the current cell to the last row ends editing of the row being typed, so
                // it reaches the Cuentas table before the table is read.
                this.dataGridViewCuentas.CurrentCell = this.dataGridViewCuentas[this.dataGridViewCuentas.CurrentCell.ColumnIndex, this.dataGridViewCuentas.Rows.Count - 1];
                if (this.dataSetTCuentas.Tables["Cuentas"].Rows.Count == 0) { MessageBox.Show("Debe ingresar una cuenta.", "Aviso"); return; }
                GeneradorPO.Utils.Parametro.eliminarCuentas();
                for (i = 0; i < this.dataSetTCuentas.Tables["Cuentas"].Rows.Count; i++)
                    GeneradorPO.Utils.Parametro.addCuentas(this.dataSetTCuentas.Tables["Cuentas"].Rows[i][0].ToString() + "-" + this.dataSetTCuentas.Tables["Cuentas"].Rows[i][1].ToString());
                this.Cuent = GeneradorPO.Utils.Parametro.getCuentas();
                // After validCuentas pads numbers to ten digits, the first ten characters are the
                // number alone. In the example above this gives "0000000123".
                GeneradorPO.Utils.Parametro.setCuentaTES(this.Cuent[0].ToString().Substring(0,10));
                GeneradorPO.Utils.Parametro.setCuentaTER(this.Cuent[0].ToString().Substring(0,10));
                GeneradorPO.Utils.Parametro.setCuentaSCO(this.Cuent[0].ToString().Substring(0,10));
                GeneradorPO.Utils.Parametro.setCuentaSOB(this.Cuent[0].ToString().Substring(0,10));
                // With the default constructor cuenta is null, no row matches, and the
                // confirmation is shown.
                if (!cuentaexiste()) MessageBox.Show("Datos guardados de forma correcta.", "Mensaje");
            }
            else {
            MessageBox.Show("Hay datos inválidos en la grilla. Verifíquelos.", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        }

        /// <summary>
        /// Checks the visible grid rows and skips the trailing new-row placeholder. Empty or
        /// non-numeric cells get ErrorText and disable the combo, so the user stays on the current
        /// type until the error is fixed. Numeric values are rewritten padded to ten digits.
        /// </summary>
        private bool validCuentas() {
            bool a = true;
            for (int i = 0; i < this.dataGridViewCuentas.Rows.Count-1; i++) {
                DataGridViewCell cell = this.dataGridViewCuentas[0, i];
                // A read-only cell holding its new-row default is reset, and the method returns
                // true at once without checking later rows.
                if ((cell.ReadOnly && (cell.Value != null)) && cell.Value.Equals(cell.DefaultNewRowValue)) {
                    cell.Value = cell.DefaultNewRowValue;
                    this.cmbTipoCta.Enabled = true;
                    return true;
                }
                try {
                    if (!this.dataGridViewCuentas[0, i].ReadOnly) {
                        if ((cell.Value != null) && cell.Value.ToString().Trim().Equals(""))
                        {
                            this.dataGridViewCuentas[0, i].ErrorText = "La Cuenta no puede estar vacía.";
                            this.cmbTipoCta.Enabled = false;
                            a = false;
                        }
                        else {
                            try {
                                // Used only as a numeric test. Any value Convert.ToInt64 rejects
                                // falls into the catch below.
                                Convert.ToInt64(this.dataGridViewCuentas[0, i].Value);
                                this.dataGridViewCuentas[0, i].Value = this.dataGridViewCuentas[0, i].Value.ToString().PadLeft(10,'0');
                                this.dataGridViewCuentas[0, i].ErrorText = "";
                                this.cmbTipoCta.Enabled = true;
                            }
                            catch {
                                this.dataGridViewCuentas[0, i].ErrorText = "La Cuenta debe ser numérica.";
                                a = false;
                                this.cmbTipoCta.Enabled = false;
                            }
                        }
                    }
                } catch {
                }
            }
            return a;
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this.dataGridViewCuentas.Rows.Count <= 1)
                MessageBox.Show("Debe ingresar una cuenta.", "Aviso");
            else
                base.Close();
        }

        /// <summary>
        /// Shows errors raised by the bound table, such as a duplicate Cuenta breaking the
        /// primary-key constraint.
        /// </summary>
        private void dataGridViewCuentas_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            try {
                MessageBox.Show(e.Exception.Message);
            } catch {
            }
        }

        /// <summary>
        /// Runs on every cell validation; the result is not used, only the ErrorText and combo
        /// state it sets.
        /// </summary>
        private void dataGridViewCuentas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            this.validCuentas();
        }

        /// <summary>
        /// Cuentas has Cuenta as a non-null unique primary key, and tipoCta defaults to "1". The
        /// tipoCta grid column is hidden and the number column takes at most 10 characters. The
        /// timer starts enabled at 500 ms.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCuentasC));
            this.dataSetTCuentas = new DataSet();
            this.Cuentas = new DataTable();
            this.dataColumn2 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.TipoCtaCab = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.label9 = new Label();
            this.cmbTipoCta = new ComboBox();
            this.dataGridViewCuentas = new DataGridView();
            this.bindingSourceCuentas = new BindingSource(this.components);
            this.menuStrip1 = new MenuStrip();
            this.guardarToolStripMenuItem = new ToolStripMenuItem();
            this.salirToolStripMenuItem = new ToolStripMenuItem();
            this.label1 = new Label();
            this.timerRefresh = new Timer(this.components);
            this.cuentaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tipoCta = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataSetTCuentas).BeginInit();
            ((ISupportInitialize)this.Cuentas).BeginInit();
            ((ISupportInitialize)this.TipoCtaCab).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewCuentas).BeginInit();
            ((ISupportInitialize)this.bindingSourceCuentas).BeginInit();
            this.menuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dataSetTCuentas.DataSetName = "NewDataSet";
            this.dataSetTCuentas.Tables.AddRange(new DataTable[] { this.Cuentas, this.TipoCtaCab });
            this.Cuentas.Columns.AddRange(new DataColumn[] { this.dataColumn2, this.dataColumn4 });
            this.Cuentas.Constraints.AddRange(new Constraint[] { new UniqueConstraint("Constraint1", new string[] { "Cuenta" }, true) });
            this.Cuentas.PrimaryKey = new DataColumn[] { this.dataColumn2 };
            this.Cuentas.TableName = "Cuentas";
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.ColumnName = "Cuenta";
            this.dataColumn4.ColumnName = "tipoCta";
            this.dataColumn4.DefaultValue = "1";
            this.TipoCtaCab.Columns.AddRange(new DataColumn[] { this.dataColumn1, this.dataColumn3 });
            this.TipoCtaCab.TableName = "TipoCtaCab";
            this.dataColumn1.ColumnName = "codigo";
            this.dataColumn3.ColumnName = "descripcion";
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new Size(0x1aa, 370);
            this.splitContainer1.SplitterDistance = 0x14c;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0x18);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.label9);
            this.splitContainer2.Panel1.Controls.Add(this.cmbTipoCta);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridViewCuentas);
            this.splitContainer2.Size = new Size(0x1aa, 0x134);
            this.splitContainer2.SplitterDistance = 0x2d;
            this.splitContainer2.TabIndex = 1;
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(11, 13);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(112, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "Tipo de Cuenta:";
            this.cmbTipoCta.DataSource = this.dataSetTCuentas;
            this.cmbTipoCta.DisplayMember = "TipoCtaCab.descripcion";
            this.cmbTipoCta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoCta.FormattingEnabled = true;
            this.cmbTipoCta.Location = new Point(0x7f, 13);
            this.cmbTipoCta.Margin = new Padding(2);
            this.cmbTipoCta.Name = "cmbTipoCta";
            this.cmbTipoCta.Size = new Size(0x120, 0x16);
            this.cmbTipoCta.TabIndex = 7;
            this.cmbTipoCta.ValueMember = "TipoCtaCab.codigo";
            this.cmbTipoCta.SelectedIndexChanged += new EventHandler(this.cmbTipoCta_SelectedIndexChanged);
            this.dataGridViewCuentas.AutoGenerateColumns = false;
            this.dataGridViewCuentas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCuentas.Columns.AddRange(new DataGridViewColumn[] { this.cuentaDataGridViewTextBoxColumn, this.tipoCta });
            this.dataGridViewCuentas.DataSource = this.bindingSourceCuentas;
            this.dataGridViewCuentas.Dock = DockStyle.Fill;
            this.dataGridViewCuentas.Location = new Point(0, 0);
            this.dataGridViewCuentas.Name = "dataGridViewCuentas";
            this.dataGridViewCuentas.Size = new Size(0x1aa, 0x103);
            this.dataGridViewCuentas.TabIndex = 0;
            this.dataGridViewCuentas.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewCuentas_CellValueChanged);
            this.dataGridViewCuentas.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewCuentas_CellValidating);
            this.dataGridViewCuentas.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dataGridViewCuentas_RowsAdded);
            this.dataGridViewCuentas.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewCuentas_DataError);
            this.bindingSourceCuentas.DataMember = "Cuentas";
            this.bindingSourceCuentas.DataSource = this.dataSetTCuentas;
            this.menuStrip1.BackColor = Color.OliveDrab;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.guardarToolStripMenuItem, this.salirToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(0x1aa, 0x18);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.guardarToolStripMenuItem.ForeColor = Color.White;
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.Size = new Size(0x3a, 20);
            this.guardarToolStripMenuItem.Text = "Guardar";
            this.guardarToolStripMenuItem.Click += new EventHandler(this.guardarToolStripMenuItem_Click);
            this.salirToolStripMenuItem.ForeColor = Color.White;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new Size(0x27, 20);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new EventHandler(this.salirToolStripMenuItem_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 14);
            this.label1.TabIndex = 0;
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            this.cuentaDataGridViewTextBoxColumn.DataPropertyName = "Cuenta";
            this.cuentaDataGridViewTextBoxColumn.HeaderText = "Nro. Cuenta";
            this.cuentaDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.cuentaDataGridViewTextBoxColumn.Name = "cuentaDataGridViewTextBoxColumn";
            this.tipoCta.DataPropertyName = "tipoCta";
            this.tipoCta.HeaderText = "Tipo de Cuenta";
            this.tipoCta.Name = "tipoCta";
            this.tipoCta.Visible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1aa, 370);
            base.Controls.Add(this.splitContainer1);
            this.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MainMenuStrip = this.menuStrip1;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCuentasC";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cuentas";
            base.Load += new EventHandler(this.frmCuentasC_Load);
            base.FormClosing += new FormClosingEventHandler(this.frmCuentasC_FormClosing);
            ((ISupportInitialize)this.dataSetTCuentas).EndInit();
            ((ISupportInitialize)this.Cuentas).EndInit();
            ((ISupportInitialize)this.TipoCtaCab).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridViewCuentas).EndInit();
            ((ISupportInitialize)this.bindingSourceCuentas).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void dataGridViewCuentas_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            this.validCuentas();
        }

        /// <summary>
        /// Counts only the filtered rows, minus the placeholder. For example, three accounts of the
        /// selected type give 4 grid rows and the text "3 Cuentas".
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e) {
            if ((this.dataGridViewCuentas.Rows.Count > 0) && this.GrillaModif) {
                this.label1.Text = ((this.dataGridViewCuentas.Rows.Count - 1)) + " Cuentas";
            }
        }

        private void dataGridViewCuentas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            this.GrillaModif = true;
        }


        /// <summary>
        /// Setting DefaultValue makes rows typed into the grid take the selected type; the filter
        /// then shows only that type. The column lookup by "tipocta" matches "tipoCta" because
        /// DataColumnCollection names are case-insensitive.
        /// </summary>
        private void cmbTipoCta_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbTipoCta.SelectedValue == "1") 
            {
                dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "1";
                bindingSourceCuentas.Filter = "tipocta ='1'";
            }
            else
                if (cmbTipoCta.SelectedValue == "2")
                {
                    dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "2";
                    bindingSourceCuentas.Filter = "tipocta ='2'";
                }
                else
                    if (cmbTipoCta.SelectedValue == "4")
                    {
                        dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "4";
                        bindingSourceCuentas.Filter = "tipocta ='4'";
                    }
                    else
                        if (cmbTipoCta.SelectedValue == "5")
                        {
                            dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "5";
                            bindingSourceCuentas.Filter = "tipocta ='5'";
                        }
                        else
                            if (cmbTipoCta.SelectedValue == "6")
                            {
                                dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "6";
                                bindingSourceCuentas.Filter = "tipocta ='6'";
                            }
        }

    }
}
