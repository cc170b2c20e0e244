/*
 * Declares the main window's controls and in-memory data objects, plus its dispose override. A
 * menu strip and a tab control hold three grid pages: a payee register, payment orders and
 * authorised persons. Each DataGridView is fed through a BindingSource, and its DataTable's
 * columns are also kept as individual fields. Two-column code/description tables sit alongside the
 * main ones as lookups, next to two timers, labels, combo boxes and a few loose integer and string
 * fields. The only method releases the component container before handing off to the base Form.
 */
using System.Data;
using System.Windows.Forms;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Every field from here down is only a reference. It is null until an instance is
        /// assigned, so any code that reads one before the form's controls exist will throw a
        /// NullReferenceException.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem archivoToolStripMenuItem;
        private ToolStripMenuItem ediciónToolStripMenuItem;
        /// <summary>
        /// There are two fields whose names both start with parámetros: this one and
        /// parámetrosToolStripMenuItem1. They are separate menu items, and the trailing 1 is the
        /// only thing that tells their field names apart.
        /// </summary>
        private ToolStripMenuItem parámetrosToolStripMenuItem;
        private ToolStripMenuItem ayuToolStripMenuItem;
        private ToolStripMenuItem nuevoToolStripMenuItem;
        private ToolStripMenuItem abrirToolStripMenuItem;
        private ToolStripMenuItem guardarToolStripMenuItem;
        private ToolStripMenuItem guardarComoToolStripMenuItem;
        private ToolStripMenuItem generarArchivoToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        private ToolStripMenuItem copiarToolStripMenuItem;
        private ToolStripMenuItem pegarToolStripMenuItem;
        private ToolStripMenuItem parámetrosToolStripMenuItem1;
        private ToolStripMenuItem agregarToolStripMenuItem;
        private ToolStripMenuItem seleccionarConvenioToolStripMenuItem;
        private ToolStripMenuItem columnasOpcionalesToolStripMenuItem;
        private ToolStripMenuItem contactoToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// This tab control has three page fields: tabPadron, tabOrdenes and tabAutorizados. A page
        /// added later needs its own TabPage field here as well.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPadron;
        private TabPage tabOrdenes;
        /// <summary>
        /// Padron has one DataColumn field per column. Code can then use the column object directly
        /// instead of looking it up by a name string that could be mistyped.
        /// </summary>
        private DataTable Padron;
        private DataColumn RegistroID;
        private DataColumn NroBeneficiario;
        private DataColumn TipoActualizacion;
        private DataColumn TipoDocumentoBeneficiario;
        private DataColumn NroDocumentoBeneficiario;
        private DataColumn NombreBeneficiario;
        private DataColumn DomicilioBeneficiario;
        private DataColumn CodigoPostalBeneficiario;
        private DataColumn TelefonoBeneficiario;
        private DataColumn FaxBeneficiario;
        private DataColumn EmailBeneficiario;
        private DataColumn MarcaTemporalBloqueoPagos;
        private DataColumn MontoMaximoPesos;
        private DataColumn MontoMaximoDolares;
        private DataColumn RestriccionAvisosBeneficiario;
        private DataColumn MediosComunicacionBeneficiario;
        private DataColumn NombreContactoBeneficiario;
        private DataColumn InsertaClausulaNOALAORDEN;
        /// <summary>
        /// Up to three authorised persons are kept as fixed triples of document, name and
        /// authorisation type. A fourth would need a new column triple here and matching grid
        /// columns next to the ones for persons 1 to 3.
        /// </summary>
        private DataColumn TipoYNroDocumentoAutorizado1;
        private DataColumn NombreYApellidoAutorizado1;
        private DataColumn TipoAutorizacion1;
        private DataColumn TipoYNroDocumentoAutorizado2;
        private DataColumn NombreYApellidoAutorizado2;
        private DataColumn TipoAutorizacion2;
        private DataColumn TipoYNroDocumentoAutorizado3;
        private DataColumn NombreYApellidoAutorizado3;
        private DataColumn TipoAutorizacion3;
        private DataColumn RequerirRecibo;
        private DataColumn TipoRuta;
        private DataColumn SucursalBco;
        /// <summary>
        /// The three Filler columns, Filler1 to Filler3, are declared like any other Padron column.
        /// No member shown here gives them different behaviour.
        /// </summary>
        private DataColumn Filler1;
        private DataColumn Filler2;
        /// <summary>
        /// Each payee carries two account sets, one for the same bank and one for other banks. Each
        /// set has its own account number, account system and currency columns, so changing one set
        /// leaves the other as it was.
        /// </summary>
        private DataColumn CBUBtoB;
        private DataColumn SistemaCtaBtoB;
        private DataColumn MonedaBtoB;
        private DataColumn CBUOtrosBancos;
        private DataColumn SistemaCtaOtrosBancos;
        private DataColumn MonedaOtrosBancos;
        /// <summary>
        /// This grid is separate from the orders and authorised-person grids. Each grid has its own
        /// BindingSource, so a change of current row in one does not move the others.
        /// </summary>
        private DataGridView dataGridViewPadrones;
        private DataColumn Filler3;
        private BindingSource bindingSourcePadron;
        /// <summary>
        /// Only System.Data and System.Windows.Forms are imported, so Timer here resolves to
        /// System.Windows.Forms.Timer. Its Tick events run on the UI thread, so handlers can touch
        /// grids and labels directly but will freeze the window while they run.
        /// </summary>
        private Timer timerAutoSave;
        /// <summary>
        /// This DataSet is separate from the public dataSetPrincipal. Which of the two a table is
        /// added to decides which one code working through that set can reach.
        /// </summary>
        private DataSet dataSetCombos;
        /// <summary>
        /// Each lookup table declared from here on holds two columns, a code and a description. A
        /// new lookup table should keep that two-column shape alongside the others.
        /// </summary>
        private DataTable TActualizacion;
        private DataColumn Codigo;
        private DataColumn Descripcion;
        private DataTable TipoDocumento;
        /// <summary>
        /// The numbered dataColumn fields carry no table in their names. A DataColumn can belong to
        /// only one DataTable at a time, and adding it to a second one throws, so one field cannot
        /// be shared between two tables.
        /// </summary>
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataTable MarcaBloqueo;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataTable RestriccionAvisos;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataTable MediosComunicacion;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private DataTable TipoAutorizacion;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataTable TipoRutaElegida;
        private DataColumn dataColumn11;
        private DataColumn dataColumn12;
        private DataTable TipoCuenta;
        private DataColumn dataColumn13;
        private DataColumn dataColumn14;
        private DataTable Moneda;
        private DataColumn dataColumn15;
        private DataColumn dataColumn16;
        /// <summary>
        /// Ordenes has its own grid and binding source, declared just below. They stand apart from
        /// Padron's, so the two tables can be scrolled and edited independently.
        /// </summary>
        private DataTable Ordenes;
        private DataGridView dataGridViewOrdenes;
        private BindingSource bindingSourceOrdenes;
        private DataColumn dataColumn17;
        private DataColumn dataColumn18;
        private DataColumn dataColumn19;
        private DataColumn dataColumn20;
        private DataColumn dataColumn21;
        private DataColumn dataColumn22;
        private DataColumn dataColumn23;
        private DataColumn dataColumn24;
        private DataColumn dataColumn25;
        private DataColumn dataColumn26;
        /// <summary>
        /// The numbering in this series is not in order. For example, dataColumn80 sits between 26
        /// and 27, and 75 comes before 74 further down, so a column's number says nothing about its
        /// position.
        /// </summary>
        private DataColumn dataColumn80;
        private DataColumn dataColumn27;
        private DataColumn dataColumn28;
        private DataColumn dataColumn29;
        private DataColumn dataColumn30;
        private DataColumn dataColumn31;
        private DataColumn dataColumn32;
        private DataColumn dataColumn33;
        private DataColumn dataColumn34;
        private DataColumn dataColumn35;
        private DataColumn dataColumn36;
        private DataColumn dataColumn37;
        private DataColumn dataColumn38;
        private DataColumn dataColumn39;
        private DataColumn dataColumn40;
        private DataColumn dataColumn41;
        private DataColumn dataColumn42;
        private DataColumn dataColumn43;
        private DataColumn dataColumn44;
        private DataColumn dataColumn45;
        private DataColumn dataColumn46;
        private DataColumn dataColumn47;
        /// <summary>
        /// Comprobantes and TipoPago are declared one after the other. TipoPago is followed by a
        /// code/description pair of columns, dataColumn48 and dataColumn49, the same shape the
        /// lookup tables use.
        /// </summary>
        private DataTable Comprobantes;
        private DataTable TipoPago;
        private DataColumn dataColumn48;
        private DataColumn dataColumn49;
        /// <summary>
        /// dataTable1, dataTable2 and dataTable3 have generic names. Each is followed by exactly
        /// two numbered columns, matching the two-column lookup shape described above.
        /// </summary>
        private DataTable dataTable1;
        private DataColumn dataColumn50;
        private DataColumn dataColumn51;
        /// <summary>
        /// splitContainerPadron and splitContainerOrdenes are separate containers for the two main
        /// pages. Resizing the splitter on one page has no effect on the other.
        /// </summary>
        private SplitContainer splitContainerPadron;
        private Label lblCantRegPadron;
        private Label label1;
        private SplitContainer splitContainerOrdenes;
        private Label label3;
        private Label label6;
        /// <summary>
        /// lblSuma and lblCantRegOrdenes are plain Label fields. Their Text holds only whatever is
        /// written into it, and nothing here updates them by itself when rows change.
        /// </summary>
        private Label lblSuma;
        private Label lblCantRegOrdenes;
        /// <summary>
        /// This is a second timer of the same Windows Forms type as timerAutoSave. Both timers
        /// share the UI thread, so one long Tick handler delays the other's next tick.
        /// </summary>
        private Timer timerRefresh;
        private DataColumn dataColumn52;
        private DataColumn dataColumn53;
        private DataColumn dataColumn54;
        private DataColumn dataColumn55;
        private DataColumn dataColumn56;
        private DataColumn dataColumn57;
        private DataColumn dataColumn58;
        private DataColumn dataColumn59;
        private DataTable dataTable2;
        private DataColumn dataColumn60;
        private DataColumn dataColumn61;
        private DataTable dataTable3;
        private DataColumn dataColumn62;
        private DataColumn dataColumn63;
        /// <summary>
        /// This Guardar item is distinct from guardarToolStripMenuItem. Clicking one does not raise
        /// the other's events unless both are hooked to the same handler.
        /// </summary>
        private ToolStripMenuItem guardarToolStripMenuItem1;
        private DataColumn dataColumn64;
        private DataColumn dataColumn65;
        private DataColumn dataColumn66;
        private DataColumn dataColumn67;
        private DataColumn dataColumn68;
        private DataColumn dataColumn69;
        private DataColumn dataColumn70;
        private DataColumn dataColumn71;
        private DataColumn dataColumn72;
        private DataColumn dataColumn73;
        private DataColumn dataColumn75;
        private DataColumn dataColumn74;
        private DataColumn dataColumn76;
        /// <summary>
        /// This is the only public data member of the form. Code outside the form can reach and
        /// change the whole data set through it, so renaming or replacing it affects callers beyond
        /// this class.
        /// </summary>
        public DataSet dataSetPrincipal;
        private SplitContainer splitContainer1;
        /// <summary>
        /// cmbTipoPago and cmbMedios are standalone ComboBox controls on the orders page. They are
        /// separate from the combo-box columns inside the grids, which each hold their own list
        /// source.
        /// </summary>
        private ComboBox cmbTipoPago;
        private Label label2;
        private ComboBox cmbMedios;
        private Label label4;
        /// <summary>
        /// Sorting or filtering dataViewPadronOrdenado leaves the row order of the underlying table
        /// unchanged. This binding source is separate from bindingSourcePadron, so moving its
        /// position does not move the current row of the register grid.
        /// </summary>
        private BindingSource bindingSourcePadronOrdenado;
        private DataView dataViewPadronOrdenado;
        private DataColumn dataColumn77;
        private ToolStripMenuItem exportarAExcelToolStripMenuItem;
        private TabPage tabAutorizados;
        /// <summary>
        /// bindingSourceAutorizados is the third of the main binding sources. Its position is
        /// independent of the Padron, ordered-Padron and Ordenes binding sources.
        /// </summary>
        private BindingSource bindingSourceAutorizados;
        /// <summary>
        /// Autorizados is a table of its own, apart from the three authorised-person column triples
        /// in Padron. Nothing declared here keeps the two in step.
        /// </summary>
        private DataTable Autorizados;
        /// <summary>
        /// The PA suffix marks the columns that belong to Autorizados. It keeps them apart from the
        /// Padron columns of the same meaning, such as RegistroID and NroBeneficiario.
        /// </summary>
        private DataColumn RegistroIDPA;
        private DataColumn NroBenefPA;
        private DataColumn TipoDocBenefPA;
        private DataColumn NroDocBenefPA;
        private DataColumn TipoNroDocPA;
        private DataColumn NbreApe1erAutorizPA;
        private DataColumn Filler1PA;
        /// <summary>
        /// PanelAutorizRet and PanelAutorizRet2 are SplitContainer fields whose names do not follow
        /// the splitContainer naming used on the other pages. Search for both spellings when
        /// changing page layouts.
        /// </summary>
        private SplitContainer PanelAutorizRet;
        private Label label5;
        private SplitContainer PanelAutorizRet2;
        /// <summary>
        /// CboNroBenef is a plain ComboBox, not a grid column. Its selection is independent of the
        /// current row of dataGridViewAutorizados unless code ties the two together.
        /// </summary>
        private ComboBox CboNroBenef;
        private Label label7;
        private DataGridView dataGridViewAutorizados;
        private DataColumn Filler2PA;
        private Label label8;
        /// <summary>
        /// The context menu has its own copy and paste items, separate from those in the Edición
        /// menu. Each pair must be hooked to handlers on its own.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copiarToolStripMenuItem1;
        private ToolStripMenuItem pegarToolStripMenuItem1;
        /// <summary>
        /// This field is declared as ToolStripSeparator even though its name ends in MenuItem. A
        /// separator cannot be clicked or checked, so go by the type here.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem seleccionarOperatoriaToolStripMenuItem;
        /// <summary>
        /// TipoDocumentoAR is a second document-type lookup, kept apart from TipoDocumento.
        /// Changing the rows of one leaves the other's list unchanged.
        /// </summary>
        private DataTable TipoDocumentoAR;
        private DataColumn dataColumn78;
        private DataColumn dataColumn79;
        /// <summary>
        /// This group of grid columns, from registroIDA down to dataGridViewTextBoxColumn2, sits
        /// next to the Autorizados fields. tipoDocBenefA is the only combo-box column among them.
        /// </summary>
        private DataGridViewTextBoxColumn registroIDA;
        private DataGridViewTextBoxColumn nroBenefA;
        private DataGridViewComboBoxColumn tipoDocBenefA;
        private DataGridViewTextBoxColumn nroDocBenefA;
        private DataGridViewTextBoxColumn tipoNroDocA;
        private DataGridViewTextBoxColumn NbreApe1erAutoriz;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// validadorToolStripMenuItem and validarArchivosToolStripMenuItem are two separate items.
        /// One being enabled or visible does not imply the other is.
        /// </summary>
        private ToolStripMenuItem validadorToolStripMenuItem;
        private ToolStripMenuItem validarArchivosToolStripMenuItem;
        /// <summary>
        /// C# names are case-sensitive, so this field and registroIdDataGridViewTextBoxColumn1 are
        /// two distinct columns. They differ in the case of one letter as well as in the suffix.
        /// </summary>
        private DataGridViewTextBoxColumn registroIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nroBeneficiarioDataGridViewTextBoxColumn;
        /// <summary>
        /// The field type is DataGridViewComboBoxColumn even though the name ends in TextBoxColumn.
        /// The same mismatch appears on many grid columns below, so go by the declared type and not
        /// by the name when changing how a cell is edited.
        /// </summary>
        private DataGridViewComboBoxColumn tipoActualizacionDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn domicilioBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codigoPostalBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telefonoBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn faxBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emailBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn marcaTemporalBloqueoPagosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn montoMaximoPesosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn montoMaximoDolaresDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn restriccionAvisosBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn mediosComunicacionBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreContactoBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn insertaClausulaNOALAORDENDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoYNroDocumentoAutorizado1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreYApellidoAutorizado1DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tipoAutorizacion1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoYNroDocumentoAutorizado2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreYApellidoAutorizado2DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tipoAutorizacion2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoYNroDocumentoAutorizado3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreYApellidoAutorizado3DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tipoAutorizacion3DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn requerirReciboDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tipoRutaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sucursalBcoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cBUBtoBDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn sistemaCtaBtoBDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn monedaBtoBDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cBUOtrosBancosDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn sistemaCtaOtrosBancosDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn monedaOtrosBancosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler3DataGridViewTextBoxColumn;
        /// <summary>
        /// From here the grid columns mostly carry a trailing 1 where their base name is already
        /// used earlier. For example, nroBeneficiarioDataGridViewTextBoxColumn1 is a combo-box
        /// column, while the unsuffixed field is a text-box column.
        /// </summary>
        private DataGridViewTextBoxColumn registroIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn referenciaClienteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn motivoPagoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fechaEjecucionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoPagoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn importeDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn monedaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vencimientoCHPDDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn requerirReciboDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn clausulaNOALAORDENDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn incluirFimaDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn comprobantesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn texto1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn texto2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn texto3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn instruccionesDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn nroBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nombreBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn tipoDocumentoBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nroDocumentoBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn domicilioBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn codigoPostalBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn emailBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn faxBeneficiarioDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn mediosComunicacionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler1DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn filler2DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn cBUBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn sistemaCuentaBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn monedaCuentaBeneficiarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn filler3DataGridViewTextBoxColumn1;
        /// <summary>
        /// From CanalEntrega on, the columns are named without the DataGridView...Column suffix.
        /// Their declared types still vary between text, combo-box and button columns.
        /// </summary>
        private DataGridViewComboBoxColumn CanalEntrega;
        private DataGridViewTextBoxColumn Sucursal;
        private DataGridViewTextBoxColumn Filler4;
        private DataGridViewTextBoxColumn CBUAdherente;
        private DataGridViewComboBoxColumn SistemaCuentaAdh;
        private DataGridViewComboBoxColumn MonedaAdh;
        private DataGridViewComboBoxColumn TipoOperatoria;
        private DataGridViewTextBoxColumn Filler5;
        /// <summary>
        /// A DataGridViewButtonColumn does nothing on its own. A click on one of its cells raises
        /// the owning grid's CellContentClick event, and any behaviour must come from a handler on
        /// that event.
        /// </summary>
        private DataGridViewButtonColumn ComprobantesAdjuntos;

        /// <summary>
        /// As fields, ind and the other integers below start at 0, and Detall starts at null, until
        /// something assigns them. Any code reading them must cope with those starting values.
        /// </summary>
        private int ind;
        private string Detall;
        private int tipoPagoActual;
        private int medioActual;
        private int autorizadoActual;
        private int Vuelt;
        private int FilsAntres;
        private int FilsNuevas;
        private int Filas;
        /// <summary>
        /// ChequeCruzado is a combo-box column declared after the loose state fields rather than
        /// with the other grid columns. Look for it here when changing that column.
        /// </summary>
        private DataGridViewComboBoxColumn ChequeCruzado;

        /// <summary>
        /// Overrides Form.Dispose so the form's component container is released together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only touch the container when disposing is true. On a finalizer pass other managed
            // objects may already have been finalized and must not be used. The null check covers
            // a form whose container was never created.
            if (disposing && (components != null))
            {
                // The container's Dispose call disposes each component registered in it. Anything
                // created outside that container must be released separately.
                components.Dispose();
            }
            // This runs on every path, including disposing false and a null container, so the base
            // Form always gets to release its own window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
