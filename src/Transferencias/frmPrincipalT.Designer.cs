using System;
using System.Data;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    public partial class frmPrincipalT : Form
    {
        public frmPrincipalT()
        {
            InitializeComponent();
            if (Type.GetType("Mono.Runtime") != null)
            {
                new GrillaMono(dataGridViewTransfInt, null, dataGridViewTransfInt_UserAddedRow);
                new GrillaMono(dataGridViewTransfExt, null, dataGridViewTransfExt_UserAddedRow);
                new GrillaMono(dataGridViewTransfExtInme, null, dataGridViewTransfExtInme_UserAddedRow);
                GrillaMono.Combos(this);
            }
        }

        /// <summary>
        /// Layout of the window. The three grids are shared by the four tabs: each tab only
        /// changes the TipoArch filter of the binding sources. Grid column 0 shows the last table
        /// column (TipoArch) and grid column m shows table column m - 1, which is how the handlers
        /// and ModeloT.TRANSF read them by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarAExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generarArchivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.empresasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agregarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarConvenioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opcionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parámetrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarOperatoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copiarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTES = new System.Windows.Forms.TabPage();
            this.tabTER = new System.Windows.Forms.TabPage();
            this.tabSCO = new System.Windows.Forms.TabPage();
            this.tabSOB = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panelCombos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTipCtaNro = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoTrans = new System.Windows.Forms.ComboBox();
            this.cmbCuenta = new System.Windows.Forms.ComboBox();
            this.panelTotales = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCantRegTES = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSuma = new System.Windows.Forms.Label();
            this.dataSetT = new System.Data.DataSet();
            this.TransfInt = new System.Data.DataTable();
            this.TransfExt = new System.Data.DataTable();
            this.TransfInme = new System.Data.DataTable();
            this.dataSetCombosT = new System.Data.DataSet();
            this.bindingSourceTransfInternas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTransfExternas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTransfInmediatas = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTransfInt = new System.Windows.Forms.DataGridView();
            this.dataGridViewTransfExt = new System.Windows.Forms.DataGridView();
            this.dataGridViewTransfExtInme = new System.Windows.Forms.DataGridView();
            this.timerAutoSave = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCombosT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfInternas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfExternas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfInmediatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfExtInme)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSetT: table 0 internal transfers, 1 other banks 24 Hs, 2 immediate. The tables
            // are renamed "<empresa>-TransfInt", "-TransfExt" and "-TransfInme" when a company is
            // loaded. The column order is the field order of the detail lines.
            // 
            this.TransfInt.TableName = "TransfInt";
            this.TransfInt.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("TipoReg"),
            new System.Data.DataColumn("TipoTransf"),
            new System.Data.DataColumn("TipoCuenta"),
            new System.Data.DataColumn("NroCuenta"),
            new System.Data.DataColumn("FechaTransf", typeof(System.DateTime)),
            new System.Data.DataColumn("Importe", typeof(double)),
            new System.Data.DataColumn("Filler1"),
            new System.Data.DataColumn("CodOperacion"),
            new System.Data.DataColumn("Email"),
            new System.Data.DataColumn("Sucursal"),
            new System.Data.DataColumn("TextoEmail"),
            new System.Data.DataColumn("Filler2"),
            new System.Data.DataColumn("TipoArch")});
            this.TransfInt.Columns["TipoReg"].DefaultValue = "FD";
            this.TransfInt.Columns["TipoTransf"].DefaultValue = "1";
            this.TransfInt.Columns["TipoCuenta"].DefaultValue = "1";
            this.TransfInt.Columns["CodOperacion"].DefaultValue = "01";
            this.TransfInt.Columns["TipoArch"].DefaultValue = "1";
            this.TransfExt.TableName = "TransfExt";
            this.TransfExt.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("TipoReg"),
            new System.Data.DataColumn("TipoTransf"),
            new System.Data.DataColumn("DestFondos"),
            new System.Data.DataColumn("CBU"),
            new System.Data.DataColumn("CUIT", typeof(long)),
            new System.Data.DataColumn("FechaTransf", typeof(System.DateTime)),
            new System.Data.DataColumn("Importe", typeof(double)),
            new System.Data.DataColumn("TipoIdent"),
            new System.Data.DataColumn("NroIdent"),
            new System.Data.DataColumn("DatosAdic"),
            new System.Data.DataColumn("CodOperacion"),
            new System.Data.DataColumn("Email"),
            new System.Data.DataColumn("Sucursal"),
            new System.Data.DataColumn("TextoEmail"),
            new System.Data.DataColumn("Filler"),
            new System.Data.DataColumn("TipoArch")});
            this.TransfExt.Columns["TipoReg"].DefaultValue = "FD";
            this.TransfExt.Columns["TipoTransf"].DefaultValue = "2";
            this.TransfExt.Columns["DestFondos"].DefaultValue = "1";
            this.TransfExt.Columns["CodOperacion"].DefaultValue = "01";
            this.TransfExt.Columns["TipoArch"].DefaultValue = "1";
            this.TransfInme.TableName = "TransfInme";
            this.TransfInme.Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("TipoReg"),
            new System.Data.DataColumn("TipoTransf"),
            new System.Data.DataColumn("DestFondos"),
            new System.Data.DataColumn("CBU"),
            new System.Data.DataColumn("CUIT", typeof(long)),
            new System.Data.DataColumn("FechaTransf", typeof(System.DateTime)),
            new System.Data.DataColumn("Importe", typeof(double)),
            new System.Data.DataColumn("TipoIdent"),
            new System.Data.DataColumn("NroIdent"),
            new System.Data.DataColumn("DatosAdic"),
            new System.Data.DataColumn("CodOperacion"),
            new System.Data.DataColumn("Email"),
            new System.Data.DataColumn("Sucursal"),
            new System.Data.DataColumn("TextoEmail"),
            new System.Data.DataColumn("Filler"),
            new System.Data.DataColumn("TipoArch")});
            this.TransfInme.Columns["TipoReg"].DefaultValue = "FD";
            this.TransfInme.Columns["TipoTransf"].DefaultValue = "3";
            this.TransfInme.Columns["DestFondos"].DefaultValue = "1";
            this.TransfInme.Columns["CodOperacion"].DefaultValue = "01";
            this.TransfInme.Columns["TipoArch"].DefaultValue = "1";
            this.dataSetT.DataSetName = "dataSetT";
            this.dataSetT.Tables.AddRange(new System.Data.DataTable[] {
            this.TransfInt,
            this.TransfExt,
            this.TransfInme});
            // 
            // dataSetCombosT: the lists of the combos; table 3 holds the company's accounts.
            // 
            this.dataSetCombosT.DataSetName = "dataSetCombosT";
            this.dataSetCombosT.Tables.Add("TipoTransf").Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("codigo"),
            new System.Data.DataColumn("descripcion")});
            this.dataSetCombosT.Tables.Add("TipoCuenta").Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("codigo"),
            new System.Data.DataColumn("descripcion")});
            this.dataSetCombosT.Tables.Add("DestFondos").Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("codigo"),
            new System.Data.DataColumn("descripcion")});
            this.dataSetCombosT.Tables.Add("Cuentas").Columns.AddRange(new System.Data.DataColumn[] {
            new System.Data.DataColumn("numero"),
            new System.Data.DataColumn("tipoCta"),
            new System.Data.DataColumn("descripcion")});
            // 
            // binding sources
            // 
            this.bindingSourceTransfInternas.DataSource = this.dataSetT;
            this.bindingSourceTransfInternas.DataMember = "TransfInt";
            this.bindingSourceTransfInternas.Filter = "TipoArch ='1'";
            this.bindingSourceTransfExternas.DataSource = this.dataSetT;
            this.bindingSourceTransfExternas.DataMember = "TransfExt";
            this.bindingSourceTransfExternas.Filter = "TipoArch ='1'";
            this.bindingSourceTransfInmediatas.DataSource = this.dataSetT;
            this.bindingSourceTransfInmediatas.DataMember = "TransfInme";
            this.bindingSourceTransfInmediatas.Filter = "TipoArch ='1'";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.editarToolStripMenuItem,
            this.empresasToolStripMenuItem,
            this.opcionesToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.guardarToolStripMenuItem,
            this.guardarComoToolStripMenuItem,
            new System.Windows.Forms.ToolStripSeparator(),
            this.importarToolStripMenuItem,
            this.exportarAExcelToolStripMenuItem,
            new System.Windows.Forms.ToolStripSeparator(),
            this.generarArchivoToolStripMenuItem,
            new System.Windows.Forms.ToolStripSeparator(),
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Text = "Archivo";
            this.nuevoToolStripMenuItem.Text = "Nuevo";
            this.nuevoToolStripMenuItem.Click += new System.EventHandler(this.nuevoToolStripMenuItem_Click);
            this.abrirToolStripMenuItem.Text = "Abrir";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            this.guardarToolStripMenuItem.Text = "Guardar";
            this.guardarToolStripMenuItem.Click += new System.EventHandler(this.guardarToolStripMenuItem_Click);
            this.guardarComoToolStripMenuItem.Text = "Guardar como";
            this.guardarComoToolStripMenuItem.Click += new System.EventHandler(this.guardarComoToolStripMenuItem_Click);
            this.importarToolStripMenuItem.Text = "Importar TXT";
            this.importarToolStripMenuItem.Click += new System.EventHandler(this.importarToolStripMenuItem_Click);
            this.exportarAExcelToolStripMenuItem.Text = "Exportar a Excel";
            this.exportarAExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarAExcelToolStripMenuItem_Click);
            this.generarArchivoToolStripMenuItem.Text = "Generar archivos";
            this.generarArchivoToolStripMenuItem.Click += new System.EventHandler(this.generarArchivoToolStripMenuItem_Click);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            this.editarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem,
            this.pegarToolStripMenuItem});
            this.editarToolStripMenuItem.Text = "Editar";
            this.copiarToolStripMenuItem.Text = "Copiar";
            this.copiarToolStripMenuItem.Click += new System.EventHandler(this.copiarToolStripMenuItem_Click);
            this.pegarToolStripMenuItem.Text = "Pegar";
            this.pegarToolStripMenuItem.Click += new System.EventHandler(this.pegarToolStripMenuItem_Click);
            this.empresasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.agregarToolStripMenuItem,
            this.seleccionarConvenioToolStripMenuItem});
            this.empresasToolStripMenuItem.Text = "Empresas";
            this.agregarToolStripMenuItem.Text = "Agregar empresa";
            this.agregarToolStripMenuItem.Click += new System.EventHandler(this.agregarToolStripMenuItem_Click);
            this.seleccionarConvenioToolStripMenuItem.Text = "Seleccionar / eliminar empresa";
            this.seleccionarConvenioToolStripMenuItem.Click += new System.EventHandler(this.seleccionarConvenioToolStripMenuItem_Click);
            this.opcionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parámetrosToolStripMenuItem1,
            this.seleccionarOperatoriaToolStripMenuItem});
            this.opcionesToolStripMenuItem.Text = "Opciones";
            this.parámetrosToolStripMenuItem1.Text = "Parámetros";
            this.parámetrosToolStripMenuItem1.Click += new System.EventHandler(this.parámetrosToolStripMenuItem1_Click);
            this.seleccionarOperatoriaToolStripMenuItem.Text = "Seleccionar operatoria";
            this.seleccionarOperatoriaToolStripMenuItem.Click += new System.EventHandler(this.seleccionarOperatoriaToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem1,
            this.pegarToolStripMenuItem1});
            this.copiarToolStripMenuItem1.Text = "Copiar";
            this.copiarToolStripMenuItem1.Click += new System.EventHandler(this.copiarToolStripMenuItem1_Click);
            this.pegarToolStripMenuItem1.Text = "Pegar";
            this.pegarToolStripMenuItem1.Click += new System.EventHandler(this.pegarToolStripMenuItem1_Click);
            // 
            // tabControl1: one tab per file, each with its accounts button
            // 
            this.button1.Text = "Cuentas...";
            this.button1.Location = new System.Drawing.Point(6, 4);
            this.button1.Size = new System.Drawing.Size(110, 24);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Text = "Cuentas...";
            this.button2.Location = new System.Drawing.Point(6, 4);
            this.button2.Size = new System.Drawing.Size(110, 24);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Text = "Cuentas...";
            this.button3.Location = new System.Drawing.Point(6, 4);
            this.button3.Size = new System.Drawing.Size(110, 24);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Text = "Cuentas...";
            this.button4.Location = new System.Drawing.Point(6, 4);
            this.button4.Size = new System.Drawing.Size(110, 24);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.tabTES.Text = "Tesorería";
            this.tabTES.Controls.Add(this.button1);
            this.tabTER.Text = "Terceros";
            this.tabTER.Controls.Add(this.button2);
            this.tabSCO.Text = "Sueldos Privafen";
            this.tabSCO.Controls.Add(this.button3);
            this.tabSOB.Text = "Sueldos Otros Bancos";
            this.tabSOB.Controls.Add(this.button4);
            this.tabControl1.Controls.Add(this.tabTES);
            this.tabControl1.Controls.Add(this.tabTER);
            this.tabControl1.Controls.Add(this.tabSCO);
            this.tabControl1.Controls.Add(this.tabSOB);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Height = 60;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // panelCombos: the debit account of the tab and the transfer type (grid shown)
            // 
            this.label1.Text = "Cuenta débito:";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.cmbTipCtaNro.DataSource = this.dataSetCombosT.Tables["Cuentas"];
            this.cmbTipCtaNro.DisplayMember = "descripcion";
            this.cmbTipCtaNro.ValueMember = "numero";
            this.cmbTipCtaNro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipCtaNro.Location = new System.Drawing.Point(130, 6);
            this.cmbTipCtaNro.Size = new System.Drawing.Size(330, 22);
            this.cmbTipCtaNro.SelectedIndexChanged += new System.EventHandler(this.cmbTipCtaNro_SelectedIndexChanged);
            this.label2.Text = "Tipo de transferencia:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(480, 10);
            this.cmbTipoTrans.DataSource = this.dataSetCombosT.Tables["TipoTransf"];
            this.cmbTipoTrans.DisplayMember = "descripcion";
            this.cmbTipoTrans.ValueMember = "codigo";
            this.cmbTipoTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTrans.Location = new System.Drawing.Point(660, 6);
            this.cmbTipoTrans.Size = new System.Drawing.Size(330, 22);
            this.cmbTipoTrans.SelectedIndexChanged += new System.EventHandler(this.cmbTipoTrans_SelectedIndexChanged);
            this.cmbCuenta.Visible = false;
            this.cmbCuenta.SelectedIndexChanged += new System.EventHandler(this.cmbCuenta_SelectedIndexChanged);
            this.panelCombos.Controls.Add(this.label1);
            this.panelCombos.Controls.Add(this.cmbTipCtaNro);
            this.panelCombos.Controls.Add(this.label2);
            this.panelCombos.Controls.Add(this.cmbTipoTrans);
            this.panelCombos.Controls.Add(this.cmbCuenta);
            this.panelCombos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCombos.Height = 36;
            // 
            // panelTotales: record count and amount of the grid shown
            // 
            this.label3.Text = "Cantidad de registros:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.lblCantRegTES.Text = "0";
            this.lblCantRegTES.AutoSize = true;
            this.lblCantRegTES.Location = new System.Drawing.Point(190, 7);
            this.label4.Text = "Importe total:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 7);
            this.lblSuma.Text = "0";
            this.lblSuma.AutoSize = true;
            this.lblSuma.Location = new System.Drawing.Point(420, 7);
            this.panelTotales.Controls.Add(this.label3);
            this.panelTotales.Controls.Add(this.lblCantRegTES);
            this.panelTotales.Controls.Add(this.label4);
            this.panelTotales.Controls.Add(this.lblSuma);
            this.panelTotales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotales.Height = 28;
            // 
            // dataGridViewTransfInt
            // 
            this.dataGridViewTransfInt.AutoGenerateColumns = false;
            this.dataGridViewTransfInt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoArch", HeaderText = "Tipo de Archivo", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoReg", HeaderText = "Tipo de Registro", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoTransf", HeaderText = "Tipo de Transferencia", Visible = false },
            new System.Windows.Forms.DataGridViewComboBoxColumn() { DataPropertyName = "TipoCuenta", HeaderText = "Tipo de Cuenta", DataSource = this.dataSetCombosT.Tables["TipoCuenta"], DisplayMember = "descripcion", ValueMember = "codigo", Width = 190 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NroCuenta", HeaderText = "Nro. de Cuenta", MaxInputLength = 10 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "FechaTransf", HeaderText = "Fecha de Transferencia", ValueType = typeof(System.DateTime), Width = 150 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Importe", HeaderText = "Importe", ValueType = typeof(double) },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Filler1", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CodOperacion", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Email", HeaderText = "E-mail", MaxInputLength = 60, Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Sucursal", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TextoEmail", HeaderText = "Texto del e-mail", MaxInputLength = 249, Width = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Filler2", Visible = false }});
            this.dataGridViewTransfInt.DataSource = this.bindingSourceTransfInternas;
            this.dataGridViewTransfInt.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewTransfInt.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewTransfInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTransfInt.Name = "dataGridViewTransfInt";
            this.dataGridViewTransfInt.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTransfInt_CellValidating);
            this.dataGridViewTransfInt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTransfInt_CellValueChanged);
            this.dataGridViewTransfInt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTransfInt_DataError);
            this.dataGridViewTransfInt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTransfInt_EditingControlShowing);
            this.dataGridViewTransfInt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTransfInt_KeyDown);
            this.dataGridViewTransfInt.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfInt_UserAddedRow);
            this.dataGridViewTransfInt.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfInt_UserDeletedRow);
            this.dataGridViewTransfInt.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewTransfInt_UserDeletingRow);
            // 
            // dataGridViewTransfExt
            // 
            this.dataGridViewTransfExt.AutoGenerateColumns = false;
            this.dataGridViewTransfExt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoArch", HeaderText = "Tipo de Archivo", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoReg", HeaderText = "Tipo de Registro", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoTransf", HeaderText = "Tipo de Transferencia", Visible = false },
            new System.Windows.Forms.DataGridViewComboBoxColumn() { DataPropertyName = "DestFondos", HeaderText = "Destino de Fondos", DataSource = this.dataSetCombosT.Tables["DestFondos"], DisplayMember = "descripcion", ValueMember = "codigo", Width = 190 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CBU", HeaderText = "CBU", MaxInputLength = 22, Width = 170 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CUIT", HeaderText = "CUIT", ValueType = typeof(long), MaxInputLength = 11 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "FechaTransf", HeaderText = "Fecha de Transferencia", ValueType = typeof(System.DateTime), Width = 150 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Importe", HeaderText = "Importe", ValueType = typeof(double) },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoIdent", HeaderText = "Tipo Ident. Cliente", MaxInputLength = 1 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NroIdent", HeaderText = "Nro. Ident. Cliente", MaxInputLength = 12 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "DatosAdic", HeaderText = "Datos Adicionales", MaxInputLength = 30, Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CodOperacion", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Email", HeaderText = "E-mail", MaxInputLength = 60, Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Sucursal", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TextoEmail", HeaderText = "Texto del e-mail", MaxInputLength = 249, Width = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Filler", Visible = false }});
            this.dataGridViewTransfExt.DataSource = this.bindingSourceTransfExternas;
            this.dataGridViewTransfExt.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewTransfExt.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewTransfExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTransfExt.Name = "dataGridViewTransfExt";
            this.dataGridViewTransfExt.Visible = false;
            this.dataGridViewTransfExt.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTransfExt_CellValidating);
            this.dataGridViewTransfExt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTransfExt_CellValueChanged);
            this.dataGridViewTransfExt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTransfExt_DataError);
            this.dataGridViewTransfExt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTransfExt_EditingControlShowing);
            this.dataGridViewTransfExt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTransfExt_KeyDown);
            this.dataGridViewTransfExt.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfExt_UserAddedRow);
            this.dataGridViewTransfExt.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfExt_UserDeletedRow);
            this.dataGridViewTransfExt.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewTransfExt_UserDeletingRow);
            // 
            // dataGridViewTransfExtInme
            // 
            this.dataGridViewTransfExtInme.AutoGenerateColumns = false;
            this.dataGridViewTransfExtInme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoArch", HeaderText = "Tipo de Archivo", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoReg", HeaderText = "Tipo de Registro", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoTransf", HeaderText = "Tipo de Transferencia", Visible = false },
            new System.Windows.Forms.DataGridViewComboBoxColumn() { DataPropertyName = "DestFondos", HeaderText = "Destino de Fondos", DataSource = this.dataSetCombosT.Tables["DestFondos"], DisplayMember = "descripcion", ValueMember = "codigo", Width = 190 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CBU", HeaderText = "CBU", MaxInputLength = 22, Width = 170 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CUIT", HeaderText = "CUIT", ValueType = typeof(long), MaxInputLength = 11 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "FechaTransf", HeaderText = "Fecha de Transferencia", ValueType = typeof(System.DateTime), Width = 150 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Importe", HeaderText = "Importe", ValueType = typeof(double) },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoIdent", HeaderText = "Tipo Ident. Cliente", MaxInputLength = 1 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NroIdent", HeaderText = "Nro. Ident. Cliente", MaxInputLength = 12 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "DatosAdic", HeaderText = "Datos Adicionales", MaxInputLength = 30, Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "CodOperacion", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Email", HeaderText = "E-mail", MaxInputLength = 60, Width = 180 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Sucursal", Visible = false },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TextoEmail", HeaderText = "Texto del e-mail", MaxInputLength = 249, Width = 250 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Filler", Visible = false }});
            this.dataGridViewTransfExtInme.DataSource = this.bindingSourceTransfInmediatas;
            this.dataGridViewTransfExtInme.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewTransfExtInme.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewTransfExtInme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTransfExtInme.Name = "dataGridViewTransfExtInme";
            this.dataGridViewTransfExtInme.Visible = false;
            this.dataGridViewTransfExtInme.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTransfExtInme_CellValidating);
            this.dataGridViewTransfExtInme.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTransfExtInme_CellValueChanged);
            this.dataGridViewTransfExtInme.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTransfExtInme_DataError);
            this.dataGridViewTransfExtInme.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTransfExtInme_EditingControlShowing);
            this.dataGridViewTransfExtInme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewTransfExtInme_KeyDown);
            this.dataGridViewTransfExtInme.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfExtInme_UserAddedRow);
            this.dataGridViewTransfExtInme.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewTransfExtInme_UserDeletedRow);
            this.dataGridViewTransfExtInme.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewTransfExtInme_UserDeletingRow);
            // 
            // timers
            // 
            this.timerAutoSave.Enabled = true;
            this.timerAutoSave.Interval = 30000;
            this.timerAutoSave.Tick += new System.EventHandler(this.timerAutoSave_Tick);
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmPrincipalT
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dataGridViewTransfInt);
            this.Controls.Add(this.dataGridViewTransfExt);
            this.Controls.Add(this.dataGridViewTransfExtInme);
            this.Controls.Add(this.panelTotales);
            this.Controls.Add(this.panelCombos);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipalT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferencias";
            this.Load += new System.EventHandler(this.frmPrincipalT_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipalT_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCombosT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfInternas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfExternas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTransfInmediatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransfExtInme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarComoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarAExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generarArchivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copiarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pegarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem empresasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agregarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarConvenioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opcionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parámetrosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarOperatoriaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copiarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pegarToolStripMenuItem1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTES;
        private System.Windows.Forms.TabPage tabTER;
        private System.Windows.Forms.TabPage tabSCO;
        private System.Windows.Forms.TabPage tabSOB;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel panelCombos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTipCtaNro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTipoTrans;
        private System.Windows.Forms.ComboBox cmbCuenta;
        private System.Windows.Forms.Panel panelTotales;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCantRegTES;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSuma;
        private System.Data.DataSet dataSetT;
        private System.Data.DataTable TransfInt;
        private System.Data.DataTable TransfExt;
        private System.Data.DataTable TransfInme;
        private System.Data.DataSet dataSetCombosT;
        private System.Windows.Forms.BindingSource bindingSourceTransfInternas;
        private System.Windows.Forms.BindingSource bindingSourceTransfExternas;
        private System.Windows.Forms.BindingSource bindingSourceTransfInmediatas;
        private System.Windows.Forms.DataGridView dataGridViewTransfInt;
        private System.Windows.Forms.DataGridView dataGridViewTransfExt;
        private System.Windows.Forms.DataGridView dataGridViewTransfExtInme;
        private System.Windows.Forms.Timer timerAutoSave;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
