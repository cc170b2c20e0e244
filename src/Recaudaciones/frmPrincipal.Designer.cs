namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : global::System.Windows.Forms.Form
    {

    private void InitializeComponent()
    {
      this.components = new global::System.ComponentModel.Container();
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
      this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
      this.archivoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.nuevoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.abrirToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.exportarAExcelToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.guardarToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.guardarComoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.guardarToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
      this.generarArchivoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.salirToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.parámetrosToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.agregarToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.seleccionarConvenioToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.parámetrosToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
      this.columnasOpcionalesToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
      this.seleccionarOperatoriaToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.ediciónToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.copiarToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.pegarToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.ayuToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.contactoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.validadorToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.validarArchivosToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
      this.tabControl1 = new global::System.Windows.Forms.TabControl();
      this.tabPadron = new global::System.Windows.Forms.TabPage();
      this.splitContainerPadron = new global::System.Windows.Forms.SplitContainer();
      this.dataGridViewPadrones = new global::System.Windows.Forms.DataGridView();
      this.registroIDDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nroBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoActualizacionDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dataSetCombos = new global::System.Data.DataSet();
      this.TActualizacion = new global::System.Data.DataTable();
      this.Codigo = new global::System.Data.DataColumn();
      this.Descripcion = new global::System.Data.DataColumn();
      this.TipoDocumento = new global::System.Data.DataTable();
      this.dataColumn1 = new global::System.Data.DataColumn();
      this.dataColumn2 = new global::System.Data.DataColumn();
      this.MarcaBloqueo = new global::System.Data.DataTable();
      this.dataColumn3 = new global::System.Data.DataColumn();
      this.dataColumn4 = new global::System.Data.DataColumn();
      this.RestriccionAvisos = new global::System.Data.DataTable();
      this.dataColumn5 = new global::System.Data.DataColumn();
      this.dataColumn6 = new global::System.Data.DataColumn();
      this.MediosComunicacion = new global::System.Data.DataTable();
      this.dataColumn7 = new global::System.Data.DataColumn();
      this.dataColumn8 = new global::System.Data.DataColumn();
      this.TipoAutorizacion = new global::System.Data.DataTable();
      this.dataColumn9 = new global::System.Data.DataColumn();
      this.dataColumn10 = new global::System.Data.DataColumn();
      this.TipoRutaElegida = new global::System.Data.DataTable();
      this.dataColumn11 = new global::System.Data.DataColumn();
      this.dataColumn12 = new global::System.Data.DataColumn();
      this.TipoCuenta = new global::System.Data.DataTable();
      this.dataColumn13 = new global::System.Data.DataColumn();
      this.dataColumn14 = new global::System.Data.DataColumn();
      this.Moneda = new global::System.Data.DataTable();
      this.dataColumn15 = new global::System.Data.DataColumn();
      this.dataColumn16 = new global::System.Data.DataColumn();
      this.TipoPago = new global::System.Data.DataTable();
      this.dataColumn48 = new global::System.Data.DataColumn();
      this.dataColumn49 = new global::System.Data.DataColumn();
      this.dataTable1 = new global::System.Data.DataTable();
      this.dataColumn50 = new global::System.Data.DataColumn();
      this.dataColumn51 = new global::System.Data.DataColumn();
      this.dataTable2 = new global::System.Data.DataTable();
      this.dataColumn60 = new global::System.Data.DataColumn();
      this.dataColumn61 = new global::System.Data.DataColumn();
      this.dataTable3 = new global::System.Data.DataTable();
      this.dataColumn62 = new global::System.Data.DataColumn();
      this.dataColumn63 = new global::System.Data.DataColumn();
      this.TipoDocumentoAR = new global::System.Data.DataTable();
      this.dataColumn78 = new global::System.Data.DataColumn();
      this.dataColumn79 = new global::System.Data.DataColumn();
      this.dataGridViewComboBoxColumn1 = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dataGridViewTextBoxColumn3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.domicilioBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.telefonoBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.faxBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.emailBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.montoMaximoPesosDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.montoMaximoDolaresDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoAutorizacion1DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoAutorizacion2DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoAutorizacion3DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.requerirReciboDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.tipoRutaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.sucursalBcoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.filler1DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.filler2DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cBUBtoBDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sistemaCtaBtoBDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.monedaBtoBDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.cBUOtrosBancosDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.monedaOtrosBancosDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.filler3DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
      this.copiarToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
      this.pegarToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
      this.bindingSourcePadron = new global::System.Windows.Forms.BindingSource(this.components);
      this.dataSetPrincipal = new global::System.Data.DataSet();
      this.Ordenes = new global::System.Data.DataTable();
      this.dataColumn17 = new global::System.Data.DataColumn();
      this.dataColumn18 = new global::System.Data.DataColumn();
      this.dataColumn19 = new global::System.Data.DataColumn();
      this.dataColumn20 = new global::System.Data.DataColumn();
      this.dataColumn21 = new global::System.Data.DataColumn();
      this.dataColumn22 = new global::System.Data.DataColumn();
      this.dataColumn23 = new global::System.Data.DataColumn();
      this.dataColumn24 = new global::System.Data.DataColumn();
      this.dataColumn25 = new global::System.Data.DataColumn();
      this.dataColumn26 = new global::System.Data.DataColumn();
      this.dataColumn27 = new global::System.Data.DataColumn();
      this.dataColumn28 = new global::System.Data.DataColumn();
      this.dataColumn29 = new global::System.Data.DataColumn();
      this.dataColumn30 = new global::System.Data.DataColumn();
      this.dataColumn31 = new global::System.Data.DataColumn();
      this.dataColumn32 = new global::System.Data.DataColumn();
      this.dataColumn33 = new global::System.Data.DataColumn();
      this.dataColumn34 = new global::System.Data.DataColumn();
      this.dataColumn35 = new global::System.Data.DataColumn();
      this.dataColumn36 = new global::System.Data.DataColumn();
      this.dataColumn37 = new global::System.Data.DataColumn();
      this.dataColumn38 = new global::System.Data.DataColumn();
      this.dataColumn39 = new global::System.Data.DataColumn();
      this.dataColumn40 = new global::System.Data.DataColumn();
      this.dataColumn41 = new global::System.Data.DataColumn();
      this.dataColumn42 = new global::System.Data.DataColumn();
      this.dataColumn43 = new global::System.Data.DataColumn();
      this.dataColumn44 = new global::System.Data.DataColumn();
      this.dataColumn45 = new global::System.Data.DataColumn();
      this.dataColumn46 = new global::System.Data.DataColumn();
      this.dataColumn47 = new global::System.Data.DataColumn();
      this.dataColumn52 = new global::System.Data.DataColumn();
      this.dataColumn53 = new global::System.Data.DataColumn();
      this.dataColumn54 = new global::System.Data.DataColumn();
      this.dataColumn55 = new global::System.Data.DataColumn();
      this.dataColumn56 = new global::System.Data.DataColumn();
      this.dataColumn57 = new global::System.Data.DataColumn();
      this.dataColumn58 = new global::System.Data.DataColumn();
      this.dataColumn59 = new global::System.Data.DataColumn();
      this.dataColumn80 = new global::System.Data.DataColumn();
      this.Comprobantes = new global::System.Data.DataTable();
      this.dataColumn64 = new global::System.Data.DataColumn();
      this.dataColumn65 = new global::System.Data.DataColumn();
      this.dataColumn66 = new global::System.Data.DataColumn();
      this.dataColumn67 = new global::System.Data.DataColumn();
      this.dataColumn68 = new global::System.Data.DataColumn();
      this.dataColumn69 = new global::System.Data.DataColumn();
      this.dataColumn70 = new global::System.Data.DataColumn();
      this.dataColumn71 = new global::System.Data.DataColumn();
      this.dataColumn72 = new global::System.Data.DataColumn();
      this.dataColumn73 = new global::System.Data.DataColumn();
      this.dataColumn75 = new global::System.Data.DataColumn();
      this.dataColumn74 = new global::System.Data.DataColumn();
      this.dataColumn76 = new global::System.Data.DataColumn();
      this.Padron = new global::System.Data.DataTable();
      this.RegistroID = new global::System.Data.DataColumn();
      this.NroBeneficiario = new global::System.Data.DataColumn();
      this.TipoActualizacion = new global::System.Data.DataColumn();
      this.TipoDocumentoBeneficiario = new global::System.Data.DataColumn();
      this.NroDocumentoBeneficiario = new global::System.Data.DataColumn();
      this.NombreBeneficiario = new global::System.Data.DataColumn();
      this.DomicilioBeneficiario = new global::System.Data.DataColumn();
      this.CodigoPostalBeneficiario = new global::System.Data.DataColumn();
      this.TelefonoBeneficiario = new global::System.Data.DataColumn();
      this.FaxBeneficiario = new global::System.Data.DataColumn();
      this.EmailBeneficiario = new global::System.Data.DataColumn();
      this.MarcaTemporalBloqueoPagos = new global::System.Data.DataColumn();
      this.MontoMaximoPesos = new global::System.Data.DataColumn();
      this.MontoMaximoDolares = new global::System.Data.DataColumn();
      this.RestriccionAvisosBeneficiario = new global::System.Data.DataColumn();
      this.MediosComunicacionBeneficiario = new global::System.Data.DataColumn();
      this.NombreContactoBeneficiario = new global::System.Data.DataColumn();
      this.InsertaClausulaNOALAORDEN = new global::System.Data.DataColumn();
      this.TipoYNroDocumentoAutorizado1 = new global::System.Data.DataColumn();
      this.NombreYApellidoAutorizado1 = new global::System.Data.DataColumn();
      this.TipoAutorizacion1 = new global::System.Data.DataColumn();
      this.TipoYNroDocumentoAutorizado2 = new global::System.Data.DataColumn();
      this.NombreYApellidoAutorizado2 = new global::System.Data.DataColumn();
      this.TipoAutorizacion2 = new global::System.Data.DataColumn();
      this.TipoYNroDocumentoAutorizado3 = new global::System.Data.DataColumn();
      this.NombreYApellidoAutorizado3 = new global::System.Data.DataColumn();
      this.TipoAutorizacion3 = new global::System.Data.DataColumn();
      this.RequerirRecibo = new global::System.Data.DataColumn();
      this.TipoRuta = new global::System.Data.DataColumn();
      this.SucursalBco = new global::System.Data.DataColumn();
      this.Filler1 = new global::System.Data.DataColumn();
      this.Filler2 = new global::System.Data.DataColumn();
      this.CBUBtoB = new global::System.Data.DataColumn();
      this.SistemaCtaBtoB = new global::System.Data.DataColumn();
      this.MonedaBtoB = new global::System.Data.DataColumn();
      this.CBUOtrosBancos = new global::System.Data.DataColumn();
      this.SistemaCtaOtrosBancos = new global::System.Data.DataColumn();
      this.MonedaOtrosBancos = new global::System.Data.DataColumn();
      this.Filler3 = new global::System.Data.DataColumn();
      this.dataColumn77 = new global::System.Data.DataColumn();
      this.Autorizados = new global::System.Data.DataTable();
      this.RegistroIDPA = new global::System.Data.DataColumn();
      this.NroBenefPA = new global::System.Data.DataColumn();
      this.TipoDocBenefPA = new global::System.Data.DataColumn();
      this.NroDocBenefPA = new global::System.Data.DataColumn();
      this.TipoNroDocPA = new global::System.Data.DataColumn();
      this.NbreApe1erAutorizPA = new global::System.Data.DataColumn();
      this.Filler1PA = new global::System.Data.DataColumn();
      this.Filler2PA = new global::System.Data.DataColumn();
      this.lblCantRegPadron = new global::System.Windows.Forms.Label();
      this.label1 = new global::System.Windows.Forms.Label();
      this.tabOrdenes = new global::System.Windows.Forms.TabPage();
      this.splitContainerOrdenes = new global::System.Windows.Forms.SplitContainer();
      this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
      this.cmbTipoPago = new global::System.Windows.Forms.ComboBox();
      this.label2 = new global::System.Windows.Forms.Label();
      this.cmbMedios = new global::System.Windows.Forms.ComboBox();
      this.label4 = new global::System.Windows.Forms.Label();
      this.dataGridViewOrdenes = new global::System.Windows.Forms.DataGridView();
      this.registroIdDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.referenciaClienteDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.motivoPagoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.fechaEjecucionDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoPagoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.importeDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.monedaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.vencimientoCHPDDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.requerirReciboDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.clausulaNOALAORDENDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.incluirFimaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.comprobantesDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.texto1DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.texto2DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.texto3DataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.instruccionesDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nroBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.dataViewPadronOrdenado = new global::System.Data.DataView();
      this.nombreBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.emailBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.faxBeneficiarioDataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mediosComunicacionDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.filler1DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.filler2DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cBUBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.filler3DataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CanalEntrega = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Sucursal = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Filler4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CBUAdherente = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.SistemaCuentaAdh = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.MonedaAdh = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.TipoOperatoria = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.Filler5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ComprobantesAdjuntos = new global::System.Windows.Forms.DataGridViewButtonColumn();
      this.ChequeCruzado = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.bindingSourceOrdenes = new global::System.Windows.Forms.BindingSource(this.components);
      this.label6 = new global::System.Windows.Forms.Label();
      this.lblSuma = new global::System.Windows.Forms.Label();
      this.lblCantRegOrdenes = new global::System.Windows.Forms.Label();
      this.label3 = new global::System.Windows.Forms.Label();
      this.tabAutorizados = new global::System.Windows.Forms.TabPage();
      this.PanelAutorizRet = new global::System.Windows.Forms.SplitContainer();
      this.PanelAutorizRet2 = new global::System.Windows.Forms.SplitContainer();
      this.label7 = new global::System.Windows.Forms.Label();
      this.CboNroBenef = new global::System.Windows.Forms.ComboBox();
      this.dataGridViewAutorizados = new global::System.Windows.Forms.DataGridView();
      this.registroIDA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.nroBenefA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoDocBenefA = new global::System.Windows.Forms.DataGridViewComboBoxColumn();
      this.nroDocBenefA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tipoNroDocA = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.NbreApe1erAutoriz = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
      this.bindingSourceAutorizados = new global::System.Windows.Forms.BindingSource(this.components);
      this.label8 = new global::System.Windows.Forms.Label();
      this.label5 = new global::System.Windows.Forms.Label();
      this.bindingSourcePadronOrdenado = new global::System.Windows.Forms.BindingSource(this.components);
      this.timerAutoSave = new global::System.Windows.Forms.Timer(this.components);
      this.timerRefresh = new global::System.Windows.Forms.Timer(this.components);
      this.menuStrip1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPadron.SuspendLayout();
      this.splitContainerPadron.Panel1.SuspendLayout();
      this.splitContainerPadron.Panel2.SuspendLayout();
      this.splitContainerPadron.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewPadrones)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataSetCombos)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TActualizacion)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoDocumento)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.MarcaBloqueo)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.RestriccionAvisos)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.MediosComunicacion)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoAutorizacion)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoRutaElegida)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoCuenta)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Moneda)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoPago)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable1)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable2)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable3)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoDocumentoAR)).BeginInit();
      this.contextMenuStrip1.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourcePadron)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataSetPrincipal)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Ordenes)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Comprobantes)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Padron)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Autorizados)).BeginInit();
      this.tabOrdenes.SuspendLayout();
      this.splitContainerOrdenes.Panel1.SuspendLayout();
      this.splitContainerOrdenes.Panel2.SuspendLayout();
      this.splitContainerOrdenes.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewOrdenes)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataViewPadronOrdenado)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourceOrdenes)).BeginInit();
      this.tabAutorizados.SuspendLayout();
      this.PanelAutorizRet.Panel1.SuspendLayout();
      this.PanelAutorizRet.Panel2.SuspendLayout();
      this.PanelAutorizRet.SuspendLayout();
      this.PanelAutorizRet2.Panel1.SuspendLayout();
      this.PanelAutorizRet2.Panel2.SuspendLayout();
      this.PanelAutorizRet2.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewAutorizados)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourceAutorizados)).BeginInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourcePadronOrdenado)).BeginInit();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.BackColor = global::System.Drawing.Color.OliveDrab;
      this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.parámetrosToolStripMenuItem,
            this.ediciónToolStripMenuItem,
            this.ayuToolStripMenuItem,
            this.validadorToolStripMenuItem});
      resources.ApplyResources(this.menuStrip1, "menuStrip1");
      this.menuStrip1.Name = "menuStrip1";
      // 
      // archivoToolStripMenuItem
      // 
      this.archivoToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.nuevoToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.exportarAExcelToolStripMenuItem,
            this.guardarToolStripMenuItem,
            this.guardarComoToolStripMenuItem,
            this.guardarToolStripMenuItem1,
            this.generarArchivoToolStripMenuItem,
            this.salirToolStripMenuItem});
      this.archivoToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
      this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
      resources.ApplyResources(this.archivoToolStripMenuItem, "archivoToolStripMenuItem");
      // 
      // nuevoToolStripMenuItem
      // 
      this.nuevoToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.nuevoToolStripMenuItem.Name = "nuevoToolStripMenuItem";
      resources.ApplyResources(this.nuevoToolStripMenuItem, "nuevoToolStripMenuItem");
      this.nuevoToolStripMenuItem.Click += new global::System.EventHandler(this.nuevoToolStripMenuItem_Click);
      // 
      // abrirToolStripMenuItem
      // 
      this.abrirToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
      resources.ApplyResources(this.abrirToolStripMenuItem, "abrirToolStripMenuItem");
      this.abrirToolStripMenuItem.Click += new global::System.EventHandler(this.abrirToolStripMenuItem_Click);
      // 
      // exportarAExcelToolStripMenuItem
      // 
      this.exportarAExcelToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.exportarAExcelToolStripMenuItem.Name = "exportarAExcelToolStripMenuItem";
      resources.ApplyResources(this.exportarAExcelToolStripMenuItem, "exportarAExcelToolStripMenuItem");
      this.exportarAExcelToolStripMenuItem.Click += new global::System.EventHandler(this.exportarAExcelToolStripMenuItem_Click);
      // 
      // guardarToolStripMenuItem
      // 
      this.guardarToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      resources.ApplyResources(this.guardarToolStripMenuItem, "guardarToolStripMenuItem");
      this.guardarToolStripMenuItem.Name = "guardarToolStripMenuItem";
      this.guardarToolStripMenuItem.Click += new global::System.EventHandler(this.guardarToolStripMenuItem_Click);
      // 
      // guardarComoToolStripMenuItem
      // 
      this.guardarComoToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.guardarComoToolStripMenuItem.Name = "guardarComoToolStripMenuItem";
      resources.ApplyResources(this.guardarComoToolStripMenuItem, "guardarComoToolStripMenuItem");
      this.guardarComoToolStripMenuItem.Click += new global::System.EventHandler(this.guardarComoToolStripMenuItem_Click);
      // 
      // guardarToolStripMenuItem1
      // 
      this.guardarToolStripMenuItem1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.guardarToolStripMenuItem1.Name = "guardarToolStripMenuItem1";
      resources.ApplyResources(this.guardarToolStripMenuItem1, "guardarToolStripMenuItem1");
      this.guardarToolStripMenuItem1.Click += new global::System.EventHandler(this.guardarToolStripMenuItem1_Click);
      // 
      // generarArchivoToolStripMenuItem
      // 
      this.generarArchivoToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.generarArchivoToolStripMenuItem.Name = "generarArchivoToolStripMenuItem";
      resources.ApplyResources(this.generarArchivoToolStripMenuItem, "generarArchivoToolStripMenuItem");
      this.generarArchivoToolStripMenuItem.Click += new global::System.EventHandler(this.generarArchivoToolStripMenuItem_Click);
      // 
      // salirToolStripMenuItem
      // 
      this.salirToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
      resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
      this.salirToolStripMenuItem.Click += new global::System.EventHandler(this.salirToolStripMenuItem_Click);
      // 
      // parámetrosToolStripMenuItem
      // 
      this.parámetrosToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.agregarToolStripMenuItem,
            this.seleccionarConvenioToolStripMenuItem,
            this.parámetrosToolStripMenuItem1,
            this.columnasOpcionalesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.seleccionarOperatoriaToolStripMenuItem});
      this.parámetrosToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
      this.parámetrosToolStripMenuItem.Name = "parámetrosToolStripMenuItem";
      resources.ApplyResources(this.parámetrosToolStripMenuItem, "parámetrosToolStripMenuItem");
      // 
      // agregarToolStripMenuItem
      // 
      this.agregarToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.agregarToolStripMenuItem.Name = "agregarToolStripMenuItem";
      resources.ApplyResources(this.agregarToolStripMenuItem, "agregarToolStripMenuItem");
      this.agregarToolStripMenuItem.Click += new global::System.EventHandler(this.agregarToolStripMenuItem_Click);
      // 
      // seleccionarConvenioToolStripMenuItem
      // 
      this.seleccionarConvenioToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.seleccionarConvenioToolStripMenuItem.Name = "seleccionarConvenioToolStripMenuItem";
      resources.ApplyResources(this.seleccionarConvenioToolStripMenuItem, "seleccionarConvenioToolStripMenuItem");
      this.seleccionarConvenioToolStripMenuItem.Click += new global::System.EventHandler(this.seleccionarConvenioToolStripMenuItem_Click);
      // 
      // parámetrosToolStripMenuItem1
      // 
      this.parámetrosToolStripMenuItem1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.parámetrosToolStripMenuItem1.Name = "parámetrosToolStripMenuItem1";
      resources.ApplyResources(this.parámetrosToolStripMenuItem1, "parámetrosToolStripMenuItem1");
      this.parámetrosToolStripMenuItem1.Click += new global::System.EventHandler(this.parámetrosToolStripMenuItem1_Click);
      // 
      // columnasOpcionalesToolStripMenuItem
      // 
      this.columnasOpcionalesToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.columnasOpcionalesToolStripMenuItem.Name = "columnasOpcionalesToolStripMenuItem";
      resources.ApplyResources(this.columnasOpcionalesToolStripMenuItem, "columnasOpcionalesToolStripMenuItem");
      this.columnasOpcionalesToolStripMenuItem.Click += new global::System.EventHandler(this.columnasOpcionalesToolStripMenuItem_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(202)))));
      this.toolStripMenuItem1.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(202)))));
      this.toolStripMenuItem1.Margin = new global::System.Windows.Forms.Padding(-2);
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      // 
      // seleccionarOperatoriaToolStripMenuItem
      // 
      this.seleccionarOperatoriaToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.seleccionarOperatoriaToolStripMenuItem.Name = "seleccionarOperatoriaToolStripMenuItem";
      resources.ApplyResources(this.seleccionarOperatoriaToolStripMenuItem, "seleccionarOperatoriaToolStripMenuItem");
      this.seleccionarOperatoriaToolStripMenuItem.Click += new global::System.EventHandler(this.seleccionarOperatoriaToolStripMenuItem_Click);
      // 
      // ediciónToolStripMenuItem
      // 
      this.ediciónToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem,
            this.pegarToolStripMenuItem});
      this.ediciónToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
      this.ediciónToolStripMenuItem.Name = "ediciónToolStripMenuItem";
      resources.ApplyResources(this.ediciónToolStripMenuItem, "ediciónToolStripMenuItem");
      // 
      // copiarToolStripMenuItem
      // 
      this.copiarToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.copiarToolStripMenuItem.Name = "copiarToolStripMenuItem";
      resources.ApplyResources(this.copiarToolStripMenuItem, "copiarToolStripMenuItem");
      this.copiarToolStripMenuItem.Click += new global::System.EventHandler(this.copiarToolStripMenuItem_Click);
      // 
      // pegarToolStripMenuItem
      // 
      this.pegarToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.pegarToolStripMenuItem.Name = "pegarToolStripMenuItem";
      resources.ApplyResources(this.pegarToolStripMenuItem, "pegarToolStripMenuItem");
      this.pegarToolStripMenuItem.Click += new global::System.EventHandler(this.pegarToolStripMenuItem_Click);
      // 
      // ayuToolStripMenuItem
      // 
      this.ayuToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.contactoToolStripMenuItem});
      this.ayuToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
      this.ayuToolStripMenuItem.Name = "ayuToolStripMenuItem";
      resources.ApplyResources(this.ayuToolStripMenuItem, "ayuToolStripMenuItem");
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
      this.aboutToolStripMenuItem.Click += new global::System.EventHandler(this.aboutToolStripMenuItem_Click);
      // 
      // contactoToolStripMenuItem
      // 
      this.contactoToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      resources.ApplyResources(this.contactoToolStripMenuItem, "contactoToolStripMenuItem");
      this.contactoToolStripMenuItem.Name = "contactoToolStripMenuItem";
      this.contactoToolStripMenuItem.Click += new global::System.EventHandler(this.contactoToolStripMenuItem_Click);
      // 
      // validadorToolStripMenuItem
      // 
      this.validadorToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.validarArchivosToolStripMenuItem});
      resources.ApplyResources(this.validadorToolStripMenuItem, "validadorToolStripMenuItem");
      this.validadorToolStripMenuItem.ForeColor = global::System.Drawing.Color.White;
      this.validadorToolStripMenuItem.Name = "validadorToolStripMenuItem";
      // 
      // validarArchivosToolStripMenuItem
      // 
      this.validarArchivosToolStripMenuItem.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.validarArchivosToolStripMenuItem.Name = "validarArchivosToolStripMenuItem";
      resources.ApplyResources(this.validarArchivosToolStripMenuItem, "validarArchivosToolStripMenuItem");
      this.validarArchivosToolStripMenuItem.Click += new global::System.EventHandler(this.validarArchivosToolStripMenuItem_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPadron);
      this.tabControl1.Controls.Add(this.tabOrdenes);
      this.tabControl1.Controls.Add(this.tabAutorizados);
      resources.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.SelectedIndexChanged += new global::System.EventHandler(this.tabControl1_SelectedIndexChanged);
      // 
      // tabPadron
      // 
      this.tabPadron.Controls.Add(this.splitContainerPadron);
      resources.ApplyResources(this.tabPadron, "tabPadron");
      this.tabPadron.Name = "tabPadron";
      this.tabPadron.UseVisualStyleBackColor = true;
      // 
      // splitContainerPadron
      // 
      resources.ApplyResources(this.splitContainerPadron, "splitContainerPadron");
      this.splitContainerPadron.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
      this.splitContainerPadron.Name = "splitContainerPadron";
      // 
      // splitContainerPadron.Panel1
      // 
      this.splitContainerPadron.Panel1.Controls.Add(this.dataGridViewPadrones);
      // 
      // splitContainerPadron.Panel2
      // 
      this.splitContainerPadron.Panel2.Controls.Add(this.lblCantRegPadron);
      this.splitContainerPadron.Panel2.Controls.Add(this.label1);
      // 
      // dataGridViewPadrones
      // 
      this.dataGridViewPadrones.AlternatingRowsDefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.dataGridViewPadrones.AutoGenerateColumns = false;
        resources.ApplyResources(this.dataGridViewPadrones, "dataGridViewPadrones");      
      this.dataGridViewPadrones.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.registroIDDataGridViewTextBoxColumn,
            this.nroBeneficiarioDataGridViewTextBoxColumn,
            this.tipoActualizacionDataGridViewTextBoxColumn,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.domicilioBeneficiarioDataGridViewTextBoxColumn,
            this.codigoPostalBeneficiarioDataGridViewTextBoxColumn,
            this.telefonoBeneficiarioDataGridViewTextBoxColumn,
            this.faxBeneficiarioDataGridViewTextBoxColumn,
            this.emailBeneficiarioDataGridViewTextBoxColumn,
            this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn,
            this.montoMaximoPesosDataGridViewTextBoxColumn,
            this.montoMaximoDolaresDataGridViewTextBoxColumn,
            this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn,
            this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn,
            this.nombreContactoBeneficiarioDataGridViewTextBoxColumn,
            this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn,
            this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn,
            this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn,
            this.tipoAutorizacion1DataGridViewTextBoxColumn,
            this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn,
            this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn,
            this.tipoAutorizacion2DataGridViewTextBoxColumn,
            this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn,
            this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn,
            this.tipoAutorizacion3DataGridViewTextBoxColumn,
            this.requerirReciboDataGridViewTextBoxColumn,
            this.tipoRutaDataGridViewTextBoxColumn,
            this.sucursalBcoDataGridViewTextBoxColumn,
            this.filler1DataGridViewTextBoxColumn,
            this.filler2DataGridViewTextBoxColumn,
            this.cBUBtoBDataGridViewTextBoxColumn,
            this.sistemaCtaBtoBDataGridViewTextBoxColumn,
            this.monedaBtoBDataGridViewTextBoxColumn,
            this.cBUOtrosBancosDataGridViewTextBoxColumn,
            this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn,
            this.monedaOtrosBancosDataGridViewTextBoxColumn,
            this.filler3DataGridViewTextBoxColumn});
      this.dataGridViewPadrones.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.dataGridViewPadrones.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.dataGridViewPadrones.ContextMenuStrip = this.contextMenuStrip1;
      this.dataGridViewPadrones.DataSource = this.bindingSourcePadron;
      this.dataGridViewPadrones.Name = "dataGridViewPadrones";
      this.dataGridViewPadrones.RowTemplate.Height = 24;
      this.dataGridViewPadrones.VirtualMode = true;
      this.dataGridViewPadrones.CellValueChanged += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPadrones_CellValueChanged);
      this.dataGridViewPadrones.UserDeletingRow += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewPadrones_UserDeletingRow);
      this.dataGridViewPadrones.UserAddedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPadrones_UserAddedRow);
      this.dataGridViewPadrones.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridViewPadrones_PreviewKeyDown);
      this.dataGridViewPadrones.UserDeletedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewPadrones_UserDeletedRow);
      this.dataGridViewPadrones.CellValidating += new global::System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewPadrones_CellValidating);
      this.dataGridViewPadrones.CellEndEdit += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPadrones_CellEndEdit);
      this.dataGridViewPadrones.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPadrones_CellClick);
      this.dataGridViewPadrones.EditingControlShowing += new global::System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewPadrones_EditingControlShowing);
      this.dataGridViewPadrones.DataError += new global::System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewPadrones_DataError);
      this.dataGridViewPadrones.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGridViewPadrones_KeyDown);
      this.dataGridViewPadrones.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPadrones_CellContentClick);
      // 
      // registroIDDataGridViewTextBoxColumn
      // 
      this.registroIDDataGridViewTextBoxColumn.DataPropertyName = "RegistroID";
      this.registroIDDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.registroIDDataGridViewTextBoxColumn, "registroIDDataGridViewTextBoxColumn");
      this.registroIDDataGridViewTextBoxColumn.MaxInputLength = 2;
      this.registroIDDataGridViewTextBoxColumn.Name = "registroIDDataGridViewTextBoxColumn";
      this.registroIDDataGridViewTextBoxColumn.ReadOnly = true;
      this.registroIDDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nroBeneficiarioDataGridViewTextBoxColumn
      // 
      this.nroBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "NroBeneficiario";
      this.nroBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        BackColor = global::System.Drawing.Color.LightGray,
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nroBeneficiarioDataGridViewTextBoxColumn, "nroBeneficiarioDataGridViewTextBoxColumn");      
      this.nroBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 22;
      this.nroBeneficiarioDataGridViewTextBoxColumn.Name = "nroBeneficiarioDataGridViewTextBoxColumn";
      this.nroBeneficiarioDataGridViewTextBoxColumn.ReadOnly = true;
      this.nroBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoActualizacionDataGridViewTextBoxColumn
      // 
      this.tipoActualizacionDataGridViewTextBoxColumn.DataPropertyName = "TipoActualizacion";
      this.tipoActualizacionDataGridViewTextBoxColumn.DataSource = this.TActualizacion;
      this.tipoActualizacionDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoActualizacionDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.tipoActualizacionDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoActualizacionDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoActualizacionDataGridViewTextBoxColumn, "tipoActualizacionDataGridViewTextBoxColumn");      
      this.tipoActualizacionDataGridViewTextBoxColumn.Name = "tipoActualizacionDataGridViewTextBoxColumn";
      this.tipoActualizacionDataGridViewTextBoxColumn.ReadOnly = true;
      this.tipoActualizacionDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoActualizacionDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // dataSetCombos
      // 
      this.dataSetCombos.DataSetName = "NewDataSet";
      this.dataSetCombos.Tables.AddRange(new global::System.Data.DataTable[] {
            this.TActualizacion,
            this.TipoDocumento,
            this.MarcaBloqueo,
            this.RestriccionAvisos,
            this.MediosComunicacion,
            this.TipoAutorizacion,
            this.TipoRutaElegida,
            this.TipoCuenta,
            this.Moneda,
            this.TipoPago,
            this.dataTable1,
            this.dataTable2,
            this.dataTable3,
            this.TipoDocumentoAR});
      // 
      // TActualizacion
      // 
      this.TActualizacion.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.Codigo,
            this.Descripcion});
      this.TActualizacion.TableName = "TipoActualizacion";
      // 
      // Codigo
      // 
      this.Codigo.ColumnName = "Codigo";
      // 
      // Descripcion
      // 
      this.Descripcion.ColumnName = "Descripcion";
      // 
      // TipoDocumento
      // 
      this.TipoDocumento.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
      this.TipoDocumento.TableName = "TipoDocumento";
      // 
      // dataColumn1
      // 
      this.dataColumn1.ColumnName = "Codigo";
      // 
      // dataColumn2
      // 
      this.dataColumn2.ColumnName = "Descripcion";
      // 
      // MarcaBloqueo
      // 
      this.MarcaBloqueo.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn3,
            this.dataColumn4});
      this.MarcaBloqueo.TableName = "MarcaBloqueo";
      // 
      // dataColumn3
      // 
      this.dataColumn3.ColumnName = "Codigo";
      // 
      // dataColumn4
      // 
      this.dataColumn4.ColumnName = "Descripcion";
      // 
      // RestriccionAvisos
      // 
      this.RestriccionAvisos.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn5,
            this.dataColumn6});
      this.RestriccionAvisos.TableName = "RestriccionAvisos";
      // 
      // dataColumn5
      // 
      this.dataColumn5.ColumnName = "Codigo";
      // 
      // dataColumn6
      // 
      this.dataColumn6.ColumnName = "Descripcion";
      // 
      // MediosComunicacion
      // 
      this.MediosComunicacion.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn7,
            this.dataColumn8});
      this.MediosComunicacion.TableName = "MediosComunicacion";
      // 
      // dataColumn7
      // 
      this.dataColumn7.ColumnName = "Codigo";
      // 
      // dataColumn8
      // 
      this.dataColumn8.ColumnName = "Descripcion";
      // 
      // TipoAutorizacion
      // 
      this.TipoAutorizacion.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10});
      this.TipoAutorizacion.TableName = "TipoAutorizacion";
      // 
      // dataColumn9
      // 
      this.dataColumn9.ColumnName = "Codigo";
      // 
      // dataColumn10
      // 
      this.dataColumn10.ColumnName = "Descripcion";
      // 
      // TipoRutaElegida
      // 
      this.TipoRutaElegida.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn11,
            this.dataColumn12});
      this.TipoRutaElegida.TableName = "TipoRuta";
      // 
      // dataColumn11
      // 
      this.dataColumn11.ColumnName = "Codigo";
      // 
      // dataColumn12
      // 
      this.dataColumn12.ColumnName = "Descripcion";
      // 
      // TipoCuenta
      // 
      this.TipoCuenta.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14});
      this.TipoCuenta.TableName = "TipoCuenta";
      // 
      // dataColumn13
      // 
      this.dataColumn13.ColumnName = "Codigo";
      // 
      // dataColumn14
      // 
      this.dataColumn14.ColumnName = "Descripcion";
      // 
      // Moneda
      // 
      this.Moneda.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
      this.Moneda.TableName = "Moneda";
      // 
      // dataColumn15
      // 
      this.dataColumn15.ColumnName = "Codigo";
      // 
      // dataColumn16
      // 
      this.dataColumn16.ColumnName = "Descripcion";
      // 
      // TipoPago
      // 
      this.TipoPago.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn48,
            this.dataColumn49});
      this.TipoPago.TableName = "TipoPago";
      // 
      // dataColumn48
      // 
      this.dataColumn48.ColumnName = "Codigo";
      // 
      // dataColumn49
      // 
      this.dataColumn49.ColumnName = "Descripcion";
      // 
      // dataTable1
      // 
      this.dataTable1.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn50,
            this.dataColumn51});
      this.dataTable1.TableName = "Comprobantes";
      // 
      // dataColumn50
      // 
      this.dataColumn50.ColumnName = "Codigo";
      // 
      // dataColumn51
      // 
      this.dataColumn51.ColumnName = "Descripcion";
      // 
      // dataTable2
      // 
      this.dataTable2.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn60,
            this.dataColumn61});
      this.dataTable2.TableName = "CanalEntrega";
      // 
      // dataColumn60
      // 
      this.dataColumn60.ColumnName = "Codigo";
      // 
      // dataColumn61
      // 
      this.dataColumn61.ColumnName = "Descripcion";
      // 
      // dataTable3
      // 
      this.dataTable3.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn62,
            this.dataColumn63});
      this.dataTable3.TableName = "TipoOperatoria";
      // 
      // dataColumn62
      // 
      this.dataColumn62.ColumnName = "Codigo";
      // 
      // dataColumn63
      // 
      this.dataColumn63.ColumnName = "Descripcion";
      // 
      // TipoDocumentoAR
      // 
      this.TipoDocumentoAR.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn78,
            this.dataColumn79});
      this.TipoDocumentoAR.TableName = "TipoDocumentoAR";
      // 
      // dataColumn78
      // 
      this.dataColumn78.ColumnName = "Codigo";
      // 
      // dataColumn79
      // 
      this.dataColumn79.ColumnName = "Descripcion";
      // 
      // dataGridViewComboBoxColumn1
      // 
      this.dataGridViewComboBoxColumn1.DataPropertyName = "TipoDocumentoBeneficiario";
      this.dataGridViewComboBoxColumn1.DataSource = this.TipoDocumento;
      this.dataGridViewComboBoxColumn1.DisplayMember = "Descripcion";
      this.dataGridViewComboBoxColumn1.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");      
      this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
      this.dataGridViewComboBoxColumn1.ValueMember = "Codigo";
      // 
      // dataGridViewTextBoxColumn3
      // 
      this.dataGridViewTextBoxColumn3.DataPropertyName = "NroDocumentoBeneficiario";
        resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");      
      this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      this.dataGridViewTextBoxColumn3.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGridViewTextBoxColumn4
      // 
      this.dataGridViewTextBoxColumn4.DataPropertyName = "NombreBeneficiario";
        resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");      
      this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      this.dataGridViewTextBoxColumn4.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // domicilioBeneficiarioDataGridViewTextBoxColumn
      // 
      this.domicilioBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "DomicilioBeneficiario";
      this.domicilioBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.domicilioBeneficiarioDataGridViewTextBoxColumn, "domicilioBeneficiarioDataGridViewTextBoxColumn");      
      this.domicilioBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 120;
      this.domicilioBeneficiarioDataGridViewTextBoxColumn.Name = "domicilioBeneficiarioDataGridViewTextBoxColumn";
      this.domicilioBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // codigoPostalBeneficiarioDataGridViewTextBoxColumn
      // 
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "CodigoPostalBeneficiario";
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.codigoPostalBeneficiarioDataGridViewTextBoxColumn, "codigoPostalBeneficiarioDataGridViewTextBoxColumn");      
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 15;
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn.Name = "codigoPostalBeneficiarioDataGridViewTextBoxColumn";
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // telefonoBeneficiarioDataGridViewTextBoxColumn
      // 
      this.telefonoBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "TelefonoBeneficiario";
      this.telefonoBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.telefonoBeneficiarioDataGridViewTextBoxColumn, "telefonoBeneficiarioDataGridViewTextBoxColumn");      
      this.telefonoBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 25;
      this.telefonoBeneficiarioDataGridViewTextBoxColumn.Name = "telefonoBeneficiarioDataGridViewTextBoxColumn";
      this.telefonoBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // faxBeneficiarioDataGridViewTextBoxColumn
      // 
      this.faxBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "FaxBeneficiario";
      this.faxBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.faxBeneficiarioDataGridViewTextBoxColumn, "faxBeneficiarioDataGridViewTextBoxColumn");      
      this.faxBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 25;
      this.faxBeneficiarioDataGridViewTextBoxColumn.Name = "faxBeneficiarioDataGridViewTextBoxColumn";
      this.faxBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // emailBeneficiarioDataGridViewTextBoxColumn
      // 
      this.emailBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "EmailBeneficiario";
      this.emailBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.emailBeneficiarioDataGridViewTextBoxColumn, "emailBeneficiarioDataGridViewTextBoxColumn");      
      this.emailBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 70;
      this.emailBeneficiarioDataGridViewTextBoxColumn.Name = "emailBeneficiarioDataGridViewTextBoxColumn";
      this.emailBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // marcaTemporalBloqueoPagosDataGridViewTextBoxColumn
      // 
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DataPropertyName = "MarcaTemporalBloqueoPagos";
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DataSource = this.MarcaBloqueo;
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn, "marcaTemporalBloqueoPagosDataGridViewTextBoxColumn");      
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.Name = "marcaTemporalBloqueoPagosDataGridViewTextBoxColumn";
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.marcaTemporalBloqueoPagosDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // montoMaximoPesosDataGridViewTextBoxColumn
      // 
      this.montoMaximoPesosDataGridViewTextBoxColumn.DataPropertyName = "MontoMaximoPesos";
      this.montoMaximoPesosDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.montoMaximoPesosDataGridViewTextBoxColumn, "montoMaximoPesosDataGridViewTextBoxColumn");      
      this.montoMaximoPesosDataGridViewTextBoxColumn.MaxInputLength = 17;
      this.montoMaximoPesosDataGridViewTextBoxColumn.Name = "montoMaximoPesosDataGridViewTextBoxColumn";
      this.montoMaximoPesosDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // montoMaximoDolaresDataGridViewTextBoxColumn
      // 
      this.montoMaximoDolaresDataGridViewTextBoxColumn.DataPropertyName = "MontoMaximoDolares";
      this.montoMaximoDolaresDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.montoMaximoDolaresDataGridViewTextBoxColumn, "montoMaximoDolaresDataGridViewTextBoxColumn");      
      this.montoMaximoDolaresDataGridViewTextBoxColumn.MaxInputLength = 17;
      this.montoMaximoDolaresDataGridViewTextBoxColumn.Name = "montoMaximoDolaresDataGridViewTextBoxColumn";
      this.montoMaximoDolaresDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // restriccionAvisosBeneficiarioDataGridViewTextBoxColumn
      // 
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "RestriccionAvisosBeneficiario";
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DataSource = this.RestriccionAvisos;
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn, "restriccionAvisosBeneficiarioDataGridViewTextBoxColumn");      
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.Name = "restriccionAvisosBeneficiarioDataGridViewTextBoxColumn";
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.restriccionAvisosBeneficiarioDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // mediosComunicacionBeneficiarioDataGridViewTextBoxColumn
      // 
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "MediosComunicacionBeneficiario";
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DataSource = this.MediosComunicacion;
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn, "mediosComunicacionBeneficiarioDataGridViewTextBoxColumn");      
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.Name = "mediosComunicacionBeneficiarioDataGridViewTextBoxColumn";
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.mediosComunicacionBeneficiarioDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // nombreContactoBeneficiarioDataGridViewTextBoxColumn
      // 
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "NombreContactoBeneficiario";
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nombreContactoBeneficiarioDataGridViewTextBoxColumn, "nombreContactoBeneficiarioDataGridViewTextBoxColumn");      
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 60;
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn.Name = "nombreContactoBeneficiarioDataGridViewTextBoxColumn";
      this.nombreContactoBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // insertaClausulaNOALAORDENDataGridViewTextBoxColumn
      // 
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.DataPropertyName = "InsertaClausulaNOALAORDEN";
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn, "insertaClausulaNOALAORDENDataGridViewTextBoxColumn");      
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.Name = "insertaClausulaNOALAORDENDataGridViewTextBoxColumn";
      this.insertaClausulaNOALAORDENDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      // 
      // tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn
      // 
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn.DataPropertyName = "TipoYNroDocumentoAutorizado1";
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn, "tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn");      
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn.MaxInputLength = 22;
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn.Name = "tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn";
      this.tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nombreYApellidoAutorizado1DataGridViewTextBoxColumn
      // 
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn.DataPropertyName = "NombreYApellidoAutorizado1";
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn, "nombreYApellidoAutorizado1DataGridViewTextBoxColumn");      
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn.MaxInputLength = 60;
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn.Name = "nombreYApellidoAutorizado1DataGridViewTextBoxColumn";
      this.nombreYApellidoAutorizado1DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoAutorizacion1DataGridViewTextBoxColumn
      // 
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DataPropertyName = "TipoAutorizacion1";
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DataSource = this.TipoAutorizacion;
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoAutorizacion1DataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoAutorizacion1DataGridViewTextBoxColumn, "tipoAutorizacion1DataGridViewTextBoxColumn");      
      this.tipoAutorizacion1DataGridViewTextBoxColumn.Name = "tipoAutorizacion1DataGridViewTextBoxColumn";
      this.tipoAutorizacion1DataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoAutorizacion1DataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn
      // 
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn.DataPropertyName = "TipoYNroDocumentoAutorizado2";
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn, "tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn");      
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn.MaxInputLength = 22;
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn.Name = "tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn";
      this.tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nombreYApellidoAutorizado2DataGridViewTextBoxColumn
      // 
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn.DataPropertyName = "NombreYApellidoAutorizado2";
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn, "nombreYApellidoAutorizado2DataGridViewTextBoxColumn");      
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn.MaxInputLength = 60;
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn.Name = "nombreYApellidoAutorizado2DataGridViewTextBoxColumn";
      this.nombreYApellidoAutorizado2DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoAutorizacion2DataGridViewTextBoxColumn
      // 
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DataPropertyName = "TipoAutorizacion2";
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DataSource = this.TipoAutorizacion;
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoAutorizacion2DataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoAutorizacion2DataGridViewTextBoxColumn, "tipoAutorizacion2DataGridViewTextBoxColumn");      
      this.tipoAutorizacion2DataGridViewTextBoxColumn.Name = "tipoAutorizacion2DataGridViewTextBoxColumn";
      this.tipoAutorizacion2DataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoAutorizacion2DataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn
      // 
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn.DataPropertyName = "TipoYNroDocumentoAutorizado3";
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn, "tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn");      
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn.MaxInputLength = 22;
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn.Name = "tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn";
      this.tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nombreYApellidoAutorizado3DataGridViewTextBoxColumn
      // 
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn.DataPropertyName = "NombreYApellidoAutorizado3";
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn, "nombreYApellidoAutorizado3DataGridViewTextBoxColumn");      
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn.MaxInputLength = 60;
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn.Name = "nombreYApellidoAutorizado3DataGridViewTextBoxColumn";
      this.nombreYApellidoAutorizado3DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoAutorizacion3DataGridViewTextBoxColumn
      // 
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DataPropertyName = "TipoAutorizacion3";
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DataSource = this.TipoAutorizacion;
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoAutorizacion3DataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoAutorizacion3DataGridViewTextBoxColumn, "tipoAutorizacion3DataGridViewTextBoxColumn");      
      this.tipoAutorizacion3DataGridViewTextBoxColumn.Name = "tipoAutorizacion3DataGridViewTextBoxColumn";
      this.tipoAutorizacion3DataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoAutorizacion3DataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // requerirReciboDataGridViewTextBoxColumn
      // 
      this.requerirReciboDataGridViewTextBoxColumn.DataPropertyName = "RequerirRecibo";
      this.requerirReciboDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.requerirReciboDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.requerirReciboDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.requerirReciboDataGridViewTextBoxColumn, "requerirReciboDataGridViewTextBoxColumn");      
      this.requerirReciboDataGridViewTextBoxColumn.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.requerirReciboDataGridViewTextBoxColumn.Name = "requerirReciboDataGridViewTextBoxColumn";
      this.requerirReciboDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      // 
      // tipoRutaDataGridViewTextBoxColumn
      // 
      this.tipoRutaDataGridViewTextBoxColumn.DataPropertyName = "TipoRuta";
      this.tipoRutaDataGridViewTextBoxColumn.DataSource = this.TipoRutaElegida;
      this.tipoRutaDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoRutaDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.tipoRutaDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoRutaDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoRutaDataGridViewTextBoxColumn, "tipoRutaDataGridViewTextBoxColumn");      
      this.tipoRutaDataGridViewTextBoxColumn.Name = "tipoRutaDataGridViewTextBoxColumn";
      this.tipoRutaDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoRutaDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // sucursalBcoDataGridViewTextBoxColumn
      // 
      this.sucursalBcoDataGridViewTextBoxColumn.DataPropertyName = "SucursalBco";
      this.sucursalBcoDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.sucursalBcoDataGridViewTextBoxColumn, "sucursalBcoDataGridViewTextBoxColumn");      
      this.sucursalBcoDataGridViewTextBoxColumn.MaxInputLength = 3;
      this.sucursalBcoDataGridViewTextBoxColumn.Name = "sucursalBcoDataGridViewTextBoxColumn";
      this.sucursalBcoDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // filler1DataGridViewTextBoxColumn
      // 
      this.filler1DataGridViewTextBoxColumn.DataPropertyName = "Filler1";
      this.filler1DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler1DataGridViewTextBoxColumn, "filler1DataGridViewTextBoxColumn");      
      this.filler1DataGridViewTextBoxColumn.MaxInputLength = 8;
      this.filler1DataGridViewTextBoxColumn.Name = "filler1DataGridViewTextBoxColumn";
      this.filler1DataGridViewTextBoxColumn.ReadOnly = true;
      this.filler1DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // filler2DataGridViewTextBoxColumn
      // 
      this.filler2DataGridViewTextBoxColumn.DataPropertyName = "Filler2";
      this.filler2DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler2DataGridViewTextBoxColumn, "filler2DataGridViewTextBoxColumn");      
      this.filler2DataGridViewTextBoxColumn.MaxInputLength = 5;
      this.filler2DataGridViewTextBoxColumn.Name = "filler2DataGridViewTextBoxColumn";
      this.filler2DataGridViewTextBoxColumn.ReadOnly = true;
      this.filler2DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // cBUBtoBDataGridViewTextBoxColumn
      // 
      this.cBUBtoBDataGridViewTextBoxColumn.DataPropertyName = "CBUBtoB";
      this.cBUBtoBDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.cBUBtoBDataGridViewTextBoxColumn, "cBUBtoBDataGridViewTextBoxColumn");      
      this.cBUBtoBDataGridViewTextBoxColumn.MaxInputLength = 22;
      this.cBUBtoBDataGridViewTextBoxColumn.Name = "cBUBtoBDataGridViewTextBoxColumn";
      this.cBUBtoBDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // sistemaCtaBtoBDataGridViewTextBoxColumn
      // 
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DataPropertyName = "SistemaCtaBtoB";
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DataSource = this.TipoCuenta;
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.sistemaCtaBtoBDataGridViewTextBoxColumn, "sistemaCtaBtoBDataGridViewTextBoxColumn");      
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.Name = "sistemaCtaBtoBDataGridViewTextBoxColumn";
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.sistemaCtaBtoBDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // monedaBtoBDataGridViewTextBoxColumn
      // 
      this.monedaBtoBDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.monedaBtoBDataGridViewTextBoxColumn.DataPropertyName = "MonedaBtoB";
      this.monedaBtoBDataGridViewTextBoxColumn.DataSource = this.Moneda;
      this.monedaBtoBDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.monedaBtoBDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.monedaBtoBDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.monedaBtoBDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.monedaBtoBDataGridViewTextBoxColumn, "monedaBtoBDataGridViewTextBoxColumn");      
      this.monedaBtoBDataGridViewTextBoxColumn.Name = "monedaBtoBDataGridViewTextBoxColumn";
      this.monedaBtoBDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.monedaBtoBDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.monedaBtoBDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // cBUOtrosBancosDataGridViewTextBoxColumn
      // 
      this.cBUOtrosBancosDataGridViewTextBoxColumn.DataPropertyName = "CBUOtrosBancos";
      this.cBUOtrosBancosDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.cBUOtrosBancosDataGridViewTextBoxColumn, "cBUOtrosBancosDataGridViewTextBoxColumn");      
      this.cBUOtrosBancosDataGridViewTextBoxColumn.MaxInputLength = 22;
      this.cBUOtrosBancosDataGridViewTextBoxColumn.Name = "cBUOtrosBancosDataGridViewTextBoxColumn";
      this.cBUOtrosBancosDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // sistemaCtaOtrosBancosDataGridViewTextBoxColumn
      // 
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DataPropertyName = "SistemaCtaOtrosBancos";
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DataSource = this.TipoCuenta;
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn, "sistemaCtaOtrosBancosDataGridViewTextBoxColumn");      
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.Name = "sistemaCtaOtrosBancosDataGridViewTextBoxColumn";
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.sistemaCtaOtrosBancosDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // monedaOtrosBancosDataGridViewTextBoxColumn
      // 
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DataPropertyName = "MonedaOtrosBancos";
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DataSource = this.Moneda;
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.monedaOtrosBancosDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.monedaOtrosBancosDataGridViewTextBoxColumn, "monedaOtrosBancosDataGridViewTextBoxColumn");      
      this.monedaOtrosBancosDataGridViewTextBoxColumn.Name = "monedaOtrosBancosDataGridViewTextBoxColumn";
      this.monedaOtrosBancosDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.monedaOtrosBancosDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // filler3DataGridViewTextBoxColumn
      // 
      this.filler3DataGridViewTextBoxColumn.DataPropertyName = "Filler3";
      this.filler3DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler3DataGridViewTextBoxColumn, "filler3DataGridViewTextBoxColumn");      
      this.filler3DataGridViewTextBoxColumn.MaxInputLength = 80;
      this.filler3DataGridViewTextBoxColumn.Name = "filler3DataGridViewTextBoxColumn";
      this.filler3DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.copiarToolStripMenuItem1,
            this.pegarToolStripMenuItem1});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
        resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");      
      // 
      // copiarToolStripMenuItem1
      // 
      this.copiarToolStripMenuItem1.Name = "copiarToolStripMenuItem1";
        resources.ApplyResources(this.copiarToolStripMenuItem1, "copiarToolStripMenuItem1");      
      this.copiarToolStripMenuItem1.Click += new global::System.EventHandler(this.copiarToolStripMenuItem1_Click);
      // 
      // pegarToolStripMenuItem1
      // 
      this.pegarToolStripMenuItem1.Name = "pegarToolStripMenuItem1";
        resources.ApplyResources(this.pegarToolStripMenuItem1, "pegarToolStripMenuItem1");      
      this.pegarToolStripMenuItem1.Click += new global::System.EventHandler(this.pegarToolStripMenuItem1_Click);
      // 
      // bindingSourcePadron
      // 
      this.bindingSourcePadron.DataSource = this.dataSetPrincipal;
      this.bindingSourcePadron.DataMember = "Padron";
      this.bindingSourcePadron.Sort = "";
      // 
      // dataSetPrincipal
      // 
      this.dataSetPrincipal.DataSetName = "NewDataSet";
      this.dataSetPrincipal.Relations.AddRange(new global::System.Data.DataRelation[] {
            new global::System.Data.DataRelation("orden_comp", "Ordenes", "Comprobantes", new string[] {
                        "ReferenciaCliente"}, new string[] {
                        "ReferenciaOrdenPago"}, false)});
      this.dataSetPrincipal.Tables.AddRange(new global::System.Data.DataTable[] {
            this.Ordenes,
            this.Comprobantes,
            this.Padron,
            this.Autorizados});
      // 
      // Ordenes
      // 
      this.Ordenes.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46,
            this.dataColumn47,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56,
            this.dataColumn57,
            this.dataColumn58,
            this.dataColumn59,
            this.dataColumn80});
      this.Ordenes.Constraints.AddRange(new global::System.Data.Constraint[] {
            new global::System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ReferenciaCliente"}, true)});
      this.Ordenes.PrimaryKey = new global::System.Data.DataColumn[] {
        this.dataColumn18};
      this.Ordenes.TableName = "Ordenes";
      // 
      // dataColumn17
      // 
      this.dataColumn17.AllowDBNull = false;
      this.dataColumn17.ColumnName = "RegistroId";
      this.dataColumn17.DefaultValue = "PO";
      this.dataColumn17.ReadOnly = true;
      // 
      // dataColumn18
      // 
      this.dataColumn18.AllowDBNull = false;
      this.dataColumn18.ColumnName = "ReferenciaCliente";
      this.dataColumn18.MaxLength = 35;
      // 
      // dataColumn19
      // 
      this.dataColumn19.ColumnName = "MotivoPago";
      this.dataColumn19.MaxLength = 105;
      // 
      // dataColumn20
      // 
      this.dataColumn20.ColumnName = "FechaEjecucion";
      this.dataColumn20.DataType = typeof(System.DateTime);
      // 
      // dataColumn21
      // 
      this.dataColumn21.ColumnName = "TipoPago";
      this.dataColumn21.MaxLength = 3;
      // 
      // dataColumn22
      // 
      this.dataColumn22.ColumnName = "Importe";
      this.dataColumn22.DataType = typeof(double);
      this.dataColumn22.DefaultValue = 0.0;
      // 
      // dataColumn23
      // 
      this.dataColumn23.ColumnName = "Moneda";
      this.dataColumn23.DefaultValue = "ARS";
      this.dataColumn23.MaxLength = 3;
      // 
      // dataColumn24
      // 
      this.dataColumn24.ColumnName = "VencimientoCHPD";
      this.dataColumn24.DataType = typeof(System.DateTime);
      // 
      // dataColumn25
      // 
      this.dataColumn25.ColumnName = "RequerirRecibo";
      this.dataColumn25.DefaultValue = "S";
      this.dataColumn25.MaxLength = 1;
      // 
      // dataColumn26
      // 
      this.dataColumn26.ColumnName = "ClausulaNOALAORDEN";
      this.dataColumn26.DefaultValue = "S";
      this.dataColumn26.MaxLength = 1;
      // 
      // dataColumn27
      // 
      this.dataColumn27.ColumnName = "IncluirFima";
      this.dataColumn27.DefaultValue = "S";
      this.dataColumn27.MaxLength = 1;
      // 
      // dataColumn28
      // 
      this.dataColumn28.ColumnName = "Comprobantes";
      this.dataColumn28.DefaultValue = "NEC";
      this.dataColumn28.MaxLength = 3;
      // 
      // dataColumn29
      // 
      this.dataColumn29.ColumnName = "Texto1";
      this.dataColumn29.MaxLength = 80;
      // 
      // dataColumn30
      // 
      this.dataColumn30.ColumnName = "Texto2";
      this.dataColumn30.MaxLength = 80;
      // 
      // dataColumn31
      // 
      this.dataColumn31.ColumnName = "Texto3";
      this.dataColumn31.MaxLength = 80;
      // 
      // dataColumn32
      // 
      this.dataColumn32.ColumnName = "Instrucciones";
      this.dataColumn32.MaxLength = 160;
      // 
      // dataColumn33
      // 
      this.dataColumn33.ColumnName = "NroBeneficiario";
      this.dataColumn33.MaxLength = 25;
      // 
      // dataColumn34
      // 
      this.dataColumn34.ColumnName = "NombreBeneficiario";
      this.dataColumn34.MaxLength = 60;
      // 
      // dataColumn35
      // 
      this.dataColumn35.ColumnName = "TipoDocumentoBeneficiario";
      this.dataColumn35.DefaultValue = "011";
      this.dataColumn35.MaxLength = 3;
      // 
      // dataColumn36
      // 
      this.dataColumn36.ColumnName = "NroDocumentoBeneficiario";
      this.dataColumn36.DataType = typeof(ulong);
      // 
      // dataColumn37
      // 
      this.dataColumn37.ColumnName = "DomicilioBeneficiario";
      this.dataColumn37.MaxLength = 120;
      // 
      // dataColumn38
      // 
      this.dataColumn38.ColumnName = "CodigoPostalBeneficiario";
      this.dataColumn38.MaxLength = 15;
      // 
      // dataColumn39
      // 
      this.dataColumn39.ColumnName = "EmailBeneficiario";
      this.dataColumn39.MaxLength = 70;
      // 
      // dataColumn40
      // 
      this.dataColumn40.ColumnName = "FaxBeneficiario";
      this.dataColumn40.MaxLength = 25;
      // 
      // dataColumn41
      // 
      this.dataColumn41.ColumnName = "MediosComunicacion";
      this.dataColumn41.DefaultValue = "   ";
      this.dataColumn41.MaxLength = 3;
      // 
      // dataColumn42
      // 
      this.dataColumn42.ColumnName = "Filler1";
      this.dataColumn42.DataType = typeof(int);
      this.dataColumn42.DefaultValue = 0;
      // 
      // dataColumn43
      // 
      this.dataColumn43.ColumnName = "Filler2";
      this.dataColumn43.DefaultValue = "";
      this.dataColumn43.MaxLength = 35;
      // 
      // dataColumn44
      // 
      this.dataColumn44.ColumnName = "CBUBeneficiario";
      this.dataColumn44.MaxLength = 22;
      // 
      // dataColumn45
      // 
      this.dataColumn45.ColumnName = "SistemaCuentaBeneficiario";
      this.dataColumn45.DefaultValue = "CC";
      this.dataColumn45.MaxLength = 2;
      // 
      // dataColumn46
      // 
      this.dataColumn46.ColumnName = "MonedaCuentaBeneficiario";
      this.dataColumn46.DefaultValue = "ARS";
      this.dataColumn46.MaxLength = 3;
      // 
      // dataColumn47
      // 
      this.dataColumn47.ColumnName = "Filler3";
      this.dataColumn47.DefaultValue = "";
      this.dataColumn47.MaxLength = 35;
      // 
      // dataColumn52
      // 
      this.dataColumn52.ColumnName = "CanalEntrega";
      this.dataColumn52.DefaultValue = "BCO";
      this.dataColumn52.MaxLength = 3;
      // 
      // dataColumn53
      // 
      this.dataColumn53.ColumnName = "Sucursal";
      this.dataColumn53.MaxLength = 8;
      // 
      // dataColumn54
      // 
      this.dataColumn54.ColumnName = "Filler4";
      this.dataColumn54.DataType = typeof(int);
      this.dataColumn54.DefaultValue = 0;
      // 
      // dataColumn55
      // 
      this.dataColumn55.ColumnName = "CBUAdherente";
      this.dataColumn55.MaxLength = 22;
      // 
      // dataColumn56
      // 
      this.dataColumn56.ColumnName = "SistemaCuentaAdh";
      this.dataColumn56.MaxLength = 2;
      // 
      // dataColumn57
      // 
      this.dataColumn57.ColumnName = "MonedaAdh";
      this.dataColumn57.DefaultValue = "ARS";
      // 
      // dataColumn58
      // 
      this.dataColumn58.ColumnName = "TipoOperatoria";
      this.dataColumn58.DefaultValue = "1";
      this.dataColumn58.MaxLength = 1;
      // 
      // dataColumn59
      // 
      this.dataColumn59.ColumnName = "Filler5";
      this.dataColumn59.MaxLength = 79;
      // 
      // dataColumn80
      // 
      this.dataColumn80.ColumnName = "ChequeCruzado";
      this.dataColumn80.DefaultValue = "S";
      this.dataColumn80.MaxLength = 1;
      // 
      // Comprobantes
      // 
      this.Comprobantes.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.dataColumn64,
            this.dataColumn65,
            this.dataColumn66,
            this.dataColumn67,
            this.dataColumn68,
            this.dataColumn69,
            this.dataColumn70,
            this.dataColumn71,
            this.dataColumn72,
            this.dataColumn73,
            this.dataColumn75,
            this.dataColumn74,
            this.dataColumn76});
      this.Comprobantes.Constraints.AddRange(new global::System.Data.Constraint[] {
            new global::System.Data.ForeignKeyConstraint("orden_comp", "Ordenes", new string[] {
                        "ReferenciaCliente"}, new string[] {
                        "ReferenciaOrdenPago"}, global::System.Data.AcceptRejectRule.Cascade, global::System.Data.Rule.Cascade, global::System.Data.Rule.Cascade)});
      this.Comprobantes.TableName = "Comprobantes";
      // 
      // dataColumn64
      // 
      this.dataColumn64.AllowDBNull = false;
      this.dataColumn64.ColumnName = "RegistroId1";
      this.dataColumn64.DefaultValue = "H1";
      this.dataColumn64.MaxLength = 2;
      this.dataColumn64.ReadOnly = true;
      // 
      // dataColumn65
      // 
      this.dataColumn65.ColumnName = "NroBeneficiario";
      this.dataColumn65.MaxLength = 25;
      // 
      // dataColumn66
      // 
      this.dataColumn66.ColumnName = "ReferenciaOrdenPago";
      this.dataColumn66.MaxLength = 25;
      // 
      // dataColumn67
      // 
      this.dataColumn67.AllowDBNull = false;
      this.dataColumn67.AutoIncrement = true;
      this.dataColumn67.ColumnName = "NroComprobante1";
      this.dataColumn67.DataType = typeof(int);
      // 
      // dataColumn68
      // 
      this.dataColumn68.ColumnName = "TipoCertificado";
      this.dataColumn68.DataType = typeof(uint);
      // 
      // dataColumn69
      // 
      this.dataColumn69.ColumnName = "IncluirFirma";
      this.dataColumn69.DefaultValue = "S";
      this.dataColumn69.MaxLength = 1;
      // 
      // dataColumn70
      // 
      this.dataColumn70.AllowDBNull = false;
      this.dataColumn70.ColumnName = "CanalEntrega";
      this.dataColumn70.DefaultValue = "BCO";
      this.dataColumn70.MaxLength = 3;
      this.dataColumn70.ReadOnly = true;
      // 
      // dataColumn71
      // 
      this.dataColumn71.ColumnName = "Sucursal";
      this.dataColumn71.MaxLength = 8;
      // 
      // dataColumn72
      // 
      this.dataColumn72.ColumnName = "Filler1";
      this.dataColumn72.MaxLength = 80;
      // 
      // dataColumn73
      // 
      this.dataColumn73.AllowDBNull = false;
      this.dataColumn73.ColumnName = "RegistroId2";
      this.dataColumn73.DefaultValue = "PC";
      this.dataColumn73.MaxLength = 2;
      this.dataColumn73.ReadOnly = true;
      // 
      // dataColumn75
      // 
      this.dataColumn75.ColumnName = "TextoComprobante";
      this.dataColumn75.MaxLength = 10718;
      // 
      // dataColumn74
      // 
      this.dataColumn74.AllowDBNull = false;
      this.dataColumn74.ColumnName = "RegistroId3";
      this.dataColumn74.DefaultValue = "T1";
      this.dataColumn74.MaxLength = 2;
      this.dataColumn74.ReadOnly = true;
      // 
      // dataColumn76
      // 
      this.dataColumn76.ColumnName = "Filler2";
      this.dataColumn76.MaxLength = 40;
      // 
      // Padron
      // 
      this.Padron.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.RegistroID,
            this.NroBeneficiario,
            this.TipoActualizacion,
            this.TipoDocumentoBeneficiario,
            this.NroDocumentoBeneficiario,
            this.NombreBeneficiario,
            this.DomicilioBeneficiario,
            this.CodigoPostalBeneficiario,
            this.TelefonoBeneficiario,
            this.FaxBeneficiario,
            this.EmailBeneficiario,
            this.MarcaTemporalBloqueoPagos,
            this.MontoMaximoPesos,
            this.MontoMaximoDolares,
            this.RestriccionAvisosBeneficiario,
            this.MediosComunicacionBeneficiario,
            this.NombreContactoBeneficiario,
            this.InsertaClausulaNOALAORDEN,
            this.TipoYNroDocumentoAutorizado1,
            this.NombreYApellidoAutorizado1,
            this.TipoAutorizacion1,
            this.TipoYNroDocumentoAutorizado2,
            this.NombreYApellidoAutorizado2,
            this.TipoAutorizacion2,
            this.TipoYNroDocumentoAutorizado3,
            this.NombreYApellidoAutorizado3,
            this.TipoAutorizacion3,
            this.RequerirRecibo,
            this.TipoRuta,
            this.SucursalBco,
            this.Filler1,
            this.Filler2,
            this.CBUBtoB,
            this.SistemaCtaBtoB,
            this.MonedaBtoB,
            this.CBUOtrosBancos,
            this.SistemaCtaOtrosBancos,
            this.MonedaOtrosBancos,
            this.Filler3,
            this.dataColumn77});
      this.Padron.Constraints.AddRange(new global::System.Data.Constraint[] {
            new global::System.Data.UniqueConstraint("Constraint1", new string[] {
                        "NroBeneficiario"}, true)});
      this.Padron.PrimaryKey = new global::System.Data.DataColumn[] {
        this.NroBeneficiario};
      this.Padron.TableName = "Padron";
      // 
      // RegistroID
      // 
      this.RegistroID.AllowDBNull = false;
      this.RegistroID.ColumnName = "RegistroID";
      this.RegistroID.DefaultValue = "PB";
      this.RegistroID.MaxLength = 2;
      this.RegistroID.ReadOnly = true;
      // 
      // NroBeneficiario
      // 
      this.NroBeneficiario.AllowDBNull = false;
      this.NroBeneficiario.ColumnName = "NroBeneficiario";
      this.NroBeneficiario.MaxLength = 25;
      // 
      // TipoActualizacion
      // 
      this.TipoActualizacion.ColumnName = "TipoActualizacion";
      this.TipoActualizacion.DefaultValue = "   ";
      this.TipoActualizacion.MaxLength = 3;
      // 
      // TipoDocumentoBeneficiario
      // 
      this.TipoDocumentoBeneficiario.ColumnName = "TipoDocumentoBeneficiario";
      this.TipoDocumentoBeneficiario.DefaultValue = "011";
      this.TipoDocumentoBeneficiario.MaxLength = 3;
      // 
      // NroDocumentoBeneficiario
      // 
      this.NroDocumentoBeneficiario.ColumnName = "NroDocumentoBeneficiario";
      this.NroDocumentoBeneficiario.DataType = typeof(long);
      // 
      // NombreBeneficiario
      // 
      this.NombreBeneficiario.ColumnName = "NombreBeneficiario";
      this.NombreBeneficiario.MaxLength = 60;
      // 
      // DomicilioBeneficiario
      // 
      this.DomicilioBeneficiario.ColumnName = "DomicilioBeneficiario";
      this.DomicilioBeneficiario.MaxLength = 120;
      // 
      // CodigoPostalBeneficiario
      // 
      this.CodigoPostalBeneficiario.ColumnName = "CodigoPostalBeneficiario";
      this.CodigoPostalBeneficiario.MaxLength = 15;
      // 
      // TelefonoBeneficiario
      // 
      this.TelefonoBeneficiario.ColumnName = "TelefonoBeneficiario";
      this.TelefonoBeneficiario.MaxLength = 25;
      // 
      // FaxBeneficiario
      // 
      this.FaxBeneficiario.ColumnName = "FaxBeneficiario";
      this.FaxBeneficiario.MaxLength = 25;
      // 
      // EmailBeneficiario
      // 
      this.EmailBeneficiario.ColumnName = "EmailBeneficiario";
      this.EmailBeneficiario.MaxLength = 70;
      // 
      // MarcaTemporalBloqueoPagos
      // 
      this.MarcaTemporalBloqueoPagos.ColumnName = "MarcaTemporalBloqueoPagos";
      this.MarcaTemporalBloqueoPagos.DefaultValue = "   ";
      this.MarcaTemporalBloqueoPagos.MaxLength = 3;
      // 
      // MontoMaximoPesos
      // 
      this.MontoMaximoPesos.ColumnName = "MontoMaximoPesos";
      this.MontoMaximoPesos.DataType = typeof(double);
      this.MontoMaximoPesos.DefaultValue = 9999999999999.99;
      // 
      // MontoMaximoDolares
      // 
      this.MontoMaximoDolares.ColumnName = "MontoMaximoDolares";
      this.MontoMaximoDolares.DataType = typeof(double);
      this.MontoMaximoDolares.DefaultValue = 99999999999999.98;
      // 
      // RestriccionAvisosBeneficiario
      // 
      this.RestriccionAvisosBeneficiario.ColumnName = "RestriccionAvisosBeneficiario";
      this.RestriccionAvisosBeneficiario.DefaultValue = "   ";
      this.RestriccionAvisosBeneficiario.MaxLength = 3;
      // 
      // MediosComunicacionBeneficiario
      // 
      this.MediosComunicacionBeneficiario.ColumnName = "MediosComunicacionBeneficiario";
      this.MediosComunicacionBeneficiario.DefaultValue = "   ";
      this.MediosComunicacionBeneficiario.MaxLength = 3;
      // 
      // NombreContactoBeneficiario
      // 
      this.NombreContactoBeneficiario.ColumnName = "NombreContactoBeneficiario";
      this.NombreContactoBeneficiario.MaxLength = 60;
      // 
      // InsertaClausulaNOALAORDEN
      // 
      this.InsertaClausulaNOALAORDEN.ColumnName = "InsertaClausulaNOALAORDEN";
      this.InsertaClausulaNOALAORDEN.DefaultValue = "N";
      this.InsertaClausulaNOALAORDEN.MaxLength = 1;
      // 
      // TipoYNroDocumentoAutorizado1
      // 
      this.TipoYNroDocumentoAutorizado1.ColumnName = "TipoYNroDocumentoAutorizado1";
      this.TipoYNroDocumentoAutorizado1.MaxLength = 22;
      // 
      // NombreYApellidoAutorizado1
      // 
      this.NombreYApellidoAutorizado1.ColumnName = "NombreYApellidoAutorizado1";
      this.NombreYApellidoAutorizado1.MaxLength = 60;
      // 
      // TipoAutorizacion1
      // 
      this.TipoAutorizacion1.ColumnName = "TipoAutorizacion1";
      this.TipoAutorizacion1.DefaultValue = "CYE";
      this.TipoAutorizacion1.MaxLength = 3;
      // 
      // TipoYNroDocumentoAutorizado2
      // 
      this.TipoYNroDocumentoAutorizado2.ColumnName = "TipoYNroDocumentoAutorizado2";
      this.TipoYNroDocumentoAutorizado2.MaxLength = 22;
      // 
      // NombreYApellidoAutorizado2
      // 
      this.NombreYApellidoAutorizado2.ColumnName = "NombreYApellidoAutorizado2";
      this.NombreYApellidoAutorizado2.MaxLength = 60;
      // 
      // TipoAutorizacion2
      // 
      this.TipoAutorizacion2.ColumnName = "TipoAutorizacion2";
      this.TipoAutorizacion2.DefaultValue = "CYE";
      this.TipoAutorizacion2.MaxLength = 3;
      // 
      // TipoYNroDocumentoAutorizado3
      // 
      this.TipoYNroDocumentoAutorizado3.ColumnName = "TipoYNroDocumentoAutorizado3";
      this.TipoYNroDocumentoAutorizado3.MaxLength = 22;
      // 
      // NombreYApellidoAutorizado3
      // 
      this.NombreYApellidoAutorizado3.ColumnName = "NombreYApellidoAutorizado3";
      this.NombreYApellidoAutorizado3.MaxLength = 60;
      // 
      // TipoAutorizacion3
      // 
      this.TipoAutorizacion3.ColumnName = "TipoAutorizacion3";
      this.TipoAutorizacion3.DefaultValue = "CYE";
      this.TipoAutorizacion3.MaxLength = 3;
      // 
      // RequerirRecibo
      // 
      this.RequerirRecibo.ColumnName = "RequerirRecibo";
      this.RequerirRecibo.DefaultValue = "S";
      this.RequerirRecibo.MaxLength = 1;
      // 
      // TipoRuta
      // 
      this.TipoRuta.ColumnName = "TipoRuta";
      this.TipoRuta.DefaultValue = "BCO";
      this.TipoRuta.MaxLength = 3;
      // 
      // SucursalBco
      // 
      this.SucursalBco.ColumnName = "SucursalBco";
      this.SucursalBco.MaxLength = 5;
      // 
      // Filler1
      // 
      this.Filler1.ColumnName = "Filler1";
      this.Filler1.MaxLength = 8;
      this.Filler1.ReadOnly = true;
      // 
      // Filler2
      // 
      this.Filler2.ColumnName = "Filler2";
      this.Filler2.DataType = typeof(int);
      this.Filler2.DefaultValue = 0;
      this.Filler2.ReadOnly = true;
      // 
      // CBUBtoB
      // 
      this.CBUBtoB.ColumnName = "CBUBtoB";
      this.CBUBtoB.MaxLength = 22;
      // 
      // SistemaCtaBtoB
      // 
      this.SistemaCtaBtoB.ColumnName = "SistemaCtaBtoB";
      this.SistemaCtaBtoB.DefaultValue = "CC";
      this.SistemaCtaBtoB.MaxLength = 2;
      // 
      // MonedaBtoB
      // 
      this.MonedaBtoB.ColumnName = "MonedaBtoB";
      this.MonedaBtoB.DefaultValue = "ARS";
      this.MonedaBtoB.MaxLength = 3;
      // 
      // CBUOtrosBancos
      // 
      this.CBUOtrosBancos.ColumnName = "CBUOtrosBancos";
      this.CBUOtrosBancos.MaxLength = 22;
      // 
      // SistemaCtaOtrosBancos
      // 
      this.SistemaCtaOtrosBancos.ColumnName = "SistemaCtaOtrosBancos";
      this.SistemaCtaOtrosBancos.DefaultValue = "CC";
      this.SistemaCtaOtrosBancos.MaxLength = 2;
      // 
      // MonedaOtrosBancos
      // 
      this.MonedaOtrosBancos.ColumnName = "MonedaOtrosBancos";
      this.MonedaOtrosBancos.DefaultValue = "ARS";
      this.MonedaOtrosBancos.MaxLength = 3;
      // 
      // Filler3
      // 
      this.Filler3.ColumnName = "Filler3";
      this.Filler3.MaxLength = 80;
      // 
      // dataColumn77
      // 
      this.dataColumn77.ColumnName = "Nro-Nombre";
      this.dataColumn77.Expression = "NombreBeneficiario + \' - \' +  NroBeneficiario";
      this.dataColumn77.ReadOnly = true;
      // 
      // Autorizados
      // 
      this.Autorizados.Columns.AddRange(new global::System.Data.DataColumn[] {
            this.RegistroIDPA,
            this.NroBenefPA,
            this.TipoDocBenefPA,
            this.NroDocBenefPA,
            this.TipoNroDocPA,
            this.NbreApe1erAutorizPA,
            this.Filler1PA,
            this.Filler2PA});
      this.Autorizados.TableName = "Autorizados";
      // 
      // RegistroIDPA
      // 
      this.RegistroIDPA.AllowDBNull = false;
      this.RegistroIDPA.ColumnName = "RegistroID";
      this.RegistroIDPA.DefaultValue = "PA";
      this.RegistroIDPA.MaxLength = 2;
      this.RegistroIDPA.ReadOnly = true;
      // 
      // NroBenefPA
      // 
      this.NroBenefPA.AllowDBNull = false;
      this.NroBenefPA.ColumnName = "NroBenef";
      this.NroBenefPA.MaxLength = 25;
      // 
      // TipoDocBenefPA
      // 
      this.TipoDocBenefPA.ColumnName = "TipoDocBenef";
      this.TipoDocBenefPA.DefaultValue = "001";
      this.TipoDocBenefPA.MaxLength = 3;
      // 
      // NroDocBenefPA
      // 
      this.NroDocBenefPA.ColumnName = "NroDocBenef";
      this.NroDocBenefPA.DataType = typeof(long);
      // 
      // TipoNroDocPA
      // 
      this.TipoNroDocPA.ColumnName = "TipoNroDoc";
      this.TipoNroDocPA.MaxLength = 22;
      // 
      // NbreApe1erAutorizPA
      // 
      this.NbreApe1erAutorizPA.ColumnName = "NbreApe1erAutoriz";
      this.NbreApe1erAutorizPA.MaxLength = 60;
      // 
      // Filler1PA
      // 
      this.Filler1PA.ColumnName = "Filler1";
      this.Filler1PA.MaxLength = 80;
      // 
      // Filler2PA
      // 
      this.Filler2PA.ColumnName = "Filler2";
      this.Filler2PA.MaxLength = 80;
      // 
      // lblCantRegPadron
      // 
        resources.ApplyResources(this.lblCantRegPadron, "lblCantRegPadron");      
      this.lblCantRegPadron.Name = "lblCantRegPadron";
      // 
      // label1
      // 
        resources.ApplyResources(this.label1, "label1");      
      this.label1.Name = "label1";
      // 
      // tabOrdenes
      // 
      this.tabOrdenes.Controls.Add(this.splitContainerOrdenes);
      resources.ApplyResources(this.tabOrdenes, "tabOrdenes");
      this.tabOrdenes.Name = "tabOrdenes";
      this.tabOrdenes.UseVisualStyleBackColor = true;
      // 
      // splitContainerOrdenes
      // 
      resources.ApplyResources(this.splitContainerOrdenes, "splitContainerOrdenes");
      this.splitContainerOrdenes.Name = "splitContainerOrdenes";
      // 
      // splitContainerOrdenes.Panel1
      // 
      this.splitContainerOrdenes.Panel1.Controls.Add(this.splitContainer1);
      // 
      // splitContainerOrdenes.Panel2
      // 
      this.splitContainerOrdenes.Panel2.Controls.Add(this.label6);
      this.splitContainerOrdenes.Panel2.Controls.Add(this.lblSuma);
      this.splitContainerOrdenes.Panel2.Controls.Add(this.lblCantRegOrdenes);
      this.splitContainerOrdenes.Panel2.Controls.Add(this.label3);
      // 
      // splitContainer1
      // 
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.cmbTipoPago);
      this.splitContainer1.Panel1.Controls.Add(this.label2);
      this.splitContainer1.Panel1.Controls.Add(this.cmbMedios);
      this.splitContainer1.Panel1.Controls.Add(this.label4);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.dataGridViewOrdenes);
      // 
      // cmbTipoPago
      // 
        resources.ApplyResources(this.cmbTipoPago, "cmbTipoPago");      
      this.cmbTipoPago.DataSource = this.TipoPago;
      this.cmbTipoPago.DisplayMember = "Descripcion";
      this.cmbTipoPago.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTipoPago.FormattingEnabled = true;
      this.cmbTipoPago.Name = "cmbTipoPago";
      this.cmbTipoPago.ValueMember = "Codigo";
      this.cmbTipoPago.SelectedIndexChanged += new global::System.EventHandler(this.cmbTipoPago_SelectedIndexChanged);
      this.cmbTipoPago.Enter += new global::System.EventHandler(this.cmbTipoPago_Enter);
      // 
      // label2
      // 
        resources.ApplyResources(this.label2, "label2");      
      this.label2.Name = "label2";
      // 
      // cmbMedios
      // 
      this.cmbMedios.DataSource = this.MediosComunicacion;
      this.cmbMedios.DisplayMember = "Descripcion";
      this.cmbMedios.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbMedios.FormattingEnabled = true;
        resources.ApplyResources(this.cmbMedios, "cmbMedios");      
      this.cmbMedios.Name = "cmbMedios";
      this.cmbMedios.ValueMember = "Codigo";
      this.cmbMedios.SelectedIndexChanged += new global::System.EventHandler(this.cmbMedios_SelectedIndexChanged);
      this.cmbMedios.Enter += new global::System.EventHandler(this.cmbMedios_Enter);
      // 
      // label4
      // 
        resources.ApplyResources(this.label4, "label4");      
      this.label4.Name = "label4";
      // 
      // dataGridViewOrdenes
      // 
      this.dataGridViewOrdenes.AlternatingRowsDefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 7.8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.dataGridViewOrdenes.AutoGenerateColumns = false;
        resources.ApplyResources(this.dataGridViewOrdenes, "dataGridViewOrdenes");      
      this.dataGridViewOrdenes.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.registroIdDataGridViewTextBoxColumn1,
            this.referenciaClienteDataGridViewTextBoxColumn,
            this.motivoPagoDataGridViewTextBoxColumn,
            this.fechaEjecucionDataGridViewTextBoxColumn,
            this.tipoPagoDataGridViewTextBoxColumn,
            this.importeDataGridViewTextBoxColumn,
            this.monedaDataGridViewTextBoxColumn,
            this.vencimientoCHPDDataGridViewTextBoxColumn,
            this.requerirReciboDataGridViewTextBoxColumn1,
            this.clausulaNOALAORDENDataGridViewTextBoxColumn,
            this.incluirFimaDataGridViewTextBoxColumn,
            this.comprobantesDataGridViewTextBoxColumn,
            this.texto1DataGridViewTextBoxColumn,
            this.texto2DataGridViewTextBoxColumn,
            this.texto3DataGridViewTextBoxColumn,
            this.instruccionesDataGridViewTextBoxColumn,
            this.nroBeneficiarioDataGridViewTextBoxColumn1,
            this.nombreBeneficiarioDataGridViewTextBoxColumn1,
            this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1,
            this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1,
            this.domicilioBeneficiarioDataGridViewTextBoxColumn1,
            this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1,
            this.emailBeneficiarioDataGridViewTextBoxColumn1,
            this.faxBeneficiarioDataGridViewTextBoxColumn1,
            this.mediosComunicacionDataGridViewTextBoxColumn,
            this.filler1DataGridViewTextBoxColumn1,
            this.filler2DataGridViewTextBoxColumn1,
            this.cBUBeneficiarioDataGridViewTextBoxColumn,
            this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn,
            this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn,
            this.filler3DataGridViewTextBoxColumn1,
            this.CanalEntrega,
            this.Sucursal,
            this.Filler4,
            this.CBUAdherente,
            this.SistemaCuentaAdh,
            this.MonedaAdh,
            this.TipoOperatoria,
            this.Filler5,
            this.ComprobantesAdjuntos,
            this.ChequeCruzado});
      this.dataGridViewOrdenes.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
      this.dataGridViewOrdenes.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.dataGridViewOrdenes.ContextMenuStrip = this.contextMenuStrip1;
      this.dataGridViewOrdenes.DataSource = this.bindingSourceOrdenes;
      this.dataGridViewOrdenes.Name = "dataGridViewOrdenes";
      this.dataGridViewOrdenes.RowTemplate.Height = 24;
      this.dataGridViewOrdenes.VirtualMode = true;
      this.dataGridViewOrdenes.CellValueChanged += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOrdenes_CellValueChanged);
      this.dataGridViewOrdenes.UserDeletingRow += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewOrdenes_UserDeletingRow);
      this.dataGridViewOrdenes.CellMouseClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewOrdenes_CellMouseClick);
      this.dataGridViewOrdenes.UserAddedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewOrdenes_UserAddedRow);
      this.dataGridViewOrdenes.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridViewOrdenes_PreviewKeyDown);
      this.dataGridViewOrdenes.UserDeletedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewOrdenes_UserDeletedRow);
      this.dataGridViewOrdenes.CellValidating += new global::System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewOrdenes_CellValidating);
      this.dataGridViewOrdenes.RowsAdded += new global::System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewOrdenes_RowsAdded);
      this.dataGridViewOrdenes.CellEndEdit += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOrdenes_CellEndEdit);
      this.dataGridViewOrdenes.CellPainting += new global::System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewOrdenes_CellPainting);
      this.dataGridViewOrdenes.EditingControlShowing += new global::System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewOrdenes_EditingControlShowing);
      this.dataGridViewOrdenes.DataError += new global::System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewOrdenes_DataError);
      this.dataGridViewOrdenes.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGridViewOrdenes_KeyDown);
      this.dataGridViewOrdenes.NewRowNeeded += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewOrdenes_NewRowNeeded);
      this.dataGridViewOrdenes.RowsRemoved += new global::System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewOrdenes_RowsRemoved);
      this.dataGridViewOrdenes.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOrdenes_CellContentClick);
      // 
      // registroIdDataGridViewTextBoxColumn1
      // 
      this.registroIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistroId";
      this.registroIdDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.registroIdDataGridViewTextBoxColumn1, "registroIdDataGridViewTextBoxColumn1");      
      this.registroIdDataGridViewTextBoxColumn1.MaxInputLength = 2;
      this.registroIdDataGridViewTextBoxColumn1.Name = "registroIdDataGridViewTextBoxColumn1";
      this.registroIdDataGridViewTextBoxColumn1.ReadOnly = true;
      this.registroIdDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // referenciaClienteDataGridViewTextBoxColumn
      // 
      this.referenciaClienteDataGridViewTextBoxColumn.DataPropertyName = "ReferenciaCliente";
      this.referenciaClienteDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.referenciaClienteDataGridViewTextBoxColumn, "referenciaClienteDataGridViewTextBoxColumn");      
      this.referenciaClienteDataGridViewTextBoxColumn.MaxInputLength = 25;
      this.referenciaClienteDataGridViewTextBoxColumn.Name = "referenciaClienteDataGridViewTextBoxColumn";
      this.referenciaClienteDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // motivoPagoDataGridViewTextBoxColumn
      // 
      this.motivoPagoDataGridViewTextBoxColumn.DataPropertyName = "MotivoPago";
      this.motivoPagoDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.motivoPagoDataGridViewTextBoxColumn, "motivoPagoDataGridViewTextBoxColumn");      
      this.motivoPagoDataGridViewTextBoxColumn.MaxInputLength = 105;
      this.motivoPagoDataGridViewTextBoxColumn.Name = "motivoPagoDataGridViewTextBoxColumn";
      this.motivoPagoDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // fechaEjecucionDataGridViewTextBoxColumn
      // 
      this.fechaEjecucionDataGridViewTextBoxColumn.DataPropertyName = "FechaEjecucion";
      this.fechaEjecucionDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0))),
        NullValue = null
      };
        resources.ApplyResources(this.fechaEjecucionDataGridViewTextBoxColumn, "fechaEjecucionDataGridViewTextBoxColumn");      
      this.fechaEjecucionDataGridViewTextBoxColumn.MaxInputLength = 10;
      this.fechaEjecucionDataGridViewTextBoxColumn.Name = "fechaEjecucionDataGridViewTextBoxColumn";
      this.fechaEjecucionDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoPagoDataGridViewTextBoxColumn
      // 
      this.tipoPagoDataGridViewTextBoxColumn.DataPropertyName = "TipoPago";
      this.tipoPagoDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.tipoPagoDataGridViewTextBoxColumn, "tipoPagoDataGridViewTextBoxColumn");      
      this.tipoPagoDataGridViewTextBoxColumn.MaxInputLength = 3;
      this.tipoPagoDataGridViewTextBoxColumn.Name = "tipoPagoDataGridViewTextBoxColumn";
      this.tipoPagoDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoPagoDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // importeDataGridViewTextBoxColumn
      // 
      this.importeDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.importeDataGridViewTextBoxColumn.DataPropertyName = "Importe";
      this.importeDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight,
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0))),
        Format = "C2",
        NullValue = null
      };
        resources.ApplyResources(this.importeDataGridViewTextBoxColumn, "importeDataGridViewTextBoxColumn");      
      this.importeDataGridViewTextBoxColumn.MaxInputLength = 16;
      this.importeDataGridViewTextBoxColumn.Name = "importeDataGridViewTextBoxColumn";
      this.importeDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // monedaDataGridViewTextBoxColumn
      // 
      this.monedaDataGridViewTextBoxColumn.DataPropertyName = "Moneda";
      this.monedaDataGridViewTextBoxColumn.DataSource = this.Moneda;
      this.monedaDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.monedaDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.monedaDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.monedaDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.monedaDataGridViewTextBoxColumn, "monedaDataGridViewTextBoxColumn");      
      this.monedaDataGridViewTextBoxColumn.Name = "monedaDataGridViewTextBoxColumn";
      this.monedaDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.monedaDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // vencimientoCHPDDataGridViewTextBoxColumn
      // 
      this.vencimientoCHPDDataGridViewTextBoxColumn.DataPropertyName = "VencimientoCHPD";
      this.vencimientoCHPDDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.vencimientoCHPDDataGridViewTextBoxColumn, "vencimientoCHPDDataGridViewTextBoxColumn");      
      this.vencimientoCHPDDataGridViewTextBoxColumn.MaxInputLength = 10;
      this.vencimientoCHPDDataGridViewTextBoxColumn.Name = "vencimientoCHPDDataGridViewTextBoxColumn";
      this.vencimientoCHPDDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // requerirReciboDataGridViewTextBoxColumn1
      // 
      this.requerirReciboDataGridViewTextBoxColumn1.DataPropertyName = "RequerirRecibo";
      this.requerirReciboDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.requerirReciboDataGridViewTextBoxColumn1.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.requerirReciboDataGridViewTextBoxColumn1.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.requerirReciboDataGridViewTextBoxColumn1, "requerirReciboDataGridViewTextBoxColumn1");      
      this.requerirReciboDataGridViewTextBoxColumn1.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.requerirReciboDataGridViewTextBoxColumn1.Name = "requerirReciboDataGridViewTextBoxColumn1";
      this.requerirReciboDataGridViewTextBoxColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      // 
      // clausulaNOALAORDENDataGridViewTextBoxColumn
      // 
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.DataPropertyName = "ClausulaNOALAORDEN";
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.clausulaNOALAORDENDataGridViewTextBoxColumn, "clausulaNOALAORDENDataGridViewTextBoxColumn");      
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.Name = "clausulaNOALAORDENDataGridViewTextBoxColumn";
      this.clausulaNOALAORDENDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      // 
      // incluirFimaDataGridViewTextBoxColumn
      // 
      this.incluirFimaDataGridViewTextBoxColumn.DataPropertyName = "IncluirFima";
      this.incluirFimaDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.incluirFimaDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.incluirFimaDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.incluirFimaDataGridViewTextBoxColumn, "incluirFimaDataGridViewTextBoxColumn");      
      this.incluirFimaDataGridViewTextBoxColumn.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.incluirFimaDataGridViewTextBoxColumn.Name = "incluirFimaDataGridViewTextBoxColumn";
      this.incluirFimaDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      // 
      // comprobantesDataGridViewTextBoxColumn
      // 
      this.comprobantesDataGridViewTextBoxColumn.DataPropertyName = "Comprobantes";
      this.comprobantesDataGridViewTextBoxColumn.DataSource = this.dataTable1;
      this.comprobantesDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.comprobantesDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.comprobantesDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.comprobantesDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.comprobantesDataGridViewTextBoxColumn, "comprobantesDataGridViewTextBoxColumn");      
      this.comprobantesDataGridViewTextBoxColumn.Name = "comprobantesDataGridViewTextBoxColumn";
      this.comprobantesDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.comprobantesDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // texto1DataGridViewTextBoxColumn
      // 
      this.texto1DataGridViewTextBoxColumn.DataPropertyName = "Texto1";
      this.texto1DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.texto1DataGridViewTextBoxColumn, "texto1DataGridViewTextBoxColumn");      
      this.texto1DataGridViewTextBoxColumn.MaxInputLength = 80;
      this.texto1DataGridViewTextBoxColumn.Name = "texto1DataGridViewTextBoxColumn";
      this.texto1DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // texto2DataGridViewTextBoxColumn
      // 
      this.texto2DataGridViewTextBoxColumn.DataPropertyName = "Texto2";
      this.texto2DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.texto2DataGridViewTextBoxColumn, "texto2DataGridViewTextBoxColumn");      
      this.texto2DataGridViewTextBoxColumn.MaxInputLength = 80;
      this.texto2DataGridViewTextBoxColumn.Name = "texto2DataGridViewTextBoxColumn";
      this.texto2DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // texto3DataGridViewTextBoxColumn
      // 
      this.texto3DataGridViewTextBoxColumn.DataPropertyName = "Texto3";
      this.texto3DataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.texto3DataGridViewTextBoxColumn, "texto3DataGridViewTextBoxColumn");      
      this.texto3DataGridViewTextBoxColumn.MaxInputLength = 80;
      this.texto3DataGridViewTextBoxColumn.Name = "texto3DataGridViewTextBoxColumn";
      this.texto3DataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // instruccionesDataGridViewTextBoxColumn
      // 
      this.instruccionesDataGridViewTextBoxColumn.DataPropertyName = "Instrucciones";
      this.instruccionesDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.instruccionesDataGridViewTextBoxColumn, "instruccionesDataGridViewTextBoxColumn");      
      this.instruccionesDataGridViewTextBoxColumn.MaxInputLength = 160;
      this.instruccionesDataGridViewTextBoxColumn.Name = "instruccionesDataGridViewTextBoxColumn";
      this.instruccionesDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nroBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.nroBeneficiarioDataGridViewTextBoxColumn1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "NroBeneficiario";
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DataSource = this.dataViewPadronOrdenado;
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DisplayMember = "Nro-Nombre";
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.nroBeneficiarioDataGridViewTextBoxColumn1.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.nroBeneficiarioDataGridViewTextBoxColumn1, "nroBeneficiarioDataGridViewTextBoxColumn1");      
      this.nroBeneficiarioDataGridViewTextBoxColumn1.Name = "nroBeneficiarioDataGridViewTextBoxColumn1";
      this.nroBeneficiarioDataGridViewTextBoxColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.nroBeneficiarioDataGridViewTextBoxColumn1.ValueMember = "NroBeneficiario";
      // 
      // dataViewPadronOrdenado
      // 
      this.dataViewPadronOrdenado.Sort = "NombreBeneficiario";
      this.dataViewPadronOrdenado.Table = this.Padron;
      // 
      // nombreBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.nombreBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "NombreBeneficiario";
      this.nombreBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nombreBeneficiarioDataGridViewTextBoxColumn1, "nombreBeneficiarioDataGridViewTextBoxColumn1");      
      this.nombreBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 60;
      this.nombreBeneficiarioDataGridViewTextBoxColumn1.Name = "nombreBeneficiarioDataGridViewTextBoxColumn1";
      this.nombreBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "TipoDocumentoBeneficiario";
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DataSource = this.TipoDocumento;
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DisplayMember = "Descripcion";
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1, "tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1");      
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.Name = "tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1";
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1.ValueMember = "Codigo";
      // 
      // nroDocumentoBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "NroDocumentoBeneficiario";
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1, "nroDocumentoBeneficiarioDataGridViewTextBoxColumn1");      
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 11;
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1.Name = "nroDocumentoBeneficiarioDataGridViewTextBoxColumn1";
      this.nroDocumentoBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // domicilioBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "DomicilioBeneficiario";
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.domicilioBeneficiarioDataGridViewTextBoxColumn1, "domicilioBeneficiarioDataGridViewTextBoxColumn1");      
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 120;
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1.Name = "domicilioBeneficiarioDataGridViewTextBoxColumn1";
      this.domicilioBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // codigoPostalBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "CodigoPostalBeneficiario";
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1, "codigoPostalBeneficiarioDataGridViewTextBoxColumn1");      
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 15;
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1.Name = "codigoPostalBeneficiarioDataGridViewTextBoxColumn1";
      this.codigoPostalBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // emailBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.emailBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "EmailBeneficiario";
      this.emailBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.emailBeneficiarioDataGridViewTextBoxColumn1, "emailBeneficiarioDataGridViewTextBoxColumn1");      
      this.emailBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 70;
      this.emailBeneficiarioDataGridViewTextBoxColumn1.Name = "emailBeneficiarioDataGridViewTextBoxColumn1";
      this.emailBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // faxBeneficiarioDataGridViewTextBoxColumn1
      // 
      this.faxBeneficiarioDataGridViewTextBoxColumn1.DataPropertyName = "FaxBeneficiario";
      this.faxBeneficiarioDataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.faxBeneficiarioDataGridViewTextBoxColumn1, "faxBeneficiarioDataGridViewTextBoxColumn1");      
      this.faxBeneficiarioDataGridViewTextBoxColumn1.MaxInputLength = 25;
      this.faxBeneficiarioDataGridViewTextBoxColumn1.Name = "faxBeneficiarioDataGridViewTextBoxColumn1";
      this.faxBeneficiarioDataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // mediosComunicacionDataGridViewTextBoxColumn
      // 
      this.mediosComunicacionDataGridViewTextBoxColumn.DataPropertyName = "MediosComunicacion";
      this.mediosComunicacionDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.mediosComunicacionDataGridViewTextBoxColumn, "mediosComunicacionDataGridViewTextBoxColumn");      
      this.mediosComunicacionDataGridViewTextBoxColumn.Name = "mediosComunicacionDataGridViewTextBoxColumn";
      this.mediosComunicacionDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.mediosComunicacionDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // filler1DataGridViewTextBoxColumn1
      // 
      this.filler1DataGridViewTextBoxColumn1.DataPropertyName = "Filler1";
      this.filler1DataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler1DataGridViewTextBoxColumn1, "filler1DataGridViewTextBoxColumn1");      
      this.filler1DataGridViewTextBoxColumn1.MaxInputLength = 5;
      this.filler1DataGridViewTextBoxColumn1.Name = "filler1DataGridViewTextBoxColumn1";
      this.filler1DataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // filler2DataGridViewTextBoxColumn1
      // 
      this.filler2DataGridViewTextBoxColumn1.DataPropertyName = "Filler2";
      this.filler2DataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler2DataGridViewTextBoxColumn1, "filler2DataGridViewTextBoxColumn1");      
      this.filler2DataGridViewTextBoxColumn1.MaxInputLength = 35;
      this.filler2DataGridViewTextBoxColumn1.Name = "filler2DataGridViewTextBoxColumn1";
      this.filler2DataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // cBUBeneficiarioDataGridViewTextBoxColumn
      // 
      this.cBUBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "CBUBeneficiario";
      this.cBUBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.cBUBeneficiarioDataGridViewTextBoxColumn, "cBUBeneficiarioDataGridViewTextBoxColumn");      
      this.cBUBeneficiarioDataGridViewTextBoxColumn.MaxInputLength = 22;
      this.cBUBeneficiarioDataGridViewTextBoxColumn.Name = "cBUBeneficiarioDataGridViewTextBoxColumn";
      this.cBUBeneficiarioDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // sistemaCuentaBeneficiarioDataGridViewTextBoxColumn
      // 
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "SistemaCuentaBeneficiario";
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DataSource = this.TipoCuenta;
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn, "sistemaCuentaBeneficiarioDataGridViewTextBoxColumn");      
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.Name = "sistemaCuentaBeneficiarioDataGridViewTextBoxColumn";
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.sistemaCuentaBeneficiarioDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // monedaCuentaBeneficiarioDataGridViewTextBoxColumn
      // 
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DataPropertyName = "MonedaCuentaBeneficiario";
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DataSource = this.Moneda;
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayMember = "Descripcion";
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn, "monedaCuentaBeneficiarioDataGridViewTextBoxColumn");      
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.Name = "monedaCuentaBeneficiarioDataGridViewTextBoxColumn";
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.monedaCuentaBeneficiarioDataGridViewTextBoxColumn.ValueMember = "Codigo";
      // 
      // filler3DataGridViewTextBoxColumn1
      // 
      this.filler3DataGridViewTextBoxColumn1.DataPropertyName = "Filler3";
      this.filler3DataGridViewTextBoxColumn1.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.filler3DataGridViewTextBoxColumn1, "filler3DataGridViewTextBoxColumn1");      
      this.filler3DataGridViewTextBoxColumn1.MaxInputLength = 35;
      this.filler3DataGridViewTextBoxColumn1.Name = "filler3DataGridViewTextBoxColumn1";
      this.filler3DataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // CanalEntrega
      // 
      this.CanalEntrega.DataPropertyName = "CanalEntrega";
      this.CanalEntrega.DataSource = this.dataTable2;
      this.CanalEntrega.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.CanalEntrega.DisplayMember = "Descripcion";
      this.CanalEntrega.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.CanalEntrega.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.CanalEntrega, "CanalEntrega");      
      this.CanalEntrega.Name = "CanalEntrega";
      this.CanalEntrega.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.CanalEntrega.ValueMember = "Codigo";
      // 
      // Sucursal
      // 
      this.Sucursal.DataPropertyName = "Sucursal";
      this.Sucursal.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.Sucursal, "Sucursal");      
      this.Sucursal.MaxInputLength = 3;
      this.Sucursal.Name = "Sucursal";
      this.Sucursal.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // Filler4
      // 
      this.Filler4.DataPropertyName = "Filler4";
      this.Filler4.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.Filler4, "Filler4");      
      this.Filler4.Name = "Filler4";
      this.Filler4.ReadOnly = true;
      this.Filler4.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // CBUAdherente
      // 
      this.CBUAdherente.DataPropertyName = "CBUAdherente";
      this.CBUAdherente.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.CBUAdherente, "CBUAdherente");      
      this.CBUAdherente.MaxInputLength = 22;
      this.CBUAdherente.Name = "CBUAdherente";
      this.CBUAdherente.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // SistemaCuentaAdh
      // 
      this.SistemaCuentaAdh.DataPropertyName = "SistemaCuentaAdh";
      this.SistemaCuentaAdh.DataSource = this.TipoCuenta;
      this.SistemaCuentaAdh.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.SistemaCuentaAdh.DisplayMember = "Descripcion";
      this.SistemaCuentaAdh.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.SistemaCuentaAdh.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.SistemaCuentaAdh, "SistemaCuentaAdh");      
      this.SistemaCuentaAdh.Name = "SistemaCuentaAdh";
      this.SistemaCuentaAdh.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.SistemaCuentaAdh.ValueMember = "Codigo";
      // 
      // MonedaAdh
      // 
      this.MonedaAdh.DataPropertyName = "MonedaAdh";
      this.MonedaAdh.DataSource = this.Moneda;
      this.MonedaAdh.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.MonedaAdh.DisplayMember = "Descripcion";
      this.MonedaAdh.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.MonedaAdh.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.MonedaAdh, "MonedaAdh");      
      this.MonedaAdh.Name = "MonedaAdh";
      this.MonedaAdh.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.MonedaAdh.ValueMember = "Codigo";
      // 
      // TipoOperatoria
      // 
      this.TipoOperatoria.DataPropertyName = "TipoOperatoria";
      this.TipoOperatoria.DataSource = this.dataTable3;
      this.TipoOperatoria.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        BackColor = global::System.Drawing.Color.LightGray,
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.TipoOperatoria.DisplayMember = "Descripcion";
      this.TipoOperatoria.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.TipoOperatoria.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.TipoOperatoria, "TipoOperatoria");      
      this.TipoOperatoria.Name = "TipoOperatoria";
      this.TipoOperatoria.ReadOnly = true;
      this.TipoOperatoria.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.TipoOperatoria.ValueMember = "Codigo";
      // 
      // Filler5
      // 
      this.Filler5.DataPropertyName = "Filler5";
      this.Filler5.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
        resources.ApplyResources(this.Filler5, "Filler5");      
      this.Filler5.Name = "Filler5";
      this.Filler5.ReadOnly = true;
      this.Filler5.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // ComprobantesAdjuntos
      // 
      this.ComprobantesAdjuntos.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter,
        Font = new global::System.Drawing.Font("Courier New", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)))
      };
      this.ComprobantesAdjuntos.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
        resources.ApplyResources(this.ComprobantesAdjuntos, "ComprobantesAdjuntos");      
      this.ComprobantesAdjuntos.Name = "ComprobantesAdjuntos";
      this.ComprobantesAdjuntos.Text = "Cargar Comprobantes Adjuntos";
      this.ComprobantesAdjuntos.UseColumnTextForButtonValue = true;
      // 
      // ChequeCruzado
      // 
      this.ChequeCruzado.DataPropertyName = "ChequeCruzado";
      this.ChequeCruzado.DefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 8.25F)
      };
      this.ChequeCruzado.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.ChequeCruzado.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.ChequeCruzado, "ChequeCruzado");      
      this.ChequeCruzado.Items.AddRange(new object[] {
        "S",
        "N"
      });
      this.ChequeCruzado.Name = "ChequeCruzado";
      // 
      // bindingSourceOrdenes
      // 
      this.bindingSourceOrdenes.DataSource = this.dataSetPrincipal;
      this.bindingSourceOrdenes.DataMember = "Ordenes";
      this.bindingSourceOrdenes.Filter = "TipoPago=\'002\' AND MediosComunicacion=\'   \'";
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
      // lblCantRegOrdenes
      // 
        resources.ApplyResources(this.lblCantRegOrdenes, "lblCantRegOrdenes");      
      this.lblCantRegOrdenes.Name = "lblCantRegOrdenes";
      // 
      // label3
      // 
        resources.ApplyResources(this.label3, "label3");      
      this.label3.Name = "label3";
      // 
      // tabAutorizados
      // 
      this.tabAutorizados.Controls.Add(this.PanelAutorizRet);
      resources.ApplyResources(this.tabAutorizados, "tabAutorizados");
      this.tabAutorizados.Name = "tabAutorizados";
      this.tabAutorizados.UseVisualStyleBackColor = true;
      // 
      // PanelAutorizRet
      // 
      resources.ApplyResources(this.PanelAutorizRet, "PanelAutorizRet");
      this.PanelAutorizRet.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
      this.PanelAutorizRet.Name = "PanelAutorizRet";
      // 
      // PanelAutorizRet.Panel1
      // 
      this.PanelAutorizRet.Panel1.Controls.Add(this.PanelAutorizRet2);
      // 
      // PanelAutorizRet.Panel2
      // 
      this.PanelAutorizRet.Panel2.Controls.Add(this.label8);
      this.PanelAutorizRet.Panel2.Controls.Add(this.label5);
      // 
      // PanelAutorizRet2
      // 
      resources.ApplyResources(this.PanelAutorizRet2, "PanelAutorizRet2");
      this.PanelAutorizRet2.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
      this.PanelAutorizRet2.Name = "PanelAutorizRet2";
      // 
      // PanelAutorizRet2.Panel1
      // 
      this.PanelAutorizRet2.Panel1.Controls.Add(this.label7);
      this.PanelAutorizRet2.Panel1.Controls.Add(this.CboNroBenef);
      // 
      // PanelAutorizRet2.Panel2
      // 
      this.PanelAutorizRet2.Panel2.Controls.Add(this.dataGridViewAutorizados);
      // 
      // label7
      // 
        resources.ApplyResources(this.label7, "label7");      
      this.label7.Name = "label7";
      // 
      // CboNroBenef
      // 
        resources.ApplyResources(this.CboNroBenef, "CboNroBenef");      
      this.CboNroBenef.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CboNroBenef.FormattingEnabled = true;
      this.CboNroBenef.Name = "CboNroBenef";
      this.CboNroBenef.SelectedIndexChanged += new global::System.EventHandler(this.CboNroBenef_SelectedIndexChanged);
      this.CboNroBenef.Enter += new global::System.EventHandler(this.CboNroBenef_Enter);
      // 
      // dataGridViewAutorizados
      // 
      this.dataGridViewAutorizados.AlternatingRowsDefaultCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle()
      {
        Font = new global::System.Drawing.Font("Courier New", 7.8F)
      };
      this.dataGridViewAutorizados.AutoGenerateColumns = false;
      this.dataGridViewAutorizados.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
        resources.ApplyResources(this.dataGridViewAutorizados, "dataGridViewAutorizados");      
      this.dataGridViewAutorizados.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.registroIDA,
            this.nroBenefA,
            this.tipoDocBenefA,
            this.nroDocBenefA,
            this.tipoNroDocA,
            this.NbreApe1erAutoriz,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
      this.dataGridViewAutorizados.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
      this.dataGridViewAutorizados.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.dataGridViewAutorizados.ContextMenuStrip = this.contextMenuStrip1;
      this.dataGridViewAutorizados.DataSource = this.bindingSourceAutorizados;
      this.dataGridViewAutorizados.Name = "dataGridViewAutorizados";
      this.dataGridViewAutorizados.VirtualMode = true;
      this.dataGridViewAutorizados.CellValueChanged += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAutorizados_CellValueChanged);
      this.dataGridViewAutorizados.UserDeletingRow += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridViewAutorizados_UserDeletingRow);
      this.dataGridViewAutorizados.UserAddedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewAutorizados_UserAddedRow);
      this.dataGridViewAutorizados.UserDeletedRow += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewAutorizados_UserDeletedRow);
      this.dataGridViewAutorizados.CellValidating += new global::System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewAutorizados_CellValidating);
      this.dataGridViewAutorizados.CellEndEdit += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAutorizados_CellEndEdit);
      this.dataGridViewAutorizados.DataError += new global::System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewAutorizados_DataError);
      this.dataGridViewAutorizados.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGridViewAutorizados_KeyDown);
      this.dataGridViewAutorizados.NewRowNeeded += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewAutorizados_NewRowNeeded);
      // 
      // registroIDA
      // 
      this.registroIDA.DataPropertyName = "RegistroID";
        resources.ApplyResources(this.registroIDA, "registroIDA");      
      this.registroIDA.Name = "registroIDA";
      this.registroIDA.ReadOnly = true;
      this.registroIDA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // nroBenefA
      // 
      this.nroBenefA.DataPropertyName = "NroBenef";
        resources.ApplyResources(this.nroBenefA, "nroBenefA");      
      this.nroBenefA.Name = "nroBenefA";
      this.nroBenefA.ReadOnly = true;
      this.nroBenefA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoDocBenefA
      // 
      this.tipoDocBenefA.DataPropertyName = "TipoDocBenef";
      this.tipoDocBenefA.DataSource = this.TipoDocumentoAR;
      this.tipoDocBenefA.DisplayMember = "Descripcion";
      this.tipoDocBenefA.DisplayStyle = global::System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
      this.tipoDocBenefA.DisplayStyleForCurrentCellOnly = true;
        resources.ApplyResources(this.tipoDocBenefA, "tipoDocBenefA");      
      this.tipoDocBenefA.Name = "tipoDocBenefA";
      this.tipoDocBenefA.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
      this.tipoDocBenefA.ValueMember = "Codigo";
      // 
      // nroDocBenefA
      // 
      this.nroDocBenefA.DataPropertyName = "NroDocBenef";
        resources.ApplyResources(this.nroDocBenefA, "nroDocBenefA");      
      this.nroDocBenefA.MaxInputLength = 17;
      this.nroDocBenefA.Name = "nroDocBenefA";
      this.nroDocBenefA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // tipoNroDocA
      // 
      this.tipoNroDocA.DataPropertyName = "TipoNroDoc";
        resources.ApplyResources(this.tipoNroDocA, "tipoNroDocA");      
      this.tipoNroDocA.MaxInputLength = 22;
      this.tipoNroDocA.Name = "tipoNroDocA";
      this.tipoNroDocA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // NbreApe1erAutoriz
      // 
      this.NbreApe1erAutoriz.DataPropertyName = "NbreApe1erAutoriz";
        resources.ApplyResources(this.NbreApe1erAutoriz, "NbreApe1erAutoriz");      
      this.NbreApe1erAutoriz.Name = "NbreApe1erAutoriz";
      this.NbreApe1erAutoriz.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.DataPropertyName = "Filler1";
        resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");      
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      this.dataGridViewTextBoxColumn1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.DataPropertyName = "Filler2";
        resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");      
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      this.dataGridViewTextBoxColumn2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // bindingSourceAutorizados
      // 
      this.bindingSourceAutorizados.AllowNew = true;
      this.bindingSourceAutorizados.DataSource = this.dataSetPrincipal;
      this.bindingSourceAutorizados.DataMember = "Autorizados";
      // 
      // label8
      // 
        resources.ApplyResources(this.label8, "label8");      
      this.label8.Name = "label8";
      // 
      // label5
      // 
        resources.ApplyResources(this.label5, "label5");      
      this.label5.Name = "label5";
      // 
      // bindingSourcePadronOrdenado
      // 
      this.bindingSourcePadronOrdenado.AllowNew = false;
      this.bindingSourcePadronOrdenado.DataSource = this.dataSetPrincipal;
      this.bindingSourcePadronOrdenado.DataMember = "Padron";
      // 
      // timerAutoSave
      // 
      this.timerAutoSave.Enabled = true;
      this.timerAutoSave.Interval = 30000;
      this.timerAutoSave.Tick += new global::System.EventHandler(this.timer1_Tick);
      // 
      // timerRefresh
      // 
      this.timerRefresh.Enabled = true;
      this.timerRefresh.Interval = 500;
      this.timerRefresh.Tick += new global::System.EventHandler(this.timerRefresh_Tick);
      // 
      // $this
      // 
        resources.ApplyResources(this, "$this");      
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(251)))), ((int)(((byte)(227)))));
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "frmPrincipal2";
      this.Load += new global::System.EventHandler(this.frmPrincipal_Load);
      this.Activated += new global::System.EventHandler(this.frmPrincipal_Activated);
      this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPadron.ResumeLayout(false);
      this.splitContainerPadron.Panel1.ResumeLayout(false);
      this.splitContainerPadron.Panel2.ResumeLayout(false);
      this.splitContainerPadron.Panel2.PerformLayout();
      this.splitContainerPadron.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewPadrones)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataSetCombos)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TActualizacion)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoDocumento)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.MarcaBloqueo)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.RestriccionAvisos)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.MediosComunicacion)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoAutorizacion)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoRutaElegida)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoCuenta)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Moneda)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoPago)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable1)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable2)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataTable3)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.TipoDocumentoAR)).EndInit();
      this.contextMenuStrip1.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourcePadron)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataSetPrincipal)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Ordenes)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Comprobantes)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Padron)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.Autorizados)).EndInit();
      this.tabOrdenes.ResumeLayout(false);
      this.splitContainerOrdenes.Panel1.ResumeLayout(false);
      this.splitContainerOrdenes.Panel2.ResumeLayout(false);
      this.splitContainerOrdenes.Panel2.PerformLayout();
      this.splitContainerOrdenes.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewOrdenes)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataViewPadronOrdenado)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourceOrdenes)).EndInit();
      this.tabAutorizados.ResumeLayout(false);
      this.PanelAutorizRet.Panel1.ResumeLayout(false);
      this.PanelAutorizRet.Panel2.ResumeLayout(false);
      this.PanelAutorizRet.Panel2.PerformLayout();
      this.PanelAutorizRet.ResumeLayout(false);
      this.PanelAutorizRet2.Panel1.ResumeLayout(false);
      this.PanelAutorizRet2.Panel1.PerformLayout();
      this.PanelAutorizRet2.Panel2.ResumeLayout(false);
      this.PanelAutorizRet2.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)
      (this.dataGridViewAutorizados)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourceAutorizados)).EndInit();
      ((global::System.ComponentModel.ISupportInitialize)
      (this.bindingSourcePadronOrdenado)).EndInit();
      // Mono sorts a binding source only once it is initialized.
      this.bindingSourcePadronOrdenado.Sort = "NombreBeneficiario";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    }
}
