/*
 * Collects one Recaudaciones agreement's settings and stores them through the static Parametro
 * accessors. Load either fills the fields from the current agreement or leaves them blank, and
 * chkOpera_CheckedChanged keeps each operation's fields enabled only while its box is checked. On
 * the button, validar marks the wrong fields. When it passes, a new agreement is first registered,
 * given its own copy of the template and made current, then the setters run, and the agreement
 * that was current before is restored. The setters act on whichever agreement Parametro holds as
 * current, so that switch must happen before them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Registers a new Recaudaciones agreement by copying the MiConvenioR.xml template, or, opened
    /// with modificar set, edits the current agreement. It writes the company data and the data of
    /// each operation the agreement works with (base de deuda, débito automático, pago directo).
    /// </summary>
    public class frmAgragarConvenioR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Becomes false only when the form closes with no agreement loaded. salioOK exposes this
        /// value to the caller.
        /// </summary>
        private bool salioBien = true;
        /// <summary>
        /// Set once by the constructor: true edits the current agreement and skips the name checks,
        /// and false creates a new agreement from the template.
        /// </summary>
        private bool modificar;
        /// <summary>
        /// Owns errorProvider1 and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the mark beside each wrong field; every check clears its own mark with an empty
        /// message when the field passes.
        /// </summary>
        private ErrorProvider errorProvider1;
        private GroupBox groupBox1;
        private TextBox txtNombre;
        private GroupBox groupBox2;
        private TextBox txtCUIT;
        private TextBox txtRazSoc;
        private GroupBox groupBox3;
        private CheckBox chkRec;
        private TextBox txtNroConvenio;
        private TextBox txtAbrevConv;
        private GroupBox groupBox4;
        private CheckBox chkDeb;
        private TextBox txtNroEmpresaD;
        private TextBox txtNroConvD;
        private TextBox txtNroSubConvD;
        private TextBox txtConceptoDeb;
        private TextBox txtIdentificadorR;
        private GroupBox groupBox5;
        private CheckBox chkPag;
        private TextBox txtNroEmpP;
        private TextBox txtCUITP;
        private TextBox txtPrestP;
        private TextBox txtCuentaP;
        private TextBox txtIdentificadorP;
        private Button btnAgregar;

        /// <summary>
        /// modificar must be stored here because Load, validar and the button handler all read it.
        /// </summary>
        public frmAgragarConvenioR(bool modificar, DataSet dataSetR)
        {
            InitializeComponent();
            this.modificar = modificar;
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
        /// Adds a caption at (x, y) and its text box below it, inside the given group.
        /// </summary>
        private TextBox agregarCampo(GroupBox grupo, string titulo, int x, int y, int ancho, int largo)
        {
            // Example: CUIT in the Empresa group at (19, 20) gets its caption there and a
            // 110-pixel box at (19, 38) that accepts at most 11 characters; the 18-pixel step
            // leaves room for the caption.
            Label etiqueta = new Label();
            etiqueta.AutoSize = true;
            etiqueta.Location = new Point(x, y);
            etiqueta.Text = titulo;
            TextBox txt = new TextBox();
            txt.Location = new Point(x, y + 18);
            txt.Size = new Size(ancho, 21);
            txt.MaxLength = largo;
            grupo.Controls.Add(etiqueta);
            grupo.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// The MaxLength of each box checked by numerico matches the digit count of the largest
        /// value validar accepts for it, for example 12 for Nro. Convenio against 999999999999 and
        /// 15 for Cuenta against 999999999999999. All three operation checkboxes share
        /// chkOpera_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.errorProvider1.ContainerControl = this;
            this.SuspendLayout();

            this.groupBox1 = new GroupBox();
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Size = new Size(640, 60);
            this.groupBox1.Text = "Nombre del Convenio";
            this.txtNombre = new TextBox();
            this.txtNombre.Location = new Point(19, 25);
            this.txtNombre.Size = new Size(400, 21);
            this.txtNombre.MaxLength = 40;
            this.groupBox1.Controls.Add(this.txtNombre);

            this.groupBox2 = new GroupBox();
            this.groupBox2.Location = new Point(10, 75);
            this.groupBox2.Size = new Size(640, 70);
            this.groupBox2.Text = "Empresa";
            this.txtCUIT = agregarCampo(this.groupBox2, "CUIT", 19, 20, 110, 11);
            this.txtRazSoc = agregarCampo(this.groupBox2, "Razón Social", 150, 20, 470, 80);

            this.groupBox3 = new GroupBox();
            this.groupBox3.Location = new Point(10, 150);
            this.groupBox3.Size = new Size(640, 90);
            this.groupBox3.Text = "Base de Deuda";
            this.chkRec = new CheckBox();
            this.chkRec.AutoSize = true;
            this.chkRec.Location = new Point(19, 20);
            this.chkRec.Text = "Opera con Base de Deuda";
            this.chkRec.CheckedChanged += new EventHandler(this.chkOpera_CheckedChanged);
            this.groupBox3.Controls.Add(this.chkRec);
            this.txtNroConvenio = agregarCampo(this.groupBox3, "Nro. Convenio", 19, 42, 130, 12);
            this.txtAbrevConv = agregarCampo(this.groupBox3, "Abrev. Convenio", 200, 42, 50, 3);

            this.groupBox4 = new GroupBox();
            this.groupBox4.Location = new Point(10, 245);
            this.groupBox4.Size = new Size(640, 90);
            this.groupBox4.Text = "Débito Automático";
            this.chkDeb = new CheckBox();
            this.chkDeb.AutoSize = true;
            this.chkDeb.Location = new Point(19, 20);
            this.chkDeb.Text = "Opera con Débito Automático";
            this.chkDeb.CheckedChanged += new EventHandler(this.chkOpera_CheckedChanged);
            this.groupBox4.Controls.Add(this.chkDeb);
            this.txtNroEmpresaD = agregarCampo(this.groupBox4, "Nro. Empresa", 19, 42, 60, 4);
            this.txtNroConvD = agregarCampo(this.groupBox4, "Convenio", 130, 42, 50, 3);
            this.txtNroSubConvD = agregarCampo(this.groupBox4, "Subconvenio", 230, 42, 60, 4);
            this.txtConceptoDeb = agregarCampo(this.groupBox4, "Concepto Déb.", 340, 42, 80, 7);
            this.txtIdentificadorR = agregarCampo(this.groupBox4, "Long. Ident.", 470, 42, 40, 2);

            this.groupBox5 = new GroupBox();
            this.groupBox5.Location = new Point(10, 340);
            this.groupBox5.Size = new Size(640, 90);
            this.groupBox5.Text = "Pago Directo";
            this.chkPag = new CheckBox();
            this.chkPag.AutoSize = true;
            this.chkPag.Location = new Point(19, 20);
            this.chkPag.Text = "Opera con Pago Directo";
            this.chkPag.CheckedChanged += new EventHandler(this.chkOpera_CheckedChanged);
            this.groupBox5.Controls.Add(this.chkPag);
            this.txtNroEmpP = agregarCampo(this.groupBox5, "Nro. Empresa", 19, 42, 60, 5);
            this.txtCUITP = agregarCampo(this.groupBox5, "CUIT", 130, 42, 110, 11);
            this.txtPrestP = agregarCampo(this.groupBox5, "Prestación", 260, 42, 100, 10);
            this.txtCuentaP = agregarCampo(this.groupBox5, "Cuenta", 380, 42, 140, 15);
            this.txtIdentificadorP = agregarCampo(this.groupBox5, "Long. Ident.", 540, 42, 40, 2);

            this.btnAgregar = new Button();
            this.btnAgregar.Location = new Point(10, 440);
            this.btnAgregar.Size = new Size(640, 29);
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new EventHandler(this.btnAgregar_Click);

            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(680, 480);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnAgregar);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmAgragarConvenioR";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmAgragarConvenioR_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmAgragarConvenioR_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// To modify, the fields show the current agreement and its name cannot be changed.
        /// </summary>
        private void frmAgragarConvenioR_Load(object sender, EventArgs e)
        {
            if (modificar)
            {
                Text = "Modificar Adherente";
                btnAgregar.Text = "Modificar Adherente";
                txtNombre.Text = Parametro.sacarletraConvenioR(Parametro.getConvenioActualR());
                // The name is the agreement's list entry and file name, and validar only checks it
                // when creating, so it stays read-only while modifying.
                txtNombre.ReadOnly = true;
                txtCUIT.Text = Parametro.getCUITR();
                txtRazSoc.Text = Parametro.getRazSocR();
                // Operation flags are stored as "S" or "N"; any value other than "S" leaves the
                // box unchecked.
                chkRec.Checked = Parametro.getOperaConRec() == "S";
                txtNroConvenio.Text = Parametro.getNroConvenioR();
                txtAbrevConv.Text = Parametro.getAbrevConvR();
                chkDeb.Checked = Parametro.getOperaConDeb() == "S";
                txtNroEmpresaD.Text = Parametro.getNroEmpresaD();
                txtNroConvD.Text = Parametro.getNroConvD();
                txtNroSubConvD.Text = Parametro.getNroSubConvD();
                txtConceptoDeb.Text = Parametro.getConceptoDebR();
                txtIdentificadorR.Text = Parametro.getIdentificadorR();
                chkPag.Checked = Parametro.getOperaConPag() == "S";
                txtNroEmpP.Text = Parametro.getNroEmpP();
                txtCUITP.Text = Parametro.getCUITP();
                txtPrestP.Text = Parametro.getPrestP();
                txtCuentaP.Text = Parametro.getCuentaP();
                txtIdentificadorP.Text = Parametro.getIdentificadorP();
            }
            else
            {
                Text = "Alta de Convenios";
                btnAgregar.Text = "Agregar Convenio";
            }
            // A checkbox left at its default false raises no CheckedChanged, so without this call
            // the fields of unchecked operations would stay enabled.
            chkOpera_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The fields of an operation the agreement does not work with are not used, so they are
        /// disabled.
        /// </summary>
        private void chkOpera_CheckedChanged(object sender, EventArgs e)
        {
            // Chained assignment: both Base de Deuda fields follow chkRec, and the next two lines
            // do the same for chkDeb and chkPag.
            txtNroConvenio.Enabled = txtAbrevConv.Enabled = chkRec.Checked;
            txtNroEmpresaD.Enabled = txtNroConvD.Enabled = txtNroSubConvD.Enabled = txtConceptoDeb.Enabled = txtIdentificadorR.Enabled = chkDeb.Checked;
            txtNroEmpP.Enabled = txtCUITP.Enabled = txtPrestP.Enabled = txtCuentaP.Enabled = txtIdentificadorP.Enabled = chkPag.Checked;
        }

        private bool requerido(TextBox txt)
        {
            // A value of only spaces counts as empty.
            if (txt.Text.Trim().Equals(""))
            {
                errorProvider1.SetError(txt, "Debe completar este campo");
                return false;
            }
            errorProvider1.SetError(txt, "");
            return true;
        }

        /// <summary>
        /// A whole number from minimo up; the number of digits is limited by MaxLength.
        /// </summary>
        private bool numerico(TextBox txt, long minimo, long maximo)
        {
            Int64 valor;
            // The trimmed text must parse as Int64, which rejects letters, separators and decimals
            // but allows a leading sign. Example: for txtNroConvD (1 to 999), "0" and "12a" fail
            // while "42" and "+5" pass.
            if (!Int64.TryParse(txt.Text.Trim(), out valor) || valor < minimo || valor > maximo)
            {
                errorProvider1.SetError(txt, "Debe ingresar un número entre " + minimo + " y " + maximo);
                return false;
            }
            errorProvider1.SetError(txt, "");
            return true;
        }

        private bool cuit(TextBox txt)
        {
            Int64 valor;
            // Both tests must pass: the trimmed text must parse as a whole number, so a CUIT typed
            // with dashes fails, and Parametro.validarCUIT2 must accept it.
            if (!Int64.TryParse(txt.Text.Trim(), out valor) || !Parametro.validarCUIT2(txt.Text.Trim()))
            {
                errorProvider1.SetError(txt, "El valor ingresado no es un nro de CUIT válido.");
                return false;
            }
            errorProvider1.SetError(txt, "");
            return true;
        }

        /// <summary>
        /// Every field is checked, so each wrong one gets its mark. Only the fields of the
        /// operations the agreement works with are checked.
        /// </summary>
        private bool validar()
        {
            bool bien = true;
            if (!modificar)
            {
                string nombre = txtNombre.Text.Trim();
                bool existe = false;
                // Agreements are listed with their "r " prefix, so the typed name is compared with
                // that prefix added, ignoring case in the current culture. Example: an existing "r
                // Cuotas" makes "cuotas" a duplicate.
                foreach (string c in Parametro.getConveniosR())
                {
                    if (c.Equals("r " + nombre, StringComparison.CurrentCultureIgnoreCase))
                        existe = true;
                }
                // The name checks run in the order empty, duplicate, then characters, so only the
                // first failing one is shown.
                if (nombre.Equals(""))
                {
                    errorProvider1.SetError(txtNombre, "Debe ingresar un nombre para el convenio");
                    bien = false;
                }
                else if (existe)
                {
                    errorProvider1.SetError(txtNombre, "Ya existe un convenio con ese nombre");
                    bien = false;
                }
                else if (frmAgregarConvenio.ValidaTxtAd(nombre))
                {
                    // Reached when frmAgregarConvenio.ValidaTxtAd returns true for the name.
                    errorProvider1.SetError(txtNombre, "El convenio no puede contener '/' ni '-'");
                    bien = false;
                }
                else
                {
                    errorProvider1.SetError(txtNombre, "");
                }
            }
            // &= evaluates its right side every time, so later checks still run and mark their
            // fields after one has failed.
            bien &= cuit(txtCUIT);
            bien &= requerido(txtRazSoc);
            if (chkRec.Checked)
            {
                bien &= numerico(txtNroConvenio, 1, 999999999999);
                bien &= requerido(txtAbrevConv);
            }
            if (chkDeb.Checked)
            {
                bien &= numerico(txtNroEmpresaD, 1, 9999);
                bien &= numerico(txtNroConvD, 1, 999);
                // Subconvenio is the only Débito field that accepts 0.
                bien &= numerico(txtNroSubConvD, 0, 9999);
                bien &= requerido(txtConceptoDeb);
                bien &= numerico(txtIdentificadorR, 1, 18);
            }
            if (chkPag.Checked)
            {
                bien &= numerico(txtNroEmpP, 1, 99999);
                bien &= cuit(txtCUITP);
                bien &= requerido(txtPrestP);
                bien &= numerico(txtCuentaP, 1, 999999999999999);
                bien &= numerico(txtIdentificadorP, 1, 22);
            }
            return bien;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Nothing is stored unless every check passes; the marks set by validar stay visible.
            if (!validar())
            {
                MessageBox.Show("Ha ocurrido un error al intentar agregar el convenio, verifique los datos ingresados", "Error");
                return;
            }
            // Read before any switch, so the agreement that was current when the form opened can
            // be restored after a new one is written.
            String convenioViejo = Parametro.getConvenioActualR();
            if (!modificar)
            {
                // Agreements are stored with an "r " prefix. The agreement is added before its
                // file is copied, as the Pagos dialog does.
                String nuevoConvenio = "r " + txtNombre.Text.Trim();
                Parametro.addConvenioR(nuevoConvenio);
                try
                {
                    // A file left over with the new name is deleted first because File.Copy
                    // without overwrite fails when the target exists.
                    if (File.Exists(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + nuevoConvenio + ".xml")) File.Delete(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + nuevoConvenio + ".xml");
                    File.Copy(frmPrincipal.getDirectorioInstalacion() + @"\cfg\MiConvenioR.xml", frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + nuevoConvenio + ".xml");
                }
                catch (Exception)
                {
                    // On a delete or copy failure the form closes before any setter runs.
                    MessageBox.Show("Ha ocurrido un error al intentar guardar el convenio", "Error");
                    Close();
                    return;
                }
                // The setters below write to the current agreement, so the new one is made current
                // and the previous one is restored at the end.
                Parametro.setConvenioActualR(nuevoConvenio);
                // A new agreement starts with no input file and with its three output directories
                // under the installation folder.
                Parametro.setArchivoDeEntradaR("");
                Parametro.setDirectorioDeSalidaPR(frmPrincipal.getDirectorioInstalacion() + @"\Archivos Generados");
                Parametro.setDirectorioDeSalidaPD(frmPrincipal.getDirectorioInstalacion() + @"\Archivos Generados");
                Parametro.setDirectorioDeSalidaPP(frmPrincipal.getDirectorioInstalacion() + @"\Archivos Generados");
            }
            // These run both when creating and when modifying, against the agreement Parametro
            // holds as current.
            Parametro.setCUITR(txtCUIT.Text.Trim());
            Parametro.setRazSocR(txtRazSoc.Text.Trim());
            Parametro.setOperaConRec(chkRec.Checked ? "S" : "N");
            Parametro.setOperaConDeb(chkDeb.Checked ? "S" : "N");
            Parametro.setOperaConPag(chkPag.Checked ? "S" : "N");
            // Only the fields of checked operations are written; for an unchecked one the stored
            // values stay as they were.
            if (chkRec.Checked)
            {
                Parametro.setNroConvenioR(txtNroConvenio.Text.Trim());
                Parametro.setAbrevConvR(txtAbrevConv.Text.Trim());
            }
            if (chkDeb.Checked)
            {
                Parametro.setNroEmpresaD(txtNroEmpresaD.Text.Trim());
                Parametro.setNroConvD(txtNroConvD.Text.Trim());
                Parametro.setNroSubConvD(txtNroSubConvD.Text.Trim());
                Parametro.setConceptoDebR(txtConceptoDeb.Text.Trim());
                Parametro.setIdentificadorR(txtIdentificadorR.Text.Trim());
            }
            if (chkPag.Checked)
            {
                Parametro.setNroEmpP(txtNroEmpP.Text.Trim());
                Parametro.setCUITP(txtCUITP.Text.Trim());
                Parametro.setPrestP(txtPrestP.Text.Trim());
                Parametro.setCuentaP(txtCuentaP.Text.Trim());
                Parametro.setIdentificadorP(txtIdentificadorP.Text.Trim());
            }
            // When there was no previous agreement, the new one stays current.
            if (!modificar && convenioViejo != null && !convenioViejo.Trim().Equals(""))
                Parametro.setConvenioActualR(convenioViejo);
            // Closing raises FormClosing, which sets the result read by salioOK.
            Close();
        }

        /// <summary>
        /// A list whose only entry is blank means no agreement exists, so the caller is told the
        /// form did not finish well.
        /// </summary>
        private void frmAgragarConvenioR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The list is read at close time, so it reflects any agreement the button added.
            if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
            {
                salioBien = false;
            }
        }

        /// <summary>
        /// Meant to be read after the form closes; until FormClosing finds no agreement it is true.
        /// </summary>
        public bool salioOK()
        {
            return salioBien;
        }
    }
}
