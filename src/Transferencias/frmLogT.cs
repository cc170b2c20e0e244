/*
 * Generates the transfer files for each selected type among TES, TER, SCO and SOB, and shows a
 * timestamped log of the run in a list box. The constructor only stores the detail tables, the
 * per-type row counts and sums, and the four type flags; all work happens in the Load handler. For
 * each selected type, that handler stores a fresh output file name in Parametro and builds a
 * ModeloT.TRANSF.Archivo with the totals derived for that type. It then writes through escribirTR
 * and logs the counts and the paths of the files written. Types run in the fixed order TES, TER,
 * SCO, SOB. A failure raised as one of the three caught exception types is logged, and the next
 * selected type still runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Transferencias
{
    /// <summary>
    /// Formulario de log de generacion de transferencias
    /// </summary>
    public class frmLogT : Form
    {
        private Button button1;
        private ListBox listBox1;
        private decimal Tot;
        private decimal TotD;
        private decimal TotP;
        /// <summary>
        /// The same three tables are handed to the Archivo of every selected type.
        /// </summary>
        private DataTable detalleI = null;
        private DataTable detalleE = null;
        private DataTable detalleEinme = null;
        /// <summary>
        /// Per-type row counts and sums set by the constructor; the Load handler turns them into
        /// the totals of each file and echoes the counts in the log.
        /// </summary>
        public int Tesri;
        public int Tesre;
        public int Terri;
        public int Terre;
        public int Scori;
        public int Sobre;
        public decimal Tessi;
        public decimal Tesse;
        public decimal Tersi;
        public decimal Terse;
        public decimal Scosi;
        public decimal Sobse;
        /// <summary>
        /// Flags choosing which of the four files the Load handler generates; any combination is
        /// accepted, and with none set nothing is generated or logged.
        /// </summary>
        private bool Tes;
        private bool Ter;
        private bool Sco;
        private bool Sob;
        public int TesreInme;
        public int TerreInme;
        public int SobreInme;
        public decimal SobseInme;
        public decimal TerseInme;
        public decimal TesseInme;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogT));
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(454, 268);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Salir";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(0, 2);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(520, 260);
            this.listBox1.TabIndex = 3;
            // 
            // frmLogT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 292);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log de generación del archivo";
            this.Load += new System.EventHandler(this.frmLogT_Load);
            this.ResumeLayout(false);

        }


        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public frmLogT(DataTable detalleI, DataTable detalleE, int Tesri, int Tesre, int Terri, int Terre, int Scori, int Sobre,
                  decimal Tessi, decimal Tesse, decimal Tersi, decimal Terse, decimal Scosi, decimal Sobse,
                  bool Tes, bool Ter, bool Sco, bool Sob, DataTable detalleEinme, int TesreInme, int TerreInme, int SobreInme,
                  decimal SobseInme, decimal TerseInme, decimal TesseInme)
        {
            
            // Only stores the arguments; nothing is generated until the form loads.
            InitializeComponent();
            this.detalleI = detalleI;
            this.detalleE = detalleE;
            this.detalleEinme = detalleEinme;
            this.Tesri = Tesri; this.Tesre = Tesre;
            this.Terri = Terri; this.Terre = Terre;
            this.Scori = Scori; this.Sobre = Sobre;
            this.Tessi = Tessi; this.Tesse = Tesse;
            this.Tersi = Tersi; this.Terse = Terse;
            this.Scosi = Scosi; this.Sobse = Sobse;
            this.Tes = Tes;
            this.Ter = Ter;
            this.Sco = Sco;
            this.Sob = Sob;
            this.TesreInme = TesreInme; this.TerreInme = TerreInme; this.SobreInme = SobreInme;
            this.TesseInme = TesseInme; this.TerseInme = TerseInme; this.SobseInme = SobseInme;
        }

        /// <summary>
        /// Cargar datos
        /// </summary>
        /// <param name="data"></param>
        public void log(String data)
        {
            // Each entry is prefixed with DateTime.Now in the current culture's format, then split
            // into rows of at most 62 characters, so a 150-character entry becomes rows of 62, 62
            // and 26 characters.
            data = System.DateTime.Now.ToString() + " - " + data;
            while (data.Length > 62)
            {
                listBox1.Items.Add(data.Substring(0, 62));
                data = data.Substring(62);
            }
            listBox1.Items.Add(data);
        }
        /// <summary>
        /// Everything below runs once, when the form first loads; each selected type reuses the
        /// same tables and only its own counts and sums.
        /// </summary>
        private void frmLogT_Load(object sender, EventArgs e)
        {
           
            /* ------------------------- TOTALES + total datos generales -------------------------*/
            int CantSCO = Scori + 2;
            // Each file's record count is its detail row count plus two; for example Scori = 5
            // gives CantSCO = 7.
            decimal SumSCO = Scosi;
            // The _24Hs totals use only the values without the Inme suffix, for example Tesre = 4
            // and Tesse = 1000 give CantTES24 = 6 and SumTES24 = 1000.
            int CantTES24 = Tesre + 2;
            decimal SumTES24 = Tesse;
            int CantTER24 = Terre + 2;
            decimal SumTER24 = Terse;
            int CantSOB24 = Sobre + 2;
            decimal SumSOB24 = Sobse;
            // Main-file totals for TES and TER add both row sets: Tesri = 3 and TesreInme = 2 give
            // CantTES = 7, and SumTES = Tessi + TesseInme; SOB's main file counts only the Inme
            // values.
            int CantTES = Tesri + TesreInme + 2;
            decimal SumTES = Tessi + TesseInme;
            int CantTER = Terri + TerreInme + 2;
            decimal SumTER = Tersi + TerseInme;
            int CantSOB = SobreInme + 2;
            decimal SumSOB = SobseInme;

            if (Tes)
            {
                // The name must be stored before escribirTR, which reads it back from Parametro;
                // it ends in ".txt" here, which the "_24Hs" naming in this handler and in Archivo
                // depends on when it cuts the last four characters.
                Parametro.setArchivoDeSalidaTES("TransfTES" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo TES ------");
                // The Archivo is built outside the try, so the handlers below cover only
                // escribirTR and the logging that follows it.
                ModeloT.TRANSF.Archivo fileTES = new ModeloT.TRANSF.Archivo(detalleI, detalleE, "TES", CantTES, SumTES, detalleEinme, CantTES24, SumTES24);
                this.Show();
                try
                {
                    // escribirTR also returns normally after its missing-directory message, so the
                    // counts and paths below are logged in that case too.
                    fileTES.escribirTR("TES");
                    log("Cantidad de registros: ");
                    log("Transferencias Internas: " + Tesri);
                    log("Transferencias Externas 24 Hs.: " + Tesre);
                    log("Transferencias Externas Inmediatas: " + TesreInme);
                    log("Ruta del archivo generado: ");
                    // A path is logged only for a file escribirTR wrote: the main file when
                    // detalleIE has rows, the companion when detalleE has rows.
                    if (fileTES.detalleIE.existenRegistros)
                        log(Parametro.getDirectorioDeSalidaTES() + "\\" + Parametro.getArchivoDeSalidaTES());
                    if (fileTES.detalleE.existenRegistros)
                    {
                        string archivo = Parametro.getArchivoDeSalidaTES();
                        // Rebuilds the companion name the same way Archivo does: "TransfTES.txt"
                        // gives "TransfTES_24Hs" followed by ".txt".
                        log(Parametro.getDirectorioDeSalidaTES() + "\\" + archivo.Substring(0, archivo.Length - 4) + "_24Hs" + archivo.Substring(archivo.Length - 4, 4));
                    }
                }
                catch (GeneradorPO.Excepciones.ExcepcionDeEscritura ex)
                {
                    // escribirTR reports any failure as ExcepcionDeEscritura, so write errors are
                    // logged here and the next selected type still runs.
                    log("Error de escritura del archivo TES - " + ex.Message);
                }
                catch (GeneradorPO.Excepciones.ExcepcionClienteIncorrecto)
                {
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualT() + ".xml) es incorrecto");
                }
                catch (GeneradorPO.Excepciones.ExcepcionErrorDeRegistro ex)
                {
                    log("Error: " + ex.Message);
                }
            }
            if (Ter)
            {
                // Same steps as TES with the TER parameters and counts; the different prefix keeps
                // its name apart from the TES file even when both are made in the same second.
                Parametro.setArchivoDeSalidaTER("TransfTER" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo TER ------");
                ModeloT.TRANSF.Archivo fileTER = new ModeloT.TRANSF.Archivo(detalleI, detalleE, "TER", CantTER, SumTER, detalleEinme, CantTER24, SumTER24);
                this.Show();
                try
                {
                    fileTER.escribirTR("TER");
                    log("Cantidad de registros: ");
                    log("Transferencias Internas: " + Terri);
                    log("Transferencias Externas 24Hs: " + Terre);
                    log("Transferencias Externas Inmediatas: " + TerreInme);
                    log("Ruta del archivo generado: ");
                    if (fileTER.detalleIE.existenRegistros)
                        log(Parametro.getDirectorioDeSalidaTER() + "\\" + Parametro.getArchivoDeSalidaTER());
                    if (fileTER.detalleE.existenRegistros)
                    {
                        string archivo = Parametro.getArchivoDeSalidaTER();
                        log(Parametro.getDirectorioDeSalidaTER() + "\\" + archivo.Substring(0, archivo.Length - 4) + "_24Hs" + archivo.Substring(archivo.Length - 4, 4));
                    }
                }
                catch (GeneradorPO.Excepciones.ExcepcionDeEscritura ex)
                {
                    log("Error de escritura del archivo TER - " + ex.Message);
                }
                catch (GeneradorPO.Excepciones.ExcepcionClienteIncorrecto)
                {
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualT() + ".xml) es incorrecto");
                }
                catch (GeneradorPO.Excepciones.ExcepcionErrorDeRegistro ex)
                {
                    log("Error: " + ex.Message);
                }
            }
            if (Sco)
            {
                Parametro.setArchivoDeSalidaSCO("TransfSCO" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo SCO ------");
                // SCO passes zero totals for the companion file, which escribirTR never writes for
                // SCO.
                ModeloT.TRANSF.Archivo fileSCO = new ModeloT.TRANSF.Archivo(detalleI, detalleE, "SCO", CantSCO, SumSCO, detalleEinme, 0, 0);
                this.Show();
                try
                {
                    fileSCO.escribirTR("SCO");
                    log("Cantidad de registros: ");
                    log("Transferencias Internas: " + Scori);
                    log("Ruta del archivo generado: ");
                    // The SCO path is logged unconditionally, matching the unconditional SCO write
                    // in escribirTR.
                    log(Parametro.getDirectorioDeSalidaSCO() + "\\" + Parametro.getArchivoDeSalidaSCO());
                }
                catch (GeneradorPO.Excepciones.ExcepcionDeEscritura ex)
                {
                    log("Error de escritura del archivo SCO - " + ex.Message);
                }
                catch (GeneradorPO.Excepciones.ExcepcionClienteIncorrecto)
                {
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualT() + ".xml) es incorrecto");
                }
                catch (GeneradorPO.Excepciones.ExcepcionErrorDeRegistro ex)
                {
                    log("Error: " + ex.Message);
                }
            }
            if (Sob)
            {
                Parametro.setArchivoDeSalidaSOB("TransfSOB" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo SOB ------");
                ModeloT.TRANSF.Archivo fileSOB = new ModeloT.TRANSF.Archivo(detalleI, detalleE, "SOB", CantSOB, SumSOB, detalleEinme, CantSOB24, SumSOB24);
                this.Show();
                try
                {
                    fileSOB.escribirTR("SOB");
                    log("Cantidad de registros: ");
                    log("Transferencias Externas 24 Hs: " + Sobre);
                    log("Transferencias Externas Inmediatas: " + SobreInme);
                    log("Ruta del archivo generado: ");
                    // SOB's main file holds only the immediate detail, so its path depends on
                    // detalleInme rather than detalleIE.
                    if (fileSOB.detalleInme.existenRegistros)
                        log(Parametro.getDirectorioDeSalidaSOB() + "\\" + Parametro.getArchivoDeSalidaSOB());
                    if (fileSOB.detalleE.existenRegistros)
                    {
                        string archivo = Parametro.getArchivoDeSalidaSOB();
                        log(Parametro.getDirectorioDeSalidaSOB() + "\\" + archivo.Substring(0, archivo.Length - 4) + "_24Hs" + archivo.Substring(archivo.Length - 4, 4));
                    }
                }
                catch (GeneradorPO.Excepciones.ExcepcionDeEscritura ex)
                {
                    log("Error de escritura del archivo SOB - " + ex.Message);
                }
                catch (GeneradorPO.Excepciones.ExcepcionClienteIncorrecto)
                {
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualT() + ".xml) es incorrecto");
                }
                catch (GeneradorPO.Excepciones.ExcepcionErrorDeRegistro ex)
                {
                    log("Error: " + ex.Message);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
   
}
