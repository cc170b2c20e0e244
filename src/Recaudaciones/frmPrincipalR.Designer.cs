using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipalR : Form
    {
        /// <summary>
        /// Designer-built layout; the grids bind by DataPropertyName to the dataSetR table columns,
        /// so renames must match.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipalR));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarAExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarComoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.generarArchivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agregarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarConvenioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parámetrosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.columnasOpcionalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.seleccionarOperatoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarAdherenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.validadorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validarArchivosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRecaudaciones = new System.Windows.Forms.TabPage();
            this.splitContainerRecaudaciones = new System.Windows.Forms.SplitContainer();
            this.dataGridViewRecaudaciones = new System.Windows.Forms.DataGridView();
            this.tipoRegDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataSetCombosR = new System.Data.DataSet();
            this.TRegistro = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.TOperacion = new System.Data.DataTable();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.LCompr = new System.Data.DataTable();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.Moneda = new System.Data.DataTable();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.CleseCuenta = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.MonDebito = new System.Data.DataTable();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.Transacciones = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.Mon = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.tipoOpeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.letraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.centroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impMonOrigDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codMonOrigDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.impMonCobDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numConvenioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuitEmpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identDeudorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razsocDeudDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codBarrasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha1VencDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impMonCob2VencDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha2VencDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.impMonCob3VencDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha3VencDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conceptoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fillerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copiarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pegarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourceRecaudaciones = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetR = new System.Data.DataSet();
            this.Recaudaciones = new System.Data.DataTable();
            this.tipoReg = new System.Data.DataColumn();
            this.tipoOpe = new System.Data.DataColumn();
            this.letra = new System.Data.DataColumn();
            this.centro = new System.Data.DataColumn();
            this.numero = new System.Data.DataColumn();
            this.impMonOrig = new System.Data.DataColumn();
            this.codMonOrig = new System.Data.DataColumn();
            this.impMonCob = new System.Data.DataColumn();
            this.numConvenio = new System.Data.DataColumn();
            this.cuitEmp = new System.Data.DataColumn();
            this.identDeudor = new System.Data.DataColumn();
            this.razsocDeud = new System.Data.DataColumn();
            this.codBarras = new System.Data.DataColumn();
            this.fecha1Venc = new System.Data.DataColumn();
            this.impMonCob2Venc = new System.Data.DataColumn();
            this.fecha2Venc = new System.Data.DataColumn();
            this.impMonCob3Venc = new System.Data.DataColumn();
            this.fecha3Venc = new System.Data.DataColumn();
            this.concepto = new System.Data.DataColumn();
            this.filler = new System.Data.DataColumn();
            this.DebAutomaticos = new System.Data.DataTable();
            this.fenvio = new System.Data.DataColumn();
            this.usoreservado = new System.Data.DataColumn();
            this.codmov = new System.Data.DataColumn();
            this.fimput = new System.Data.DataColumn();
            this.importe = new System.Data.DataColumn();
            this.succuenta = new System.Data.DataColumn();
            this.nrocuenta = new System.Data.DataColumn();
            this.mondeb = new System.Data.DataColumn();
            this.clascuenta = new System.Data.DataColumn();
            this.nroempresa = new System.Data.DataColumn();
            this.nroconvenio = new System.Data.DataColumn();
            this.nrosubconvenio = new System.Data.DataColumn();
            this.usoreservado2 = new System.Data.DataColumn();
            this.conceptdeb = new System.Data.DataColumn();
            this.conceptamplideb = new System.Data.DataColumn();
            this.identcliente = new System.Data.DataColumn();
            this.usoreservado3 = new System.Data.DataColumn();
            this.usoreservado4 = new System.Data.DataColumn();
            this.PagDirectos = new System.Data.DataTable();
            this.codtransaccion = new System.Data.DataColumn();
            this.fvencimiento = new System.Data.DataColumn();
            this.codempresa = new System.Data.DataColumn();
            this.identcli = new System.Data.DataColumn();
            this.moned = new System.Data.DataColumn();
            this.cbu = new System.Data.DataColumn();
            this.import = new System.Data.DataColumn();
            this.cuit = new System.Data.DataColumn();
            this.prestacion = new System.Data.DataColumn();
            this.refeorden = new System.Data.DataColumn();
            this.refeunivoca = new System.Data.DataColumn();
            this.cuentaempresa = new System.Data.DataColumn();
            this.idcliente = new System.Data.DataColumn();
            this.codrechazo = new System.Data.DataColumn();
            this.lblCantRegRec = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabDebAut = new System.Windows.Forms.TabPage();
            this.splitContainerDebAut = new System.Windows.Forms.SplitContainer();
            this.dataGridViewDebAutomaticos = new System.Windows.Forms.DataGridView();
            this.fenvioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usoreservadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codmovDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fimputDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.succuentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrocuentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mondebDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clascuentaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.nroempresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nroconvenioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrosubconvenioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usoreservado2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conceptdebDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conceptamplidebDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identclienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usoreservado3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usoreservado4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceDebAutomaticos = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.lblSuma = new System.Windows.Forms.Label();
            this.lblCantRegDebAut = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPagDir = new System.Windows.Forms.TabPage();
            this.PanelPagDirect = new System.Windows.Forms.SplitContainer();
            this.PanelPagDirect2 = new System.Windows.Forms.SplitContainer();
            this.label7 = new System.Windows.Forms.Label();
            this.CboTransaccion = new System.Windows.Forms.ComboBox();
            this.dataGridViewPagDirectos = new System.Windows.Forms.DataGridView();
            this.codtransaccionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fvencimientoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codempresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identcliDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prestacionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refeordenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refeunivocaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cuentaempresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idclienteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codrechazoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePagDirectos = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerAutoSave = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRecaudaciones.SuspendLayout();
            this.splitContainerRecaudaciones.Panel1.SuspendLayout();
            this.splitContainerRecaudaciones.Panel2.SuspendLayout();
            this.splitContainerRecaudaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecaudaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCombosR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOperacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCompr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Moneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CleseCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonDebito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Transacciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mon)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecaudaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Recaudaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebAutomaticos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagDirectos)).BeginInit();
            this.tabDebAut.SuspendLayout();
            this.splitContainerDebAut.Panel1.SuspendLayout();
            this.splitContainerDebAut.Panel2.SuspendLayout();
            this.splitContainerDebAut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDebAutomaticos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDebAutomaticos)).BeginInit();
            this.tabPagDir.SuspendLayout();
            this.PanelPagDirect.Panel1.SuspendLayout();
            this.PanelPagDirect.Panel2.SuspendLayout();
            this.PanelPagDirect.SuspendLayout();
            this.PanelPagDirect2.Panel1.SuspendLayout();
            this.PanelPagDirect2.Panel2.SuspendLayout();
            this.PanelPagDirect2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPagDirectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePagDirectos)).BeginInit();
            this.SuspendLayout();
            // 
            // nuevoToolStripMenuItem
            // 
            this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
            resources.ApplyResources(this.nuevoToolStripMenuItem, "nuevoToolStripMenuItem");
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            resources.ApplyResources(this.abrirToolStripMenuItem, "abrirToolStripMenuItem");
            // 
            // exportarAExcelToolStripMenuItem
            // 
            this.exportarAExcelToolStripMenuItem.Name = "exportarAExcelToolStripMenuItem";
            resources.ApplyResources(this.exportarAExcelToolStripMenuItem, "exportarAExcelToolStripMenuItem");
            // 
            // guardarToolStripMenuItem
            // 
            this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
            resources.ApplyResources(this.guardarToolStripMenuItem, "guardarToolStripMenuItem");
            // 
            // guardarComoToolStripMenuItem
            // 
            this.guardarComoToolStripMenuItem.Name = "guardarComoToolStripMenuItem";
            resources.ApplyResources(this.guardarComoToolStripMenuItem, "guardarComoToolStripMenuItem");
            // 
            // guardarToolStripMenuItem1
            // 
            this.guardarToolStripMenuItem1.Name = "guardarToolStripMenuItem1";
            resources.ApplyResources(this.guardarToolStripMenuItem1, "guardarToolStripMenuItem1");
            // 
            // generarArchivoToolStripMenuItem
            // 
            this.generarArchivoToolStripMenuItem.Name = "generarArchivoToolStripMenuItem";
            resources.ApplyResources(this.generarArchivoToolStripMenuItem, "generarArchivoToolStripMenuItem");
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
            // 
            // agregarToolStripMenuItem
            // 
            this.agregarToolStripMenuItem.Name = "agregarToolStripMenuItem";
            resources.ApplyResources(this.agregarToolStripMenuItem, "agregarToolStripMenuItem");
            // 
            // seleccionarConvenioToolStripMenuItem
            // 
            this.seleccionarConvenioToolStripMenuItem.Name = "seleccionarConvenioToolStripMenuItem";
            resources.ApplyResources(this.seleccionarConvenioToolStripMenuItem, "seleccionarConvenioToolStripMenuItem");
            // 
            // parámetrosToolStripMenuItem1
            // 
            this.parámetrosToolStripMenuItem1.Name = "parámetrosToolStripMenuItem1";
            resources.ApplyResources(this.parámetrosToolStripMenuItem1, "parámetrosToolStripMenuItem1");
            // 
            // columnasOpcionalesToolStripMenuItem
            // 
            this.columnasOpcionalesToolStripMenuItem.Name = "columnasOpcionalesToolStripMenuItem";
            resources.ApplyResources(this.columnasOpcionalesToolStripMenuItem, "columnasOpcionalesToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // seleccionarOperatoriaToolStripMenuItem
            // 
            this.seleccionarOperatoriaToolStripMenuItem.Name = "seleccionarOperatoriaToolStripMenuItem";
            resources.ApplyResources(this.seleccionarOperatoriaToolStripMenuItem, "seleccionarOperatoriaToolStripMenuItem");
            // 
            // copiarToolStripMenuItem
            // 
            this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
            resources.ApplyResources(this.copiarToolStripMenuItem, "copiarToolStripMenuItem");
            // 
            // pegarToolStripMenuItem
            // 
            this.pegarToolStripMenuItem.Name = "pegarToolStripMenuItem";
            resources.ApplyResources(this.pegarToolStripMenuItem, "pegarToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            // 
            // contactoToolStripMenuItem
            // 
            this.contactoToolStripMenuItem.Name = "contactoToolStripMenuItem";
            resources.ApplyResources(this.contactoToolStripMenuItem, "contactoToolStripMenuItem");
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.OliveDrab;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem11,
            this.toolStripMenuItem17,
            this.validadorToolStripMenuItem,
            this.toolStripMenuItem20});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
            this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.modificarAdherenteToolStripMenuItem,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripSeparator1,
            this.toolStripMenuItem16});
            this.toolStripMenuItem11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // modificarAdherenteToolStripMenuItem
            // 
            this.modificarAdherenteToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.modificarAdherenteToolStripMenuItem.Name = "modificarAdherenteToolStripMenuItem";
            resources.ApplyResources(this.modificarAdherenteToolStripMenuItem, "modificarAdherenteToolStripMenuItem");
            this.modificarAdherenteToolStripMenuItem.Click += new System.EventHandler(this.modificarAdherenteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(247)))), ((int)(((byte)(196)))));
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(-2);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem18,
            this.toolStripMenuItem19});
            this.toolStripMenuItem17.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // validadorToolStripMenuItem
            // 
            this.validadorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validarArchivosToolStripMenuItem});
            this.validadorToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.validadorToolStripMenuItem.Name = "validadorToolStripMenuItem";
            resources.ApplyResources(this.validadorToolStripMenuItem, "validadorToolStripMenuItem");
            // 
            // validarArchivosToolStripMenuItem
            // 
            this.validarArchivosToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.validarArchivosToolStripMenuItem.Name = "validarArchivosToolStripMenuItem";
            resources.ApplyResources(this.validarArchivosToolStripMenuItem, "validarArchivosToolStripMenuItem");
            this.validarArchivosToolStripMenuItem.Click += new System.EventHandler(this.validarArchivosToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem21,
            this.toolStripMenuItem22});
            this.toolStripMenuItem20.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            resources.ApplyResources(this.toolStripMenuItem21, "toolStripMenuItem21");
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            resources.ApplyResources(this.toolStripMenuItem22, "toolStripMenuItem22");
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRecaudaciones);
            this.tabControl1.Controls.Add(this.tabDebAut);
            this.tabControl1.Controls.Add(this.tabPagDir);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabRecaudaciones
            // 
            this.tabRecaudaciones.BackColor = System.Drawing.Color.Transparent;
            this.tabRecaudaciones.Controls.Add(this.splitContainerRecaudaciones);
            resources.ApplyResources(this.tabRecaudaciones, "tabRecaudaciones");
            this.tabRecaudaciones.ForeColor = System.Drawing.Color.Black;
            this.tabRecaudaciones.Name = "tabRecaudaciones";
            this.tabRecaudaciones.UseVisualStyleBackColor = true;
            // 
            // splitContainerRecaudaciones
            // 
            resources.ApplyResources(this.splitContainerRecaudaciones, "splitContainerRecaudaciones");
            this.splitContainerRecaudaciones.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerRecaudaciones.Name = "splitContainerRecaudaciones";
            // 
            // splitContainerRecaudaciones.Panel1
            // 
            this.splitContainerRecaudaciones.Panel1.Controls.Add(this.dataGridViewRecaudaciones);
            // 
            // splitContainerRecaudaciones.Panel2
            // 
            this.splitContainerRecaudaciones.Panel2.Controls.Add(this.lblCantRegRec);
            this.splitContainerRecaudaciones.Panel2.Controls.Add(this.label1);
            // 
            // dataGridViewRecaudaciones
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewRecaudaciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewRecaudaciones.AutoGenerateColumns = false;
            this.dataGridViewRecaudaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.OliveDrab;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewRecaudaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.dataGridViewRecaudaciones, "dataGridViewRecaudaciones");
            this.dataGridViewRecaudaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoRegDataGridViewTextBoxColumn,
            this.tipoOpeDataGridViewTextBoxColumn,
            this.letraDataGridViewTextBoxColumn,
            this.centroDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.impMonOrigDataGridViewTextBoxColumn,
            this.codMonOrigDataGridViewTextBoxColumn,
            this.impMonCobDataGridViewTextBoxColumn,
            this.numConvenioDataGridViewTextBoxColumn,
            this.cuitEmpDataGridViewTextBoxColumn,
            this.identDeudorDataGridViewTextBoxColumn,
            this.razsocDeudDataGridViewTextBoxColumn,
            this.codBarrasDataGridViewTextBoxColumn,
            this.fecha1VencDataGridViewTextBoxColumn,
            this.impMonCob2VencDataGridViewTextBoxColumn,
            this.fecha2VencDataGridViewTextBoxColumn,
            this.impMonCob3VencDataGridViewTextBoxColumn,
            this.fecha3VencDataGridViewTextBoxColumn,
            this.conceptoDataGridViewTextBoxColumn,
            this.fillerDataGridViewTextBoxColumn});
            this.dataGridViewRecaudaciones.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewRecaudaciones.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewRecaudaciones.DataSource = this.bindingSourceRecaudaciones;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewRecaudaciones.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewRecaudaciones.Name = "dataGridViewRecaudaciones";
            this.dataGridViewRecaudaciones.VirtualMode = true;
            this.dataGridViewRecaudaciones.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRecaudaciones_CellValueChanged);
            this.dataGridViewRecaudaciones.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewRecaudaciones_UserDeletingRow);
            this.dataGridViewRecaudaciones.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewRecaudaciones_UserAddedRow);
            this.dataGridViewRecaudaciones.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewRecaudaciones_UserDeletedRow);
            this.dataGridViewRecaudaciones.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewRecaudaciones_CellValidating);
            this.dataGridViewRecaudaciones.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewRecaudaciones_CellEndEdit);
            this.dataGridViewRecaudaciones.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewRecaudaciones_DefaultValuesNeeded);
            this.dataGridViewRecaudaciones.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewRecaudaciones_EditingControlShowing);
            this.dataGridViewRecaudaciones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewRecaudaciones_DataError);
            this.dataGridViewRecaudaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewRecaudaciones_KeyDown);
            // 
            // tipoRegDataGridViewTextBoxColumn
            // 
            this.tipoRegDataGridViewTextBoxColumn.DataPropertyName = "tipoReg";
            this.tipoRegDataGridViewTextBoxColumn.DataSource = this.TRegistro;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightGray;
            this.tipoRegDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.tipoRegDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.tipoRegDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.tipoRegDataGridViewTextBoxColumn, "tipoRegDataGridViewTextBoxColumn");
            this.tipoRegDataGridViewTextBoxColumn.Name = "tipoRegDataGridViewTextBoxColumn";
            this.tipoRegDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoRegDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipoRegDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipoRegDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // dataSetCombosR
            // 
            this.dataSetCombosR.DataSetName = "NewDataSet";
            this.dataSetCombosR.Tables.AddRange(new System.Data.DataTable[] {
            this.TRegistro,
            this.TOperacion,
            this.LCompr,
            this.Moneda,
            this.CleseCuenta,
            this.MonDebito,
            this.Transacciones,
            this.Mon});
            // 
            // TRegistro
            // 
            this.TRegistro.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.TRegistro.TableName = "TipoRegistro";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Codigo";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Descripcion";
            // 
            // TOperacion
            // 
            this.TOperacion.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4});
            this.TOperacion.TableName = "TipoOperacion";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Codigo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Descripcion";
            // 
            // LCompr
            // 
            this.LCompr.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
            this.LCompr.TableName = "LetraCompr";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Codigo";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Descripcion";
            // 
            // Moneda
            // 
            this.Moneda.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
            this.Moneda.TableName = "Moneda";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "Codigo";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "Descripcion";
            // 
            // CleseCuenta
            // 
            this.CleseCuenta.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
            this.CleseCuenta.TableName = "CleseCuenta";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Codigo";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "Descripcion";
            // 
            // MonDebito
            // 
            this.MonDebito.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
            this.MonDebito.TableName = "MonDebito";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Codigo";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "Descripcion";
            // 
            // Transacciones
            // 
            this.Transacciones.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
            this.Transacciones.TableName = "Transacciones";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "Codigo";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Descripcion";
            this.dataColumn14.DefaultValue = "051";
            // 
            // Mon
            // 
            this.Mon.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.Mon.TableName = "Mon";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "Codigo";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "Descripcion";
            // 
            // tipoOpeDataGridViewTextBoxColumn
            // 
            this.tipoOpeDataGridViewTextBoxColumn.DataPropertyName = "tipoOpe";
            this.tipoOpeDataGridViewTextBoxColumn.DataSource = this.TOperacion;
            this.tipoOpeDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.tipoOpeDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.tipoOpeDataGridViewTextBoxColumn, "tipoOpeDataGridViewTextBoxColumn");
            this.tipoOpeDataGridViewTextBoxColumn.Name = "tipoOpeDataGridViewTextBoxColumn";
            this.tipoOpeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tipoOpeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tipoOpeDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // letraDataGridViewTextBoxColumn
            // 
            this.letraDataGridViewTextBoxColumn.DataPropertyName = "letra";
            this.letraDataGridViewTextBoxColumn.DataSource = this.LCompr;
            this.letraDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.letraDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.letraDataGridViewTextBoxColumn, "letraDataGridViewTextBoxColumn");
            this.letraDataGridViewTextBoxColumn.Name = "letraDataGridViewTextBoxColumn";
            this.letraDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.letraDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.letraDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // centroDataGridViewTextBoxColumn
            // 
            this.centroDataGridViewTextBoxColumn.DataPropertyName = "centro";
            resources.ApplyResources(this.centroDataGridViewTextBoxColumn, "centroDataGridViewTextBoxColumn");
            this.centroDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.centroDataGridViewTextBoxColumn.Name = "centroDataGridViewTextBoxColumn";
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "numero";
            resources.ApplyResources(this.numeroDataGridViewTextBoxColumn, "numeroDataGridViewTextBoxColumn");
            this.numeroDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            // 
            // impMonOrigDataGridViewTextBoxColumn
            // 
            this.impMonOrigDataGridViewTextBoxColumn.DataPropertyName = "impMonOrig";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            this.impMonOrigDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.impMonOrigDataGridViewTextBoxColumn, "impMonOrigDataGridViewTextBoxColumn");
            this.impMonOrigDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.impMonOrigDataGridViewTextBoxColumn.Name = "impMonOrigDataGridViewTextBoxColumn";
            // 
            // codMonOrigDataGridViewTextBoxColumn
            // 
            this.codMonOrigDataGridViewTextBoxColumn.DataPropertyName = "codMonOrig";
            this.codMonOrigDataGridViewTextBoxColumn.DataSource = this.Moneda;
            this.codMonOrigDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.codMonOrigDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.codMonOrigDataGridViewTextBoxColumn, "codMonOrigDataGridViewTextBoxColumn");
            this.codMonOrigDataGridViewTextBoxColumn.Name = "codMonOrigDataGridViewTextBoxColumn";
            this.codMonOrigDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codMonOrigDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.codMonOrigDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // impMonCobDataGridViewTextBoxColumn
            // 
            this.impMonCobDataGridViewTextBoxColumn.DataPropertyName = "impMonCob";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle14.Format = "C2";
            this.impMonCobDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.impMonCobDataGridViewTextBoxColumn, "impMonCobDataGridViewTextBoxColumn");
            this.impMonCobDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.impMonCobDataGridViewTextBoxColumn.Name = "impMonCobDataGridViewTextBoxColumn";
            this.impMonCobDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numConvenioDataGridViewTextBoxColumn
            // 
            this.numConvenioDataGridViewTextBoxColumn.DataPropertyName = "numConvenio";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.LightGray;
            this.numConvenioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.numConvenioDataGridViewTextBoxColumn, "numConvenioDataGridViewTextBoxColumn");
            this.numConvenioDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.numConvenioDataGridViewTextBoxColumn.Name = "numConvenioDataGridViewTextBoxColumn";
            this.numConvenioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cuitEmpDataGridViewTextBoxColumn
            // 
            this.cuitEmpDataGridViewTextBoxColumn.DataPropertyName = "cuitEmp";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.LightGray;
            this.cuitEmpDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.cuitEmpDataGridViewTextBoxColumn, "cuitEmpDataGridViewTextBoxColumn");
            this.cuitEmpDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.cuitEmpDataGridViewTextBoxColumn.Name = "cuitEmpDataGridViewTextBoxColumn";
            this.cuitEmpDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // identDeudorDataGridViewTextBoxColumn
            // 
            this.identDeudorDataGridViewTextBoxColumn.DataPropertyName = "identDeudor";
            resources.ApplyResources(this.identDeudorDataGridViewTextBoxColumn, "identDeudorDataGridViewTextBoxColumn");
            this.identDeudorDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.identDeudorDataGridViewTextBoxColumn.Name = "identDeudorDataGridViewTextBoxColumn";
            // 
            // razsocDeudDataGridViewTextBoxColumn
            // 
            this.razsocDeudDataGridViewTextBoxColumn.DataPropertyName = "razsocDeud";
            resources.ApplyResources(this.razsocDeudDataGridViewTextBoxColumn, "razsocDeudDataGridViewTextBoxColumn");
            this.razsocDeudDataGridViewTextBoxColumn.MaxInputLength = 80;
            this.razsocDeudDataGridViewTextBoxColumn.Name = "razsocDeudDataGridViewTextBoxColumn";
            // 
            // codBarrasDataGridViewTextBoxColumn
            // 
            this.codBarrasDataGridViewTextBoxColumn.DataPropertyName = "codBarras";
            resources.ApplyResources(this.codBarrasDataGridViewTextBoxColumn, "codBarrasDataGridViewTextBoxColumn");
            this.codBarrasDataGridViewTextBoxColumn.MaxInputLength = 60;
            this.codBarrasDataGridViewTextBoxColumn.Name = "codBarrasDataGridViewTextBoxColumn";
            // 
            // fecha1VencDataGridViewTextBoxColumn
            // 
            this.fecha1VencDataGridViewTextBoxColumn.DataPropertyName = "fecha1Venc";
            resources.ApplyResources(this.fecha1VencDataGridViewTextBoxColumn, "fecha1VencDataGridViewTextBoxColumn");
            this.fecha1VencDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fecha1VencDataGridViewTextBoxColumn.Name = "fecha1VencDataGridViewTextBoxColumn";
            // 
            // impMonCob2VencDataGridViewTextBoxColumn
            // 
            this.impMonCob2VencDataGridViewTextBoxColumn.DataPropertyName = "impMonCob2Venc";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "C2";
            this.impMonCob2VencDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.impMonCob2VencDataGridViewTextBoxColumn, "impMonCob2VencDataGridViewTextBoxColumn");
            this.impMonCob2VencDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.impMonCob2VencDataGridViewTextBoxColumn.Name = "impMonCob2VencDataGridViewTextBoxColumn";
            // 
            // fecha2VencDataGridViewTextBoxColumn
            // 
            this.fecha2VencDataGridViewTextBoxColumn.DataPropertyName = "fecha2Venc";
            resources.ApplyResources(this.fecha2VencDataGridViewTextBoxColumn, "fecha2VencDataGridViewTextBoxColumn");
            this.fecha2VencDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fecha2VencDataGridViewTextBoxColumn.Name = "fecha2VencDataGridViewTextBoxColumn";
            // 
            // impMonCob3VencDataGridViewTextBoxColumn
            // 
            this.impMonCob3VencDataGridViewTextBoxColumn.DataPropertyName = "impMonCob3Venc";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "C2";
            this.impMonCob3VencDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.impMonCob3VencDataGridViewTextBoxColumn, "impMonCob3VencDataGridViewTextBoxColumn");
            this.impMonCob3VencDataGridViewTextBoxColumn.MaxInputLength = 12;
            this.impMonCob3VencDataGridViewTextBoxColumn.Name = "impMonCob3VencDataGridViewTextBoxColumn";
            // 
            // fecha3VencDataGridViewTextBoxColumn
            // 
            this.fecha3VencDataGridViewTextBoxColumn.DataPropertyName = "fecha3Venc";
            resources.ApplyResources(this.fecha3VencDataGridViewTextBoxColumn, "fecha3VencDataGridViewTextBoxColumn");
            this.fecha3VencDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fecha3VencDataGridViewTextBoxColumn.Name = "fecha3VencDataGridViewTextBoxColumn";
            // 
            // conceptoDataGridViewTextBoxColumn
            // 
            this.conceptoDataGridViewTextBoxColumn.DataPropertyName = "concepto";
            resources.ApplyResources(this.conceptoDataGridViewTextBoxColumn, "conceptoDataGridViewTextBoxColumn");
            this.conceptoDataGridViewTextBoxColumn.MaxInputLength = 20;
            this.conceptoDataGridViewTextBoxColumn.Name = "conceptoDataGridViewTextBoxColumn";
            // 
            // fillerDataGridViewTextBoxColumn
            // 
            this.fillerDataGridViewTextBoxColumn.DataPropertyName = "filler";
            resources.ApplyResources(this.fillerDataGridViewTextBoxColumn, "fillerDataGridViewTextBoxColumn");
            this.fillerDataGridViewTextBoxColumn.MaxInputLength = 63;
            this.fillerDataGridViewTextBoxColumn.Name = "fillerDataGridViewTextBoxColumn";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem1,
            this.pegarToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // copiarToolStripMenuItem1
            // 
            this.copiarToolStripMenuItem1.Name = "copiarToolStripMenuItem1";
            resources.ApplyResources(this.copiarToolStripMenuItem1, "copiarToolStripMenuItem1");
            this.copiarToolStripMenuItem1.Click += new System.EventHandler(this.copiarToolStripMenuItem1_Click);
            // 
            // pegarToolStripMenuItem1
            // 
            this.pegarToolStripMenuItem1.Name = "pegarToolStripMenuItem1";
            resources.ApplyResources(this.pegarToolStripMenuItem1, "pegarToolStripMenuItem1");
            this.pegarToolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // bindingSourceRecaudaciones
            // 
            this.bindingSourceRecaudaciones.DataSource = this.dataSetR;
            this.bindingSourceRecaudaciones.DataMember = "Recaudaciones";
            // 
            // dataSetR
            // 
            this.dataSetR.DataSetName = "NewDataSet";
            this.dataSetR.Tables.AddRange(new System.Data.DataTable[] {
            this.Recaudaciones,
            this.DebAutomaticos,
            this.PagDirectos});
            // 
            // Recaudaciones
            // 
            this.Recaudaciones.Columns.AddRange(new System.Data.DataColumn[] {
            this.tipoReg,
            this.tipoOpe,
            this.letra,
            this.centro,
            this.numero,
            this.impMonOrig,
            this.codMonOrig,
            this.impMonCob,
            this.numConvenio,
            this.cuitEmp,
            this.identDeudor,
            this.razsocDeud,
            this.codBarras,
            this.fecha1Venc,
            this.impMonCob2Venc,
            this.fecha2Venc,
            this.impMonCob3Venc,
            this.fecha3Venc,
            this.concepto,
            this.filler});
            this.Recaudaciones.TableName = "Recaudaciones";
            // 
            // tipoReg
            // 
            this.tipoReg.ColumnName = "tipoReg";
            this.tipoReg.DefaultValue = "D";
            this.tipoReg.MaxLength = 1;
            // 
            // tipoOpe
            // 
            this.tipoOpe.ColumnName = "tipoOpe";
            this.tipoOpe.DefaultValue = "FC";
            this.tipoOpe.MaxLength = 2;
            // 
            // letra
            // 
            this.letra.ColumnName = "letra";
            this.letra.DefaultValue = "A";
            this.letra.MaxLength = 1;
            // 
            // centro
            // 
            this.centro.ColumnName = "centro";
            this.centro.DataType = typeof(int);
            // 
            // numero
            // 
            this.numero.ColumnName = "numero";
            this.numero.DataType = typeof(int);
            // 
            // impMonOrig
            // 
            this.impMonOrig.ColumnName = "impMonOrig";
            this.impMonOrig.DataType = typeof(double);
            this.impMonOrig.DefaultValue = 0;
            // 
            // codMonOrig
            // 
            this.codMonOrig.ColumnName = "codMonOrig";
            this.codMonOrig.DefaultValue = "1";
            // 
            // impMonCob
            // 
            this.impMonCob.ColumnName = "impMonCob";
            this.impMonCob.DataType = typeof(double);
            this.impMonCob.DefaultValue = 0;
            // 
            // numConvenio
            // 
            this.numConvenio.ColumnName = "numConvenio";
            this.numConvenio.MaxLength = 12;
            // 
            // cuitEmp
            // 
            this.cuitEmp.ColumnName = "cuitEmp";
            this.cuitEmp.DataType = typeof(ulong);
            // 
            // identDeudor
            // 
            this.identDeudor.ColumnName = "identDeudor";
            this.identDeudor.DataType = typeof(ulong);
            // 
            // razsocDeud
            // 
            this.razsocDeud.ColumnName = "razsocDeud";
            this.razsocDeud.MaxLength = 80;
            // 
            // codBarras
            // 
            this.codBarras.ColumnName = "codBarras";
            this.codBarras.MaxLength = 60;
            // 
            // fecha1Venc
            // 
            this.fecha1Venc.ColumnName = "fecha1Venc";
            this.fecha1Venc.DataType = typeof(System.DateTime);
            // 
            // impMonCob2Venc
            // 
            this.impMonCob2Venc.ColumnName = "impMonCob2Venc";
            this.impMonCob2Venc.DataType = typeof(double);
            this.impMonCob2Venc.DefaultValue = 0;
            // 
            // fecha2Venc
            // 
            this.fecha2Venc.ColumnName = "fecha2Venc";
            this.fecha2Venc.DataType = typeof(System.DateTime);
            // 
            // impMonCob3Venc
            // 
            this.impMonCob3Venc.ColumnName = "impMonCob3Venc";
            this.impMonCob3Venc.DataType = typeof(double);
            this.impMonCob3Venc.DefaultValue = 0;
            // 
            // fecha3Venc
            // 
            this.fecha3Venc.ColumnName = "fecha3Venc";
            this.fecha3Venc.DataType = typeof(System.DateTime);
            // 
            // concepto
            // 
            this.concepto.ColumnName = "concepto";
            this.concepto.MaxLength = 20;
            // 
            // filler
            // 
            this.filler.ColumnName = "filler";
            this.filler.MaxLength = 63;
            // 
            // DebAutomaticos
            // 
            this.DebAutomaticos.Columns.AddRange(new System.Data.DataColumn[] {
            this.fenvio,
            this.usoreservado,
            this.codmov,
            this.fimput,
            this.importe,
            this.succuenta,
            this.nrocuenta,
            this.mondeb,
            this.clascuenta,
            this.nroempresa,
            this.nroconvenio,
            this.nrosubconvenio,
            this.usoreservado2,
            this.conceptdeb,
            this.conceptamplideb,
            this.identcliente,
            this.usoreservado3,
            this.usoreservado4});
            this.DebAutomaticos.TableName = "DebAutomaticos";
            // 
            // fenvio
            // 
            this.fenvio.ColumnName = "fenvio";
            this.fenvio.DataType = typeof(System.DateTime);
            // 
            // usoreservado
            // 
            this.usoreservado.ColumnName = "usoreservado";
            this.usoreservado.DataType = typeof(ulong);
            this.usoreservado.DefaultValue = ((ulong)(0ul));
            // 
            // codmov
            // 
            this.codmov.ColumnName = "codmov";
            this.codmov.DataType = typeof(int);
            this.codmov.DefaultValue = 550;
            // 
            // fimput
            // 
            this.fimput.ColumnName = "fimput";
            this.fimput.DataType = typeof(System.DateTime);
            // 
            // importe
            // 
            this.importe.ColumnName = "importe";
            this.importe.DataType = typeof(double);
            this.importe.DefaultValue = 0;
            // 
            // succuenta
            // 
            this.succuenta.ColumnName = "succuenta";
            this.succuenta.DataType = typeof(long);
            // 
            // nrocuenta
            // 
            this.nrocuenta.ColumnName = "nrocuenta";
            // 
            // mondeb
            // 
            this.mondeb.ColumnName = "mondeb";
            this.mondeb.DefaultValue = "1000";
            // 
            // clascuenta
            // 
            this.clascuenta.ColumnName = "clascuenta";
            // 
            // nroempresa
            // 
            this.nroempresa.ColumnName = "nroempresa";
            this.nroempresa.DataType = typeof(int);
            // 
            // nroconvenio
            // 
            this.nroconvenio.ColumnName = "nroconvenio";
            this.nroconvenio.DataType = typeof(int);
            // 
            // nrosubconvenio
            // 
            this.nrosubconvenio.ColumnName = "nrosubconvenio";
            this.nrosubconvenio.DataType = typeof(int);
            // 
            // usoreservado2
            // 
            this.usoreservado2.ColumnName = "usoreservado2";
            this.usoreservado2.DataType = typeof(ulong);
            this.usoreservado2.DefaultValue = ((ulong)(0ul));
            // 
            // conceptdeb
            // 
            this.conceptdeb.ColumnName = "conceptdeb";
            this.conceptdeb.MaxLength = 7;
            // 
            // conceptamplideb
            // 
            this.conceptamplideb.ColumnName = "conceptamplideb";
            this.conceptamplideb.MaxLength = 30;
            // 
            // identcliente
            // 
            this.identcliente.ColumnName = "identcliente";
            this.identcliente.MaxLength = 18;
            // 
            // usoreservado3
            // 
            this.usoreservado3.ColumnName = "usoreservado3";
            this.usoreservado3.MaxLength = 40;
            // 
            // usoreservado4
            // 
            this.usoreservado4.ColumnName = "usoreservado4";
            this.usoreservado4.DataType = typeof(ulong);
            this.usoreservado4.DefaultValue = ((ulong)(0ul));
            // 
            // PagDirectos
            // 
            this.PagDirectos.Columns.AddRange(new System.Data.DataColumn[] {
            this.codtransaccion,
            this.fvencimiento,
            this.codempresa,
            this.identcli,
            this.moned,
            this.cbu,
            this.import,
            this.cuit,
            this.prestacion,
            this.refeorden,
            this.refeunivoca,
            this.cuentaempresa,
            this.idcliente,
            this.codrechazo});
            this.PagDirectos.TableName = "PagDirectos";
            // 
            // codtransaccion
            // 
            this.codtransaccion.ColumnName = "codtransaccion";
            // 
            // fvencimiento
            // 
            this.fvencimiento.ColumnName = "fvencimiento";
            this.fvencimiento.DataType = typeof(System.DateTime);
            // 
            // codempresa
            // 
            this.codempresa.ColumnName = "codempresa";
            this.codempresa.DataType = typeof(long);
            // 
            // identcli
            // 
            this.identcli.ColumnName = "identcli";
            // 
            // moned
            // 
            this.moned.ColumnName = "moned";
            this.moned.DefaultValue = "0";
            // 
            // cbu
            // 
            this.cbu.ColumnName = "cbu";
            // 
            // import
            // 
            this.import.ColumnName = "import";
            this.import.DataType = typeof(double);
            this.import.DefaultValue = 0;
            // 
            // cuit
            // 
            this.cuit.ColumnName = "cuit";
            // 
            // prestacion
            // 
            this.prestacion.ColumnName = "prestacion";
            // 
            // refeorden
            // 
            this.refeorden.ColumnName = "refeope";
            // 
            // refeunivoca
            // 
            this.refeunivoca.ColumnName = "refeunivoca";
            // 
            // cuentaempresa
            // 
            this.cuentaempresa.ColumnName = "cuentaempresa";
            this.cuentaempresa.DataType = typeof(ulong);
            // 
            // idcliente
            // 
            this.idcliente.ColumnName = "idcliente";
            // 
            // codrechazo
            // 
            this.codrechazo.ColumnName = "codrechazo";
            // 
            // lblCantRegRec
            // 
            resources.ApplyResources(this.lblCantRegRec, "lblCantRegRec");
            this.lblCantRegRec.Name = "lblCantRegRec";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabDebAut
            // 
            this.tabDebAut.BackColor = System.Drawing.Color.Transparent;
            this.tabDebAut.Controls.Add(this.splitContainerDebAut);
            this.tabDebAut.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tabDebAut, "tabDebAut");
            this.tabDebAut.Name = "tabDebAut";
            this.tabDebAut.UseVisualStyleBackColor = true;
            // 
            // splitContainerDebAut
            // 
            resources.ApplyResources(this.splitContainerDebAut, "splitContainerDebAut");
            this.splitContainerDebAut.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerDebAut.Name = "splitContainerDebAut";
            // 
            // splitContainerDebAut.Panel1
            // 
            this.splitContainerDebAut.Panel1.Controls.Add(this.dataGridViewDebAutomaticos);
            // 
            // splitContainerDebAut.Panel2
            // 
            this.splitContainerDebAut.Panel2.Controls.Add(this.label6);
            this.splitContainerDebAut.Panel2.Controls.Add(this.lblSuma);
            this.splitContainerDebAut.Panel2.Controls.Add(this.lblCantRegDebAut);
            this.splitContainerDebAut.Panel2.Controls.Add(this.label3);
            // 
            // dataGridViewDebAutomaticos
            // 
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewDebAutomaticos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewDebAutomaticos.AutoGenerateColumns = false;
            this.dataGridViewDebAutomaticos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.OliveDrab;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDebAutomaticos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            resources.ApplyResources(this.dataGridViewDebAutomaticos, "dataGridViewDebAutomaticos");
            this.dataGridViewDebAutomaticos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fenvioDataGridViewTextBoxColumn,
            this.usoreservadoDataGridViewTextBoxColumn,
            this.codmovDataGridViewTextBoxColumn,
            this.fimputDataGridViewTextBoxColumn,
            this.importeDataGridViewTextBoxColumn,
            this.succuentaDataGridViewTextBoxColumn,
            this.nrocuentaDataGridViewTextBoxColumn,
            this.mondebDataGridViewTextBoxColumn,
            this.clascuentaDataGridViewTextBoxColumn,
            this.nroempresaDataGridViewTextBoxColumn,
            this.nroconvenioDataGridViewTextBoxColumn,
            this.nrosubconvenioDataGridViewTextBoxColumn,
            this.usoreservado2DataGridViewTextBoxColumn,
            this.conceptdebDataGridViewTextBoxColumn,
            this.conceptamplidebDataGridViewTextBoxColumn,
            this.identclienteDataGridViewTextBoxColumn,
            this.usoreservado3DataGridViewTextBoxColumn,
            this.usoreservado4DataGridViewTextBoxColumn});
            this.dataGridViewDebAutomaticos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewDebAutomaticos.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewDebAutomaticos.DataSource = this.bindingSourceDebAutomaticos;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDebAutomaticos.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewDebAutomaticos.EnableHeadersVisualStyles = false;
            this.dataGridViewDebAutomaticos.Name = "dataGridViewDebAutomaticos";
            this.dataGridViewDebAutomaticos.VirtualMode = true;
            this.dataGridViewDebAutomaticos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDebAutomaticos_CellValueChanged);
            this.dataGridViewDebAutomaticos.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewDebAutomaticos_UserDeletingRow);
            this.dataGridViewDebAutomaticos.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewDebAutomaticos_UserAddedRow);
            this.dataGridViewDebAutomaticos.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewDebAutomaticos_UserDeletedRow);
            this.dataGridViewDebAutomaticos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewDebAutomaticos_CellValidating);
            this.dataGridViewDebAutomaticos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewDebAutomaticos_CellEndEdit);
            this.dataGridViewDebAutomaticos.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewDebAutomaticos_DefaultValuesNeeded);
            this.dataGridViewDebAutomaticos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewDebAutomaticos_EditingControlShowing);
            this.dataGridViewDebAutomaticos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewDebAutomaticos_DataError);
            this.dataGridViewDebAutomaticos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewDebAutomaticos_KeyDown);
            // 
            // fenvioDataGridViewTextBoxColumn
            // 
            this.fenvioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fenvioDataGridViewTextBoxColumn.DataPropertyName = "fenvio";
            resources.ApplyResources(this.fenvioDataGridViewTextBoxColumn, "fenvioDataGridViewTextBoxColumn");
            this.fenvioDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fenvioDataGridViewTextBoxColumn.Name = "fenvioDataGridViewTextBoxColumn";
            // 
            // usoreservadoDataGridViewTextBoxColumn
            // 
            this.usoreservadoDataGridViewTextBoxColumn.DataPropertyName = "usoreservado";
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.LightGray;
            this.usoreservadoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.usoreservadoDataGridViewTextBoxColumn, "usoreservadoDataGridViewTextBoxColumn");
            this.usoreservadoDataGridViewTextBoxColumn.MaxInputLength = 17;
            this.usoreservadoDataGridViewTextBoxColumn.Name = "usoreservadoDataGridViewTextBoxColumn";
            this.usoreservadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // codmovDataGridViewTextBoxColumn
            // 
            this.codmovDataGridViewTextBoxColumn.DataPropertyName = "codmov";
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.LightGray;
            this.codmovDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.codmovDataGridViewTextBoxColumn, "codmovDataGridViewTextBoxColumn");
            this.codmovDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.codmovDataGridViewTextBoxColumn.Name = "codmovDataGridViewTextBoxColumn";
            this.codmovDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fimputDataGridViewTextBoxColumn
            // 
            this.fimputDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fimputDataGridViewTextBoxColumn.DataPropertyName = "fimput";
            resources.ApplyResources(this.fimputDataGridViewTextBoxColumn, "fimputDataGridViewTextBoxColumn");
            this.fimputDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fimputDataGridViewTextBoxColumn.Name = "fimputDataGridViewTextBoxColumn";
            // 
            // importeDataGridViewTextBoxColumn
            // 
            this.importeDataGridViewTextBoxColumn.DataPropertyName = "importe";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "C2";
            this.importeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.importeDataGridViewTextBoxColumn, "importeDataGridViewTextBoxColumn");
            this.importeDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.importeDataGridViewTextBoxColumn.Name = "importeDataGridViewTextBoxColumn";
            // 
            // succuentaDataGridViewTextBoxColumn
            // 
            this.succuentaDataGridViewTextBoxColumn.DataPropertyName = "succuenta";
            resources.ApplyResources(this.succuentaDataGridViewTextBoxColumn, "succuentaDataGridViewTextBoxColumn");
            this.succuentaDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.succuentaDataGridViewTextBoxColumn.Name = "succuentaDataGridViewTextBoxColumn";
            // 
            // nrocuentaDataGridViewTextBoxColumn
            // 
            this.nrocuentaDataGridViewTextBoxColumn.DataPropertyName = "nrocuenta";
            resources.ApplyResources(this.nrocuentaDataGridViewTextBoxColumn, "nrocuentaDataGridViewTextBoxColumn");
            this.nrocuentaDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.nrocuentaDataGridViewTextBoxColumn.Name = "nrocuentaDataGridViewTextBoxColumn";
            // 
            // mondebDataGridViewTextBoxColumn
            // 
            this.mondebDataGridViewTextBoxColumn.DataPropertyName = "mondeb";
            this.mondebDataGridViewTextBoxColumn.DataSource = this.MonDebito;
            this.mondebDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.mondebDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.mondebDataGridViewTextBoxColumn, "mondebDataGridViewTextBoxColumn");
            this.mondebDataGridViewTextBoxColumn.Name = "mondebDataGridViewTextBoxColumn";
            this.mondebDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.mondebDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.mondebDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // clascuentaDataGridViewTextBoxColumn
            // 
            this.clascuentaDataGridViewTextBoxColumn.DataPropertyName = "clascuenta";
            this.clascuentaDataGridViewTextBoxColumn.DataSource = this.CleseCuenta;
            this.clascuentaDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.clascuentaDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.clascuentaDataGridViewTextBoxColumn, "clascuentaDataGridViewTextBoxColumn");
            this.clascuentaDataGridViewTextBoxColumn.Name = "clascuentaDataGridViewTextBoxColumn";
            this.clascuentaDataGridViewTextBoxColumn.ReadOnly = true;
            this.clascuentaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clascuentaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clascuentaDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // nroempresaDataGridViewTextBoxColumn
            // 
            this.nroempresaDataGridViewTextBoxColumn.DataPropertyName = "nroempresa";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.LightGray;
            this.nroempresaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.nroempresaDataGridViewTextBoxColumn, "nroempresaDataGridViewTextBoxColumn");
            this.nroempresaDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.nroempresaDataGridViewTextBoxColumn.Name = "nroempresaDataGridViewTextBoxColumn";
            this.nroempresaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nroconvenioDataGridViewTextBoxColumn
            // 
            this.nroconvenioDataGridViewTextBoxColumn.DataPropertyName = "nroconvenio";
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.LightGray;
            this.nroconvenioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle26;
            resources.ApplyResources(this.nroconvenioDataGridViewTextBoxColumn, "nroconvenioDataGridViewTextBoxColumn");
            this.nroconvenioDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.nroconvenioDataGridViewTextBoxColumn.Name = "nroconvenioDataGridViewTextBoxColumn";
            this.nroconvenioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nrosubconvenioDataGridViewTextBoxColumn
            // 
            this.nrosubconvenioDataGridViewTextBoxColumn.DataPropertyName = "nrosubconvenio";
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.LightGray;
            this.nrosubconvenioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle27;
            resources.ApplyResources(this.nrosubconvenioDataGridViewTextBoxColumn, "nrosubconvenioDataGridViewTextBoxColumn");
            this.nrosubconvenioDataGridViewTextBoxColumn.MaxInputLength = 4;
            this.nrosubconvenioDataGridViewTextBoxColumn.Name = "nrosubconvenioDataGridViewTextBoxColumn";
            this.nrosubconvenioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usoreservado2DataGridViewTextBoxColumn
            // 
            this.usoreservado2DataGridViewTextBoxColumn.DataPropertyName = "usoreservado2";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.LightGray;
            this.usoreservado2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            resources.ApplyResources(this.usoreservado2DataGridViewTextBoxColumn, "usoreservado2DataGridViewTextBoxColumn");
            this.usoreservado2DataGridViewTextBoxColumn.MaxInputLength = 12;
            this.usoreservado2DataGridViewTextBoxColumn.Name = "usoreservado2DataGridViewTextBoxColumn";
            this.usoreservado2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // conceptdebDataGridViewTextBoxColumn
            // 
            this.conceptdebDataGridViewTextBoxColumn.DataPropertyName = "conceptdeb";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.LightGray;
            this.conceptdebDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            resources.ApplyResources(this.conceptdebDataGridViewTextBoxColumn, "conceptdebDataGridViewTextBoxColumn");
            this.conceptdebDataGridViewTextBoxColumn.MaxInputLength = 7;
            this.conceptdebDataGridViewTextBoxColumn.Name = "conceptdebDataGridViewTextBoxColumn";
            this.conceptdebDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // conceptamplidebDataGridViewTextBoxColumn
            // 
            this.conceptamplidebDataGridViewTextBoxColumn.DataPropertyName = "conceptamplideb";
            resources.ApplyResources(this.conceptamplidebDataGridViewTextBoxColumn, "conceptamplidebDataGridViewTextBoxColumn");
            this.conceptamplidebDataGridViewTextBoxColumn.MaxInputLength = 30;
            this.conceptamplidebDataGridViewTextBoxColumn.Name = "conceptamplidebDataGridViewTextBoxColumn";
            // 
            // identclienteDataGridViewTextBoxColumn
            // 
            this.identclienteDataGridViewTextBoxColumn.DataPropertyName = "identcliente";
            resources.ApplyResources(this.identclienteDataGridViewTextBoxColumn, "identclienteDataGridViewTextBoxColumn");
            this.identclienteDataGridViewTextBoxColumn.MaxInputLength = 18;
            this.identclienteDataGridViewTextBoxColumn.Name = "identclienteDataGridViewTextBoxColumn";
            // 
            // usoreservado3DataGridViewTextBoxColumn
            // 
            this.usoreservado3DataGridViewTextBoxColumn.DataPropertyName = "usoreservado3";
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.LightGray;
            this.usoreservado3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle30;
            resources.ApplyResources(this.usoreservado3DataGridViewTextBoxColumn, "usoreservado3DataGridViewTextBoxColumn");
            this.usoreservado3DataGridViewTextBoxColumn.MaxInputLength = 40;
            this.usoreservado3DataGridViewTextBoxColumn.Name = "usoreservado3DataGridViewTextBoxColumn";
            this.usoreservado3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usoreservado4DataGridViewTextBoxColumn
            // 
            this.usoreservado4DataGridViewTextBoxColumn.DataPropertyName = "usoreservado4";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.LightGray;
            this.usoreservado4DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle31;
            resources.ApplyResources(this.usoreservado4DataGridViewTextBoxColumn, "usoreservado4DataGridViewTextBoxColumn");
            this.usoreservado4DataGridViewTextBoxColumn.MaxInputLength = 22;
            this.usoreservado4DataGridViewTextBoxColumn.Name = "usoreservado4DataGridViewTextBoxColumn";
            this.usoreservado4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSourceDebAutomaticos
            // 
            this.bindingSourceDebAutomaticos.DataSource = this.dataSetR;
            this.bindingSourceDebAutomaticos.DataMember = "DebAutomaticos";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblSuma
            // 
            resources.ApplyResources(this.lblSuma, "lblSuma");
            this.lblSuma.Name = "lblSuma";
            // 
            // lblCantRegDebAut
            // 
            resources.ApplyResources(this.lblCantRegDebAut, "lblCantRegDebAut");
            this.lblCantRegDebAut.Name = "lblCantRegDebAut";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tabPagDir
            // 
            this.tabPagDir.BackColor = System.Drawing.Color.Transparent;
            this.tabPagDir.Controls.Add(this.PanelPagDirect);
            this.tabPagDir.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tabPagDir, "tabPagDir");
            this.tabPagDir.Name = "tabPagDir";
            this.tabPagDir.UseVisualStyleBackColor = true;
            // 
            // PanelPagDirect
            // 
            resources.ApplyResources(this.PanelPagDirect, "PanelPagDirect");
            this.PanelPagDirect.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.PanelPagDirect.Name = "PanelPagDirect";
            // 
            // PanelPagDirect.Panel1
            // 
            this.PanelPagDirect.Panel1.Controls.Add(this.PanelPagDirect2);
            // 
            // PanelPagDirect.Panel2
            // 
            this.PanelPagDirect.Panel2.Controls.Add(this.label5);
            this.PanelPagDirect.Panel2.Controls.Add(this.label8);
            this.PanelPagDirect.Panel2.Controls.Add(this.label2);
            this.PanelPagDirect.Panel2.Controls.Add(this.label4);
            // 
            // PanelPagDirect2
            // 
            this.PanelPagDirect2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.PanelPagDirect2, "PanelPagDirect2");
            this.PanelPagDirect2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.PanelPagDirect2.Name = "PanelPagDirect2";
            // 
            // PanelPagDirect2.Panel1
            // 
            this.PanelPagDirect2.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.PanelPagDirect2.Panel1.Controls.Add(this.label7);
            this.PanelPagDirect2.Panel1.Controls.Add(this.CboTransaccion);
            // 
            // PanelPagDirect2.Panel2
            // 
            this.PanelPagDirect2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.PanelPagDirect2.Panel2.Controls.Add(this.dataGridViewPagDirectos);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // CboTransaccion
            // 
            resources.ApplyResources(this.CboTransaccion, "CboTransaccion");
            this.CboTransaccion.DataSource = this.Transacciones;
            this.CboTransaccion.DisplayMember = "Descripcion";
            this.CboTransaccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboTransaccion.FormattingEnabled = true;
            this.CboTransaccion.Name = "CboTransaccion";
            this.CboTransaccion.ValueMember = "Codigo";
            this.CboTransaccion.Validating += new System.ComponentModel.CancelEventHandler(this.CboTransaccion_Validating);
            this.CboTransaccion.SelectedIndexChanged += new System.EventHandler(this.CboTransaccion_SelectedIndexChanged);
            this.CboTransaccion.Enter += new System.EventHandler(this.CboTransaccion_Enter);
            // 
            // dataGridViewPagDirectos
            // 
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewPagDirectos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewPagDirectos.AutoGenerateColumns = false;
            this.dataGridViewPagDirectos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.OliveDrab;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPagDirectos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle33;
            resources.ApplyResources(this.dataGridViewPagDirectos, "dataGridViewPagDirectos");
            this.dataGridViewPagDirectos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codtransaccionDataGridViewTextBoxColumn,
            this.fvencimientoDataGridViewTextBoxColumn,
            this.codempresaDataGridViewTextBoxColumn,
            this.identcliDataGridViewTextBoxColumn,
            this.monedDataGridViewTextBoxColumn,
            this.cbuDataGridViewTextBoxColumn,
            this.importDataGridViewTextBoxColumn,
            this.cuitDataGridViewTextBoxColumn,
            this.prestacionDataGridViewTextBoxColumn,
            this.refeordenDataGridViewTextBoxColumn,
            this.refeunivocaDataGridViewTextBoxColumn,
            this.cuentaempresaDataGridViewTextBoxColumn,
            this.idclienteDataGridViewTextBoxColumn,
            this.codrechazoDataGridViewTextBoxColumn});
            this.dataGridViewPagDirectos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridViewPagDirectos.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewPagDirectos.DataSource = this.bindingSourcePagDirectos;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Courier New", 8.25F);
            dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewPagDirectos.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewPagDirectos.EnableHeadersVisualStyles = false;
            this.dataGridViewPagDirectos.Name = "dataGridViewPagDirectos";
            this.dataGridViewPagDirectos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPagDirectos_CellValueChanged);
            this.dataGridViewPagDirectos.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewPagDirectos_UserDeletingRow);
            this.dataGridViewPagDirectos.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPagDirectos_UserAddedRow);
            this.dataGridViewPagDirectos.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPagDirectos_UserDeletedRow);
            this.dataGridViewPagDirectos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewPagDirectos_CellValidating);
            this.dataGridViewPagDirectos.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPagDirectos_DefaultValuesNeeded);
            this.dataGridViewPagDirectos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewPagDirectos_EditingControlShowing);
            this.dataGridViewPagDirectos.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewPagDirectos_DataError);
            this.dataGridViewPagDirectos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewPagDirectos_KeyDown);
            // 
            // codtransaccionDataGridViewTextBoxColumn
            // 
            this.codtransaccionDataGridViewTextBoxColumn.DataPropertyName = "codtransaccion";
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.LightGray;
            this.codtransaccionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle35;
            resources.ApplyResources(this.codtransaccionDataGridViewTextBoxColumn, "codtransaccionDataGridViewTextBoxColumn");
            this.codtransaccionDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.codtransaccionDataGridViewTextBoxColumn.Name = "codtransaccionDataGridViewTextBoxColumn";
            this.codtransaccionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fvencimientoDataGridViewTextBoxColumn
            // 
            this.fvencimientoDataGridViewTextBoxColumn.DataPropertyName = "fvencimiento";
            resources.ApplyResources(this.fvencimientoDataGridViewTextBoxColumn, "fvencimientoDataGridViewTextBoxColumn");
            this.fvencimientoDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.fvencimientoDataGridViewTextBoxColumn.Name = "fvencimientoDataGridViewTextBoxColumn";
            // 
            // codempresaDataGridViewTextBoxColumn
            // 
            this.codempresaDataGridViewTextBoxColumn.DataPropertyName = "codempresa";
            dataGridViewCellStyle36.BackColor = System.Drawing.Color.LightGray;
            this.codempresaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle36;
            resources.ApplyResources(this.codempresaDataGridViewTextBoxColumn, "codempresaDataGridViewTextBoxColumn");
            this.codempresaDataGridViewTextBoxColumn.MaxInputLength = 5;
            this.codempresaDataGridViewTextBoxColumn.Name = "codempresaDataGridViewTextBoxColumn";
            this.codempresaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // identcliDataGridViewTextBoxColumn
            // 
            this.identcliDataGridViewTextBoxColumn.DataPropertyName = "identcli";
            resources.ApplyResources(this.identcliDataGridViewTextBoxColumn, "identcliDataGridViewTextBoxColumn");
            this.identcliDataGridViewTextBoxColumn.MaxInputLength = 22;
            this.identcliDataGridViewTextBoxColumn.Name = "identcliDataGridViewTextBoxColumn";
            // 
            // monedDataGridViewTextBoxColumn
            // 
            this.monedDataGridViewTextBoxColumn.DataPropertyName = "moned";
            this.monedDataGridViewTextBoxColumn.DataSource = this.Mon;
            this.monedDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
            this.monedDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.monedDataGridViewTextBoxColumn, "monedDataGridViewTextBoxColumn");
            this.monedDataGridViewTextBoxColumn.Name = "monedDataGridViewTextBoxColumn";
            this.monedDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.monedDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.monedDataGridViewTextBoxColumn.ValueMember = "Codigo";
            // 
            // cbuDataGridViewTextBoxColumn
            // 
            this.cbuDataGridViewTextBoxColumn.DataPropertyName = "cbu";
            resources.ApplyResources(this.cbuDataGridViewTextBoxColumn, "cbuDataGridViewTextBoxColumn");
            this.cbuDataGridViewTextBoxColumn.MaxInputLength = 22;
            this.cbuDataGridViewTextBoxColumn.Name = "cbuDataGridViewTextBoxColumn";
            // 
            // importDataGridViewTextBoxColumn
            // 
            this.importDataGridViewTextBoxColumn.DataPropertyName = "import";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "C2";
            this.importDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle37;
            resources.ApplyResources(this.importDataGridViewTextBoxColumn, "importDataGridViewTextBoxColumn");
            this.importDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.importDataGridViewTextBoxColumn.Name = "importDataGridViewTextBoxColumn";
            // 
            // cuitDataGridViewTextBoxColumn
            // 
            this.cuitDataGridViewTextBoxColumn.DataPropertyName = "cuit";
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.LightGray;
            this.cuitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle38;
            resources.ApplyResources(this.cuitDataGridViewTextBoxColumn, "cuitDataGridViewTextBoxColumn");
            this.cuitDataGridViewTextBoxColumn.MaxInputLength = 11;
            this.cuitDataGridViewTextBoxColumn.Name = "cuitDataGridViewTextBoxColumn";
            this.cuitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // prestacionDataGridViewTextBoxColumn
            // 
            this.prestacionDataGridViewTextBoxColumn.DataPropertyName = "prestacion";
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.LightGray;
            this.prestacionDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle39;
            resources.ApplyResources(this.prestacionDataGridViewTextBoxColumn, "prestacionDataGridViewTextBoxColumn");
            this.prestacionDataGridViewTextBoxColumn.MaxInputLength = 10;
            this.prestacionDataGridViewTextBoxColumn.Name = "prestacionDataGridViewTextBoxColumn";
            this.prestacionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // refeordenDataGridViewTextBoxColumn
            // 
            this.refeordenDataGridViewTextBoxColumn.DataPropertyName = "refeope";
            resources.ApplyResources(this.refeordenDataGridViewTextBoxColumn, "refeordenDataGridViewTextBoxColumn");
            this.refeordenDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.refeordenDataGridViewTextBoxColumn.Name = "refeordenDataGridViewTextBoxColumn";
            // 
            // refeunivocaDataGridViewTextBoxColumn
            // 
            this.refeunivocaDataGridViewTextBoxColumn.DataPropertyName = "refeunivoca";
            resources.ApplyResources(this.refeunivocaDataGridViewTextBoxColumn, "refeunivocaDataGridViewTextBoxColumn");
            this.refeunivocaDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.refeunivocaDataGridViewTextBoxColumn.Name = "refeunivocaDataGridViewTextBoxColumn";
            // 
            // cuentaempresaDataGridViewTextBoxColumn
            // 
            this.cuentaempresaDataGridViewTextBoxColumn.DataPropertyName = "cuentaempresa";
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.LightGray;
            this.cuentaempresaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle40;
            resources.ApplyResources(this.cuentaempresaDataGridViewTextBoxColumn, "cuentaempresaDataGridViewTextBoxColumn");
            this.cuentaempresaDataGridViewTextBoxColumn.MaxInputLength = 15;
            this.cuentaempresaDataGridViewTextBoxColumn.Name = "cuentaempresaDataGridViewTextBoxColumn";
            this.cuentaempresaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idclienteDataGridViewTextBoxColumn
            // 
            this.idclienteDataGridViewTextBoxColumn.DataPropertyName = "idcliente";
            resources.ApplyResources(this.idclienteDataGridViewTextBoxColumn, "idclienteDataGridViewTextBoxColumn");
            this.idclienteDataGridViewTextBoxColumn.MaxInputLength = 22;
            this.idclienteDataGridViewTextBoxColumn.Name = "idclienteDataGridViewTextBoxColumn";
            // 
            // codrechazoDataGridViewTextBoxColumn
            // 
            this.codrechazoDataGridViewTextBoxColumn.DataPropertyName = "codrechazo";
            resources.ApplyResources(this.codrechazoDataGridViewTextBoxColumn, "codrechazoDataGridViewTextBoxColumn");
            this.codrechazoDataGridViewTextBoxColumn.MaxInputLength = 3;
            this.codrechazoDataGridViewTextBoxColumn.Name = "codrechazoDataGridViewTextBoxColumn";
            // 
            // bindingSourcePagDirectos
            // 
            this.bindingSourcePagDirectos.DataSource = this.dataSetR;
            this.bindingSourcePagDirectos.DataMember = "PagDirectos";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // timerAutoSave
            // 
            this.timerAutoSave.Enabled = true;
            this.timerAutoSave.Interval = 30000;
            this.timerAutoSave.Tick += new System.EventHandler(this.timerAutoSave_Tick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmPrincipalR
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipalR";
            this.Load += new System.EventHandler(this.frmPrincipalR_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipalR_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRecaudaciones.ResumeLayout(false);
            this.splitContainerRecaudaciones.Panel1.ResumeLayout(false);
            this.splitContainerRecaudaciones.Panel2.ResumeLayout(false);
            this.splitContainerRecaudaciones.Panel2.PerformLayout();
            this.splitContainerRecaudaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRecaudaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetCombosR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TOperacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCompr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Moneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CleseCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonDebito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Transacciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mon)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecaudaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Recaudaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebAutomaticos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagDirectos)).EndInit();
            this.tabDebAut.ResumeLayout(false);
            this.splitContainerDebAut.Panel1.ResumeLayout(false);
            this.splitContainerDebAut.Panel2.ResumeLayout(false);
            this.splitContainerDebAut.Panel2.PerformLayout();
            this.splitContainerDebAut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDebAutomaticos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDebAutomaticos)).EndInit();
            this.tabPagDir.ResumeLayout(false);
            this.PanelPagDirect.Panel1.ResumeLayout(false);
            this.PanelPagDirect.Panel2.ResumeLayout(false);
            this.PanelPagDirect.Panel2.PerformLayout();
            this.PanelPagDirect.ResumeLayout(false);
            this.PanelPagDirect2.Panel1.ResumeLayout(false);
            this.PanelPagDirect2.Panel1.PerformLayout();
            this.PanelPagDirect2.Panel2.ResumeLayout(false);
            this.PanelPagDirect2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPagDirectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePagDirectos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
