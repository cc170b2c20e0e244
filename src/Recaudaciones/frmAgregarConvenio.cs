/*
 * Dialog for adding an agreement (convenio). Validating handlers check the name, adherent number
 * and checksum key and record the results in flags. The button acts only when those flags allow
 * it. On success it registers "p " plus the name, copies the MiConvenio.xml template under that
 * name in the cfg folder, and makes the new agreement current while it sets its parameters. It
 * then restores the previous agreement if there was one. Closing while the only agreement entry is
 * blank asks whether to exit the application.
 */
using System;
using System.Windows.Forms;
using GeneradorPO.Utils;
using System.IO;

namespace GeneradorPO.Recaudaciones
{
    public class frmAgregarConvenio : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Button btnAgregar;
        /// <summary>
        /// Starts true and is set to false only by FormClosing when no agreement is loaded. Callers
        /// read it through salioOK.
        /// </summary>
        private bool salioBien = true;
        /// <summary>
        /// s1 holds the name check, s3 the key check and s4 the adherent check. They start false,
        /// so the button fails until each field's Validating handler has accepted its input.
        /// </summary>
        private bool s1 = false;
        private bool s2 = false;
        private bool s3 = false;
        private bool s4 = false;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtAdherente;
        private System.Windows.Forms.CheckBox chkCheckSum;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtCBU;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label label1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarConvenio));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtAdherente = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCBU = new System.Windows.Forms.TextBox();
            this.chkCheckSum = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNombre);
            this.groupBox1.Location = new System.Drawing.Point(10, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(410, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nombre del Adherente";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(19, 30);
            this.txtNombre.MaxLength = 40;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(347, 21);
            this.txtNombre.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtNombre, "Ingrese un nombre que identifique al convenio.");
            this.txtNombre.TextChanged += new System.EventHandler(this.txtNombre_TextChanged);
            this.txtNombre.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(10, 82);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(594, 29);
            this.btnAgregar.TabIndex = 3;
            this.btnAgregar.Text = "Agregar Adherente";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.button1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtAdherente);
            this.groupBox4.Location = new System.Drawing.Point(426, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(178, 64);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Número de Adherente";
            // 
            // txtAdherente
            // 
            this.txtAdherente.Location = new System.Drawing.Point(22, 30);
            this.txtAdherente.MaxLength = 7;
            this.txtAdherente.Name = "txtAdherente";
            this.txtAdherente.Size = new System.Drawing.Size(109, 21);
            this.txtAdherente.TabIndex = 0;
            this.txtAdherente.Validating += new System.ComponentModel.CancelEventHandler(this.textBox4_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCBU);
            this.groupBox3.Location = new System.Drawing.Point(496, 181);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(61, 23);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "CBU por defecto";
            this.groupBox3.Visible = false;
            // 
            // txtCBU
            // 
            this.txtCBU.Location = new System.Drawing.Point(7, 21);
            this.txtCBU.MaxLength = 22;
            this.txtCBU.Name = "txtCBU";
            this.txtCBU.Size = new System.Drawing.Size(26, 21);
            this.txtCBU.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtCBU, "Ingrese el Modelo o Nro. de subconvenio.");
            this.txtCBU.Validating += new System.ComponentModel.CancelEventHandler(this.txtCBU_Validating);
            // 
            // chkCheckSum
            // 
            this.chkCheckSum.AutoSize = true;
            this.chkCheckSum.Location = new System.Drawing.Point(9, 22);
            this.chkCheckSum.Name = "chkCheckSum";
            this.chkCheckSum.Size = new System.Drawing.Size(166, 19);
            this.chkCheckSum.TabIndex = 0;
            this.chkCheckSum.Text = "Generar con checksum";
            this.chkCheckSum.UseVisualStyleBackColor = true;
            this.chkCheckSum.CheckedChanged += new System.EventHandler(this.chkCheckSum_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtKey);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.chkCheckSum);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(11, 181);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(468, 23);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Chechsum";
            this.groupBox5.Visible = false;
            // 
            // txtKey
            // 
            this.txtKey.Enabled = false;
            this.txtKey.Location = new System.Drawing.Point(334, 18);
            this.txtKey.MaxLength = 7;
            this.txtKey.Name = "txtKey";
            this.txtKey.PasswordChar = '*';
            this.txtKey.Size = new System.Drawing.Size(109, 21);
            this.txtKey.TabIndex = 2;
            this.txtKey.Validating += new System.ComponentModel.CancelEventHandler(this.txtKey_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Clave del checksum:";
            // 
            // frmAgregarConvenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 121);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAgregarConvenio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alta de  Adherentes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgregarConvenio_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public frmAgregarConvenio()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            bool bien = true;
            // && binds tighter than ||, so the key part reads (s3 && enabled) || !enabled, and s3
            // counts only while txtKey is enabled. groupBox5 is hidden and disabled by the
            // designer, so as shown the key box stays disabled. The condition then comes down to
            // s1, s4 and a name that is not blank.
            if (s1 && (s3 && txtKey.Enabled || !txtKey.Enabled ) && s4 &&!txtNombre.Text.Trim().Equals(""))
            {
                String convenioViejo = Parametro.getConvenioActual();

                // The same "p " prefix is used by the duplicate check in textBox1_Validating.
                String nuevoConvenio = "p " + txtNombre.Text.Trim();
                // The name is registered before the file copy. If the copy fails, the name stays
                // registered, the parameter setup below is skipped, and the form still closes.
                Parametro.addConvenio(nuevoConvenio);

                try
                {
                    // File.Copy without overwrite throws when the target exists, so any file
                    // already there is deleted first.
                    if (File.Exists(frmPrincipal.getDirectorioInstalacion()  + @"\cfg\" + nuevoConvenio + ".xml")) File.Delete(frmPrincipal.getDirectorioInstalacion() + @"\cfg\" + nuevoConvenio + ".xml");
                    File.Copy(frmPrincipal.getDirectorioInstalacion() + @"\cfg\MiConvenio.xml",frmPrincipal.getDirectorioInstalacion()  + @"\cfg\" + nuevoConvenio + ".xml");
                }
                catch (Exception)
                {
                    bien = false;
                    MessageBox.Show("Ha ocurrido un error al intentar guardar el convenio", "Error");
                }
                if (bien)
                {

                    // The setters below run while the new agreement is current. The previous one
                    // is restored at the end.
                    Parametro.setConvenioActual(nuevoConvenio);
                    // Zero-padded to seven digits, so "42" becomes "0000042".
                    Parametro.setAdherente(txtAdherente.Text.Trim().PadLeft(7, '0'));
                    Parametro.setCBU(txtCBU.Text.Trim());
                    Parametro.setCheckSum(chkCheckSum.Checked);
                    if (chkCheckSum.Checked) Parametro.setClaveCheckSum(txtKey.Text);
                    Parametro.setArchivoDeEntrada("");

                    // Each output name is a prefix plus sacarletraConvenioP of the now-current
                    // agreement, the adherent number, the current date value, the daily sequence
                    // for that file type, and ".txt".
                    Parametro.setArchivoDeSalidaPB(@"PB" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPB() + ".txt");
                    Parametro.setArchivoDeSalidaPO(@"PO" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPO() + ".txt");
                    Parametro.setArchivoDeSalidaPC(@"PC" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPC() + ".txt");
                    Parametro.setArchivoDeSalidaPA(@"PA" + Parametro.sacarletraConvenioP(Parametro.getConvenioActual()) + Parametro.getAdherente() + Parametro.getFechaActual() + Parametro.getSecuenciaDiariaPA() + ".txt");

                    Parametro.setFechaUltCorriPA(Parametro.getFechaActual());
                    Parametro.setFechaUltCorriPO(Parametro.getFechaActual());
                    Parametro.setFechaUltCorriPC(Parametro.getFechaActual());

                    Parametro.setDirectorioDeSalidaPB(frmPrincipal.getDirectorioInstalacion() +  @"\Archivos Generados");
                    Parametro.setDirectorioDeSalidaPO(frmPrincipal.getDirectorioInstalacion() +  @"\Archivos Generados");
                    Parametro.setDirectorioDeSalidaPC(frmPrincipal.getDirectorioInstalacion() +  @"\Archivos Generados");
                    Parametro.setDirectorioDeSalidaPA(frmPrincipal.getDirectorioInstalacion() + @"\Archivos Generados");

                    // The new agreement stays current when there was no previous one, or when the
                    // previous one was blank.
                    if (convenioViejo != null)
                        if (!convenioViejo.Trim().Equals("")) Parametro.setConvenioActual(convenioViejo);
                }
                this.Close();
            }
            else
            {
                MessageBox.Show("Ha ocurrido un error al intentar agregar el convenio, verifique los datos ingresados", "Error");
            } 
        }

        private void frmAgregarConvenio_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A single blank entry means no agreement is loaded. salioBien is cleared before the
            // question is asked, so it stays false even if the user chooses to stay.
            if (Parametro.getConvenios().Length == 1 && Parametro.getConvenios()[0].Trim().Equals(""))
            {
                salioBien = false;

                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("No hay ningún convenio cargado.\nPuede agregar uno nuevo o Salir de la aplicación.\n¿Desea salir de la aplicación?", "Aviso:", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                    Application.ExitThread();
                else
                    e.Cancel = true;
            }
        }

        private void textBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Int64 res;
            // Any Int64 text passes, a sign included. MaxLength caps the length at 7, and shorter
            // values pass and are zero-padded when saved.
            if (Int64.TryParse(txtAdherente.Text.Trim(), out res))
            {
                s4 = true;
                errorProvider1.SetError(txtAdherente, "");
            }
            else
            {
                s4 = false;
                errorProvider1.SetError(txtAdherente, "El valor ingresado no es un nro de Adherente válido (siete dígitos)");
            }
        }

        /// <summary>
        /// Checked in order: blank name, then a name that already exists with the "p " prefix, then
        /// a name containing '/' or '-'. Only the first failure sets the error message.
        /// </summary>
        private void textBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtNombre.Text.Trim().Equals(""))
            {
                s1 = false;
                errorProvider1.SetError(txtNombre, "Debe ingresar un nombre para el convenio");
            }
            else
                if (Parametro.existeConvenio("p " + txtNombre.Text.Trim()))
                {
                    s1 = false;
                    errorProvider1.SetError(txtNombre, "Ya existe un convenio con ese nombre"); 
                }
                else
                    if (ValidaTxtAd(txtNombre.Text.Trim()))
                    {
                        s1 = false;
                        errorProvider1.SetError(txtNombre, "El Adherente no puede contener '.' ni '/'. ni '-'");
                    }
                    else
                    {
                        s1 = true;
                        errorProvider1.SetError(txtNombre, "");
                    }
        }

        public bool salioOK()
        {
            return salioBien;
        }

        private void txtCBU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void chkCheckSum_CheckedChanged(object sender, EventArgs e)
        {
            txtKey.Enabled = chkCheckSum.Checked;
        }

        private void txtKey_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UInt64 resultado = 0;
            if (txtKey.Enabled)
            {
                try
                {
                    // Empty text, letters, a minus sign or overflow all throw and fall back to 0.
                    // Zero is then rejected along with them. MaxLength 7 keeps any accepted key at
                    // 9999999 or below.
                    resultado = UInt64.Parse(txtKey.Text);
                }
                catch
                {
                    resultado = 0;
                }
                if (resultado == 0)
                {
                    s3 = false;
                    errorProvider1.SetError(txtKey, "La clave del checksum debe ser un número entero entre 1 y 9999999");
                }
                else
                {
                    s3 = true;
                    errorProvider1.SetError(txtKey, "");

                }

            }
            else
            {
                // While the key box is disabled, the error is cleared and s3 is left unchanged.
                errorProvider1.SetError(txtKey, "");
            }
        }

        //Valida que un txt no contenga / o -
        public static Boolean ValidaTxtAd(string Adherente)
        {
            // Returns true at the first '/' or '-' found, so "A-B" gives true. An empty string
            // gives false.
            String letra = "";
            for (int i = 0; i < Adherente.Length; i++)
            {
                letra = Adherente.Substring(i, 1);

                if (letra.Equals("/") || letra.Equals("-"))
                {
                    return true;
                }
            }
            return false;
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
