/*
 * A Windows Forms window that, once loaded, generates up to three output text files (PA, PO, PC)
 * from the DataTables passed to its constructor and shows a timestamped progress log. Which files
 * get written depends on which tables are set. The PA block runs when the authorized table is
 * non-null and the PO block when the orders table is non-null. The PC block runs only when the
 * receipts table also has rows, and the three always run in that order. Before calling the
 * matching Archivo writer, each block reads and updates the counters and output names kept in the
 * static Parametro class. If the writer throws one of three handled exceptions, the block rolls
 * those counters back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Modelo.PA;
using GeneradorPO.Modelo.PC;
using GeneradorPO.Modelo.PO;
using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
namespace GeneradorPO.Recaudaciones
{
    public class frmLog : Form
    {
        private ListBox listBox1;
        /// <summary>
        /// Grand total passed to ArchivoPO and echoed in the PO log; it plays no part in the PA or
        /// PC blocks.
        /// </summary>
        private double suma;
        private Button button1;
        /// <summary>
        /// Any table the chosen constructor leaves null switches off the block in frmLog_Load that
        /// checks it.
        /// </summary>
        private  DataTable detallePadron = null;
        private DataTable detalleOrdenes = null;
        private DataTable detalleComprobantes = null;
        private  DataTable detalleAutorizados = null;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Sets all four tables, so one load can produce the PA, PO and PC files.
        /// </summary>
        public frmLog(DataTable detallePadron, DataTable detalleOrdenes, DataTable detalleComprobantes, DataTable detalleAutorizados, double suma)
        {
            InitializeComponent();
            this.detallePadron = detallePadron;
            this.detalleOrdenes = detalleOrdenes;
            this.detalleComprobantes = detalleComprobantes;
            this.detalleAutorizados = detalleAutorizados;
            this.suma = suma;
        }

        /// <summary>
        /// Leaves detalleAutorizados and detallePadron null, so only the PO file is generated, plus
        /// the PC file if detalleComprobantes has rows.
        /// </summary>
        public frmLog(DataTable detalleOrdenes,DataTable detalleComprobantes, double suma)
        {
            InitializeComponent();
            this.detalleOrdenes = detalleOrdenes;
            this.detalleComprobantes = detalleComprobantes;
            this.suma = suma;
        }
        /// <summary>
        /// Sets only the tables the PA block uses; suma stays 0 and the PO and PC blocks are
        /// skipped.
        /// </summary>
        public frmLog(DataTable detalleAutorizados,DataTable detallePadron)
        {
            InitializeComponent();
            this.detalleAutorizados = detalleAutorizados;
            this.detallePadron = detallePadron;
        }
        /// <summary>
        ///  Limpiar los recursos que se esté utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Método log()
        /// <summary>
        /// Muestra en el formulario el registro del progreso de ejecución del programa, 
        /// toma como parámetro la variable string recibida.
        /// </summary>
        /// <param name="data">Mensaje que describe el progreso de ejecución del programa</param>
        public void log(string data)
        {
            // The timestamp is added before splitting, so it counts toward the first row's 62
            // characters.
            data = DateTime.Now.ToString() + " - " + data;
            // Wraps long entries into list rows of at most 62 characters; e.g. a 150-character
            // entry gives rows of 62, 62 and 26. An entry of exactly 62 or 124 characters leaves
            // no empty trailing row, because another cut needs more than 62 characters left.
            while (data.Length > 62)
            {
                listBox1.Items.Add(data.Substring(0, 62));
                data = data.Substring(62);
            }
            listBox1.Items.Add(data);
        }
        #endregion

        /// <summary>
        /// Builds the fixed-size tool window with the log list box and the Salir button, and hooks
        /// Load, which starts the file generation; the icon comes from the embedded resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLog));
            this.listBox1 = new ListBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(512, 244);
            this.listBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(446, 250);
            this.button1.Name = "button1";
            this.button1.Size = new Size(66, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Salir";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // frmLog
            // 
            this.AutoScaleBaseSize = new Size(8, 15);
            this.ClientSize = new Size(514, 276);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Font = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Log de generación del archivo";
            this.Load += new EventHandler(this.frmLog_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        ///  Se realizan los llamados a las clases, las cuales recibirán como
        ///  parámetros, los datasets recibidos (para cada caso) y realizará el
        ///  trabajo de escribir cada archivo (PA, PO, PC según los parámetros que hayan sido recibidos).
        /// </summary>
        private void frmLog_Load(object sender, EventArgs e)
        {
            // Today's date is read once and compared with each file type's stored last-run date,
            // so all three blocks judge "new day" against the same value.
            string fechaActual = Parametro.getFechaActual();
            if (detalleAutorizados != null)
            {
                    #region Lógica para generar nombre para el archivo
                    // The stored values are captured before anything changes, so the catch blocks
                    // below can put them back.
                    string fechaUltCorri = Parametro.getFechaUltCorriPA();
                    string secArchDiaria = Parametro.getSecuenciaDiariaPA();
                    string secGral = Parametro.getSecuenciaGeneralPA();
                    // With no output name stored yet, the daily sequence is set to "001" before a
                    // name is built; the if/else that follows then sets the name again in either
                    // branch.
                    if (Parametro.getArchivoDeSalidaPA().ToString() == "")
                    {
                        Parametro.setSecuenciaDiariaPA("001");
                        Parametro.setArchivoDeSalidaPA("PA" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPA().PadLeft(3, '0') + ".txt");
                    }
                    // On the same day as the last run, the name reuses the daily sequence read at
                    // the start, padded to three digits, so a stored "7" yields a name ending in
                    // "007.txt".
                    if (fechaUltCorri.Equals(fechaActual))
                    {
                        Parametro.setArchivoDeSalidaPA("PA" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + secArchDiaria.PadLeft(3, '0') + ".txt");
                    }
                    else
                    {
                        // On the first run of a new day the sequence restarts at 1. The name and
                        // the header then take "001", and the new date is recorded so that later
                        // runs today take the same-day branch.
                        secArchDiaria = "1";
                        Parametro.setFechaUltCorriPA(fechaActual);
                        Parametro.setSecuenciaDiariaPA((secArchDiaria.PadLeft(3, '0')));
                        Parametro.setArchivoDeSalidaPA("PA" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPA().PadLeft(3, '0') + ".txt");
                    }
                    // The general sequence goes up by one on every attempt and is stored as seven
                    // digits, e.g. "0000041" becomes "0000042". A non-numeric stored value makes
                    // int.Parse throw a FormatException, which none of the catch blocks below
                    // handle.
                    int secGr = int.Parse(secGral);
                    secGr++;
                    Parametro.setSecuenciaGeneralPA((secGr.ToString().PadLeft(7, '0')));
                    #endregion

                    log("------ Iniciando el proceso ------");
                    log("------ Generando archivo PA ------");
                    // Only detalleAutorizados and detallePadron feed the PA writer; suma is not
                    // passed.
                    ArchivoPA archPA = new ArchivoPA(detalleAutorizados,detallePadron);
                    // The header has just taken this file's daily sequence; the stored value now
                    // moves one ahead for the next run.
                    Parametro.setSecuenciaDiariaPA((int.Parse(Parametro.getSecuenciaDiariaPA()) + 1).ToString().PadLeft(3, '0'));
                    // Keeps the window on screen while the write below runs and its log lines
                    // appear.
                    this.Show();
                    try
                    {
                        archPA.escribirPA();
                        // The checksum step runs only when the parameters enable it and only after
                        // escribirPA returned. It is applied to the full path built from the
                        // output directory and file name.
                        if (Parametro.getCheckSum()) Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPA() + "\\" + Parametro.getArchivoDeSalidaPA());
                        // The reported count is the row count of detalleAutorizados.
                        log("Cantidad de registros: " + detalleAutorizados.Rows.Count);
                        log("Ruta del archivo generado: ");
                        log(Parametro.getDirectorioDeSalidaPA() + "\\" + Parametro.getArchivoDeSalidaPA());
                    }
                    catch (ExcepcionDeEscritura ex)
                    {
                        // A handled failure restores the three captured values, so the failed
                        // attempt uses up neither a daily nor a general sequence number. In the
                        // new-day branch secArchDiaria had already become "1", so that unpadded
                        // value is stored back while the last-run date returns to the earlier day.
                        // The output file name is not restored.
                        Parametro.setSecuenciaDiariaPA(secArchDiaria);
                        Parametro.setFechaUltCorriPA(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPA(secGral);
                        log("Error de escritura del archivo PA - " + ex.Message);
                    }
                    catch (ExcepcionClienteIncorrecto)
                    {
                        Parametro.setSecuenciaDiariaPA(secArchDiaria);
                        Parametro.setFechaUltCorriPA(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPA(secGral);
                        // This exception's message is not shown; the log names the current
                        // convenio's XML parameters file instead.
                        log("El cliente especificado en los parametros (" + Parametro.getConvenioActual() + ".xml) es incorrecto");
                    }
                    catch (ExcepcionErrorDeRegistro ex)
                    {
                        // Exception types other than these three are not caught here, so they
                        // leave the advanced counters in place.
                        Parametro.setSecuenciaDiariaPA(secArchDiaria);
                        Parametro.setFechaUltCorriPA(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPA(secGral);
                        log("Error: " + ex.Message);
                    }
            }
            // The PO block follows the same naming and counter steps as the PA block, using the PO
            // counters. It runs even when detalleOrdenes has no rows.
            if (detalleOrdenes != null) {
                    #region Lógica para generar nombre para el archivo
                    string fechaUltCorri = Parametro.getFechaUltCorriPO();
                    string secArchDiaria = Parametro.getSecuenciaDiariaPO();
                    string secGral = Parametro.getSecuenciaGeneralPO();
                    if (Parametro.getArchivoDeSalidaPO().ToString() == "")
                    {
                        Parametro.setSecuenciaDiariaPO("001");
                        Parametro.setArchivoDeSalidaPO("PO" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPO().PadLeft(3, '0') + ".txt");
                    }
                    if (fechaUltCorri.Equals(fechaActual))
                    {
                        Parametro.setArchivoDeSalidaPO("PO" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + secArchDiaria.PadLeft(3, '0') + ".txt");
                    }
                    else
                    {
                        secArchDiaria = "1";
                        Parametro.setFechaUltCorriPO(fechaActual);
                        Parametro.setSecuenciaDiariaPO((secArchDiaria.PadLeft(3, '0')));
                        Parametro.setArchivoDeSalidaPO("PO" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPO().PadLeft(3, '0') + ".txt");
                    }
                    // A rollover example: "0000099" becomes "0000100".
                    int secGr = int.Parse(secGral);
                    secGr++;
                    Parametro.setSecuenciaGeneralPO((secGr.ToString().PadLeft(7, '0')));
                    #endregion
                    log("------ Generando archivo PO ------");
                    // suma is the only extra input here; the log below also reports it as the
                    // total amount.
                    ArchivoPO archPO = new ArchivoPO(detalleOrdenes, suma);
                    // The header has just taken this file's daily sequence; the stored value now
                    // moves one ahead for the next run.
                    Parametro.setSecuenciaDiariaPO((int.Parse(Parametro.getSecuenciaDiariaPO()) + 1).ToString().PadLeft(3, '0'));
                    this.Show();
                    try
                    {
                        archPO.escribirPO();
                        if (Parametro.getCheckSum()) Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPO() + "\\" + Parametro.getArchivoDeSalidaPO());
                        log("Cantidad de órdenes de pago: " + detalleOrdenes.Rows.Count);
                        // Logs suma as the caller gave it; it is not recomputed from the rows of
                        // detalleOrdenes.
                        log("Importe Total: " + suma);
                        log("Ruta del archivo generado: ");
                        log(Parametro.getDirectorioDeSalidaPO()+"\\"+Parametro.getArchivoDeSalidaPO());
                    }
                    catch (ExcepcionDeEscritura ex) {
                        // Rolls back the PO counters the same way the PA block does, including the
                        // unpadded "1" on a new day.
                        Parametro.setSecuenciaDiariaPO(secArchDiaria);
                        Parametro.setFechaUltCorriPO(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPO(secGral);
                        log("Error de escritura del archivo PO - " + ex.Message);
                    }
                    catch (ExcepcionClienteIncorrecto)
                    {
                        Parametro.setSecuenciaDiariaPO(secArchDiaria);
                        Parametro.setFechaUltCorriPO(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPO(secGral);
                        log("El cliente especificado en los parametros (" + Parametro.getConvenioActual() + ".xml) es incorrecto");
                    }
                    catch (ExcepcionErrorDeRegistro ex)
                    {
                        Parametro.setSecuenciaDiariaPO(secArchDiaria);
                        Parametro.setFechaUltCorriPO(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPO(secGral);
                        log("Error: " + ex.Message);
                    }
            }
            // Unlike PA and PO, this block needs at least one row, so an empty receipts table
            // produces no PC file and no PC log lines.
            if (detalleComprobantes != null && detalleComprobantes.Rows.Count > 0) {
                    #region Lógica para generar nombre para el archivo
                    string fechaUltCorri = Parametro.getFechaUltCorriPC();
                    string secArchDiaria = Parametro.getSecuenciaDiariaPC();
                    string secGral = Parametro.getSecuenciaGeneralPC();
                    if (Parametro.getArchivoDeSalidaPC().ToString() == "")
                    {
                        Parametro.setSecuenciaDiariaPC("001");
                        Parametro.setArchivoDeSalidaPC("PC" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPC().PadLeft(3, '0') + ".txt");
                    }
                    // Same-day naming with the daily sequence read at the start of this block.
                    if (fechaUltCorri.Equals(fechaActual))
                    {
                        Parametro.setArchivoDeSalidaPC("PC" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + secArchDiaria.PadLeft(3, '0') + ".txt");
                    }
                    else
                    {
                        secArchDiaria = "1";
                        Parametro.setFechaUltCorriPC(fechaActual);
                        Parametro.setSecuenciaDiariaPC((secArchDiaria.PadLeft(3, '0')));
                        Parametro.setArchivoDeSalidaPC("PC" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPC().PadLeft(3, '0') + ".txt");
                    }
                    // Stored as seven digits, like the PA and PO general sequences.
                    int secGr = int.Parse(secGral);
                    secGr++;
                    Parametro.setSecuenciaGeneralPC((secGr.ToString().PadLeft(7, '0')));
                    #endregion
                    log("------ Generando archivo PC ------");
                    // The PC writer receives only detalleComprobantes.
                    ArchivoPC archPC = new ArchivoPC(detalleComprobantes);
                    // The header has just taken this file's daily sequence; the stored value now
                    // moves one ahead for the next run.
                    Parametro.setSecuenciaDiariaPC((int.Parse(Parametro.getSecuenciaDiariaPC()) + 1).ToString().PadLeft(3, '0'));
                    this.Show();
                    try {
                        archPC.escribirPC();
                        if (Parametro.getCheckSum()) Parametro.aplicarCheckSum(Parametro.getDirectorioDeSalidaPC() + "\\" + Parametro.getArchivoDeSalidaPC());
                        log("Cantidad de comprobantes: " + detalleComprobantes.Rows.Count);
                        log("Ruta del archivo generado: ");
                        log(Parametro.getDirectorioDeSalidaPC() + "\\" + Parametro.getArchivoDeSalidaPC());
                    }
                    catch (ExcepcionDeEscritura ex)
                    {
                        // Restores the PC counters captured at the start of this block.
                        Parametro.setSecuenciaDiariaPC(secArchDiaria);
                        Parametro.setFechaUltCorriPC(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPC(secGral);
                        log("Error de escritura del archivo PC - " + ex.Message);
                    }
                    catch (ExcepcionClienteIncorrecto)
                    {
                        Parametro.setSecuenciaDiariaPC(secArchDiaria);
                        Parametro.setFechaUltCorriPC(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPC(secGral);
                        log("El cliente especificado en los parametros (" + Parametro.getConvenioActual() + ".xml) es incorrecto");
                    }
                    catch (ExcepcionErrorDeRegistro ex)
                    {
                        Parametro.setSecuenciaDiariaPC(secArchDiaria);
                        Parametro.setFechaUltCorriPC(fechaUltCorri);
                        Parametro.setSecuenciaGeneralPC(secGral);
                        log("Error: " + ex.Message);
                    }
            }
            // Logged in every case, including when no block ran or a write failed.
            log("------- Proceso finalizado -------");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closing the window does not undo any counter updates already made through Parametro.
            this.Close();
        }

    }
}
