/*
 * Form that writes up to three output files (BD, DA and DD) and shows a timestamped log of the
 * run. The constructor used decides which of the three tables are non-null. On Load, only the
 * branch for that exact null pattern runs: it stores output names in Parametro, builds ArchivoR,
 * ArchivoD and/or ArchivoP, shows the form, writes the files in order and logs their row counts
 * and paths. Three application exception types are caught and logged, so the form stays open with
 * the log; the Salir button just closes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GeneradorPO.ModeloR.AD;
using GeneradorPO.Utils;
using GeneradorPO.Excepciones;
using GeneradorPO.ModeloR.AP;

namespace GeneradorPO.Recaudaciones
{
    public partial class frmLogR : Form
    {
        /// <summary>
        /// Rows for the BD file, written through ArchivoR; null means that file is not generated.
        /// </summary>
        DataTable detalleRec = null;
        /// <summary>
        /// Rows for the DA file, written through ArchivoD; null means that file is not generated.
        /// </summary>
        DataTable detalleDeb = null;
        /// <summary>
        /// Rows for the DD file, written through ArchivoP; null means that file is not generated.
        /// </summary>
        DataTable detallePag = null;
        decimal Tot, TotD, TotP;
        /// <summary>
        /// s1, s3 and s4 are passed to ArchivoR, in that order, as its three amounts. All four stay
        /// 0 when a constructor without amounts is used.
        /// </summary>
        decimal s1 = 0;
        decimal s2 = 0;
        decimal s3 = 0;
        decimal s4 = 0;

        /// <summary>
        /// Leaves the other two tables null, which selects the BD-only run on Load.
        /// </summary>
        public frmLogR(DataTable detalleRec, decimal s1, decimal s2, decimal s3, decimal s4, decimal Tot)
        {
            InitializeComponent();
            this.detalleRec = detalleRec;
            this.Tot = Tot;
            this.s1 = s1;
            this.s2 = s2;
            this.s3 = s3;
            this.s4 = s4;
        }

        /// <summary>
        /// Selects the DA-only run. The amounts stay 0, which has no effect because ArchivoR is not
        /// built in that run.
        /// </summary>
        public frmLogR(DataTable detalleDeb, decimal Tot)
        {
            InitializeComponent();
            this.detalleDeb = detalleDeb;
            this.Tot = Tot;
        }

        /// <summary>
        /// Selects the DD-only run. Pag is not stored; it only gives this overload a signature
        /// distinct from the (DataTable, decimal) one.
        /// </summary>
        public frmLogR(DataTable detallePag, decimal Tot, string Pag)
        {
            InitializeComponent();
            this.detallePag = detallePag;
            this.Tot = Tot;
        }

        /// <summary>
        /// Any table may be null here, and the null pattern picks the run on Load. If all three are
        /// null no branch matches and the log stays empty.
        /// </summary>
        public frmLogR(DataTable detalleRec, DataTable detalleDeb, DataTable detallePag, decimal s1, decimal s2, decimal s3, decimal s4, decimal Tot, decimal TotD, decimal TotP)
        {
            InitializeComponent();
            this.detalleRec = detalleRec;
            this.detalleDeb = detalleDeb;
            this.detallePag = detallePag;
            this.Tot = Tot;
            this.TotD = TotD;
            this.TotP = TotP;
            this.s1 = s1;
            this.s2 = s2;
            this.s3 = s3;
            this.s4 = s4;
        }

        /// <summary>
        /// Prefixes the current time in the current culture's format, then cuts the text into list
        /// items of at most 62 characters. For example, a 150-character entry becomes items of 62,
        /// 62 and 26. Empty data still yields one item holding the timestamp and separator.
        /// </summary>
        public void log(string data)
        {
            data = DateTime.Now.ToString() + " - " + data;
            // The loop stops once 62 or fewer characters remain; that remainder becomes the last
            // item.
            while (data.Length > 62)
            {
                listBox1.Items.Add(data.Substring(0, 62));
                data = data.Substring(62);
            }
            listBox1.Items.Add(data);
        }

        private void frmLogR_Load(object sender, EventArgs e)
        {
            string fecha = Parametro.getFechaActual();
            ArchivoR unArchivoR;
            ExcepcionDeEscritura eEscritura;
            ExcepcionClienteIncorrecto eClienteIncorrecto;
            ExcepcionErrorDeRegistro eErrorDeRegistro;
            ArchivoD unArchivoD;
            ArchivoP unArchivoP;

            // The seven conditions each test one exact combination of non-null tables, so at most
            // one branch runs per Load.
            if (detalleRec != null && detalleDeb == null && detallePag == null)
            {
                // Must be set before escribirPR, which opens the file using the name read from
                // Parametro. The name joins the agreement abbreviation with the current date and
                // time values.
                Parametro.setArchivoDeSalidaPR("MR" + Parametro.getAbrevConvR() + "RECEP" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo BD ------");
                // ArchivoR takes the row count and builds header and detail here, before any file
                // is opened.
                unArchivoR = new ArchivoR(detalleRec, s1, s3, s4);
                // Shows the form from inside Load. The write that follows runs synchronously on
                // the UI thread, so the form does not respond to input until the write finishes.
                this.Show();
                try
                {

                    // Exceptions other than the three caught types propagate out of the Load
                    // handler.
                    unArchivoR.escribirPR();
                    // Logs the table's row count, the same value ArchivoR put in its header.
                    log("Cantidad de registros: " + detalleRec.Rows.Count);
                    log("Ruta del archivo generado: ");
                    // Joins directory and name with a backslash, the same way escribirPR builds
                    // the path it opens.
                    log(Parametro.getDirectorioDeSalidaPR() + "\\" + Parametro.getArchivoDeSalidaPR());
                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    // After an error the count and path lines are skipped, and the form stays open
                    // showing the error.
                    log("Error de escritura del archivo BD - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    // Names the agreement's parameter file from the current agreement value in
                    // Parametro.
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            if (detalleDeb != null && detalleRec == null && detallePag == null)
            {
                // Unlike the BD and DD names, this name has no date or time in it.
                Parametro.setArchivoDeSalidaPD("DEBAUT.txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo DA ------");
                unArchivoD = new ArchivoD(detalleDeb);
                this.Show();
                try
                {

                    // A failure here skips the count and path lines for DA.
                    unArchivoD.escribirPD();
                    log("Cantidad de registros: " + detalleDeb.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPD() + "\\" + Parametro.getArchivoDeSalidaPD());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    log("Error de escritura del archivo DA - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            if (detallePag != null && detalleDeb == null && detalleRec == null)
            {
                // Built as "EB", the company number, a dot and the current date.
                Parametro.setArchivoDeSalidaPP("EB" + Parametro.getNroEmpP() + "." + Parametro.getFechaActual());
                log("------ Iniciando el proceso ------");
                log("------ Generando archivo DD ------");
                unArchivoP = new ArchivoP(detallePag);
                this.Show();
                try
                {

                    unArchivoP.escribirPP();
                    log("Cantidad de registros: " + detallePag.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPP() + "\\" + Parametro.getArchivoDeSalidaPP());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    log("Error de escritura del archivo DD - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            // In combined runs a single try covers every write, so a failure in the first file
            // skips the later writes and their log lines.
            if (detalleRec != null && detalleDeb != null && detallePag == null)
            {
                Parametro.setArchivoDeSalidaPR("MR" + Parametro.getAbrevConvR() + "RECEP" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                Parametro.setArchivoDeSalidaPD("DEBAUT.txt");
                log("------ Iniciando el proceso ------");
                log("------ Generando archivos BD y DA ------");
                // Both file objects are built before either file is written.
                unArchivoR = new ArchivoR(detalleRec, s1, s3, s4);
                this.Show();
                unArchivoD = new ArchivoD(detalleDeb);
                this.Show();
                try
                {
                    unArchivoR.escribirPR();
                    log("Cantidad de registros BD: " + detalleRec.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPR() + "\\" + Parametro.getArchivoDeSalidaPR());

                    unArchivoD.escribirPD();
                    log("Cantidad de registros DA: " + detalleDeb.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPD() + "\\" + Parametro.getArchivoDeSalidaPD());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    // The message does not name the failing file; the count and path lines logged
                    // before it show which files completed.
                    log("Error de escritura del archivo - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            // BD is written first, then DD, under the same single try.
            if (detalleRec != null && detalleDeb == null && detallePag != null)
            {
                Parametro.setArchivoDeSalidaPR("MR" + Parametro.getAbrevConvR() + "RECEP" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                Parametro.setArchivoDeSalidaPP("EB" + Parametro.getNroEmpP() + "." + Parametro.getFechaActual());
                log("------ Iniciando el proceso ------");
                log("------ Generando archivos BD y DD ------");
                unArchivoR = new ArchivoR(detalleRec, s1, s3, s4);
                this.Show();
                unArchivoP = new ArchivoP(detallePag);
                this.Show();
                try
                {
                    unArchivoR.escribirPR();
                    log("Cantidad de registros BD: " + detalleRec.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPR() + "\\" + Parametro.getArchivoDeSalidaPR());

                    unArchivoP.escribirPP();
                    log("Cantidad de registros DD: " + detallePag.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPP() + "\\" + Parametro.getArchivoDeSalidaPP());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    log("Error de escritura del archivo - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            if (detalleRec == null && detalleDeb != null && detallePag != null)
            {
                // This branch also stores a BD name, while only DA and DD are written.
                Parametro.setArchivoDeSalidaPR("MR" + Parametro.getAbrevConvR() + "RECEP" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                Parametro.setArchivoDeSalidaPD("DEBAUT.txt");
                Parametro.setArchivoDeSalidaPP("EB" + Parametro.getNroEmpP() + "." + Parametro.getFechaActual());
                log("------ Iniciando el proceso ------");
                log("------ Generando archivos DA y DD ------");
                unArchivoD = new ArchivoD(detalleDeb);
                this.Show();
                unArchivoP = new ArchivoP(detallePag);
                this.Show();
                try
                {

                    unArchivoD.escribirPD();
                    log("Cantidad de registros DA: " + detalleDeb.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPD() + "\\" + Parametro.getArchivoDeSalidaPD());
                    unArchivoP.escribirPP();
                    log("Cantidad de registros DD: " + detallePag.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPP() + "\\" + Parametro.getArchivoDeSalidaPP());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    log("Error de escritura del archivo - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
            // Writes BD, DA and DD in that order; each completed file logs its count and path
            // before the next starts.
            if (detalleRec != null && detalleDeb != null && detallePag != null)
            {
                Parametro.setArchivoDeSalidaPR("MR" + Parametro.getAbrevConvR() + "RECEP" + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                Parametro.setArchivoDeSalidaPD("DEBAUT.txt");
                Parametro.setArchivoDeSalidaPP("EB" + Parametro.getNroEmpP() + "." + Parametro.getFechaActual());
                log("------ Iniciando el proceso ------");
                log("------ Generando archivos BD, DD y DA ------");
                unArchivoR = new ArchivoR(detalleRec, s1, s3, s4);
                this.Show();
                unArchivoD = new ArchivoD(detalleDeb);
                this.Show();
                unArchivoP = new ArchivoP(detallePag);
                this.Show();
                try
                {
                    unArchivoR.escribirPR();
                    log("Cantidad de registros BD: " + detalleRec.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPR() + "\\" + Parametro.getArchivoDeSalidaPR());
                    unArchivoD.escribirPD();
                    log("Cantidad de registros DA: " + detalleDeb.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPD() + "\\" + Parametro.getArchivoDeSalidaPD());
                    unArchivoP.escribirPP();
                    log("Cantidad de registros DD: " + detallePag.Rows.Count);
                    log("Ruta del archivo generado: ");
                    log(Parametro.getDirectorioDeSalidaPP() + "\\" + Parametro.getArchivoDeSalidaPP());

                }
                catch (ExcepcionDeEscritura ex)
                {
                    eEscritura = ex;
                    log("Error de escritura del archivo - " + eEscritura.Message);
                }
                catch (ExcepcionClienteIncorrecto ex)
                {
                    eClienteIncorrecto = ex;
                    log("El cliente especificado en los parametros (" + Parametro.getConvenioActualR() + ".xml) es incorrecto");
                }
                catch (ExcepcionErrorDeRegistro ex)
                {
                    eErrorDeRegistro = ex;
                    log("Error: " + eErrorDeRegistro.Message);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only closes the form; files already written stay on disk.
            this.Close();
        }
    }
}
