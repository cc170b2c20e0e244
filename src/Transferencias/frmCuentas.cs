/*
 * Keeps a list of ten-digit account numbers grouped by account type, stored through Parametro as
 * entries of the form "NNNNNNNNNN-T". On load, the stored entries are split into the Cuentas table
 * and the type combo is filled with five types. Choosing a type then both filters the grid and
 * sets the type that new rows receive. Saving validates the grid, rewrites the stored entries from
 * the whole table and points the TES, TER, SCO and SOB accounts at the first entry. Closing is
 * refused until each type has an account and the grid is valid, and a close that goes through runs
 * the save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    /// <summary>
    /// Editor window for the stored account list. The constructor without arguments opens it for
    /// plain editing; the one with a type code and an account also adds that account.
    /// </summary>
    public class frmCuentas2 : System.Windows.Forms.Form
    {
        private System.Data.DataSet dataSetTCuentas;
        /// <summary>
        /// One row per account: Cuenta is the primary key, so a duplicate account is rejected, and
        /// tipoCta holds the one-character type code. The grid shows this table through
        /// bindingSourceCuentas and its filter.
        /// </summary>
        private System.Data.DataTable Cuentas;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridViewCuentas;
        private System.Windows.Forms.BindingSource bindingSourceCuentas;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbTipoCta;
        /// <summary>
        /// Source of cmbTipoCta. Its codigo column is the combo's value and descripcion is the
        /// shown text; llenarCombos fills the rows.
        /// </summary>
        private System.Data.DataTable TipoCtaCab;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn cuentaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoCta;
        /// <summary>
        /// Raw stored entries as returned by Parametro.getCuentas, reloaded after each save; the
        /// save reads the first one for the default accounts.
        /// </summary>
        public string[] Cuent;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        bool modificadoSUMA = true, termino = true,yaMostro=false,anular=false,Remover=false;
        /// <summary>
        /// GrillaModif is set by RowsAdded, and until then the timer leaves the count label empty.
        /// </summary>
        public bool GrillaModif, tieneCuent;
        int FilsAntres, FilsNuevas, Filas;
        
        /// <summary>
        /// True only when the form is built with a type code and an account, which makes Load add
        /// that account.
        /// </summary>
        public bool Import;
        /// <summary>
        /// Incoming type code ("01", "02", "03", "13" or "15"). tipCta2 holds the matching combo
        /// code with a leading zero and is set in Load.
        /// </summary>
        string tipCta;
        string tipCta2;
        /// <summary>
        /// Account to add in import mode; cuentaexiste compares the table's rows against it.
        /// </summary>
        string cuenta;
        
        public frmCuentas2()
        {
           InitializeComponent();
            Import = false;
        }

        public frmCuentas2(string tipCta, string cuenta) 
        {
            InitializeComponent();
            Import = true;
            this.tipCta = tipCta;
            this.cuenta = cuenta;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public bool tieneCuentas()
        {
            return tieneCuent;
        }

        /// <summary>
        /// The order matters here. The combo table is filled first, the stored rows are loaded
        /// before the grid is bound, and only then is a type selected, so the first filter works on
        /// the full table.
        /// </summary>
        private void frmCuentas_Load(object sender, System.EventArgs e)
        {   
            llenarCombos();

            string[] aux = Parametro.getCuentas();
            Cuent = Parametro.getCuentas();
            
            // Maps the incoming code to a combo code, e.g. "02" becomes "05" (Caja de Ahorros $)
            // and "13" becomes "04". An unlisted code leaves tipCta2 null.
            if(tipCta == "01")
                tipCta2 = "01";
            if(tipCta == "02")
                tipCta2 = "05";
            if (tipCta == "03")
                tipCta2 = "02";
            if (tipCta == "13")
                tipCta2 = "04";
            if (tipCta == "15")
                tipCta2 = "06";
            
            // Each nonempty entry is split by position: characters 0-9 are the account and
            // character 11 is the type. So "0000012345-5" gives account "0000012345" with type
            // "5"; character 10 is the dash that the save writes.
            for (int i = 0; i < aux.Length; i++)
            {
                if (aux[i] != "" && aux[i] != null)
                {
                    DataRow row = dataSetTCuentas.Tables["Cuentas"].NewRow();
                    row["Cuenta"] = (aux[i].ToString().Substring(0, 10));           
                    row["tipoCta"] = aux[i].ToString().Substring(11, 1);           
                    dataSetTCuentas.Tables["Cuentas"].Rows.Add(row);
                }
            }
            // The grid is bound once the stored rows are loaded: under Mono, rows added to the table
            // of a bound grid that only holds its new-row line leave the grid out of step with it.
            dataGridViewCuentas.DataSource = bindingSourceCuentas;
            if (Type.GetType("Mono.Runtime") != null)
                new GrillaMono(dataGridViewCuentas, null, null);

            if (Import)
            {


                // Adding an account that is already present would break the table's primary key,
                // so in that case the form is closed instead. The type is stored without its
                // leading zero, "05" becoming "5", to match the combo codes.
                if (!cuentaexiste())
                {
                    DataRow row = dataSetTCuentas.Tables["Cuentas"].NewRow();
                    row["Cuenta"] = cuenta;
                    row["tipoCta"] = Convert.ToString(Convert.ToInt32(tipCta2));

                    dataSetTCuentas.Tables["Cuentas"].Rows.Add(row);
                }
                else
                    this.Close();
                

                // Passing through index 1 before index 0 raises SelectedIndexChanged even when the
                // combo already sat at 0, so the filter and the default type get set.
                cmbTipoCta.SelectedIndex = 1;
                cmbTipoCta.SelectedIndex = 0;
                // Shows the imported account's type. The indices follow the row order of
                // llenarCombos, so "02" selects index 3, which is code 5.
                if (tipCta == "01")
                    cmbTipoCta.SelectedIndex = 0;
                if(tipCta == "02")
                    cmbTipoCta.SelectedIndex = 3;
                if(tipCta == "03")
                    cmbTipoCta.SelectedIndex = 1;
                if (tipCta == "13")
                    cmbTipoCta.SelectedIndex = 2;
                if(tipCta == "15")
                    cmbTipoCta.SelectedIndex = 4;
            }

            if (!Import)
            {
                cmbTipoCta.SelectedIndex = 1;
                cmbTipoCta.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Scans the whole table, not the filtered view, for the account given to the constructor.
        /// With no such account, as in plain editing, it returns false.
        /// </summary>
        private bool cuentaexiste()
        {
            bool e = false;

            for (int i = 0; i < Cuentas.Rows.Count; i++)
            {
                if (Cuentas.Rows[i][0].ToString() == cuenta)
                    e = true;
            }
            return e;
        }

        /// <summary>
        /// Clears and refills the five types. Their order fixes the combo indices that Load uses: 0
        /// is code 1, 1 is code 2, 2 is code 4, 3 is code 5 and 4 is code 6.
        /// </summary>
        private void llenarCombos()
        {
            dataSetTCuentas.Tables["TipoCtaCab"].Clear();
            DataRow row = dataSetTCuentas.Tables["TipoCtaCab"].NewRow();
            row["codigo"] = "1";
            row["descripcion"] = "Cta. Cte. $";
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
        /// Works on the DataTable rather than the filtered grid, so every type is written even
        /// though only one is shown. The stored entries are deleted and rewritten as
        /// "account-type". The TES, TER, SCO and SOB accounts are then set to the ten-digit account
        /// of the first stored entry.
        /// </summary>
        private void guardarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Commits the cell being edited so that validCuentas sees its value.
            dataGridViewCuentas.EndEdit();
            if (validCuentas())
            {
                Parametro.eliminarCuentas();
                // Moving the current cell to the grid's last row ends any edit in progress, so the
                // typed value reaches the table before the rows are copied. A type with no
                // accounts leaves the grid with no current cell, and so nothing to end.
                if (dataGridViewCuentas.CurrentCell != null)
                    dataGridViewCuentas.CurrentCell = dataGridViewCuentas[dataGridViewCuentas.CurrentCell.ColumnIndex, dataGridViewCuentas.Rows.Count-1];

                for (int i = 0; i < dataSetTCuentas.Tables["Cuentas"].Rows.Count; i++)
                    Parametro.addCuentas(dataSetTCuentas.Tables["Cuentas"].Rows[i][0].ToString() + "-" + dataSetTCuentas.Tables["Cuentas"].Rows[i][1].ToString());
                Cuent = Parametro.getCuentas();
                // This guard keeps Cuent[0] from being read when the table has no rows.
                if (dataSetTCuentas.Tables["Cuentas"].Rows.Count > 0)
                {
                    Parametro.setCuentaTES(Cuent[0].ToString().Substring(0, 10));
                    Parametro.setCuentaTER(Cuent[0].ToString().Substring(0, 10));
                    Parametro.setCuentaSCO(Cuent[0].ToString().Substring(0, 10));
                    Parametro.setCuentaSOB(Cuent[0].ToString().Substring(0, 10));
                }
                // The confirmation appears only when the constructor's account is not in the
                // table, so in plain editing it always appears.
                if (!cuentaexiste())
                MessageBox.Show("Datos guardados de forma correcta.", "Mensaje");
            }
            else {MessageBox.Show("Hay datos inválidos en la grilla. Verifíquelos.", "Mensaje", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); 
            }
                            
        }

        /// <summary>
        /// Stores for TES, TER, SCO and SOB the type of its current account, read from the stored
        /// "NNNNNNNNNN-T" entries, so each generated header carries its own account's type. An
        /// account that is not stored gets "00", as in obtenerTipoCta.
        /// </summary>
        public void guardarCuentas()
        {
            Parametro.setTipoCtaTES(tipoDe(Parametro.getCuentaTES()));
            Parametro.setTipoCtaTER(tipoDe(Parametro.getCuentaTER()));
            Parametro.setTipoCtaSCO(tipoDe(Parametro.getCuentaSCO()));
            Parametro.setTipoCtaSOB(tipoDe(Parametro.getCuentaSOB()));
        }

        /// <summary>
        /// Scans every stored entry and keeps the type of the last one whose first ten characters
        /// equal the account, e.g. "0000012345" in "0000012345-4" gives "4". Each nonempty entry
        /// needs at least twelve characters for the Substring calls.
        /// </summary>
        private string tipoDe(string cuenta)
        {
            string tipo = "00";
            foreach (string c in Parametro.getCuentas())
                if (c != null && c != "" && c.Substring(0, 10) == cuenta)
                    tipo = c.Substring(11, 1);
            return tipo;
        }

        /// <summary>
        /// Checks the account cell of each visible row, skipping the last row, which is the grid's
        /// new-row line. Empty or non-numeric text sets the cell's ErrorText and disables the type
        /// combo, so types can't be switched while a shown row is bad. A valid number is
        /// zero-padded in place, e.g. "12345" becomes "0000012345". Returns false if any row
        /// failed.
        /// </summary>
        private bool validCuentas()
        {
            bool sonValidos = true;

            for (int i = 0; i < dataGridViewCuentas.Rows.Count-1; i++)
            {
                DataGridViewCell celda = dataGridViewCuentas[0, i];
                // A read-only cell that still holds its new-row default ends the whole check at
                // once with true, so rows after it are not checked.
                if (celda.ReadOnly && celda.Value != null && celda.Value.Equals(celda.DefaultNewRowValue))
                {
                    celda.Value = celda.DefaultNewRowValue;
                    cmbTipoCta.Enabled = true;
                    return true;
                }
                try
                {
                    if (!dataGridViewCuentas[0, i].ReadOnly)
                    {
                        if (celda.Value != null && celda.Value.ToString().Trim().Equals(""))
                        {
                            dataGridViewCuentas[0, i].ErrorText = "La Cuenta no puede estar vacía.";
                            cmbTipoCta.Enabled = false;
                            sonValidos = false;
                        }
                        else
                        {
                            try
                            {                                                            
                                // This is used only as a parse check: a value such as "12a" throws
                                // and lands in the catch below.
                                System.Convert.ToInt64(dataGridViewCuentas[0, i].Value);
                                dataGridViewCuentas[0, i].Value = dataGridViewCuentas[0, i].Value.ToString().PadLeft(10, '0');
                                dataGridViewCuentas[0, i].ErrorText = "";
                                cmbTipoCta.Enabled = true;
                            }
                            catch
                            {
                                dataGridViewCuentas[0,i].ErrorText = "La Cuenta debe ser numérica.";
                                sonValidos = false;
                                cmbTipoCta.Enabled = false;
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            return sonValidos;
        }

        /// <summary>
        /// Rows.Count includes the new-row line, so a count above one means at least one account is
        /// shown for the current type. Close then runs the checks in FormClosing.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (!(dataGridViewCuentas.Rows.Count>1))
            {
                MessageBox.Show("Debe ingresar una cuenta.", "Aviso");
            }
            else
            this.Close();          
        }

        /// <summary>
        /// Errors from committing grid edits, such as a duplicate account breaking the Cuenta key,
        /// are reported in a message box instead of through the grid's default handling.
        /// </summary>
        private void dataGridViewCuentas_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {               
                MessageBox.Show(e.Exception.Message);
            }
            catch
            { 
                
            }
        }

        /// <summary>
        /// Both this handler and the one below rerun the full check, so error marks and the combo's
        /// enabled state follow each edit.
        /// </summary>
        private void dataGridViewCuentas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            validCuentas();
        }

        private void dataGridViewCuentas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {  
            validCuentas();
        }
       
        /// <summary>
        /// Runs every 500 ms. The shown count leaves out the new-row line and covers only the rows
        /// that pass the current filter.
        /// </summary>
        private void timerRefresh_Tick(object sender, System.EventArgs e)
        {          
            if (dataGridViewCuentas.Rows.Count > 0 && GrillaModif)
            {
                label1.Text = (dataGridViewCuentas.Rows.Count-1) + " Cuentas";
            }
        }

        private void dataGridViewCuentas_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            GrillaModif = true;
        }

        /// <summary>
        /// Closing is cancelled unless a row is shown, every type has an account, and the grid
        /// still validates after the save. So both Salir and the window's close button end in a
        /// save when they succeed.
        /// </summary>
        private void frmCuentas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!(dataGridViewCuentas.Rows.Count > 1))
            {
                MessageBox.Show("Debe ingresar una cuenta.", "Aviso");
                e.Cancel = true;
            }
            else
            {
                if (verificarTipoCta())
                {
                    guardarToolStripMenuItem_Click(sender, e);
                    if (!validCuentas())
                        e.Cancel = true;
                }
                else
                {
                    MessageBox.Show("Hay Tipos de Ctas. que no tienen asociados ningun Nro de Cta.", "Aviso");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reads the whole table (Tables[0] is Cuentas). It returns true only when each of the type
        /// codes 1, 2, 4, 5 and 6 appears at least once in column 1, which is tipoCta.
        /// </summary>
        private bool verificarTipoCta()
        {
            bool e = false;

            bool cc = false;
            bool cce = false;
            bool ccued = false;
            bool caother = false;
            bool caodolar = false;

            for (int i = 0; i < dataSetTCuentas.Tables[0].Rows.Count; i++)
            { 
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString()=="1")
                    cc = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "2")
                    cce = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "4")
                    ccued = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "5")
                    caother = true;
                if (dataSetTCuentas.Tables[0].Rows[i][1].ToString() == "6")
                    caodolar = true;
            }
            if (cc && cce && ccued && caother && caodolar) e = true;
            return e;
        }

        /// <summary>
        /// Sets the tipoCta default so that rows typed into the grid take the chosen type, and
        /// filters the grid to that type. Only these five codes change anything.
        /// </summary>
        private void cmbTipoCta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipoCta.SelectedValue == "1")
            {
                 this.dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "1";
                this.bindingSourceCuentas.Filter = "tipocta ='1'";
            }
            else if (cmbTipoCta.SelectedValue == "2")
            {
                this.dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "2";
                this.bindingSourceCuentas.Filter = "tipocta ='2'";
            }
            else if (cmbTipoCta.SelectedValue == "4")
            {
                this.dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "4";
                this.bindingSourceCuentas.Filter = "tipocta ='4'";
            }
            else if (cmbTipoCta.SelectedValue == "5")
            {
                this.dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "5";
                this.bindingSourceCuentas.Filter = "tipocta ='5'";
            }
            else if (cmbTipoCta.SelectedValue == "6")
            {
                this.dataSetTCuentas.Tables[0].Columns["tipocta"].DefaultValue = "6";
                this.bindingSourceCuentas.Filter = "tipocta ='6'";
            }
          
        }

        /// <summary>
        /// Builds the controls and the two tables. Cuentas gets a unique key on Cuenta that refuses
        /// nulls, and tipoCta defaults to "1". The grid's account column takes at most ten
        /// characters, and its type column is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCuentas2));
            this.dataSetTCuentas = new System.Data.DataSet();
            this.Cuentas = new System.Data.DataTable();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.TipoCtaCab = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbTipoCta = new System.Windows.Forms.ComboBox();
            this.dataGridViewCuentas = new System.Windows.Forms.DataGridView();
            this.bindingSourceCuentas = new System.Windows.Forms.BindingSource(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.cuentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoCta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCtaCab)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCuentas)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSetTCuentas
            // 
            this.dataSetTCuentas.DataSetName = "NewDataSet";
            this.dataSetTCuentas.Tables.AddRange(new System.Data.DataTable[] {
            this.Cuentas,
            this.TipoCtaCab});
            // 
            // Cuentas
            // 
            this.Cuentas.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn2,
            this.dataColumn4});
            this.Cuentas.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "Cuenta"}, true)});
            this.Cuentas.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn2};
            this.Cuentas.TableName = "Cuentas";
            // 
            // dataColumn2
            // 
            this.dataColumn2.AllowDBNull = false;
            this.dataColumn2.ColumnName = "Cuenta";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "tipoCta";
            this.dataColumn4.DefaultValue = "1";
            // 
            // TipoCtaCab
            // 
            this.TipoCtaCab.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn3});
            this.TipoCtaCab.TableName = "TipoCtaCab";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "codigo";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "descripcion";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Controls.Add(this.menuStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(426, 370);
            this.splitContainer1.SplitterDistance = 332;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 24);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label9);
            this.splitContainer2.Panel1.Controls.Add(this.cmbTipoCta);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.dataGridViewCuentas);
            this.splitContainer2.Size = new System.Drawing.Size(426, 308);
            this.splitContainer2.SplitterDistance = 45;
            this.splitContainer2.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(11, 13);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 14);
            this.label9.TabIndex = 8;
            this.label9.Text = "Tipo de Cuenta:";
            // 
            // cmbTipoCta
            // 
            this.cmbTipoCta.DataSource = this.TipoCtaCab;
            this.cmbTipoCta.DisplayMember = "descripcion";
            this.cmbTipoCta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCta.FormattingEnabled = true;
            this.cmbTipoCta.Location = new System.Drawing.Point(127, 13);
            this.cmbTipoCta.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTipoCta.Name = "cmbTipoCta";
            this.cmbTipoCta.Size = new System.Drawing.Size(288, 22);
            this.cmbTipoCta.TabIndex = 7;
            this.cmbTipoCta.ValueMember = "codigo";
            this.cmbTipoCta.SelectedIndexChanged += new System.EventHandler(this.cmbTipoCta_SelectedIndexChanged);
            // 
            // dataGridViewCuentas
            // 
            this.dataGridViewCuentas.AutoGenerateColumns = false;
            this.dataGridViewCuentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCuentas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cuentaDataGridViewTextBoxColumn,
            this.tipoCta});
            this.dataGridViewCuentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCuentas.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewCuentas.Name = "dataGridViewCuentas";
            this.dataGridViewCuentas.Size = new System.Drawing.Size(426, 259);
            this.dataGridViewCuentas.TabIndex = 0;
            this.dataGridViewCuentas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCuentas_CellValueChanged);
            this.dataGridViewCuentas.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewCuentas_RowsAdded);
            this.dataGridViewCuentas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewCuentas_CellValidating);
            this.dataGridViewCuentas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewCuentas_DataError);
            // 
            // bindingSourceCuentas
            // 
            this.bindingSourceCuentas.DataSource = this.Cuentas;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.OliveDrab;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(426, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            this.guardarToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.guardarToolStripMenuItem.Text = "Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 0;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // cuentaDataGridViewTextBoxColumn
            // 
            this.cuentaDataGridViewTextBoxColumn.DataPropertyName = "Cuenta";
            this.cuentaDataGridViewTextBoxColumn.HeaderText = "Nro. Cuenta";
            this.cuentaDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.cuentaDataGridViewTextBoxColumn.Name = "cuentaDataGridViewTextBoxColumn";
            // 
            // tipoCta
            // 
            this.tipoCta.DataPropertyName = "tipoCta";
            this.tipoCta.HeaderText = "Tipo de Cuenta";
            this.tipoCta.Name = "tipoCta";
            this.tipoCta.Visible = false;
            // 
            // frmCuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 370);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCuentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cuentas";
            this.Load += new System.EventHandler(this.frmCuentas_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCuentas_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetTCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoCtaCab)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCuentas)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
