/*
 * Dialog that registers a new transfer company. The name and CUIT boxes are checked in their
 * Validating handlers, which store the results in s1 and s2 and show errors through
 * errorProvider1. The Add button proceeds only when both are true: it registers "t " plus the name
 * as a convenio, copies the cfg template MiConvenioT.xml to a file named after it, and writes the
 * new convenio's default output files, dates, folders and CUIT. salioOK reports whether closing
 * left the convenio list empty.
 */
using System;
using System.Windows.Forms;
using System.IO;
using GeneradorPO.Utils;
using GeneradorPO.Recaudaciones;
using System.Windows.Forms.VisualStyles;
namespace GeneradorPO.Transferencias
{
    public class frmAgregarCuenta : System.Windows.Forms.Form
    {
        private GroupBox groupBox4;
        private TextBox txtEmpresaEmp;
        private Button btnAgregar;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays true unless, on closing, the transfer convenio list is a single blank entry.
        /// </summary>
        private bool salioBien = true;
        /// <summary>
        /// s1 holds the name check and s2 the CUIT check. Both start false, so Add does nothing
        /// until each box has passed validation once, and a later failed check clears its flag
        /// again.
        /// </summary>
        private bool s1 = false;
        private bool s2 = false;
        private System.Windows.Forms.ToolTip toolTip1;
        private bool TieneDatos = false;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private GroupBox groupBox1;
        private TextBox txtCUITEmp;
        private System.Data.DataSet dataSetT;

        public frmAgregarCuenta(bool TieneDatos, System.Data.DataSet dataSetT)
            : base()
        {
            try
            {
                this.InitializeComponent();
                this.TieneDatos = TieneDatos;
                this.dataSetT = dataSetT;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // Metodo para Validar el Cuit
        void txtCUITEmp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.validarCUITEmp();
        }
        void txtEmpresaEmp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.validarEmpresaEmp();
        }
        /// <summary>
        /// Sets s2 only when the trimmed text parses as a long and Parametro.validarCUIT2 accepts
        /// it; an empty box fails. The box takes at most 11 characters.
        /// </summary>
        private void validarCUITEmp()
        {
            // Declaracion de variable de salida.
            long valor;
            // Convertimos a Long si esta numero valido.
            if (long.TryParse(this.txtCUITEmp.Text.Trim(), out valor))
            {
                // Se verifica que sea un numero valido de cuit.
                if (Parametro.validarCUIT2(this.txtCUITEmp.Text.Trim()))
                {
                    s2 = true;
                    errorProvider1.SetError(this.txtCUITEmp, "");
                }
                else
                {
                    s2 = false;
                    errorProvider1.SetError(this.txtCUITEmp, "El valor ingresado no es un nro de CUIT válido.");
                }
            }
            else
            {
                s2 = false;
                errorProvider1.SetError(this.txtCUITEmp, "El valor ingresado no es un nro de CUIT válido.");
            }
        }
        /// <summary>
        /// Checks run in order and the first failure wins: an empty name, then an existing convenio
        /// named "t " plus the name, then forbidden characters.
        /// </summary>
        private void validarEmpresaEmp()
        {
            // Verificamos que no este en blanco.
            if (this.txtEmpresaEmp.Text.Trim().Equals(""))
            {
                s1 = false;
                errorProvider1.SetError(this.txtEmpresaEmp, "Debe ingresar el Nombre de la Empresa");
            }
                // Verificamos que la empresa no exista.
            else if (Parametro.existeEmpresa("t " + this.txtEmpresaEmp.Text.Trim()))
            {
                s1 = false;
                errorProvider1.SetError(this.txtEmpresaEmp, "Ya existe una Empresa con ese nombre");
            }
            else if (ValidaTxt(txtEmpresaEmp.Text.Trim()))
            {
                s1 = false;
                errorProvider1.SetError(this.txtEmpresaEmp, "La Empresa no puede contener / \" : ?  < > |");
            }
            else
            // Todo en orden.
            {
                s1 = true;
                errorProvider1.SetError(this.txtEmpresaEmp, "");
            }
        }

        /// <summary>
        /// Returns true, which rejects the name, if it contains any of / " : * ? &lt; &gt; |, none
        /// of which can appear in a Windows file name; the name becomes part of a file name under
        /// cfg.
        /// </summary>
        public static bool ValidaTxt(string Empresa)
        {
            string Caracter = "";
            for (int j = 0; j < Empresa.Length; j++)
            {
                Caracter = Empresa.Substring(j, 1);
                if (Caracter.Equals("/") || Caracter.Equals("\"") || Caracter.Equals(":") || Caracter.Equals("*")
                    || Caracter.Equals("?") || Caracter.Equals("<") || Caracter.Equals(">") || Caracter.Equals("|"))
                    return true;
            }
            return false;
        }
        private void btnAgregar_Click(object sender, System.EventArgs e)
        {
            bool control=true;
            if (s1 && s2)
            {
                string convenioAnterior = Parametro.getConvenioActualT();
                string convenioNuevo = "t " + this.txtEmpresaEmp.Text.Trim();
                // The convenio is registered before the file copy, so it stays registered even if
                // the copy fails.
                Parametro.addConvenioT(convenioNuevo);
                try
                {
                    // Any existing file is deleted first because File.Copy without the overwrite
                    // flag throws if the target exists.
                    if (File.Exists(frmPrincipal.getDirectorioInstalacion() + "\\cfg\\" + convenioNuevo + ".xml"))
                        File.Delete(frmPrincipal.getDirectorioInstalacion() + "\\cfg\\" + convenioNuevo + ".xml");
                    File.Copy(frmPrincipal.getDirectorioInstalacion() + "\\cfg\\MiConvenioT.xml",
                              frmPrincipal.getDirectorioInstalacion() + "\\cfg\\" + convenioNuevo + ".xml");
                }
                catch (System.Exception) 
                {
                    control=false;
                    MessageBox.Show("Ha ocurrido un error al intentar guardar el convenio","Error");
                }
                // Setteamos un par de valores por defecto.

                if (control)
                {

                    // The setters below run while the new convenio is current. Each output name is
                    // a prefix, the result of sacarletraConvenioT, the current date and time, and
                    // ".txt".
                    Parametro.setConvenioActualT(convenioNuevo);
                    Parametro.setArchivoDeEntradaT("");
                    Parametro.setArchivoDeSalidaTES( "TES" + Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()) + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                    Parametro.setArchivoDeSalidaTER( "TER" + Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()) + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                    Parametro.setArchivoDeSalidaSCO( "SCO" + Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()) + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");
                    Parametro.setArchivoDeSalidaSOB( "SOB" + Parametro.sacarletraConvenioT(Parametro.getConvenioActualT()) + Parametro.getFechaActual() + Parametro.getHoraActual() + ".txt");

                    Parametro.setFechaUltCorriTES( Parametro.getFechaActual());
                    Parametro.setFechaUltCorriTER( Parametro.getFechaActual());
                    Parametro.setFechaUltCorriSCO( Parametro.getFechaActual());
                    Parametro.setFechaUltCorriSOB( Parametro.getFechaActual());


                    Parametro.setDirectorioDeSalidaTES(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
                    Parametro.setDirectorioDeSalidaTER(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
                    Parametro.setDirectorioDeSalidaSCO(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");
                    Parametro.setDirectorioDeSalidaSOB(frmPrincipal.getDirectorioInstalacion() + "\\Archivos Generados");

                    Parametro.setCUITT(txtCUITEmp.Text.Trim());
                    // The earlier convenio is made current again only if it was non-null and not
                    // blank; otherwise the new one stays current.
                    if (convenioAnterior != null)
                        if (!convenioAnterior.Trim().Equals(""))
                            Parametro.setConvenioActualT(convenioAnterior);
                }
                // The form closes once both checks have passed, whether or not the copy succeeded.
                this.Close();
            }
            else { }
        }
        private void frmAgregarCuenta_Load(object sender, System.EventArgs e)
        {

        }
        public bool salioOK()
        {
            return salioBien;
        }

        private void frmAgregarCuenta_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A single blank entry from getConveniosT means no company is registered, so salioOK
            // returns false.
            if (Parametro.getConveniosT().Length==1 && Parametro.getConveniosT()[0].Trim().Equals(""))
            {
                this.salioBien = false;
            }
        }

        private void txtEmpresaEmp_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtEmpresaEmp = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtCUITEmp = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtEmpresaEmp);
            this.groupBox4.Location = new System.Drawing.Point(12, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(360, 64);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Empresa";
            // 
            // txtEmpresaEmp
            // 
            this.txtEmpresaEmp.Location = new System.Drawing.Point(22, 30);
            this.txtEmpresaEmp.MaxLength = 80;
            this.txtEmpresaEmp.Name = "txtEmpresaEmp";
            this.txtEmpresaEmp.Size = new System.Drawing.Size(299, 21);
            this.txtEmpresaEmp.TabIndex = 0;
            this.txtEmpresaEmp.TextChanged += new System.EventHandler(this.txtEmpresaEmp_TextChanged);
            this.txtEmpresaEmp.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmpresaEmp_Validating);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Location = new System.Drawing.Point(12, 81);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(596, 29);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.Text = "Agregar Empresa";
            this.btnAgregar.UseVisualStyleBackColor = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtCUITEmp
            // 
            this.txtCUITEmp.Location = new System.Drawing.Point(19, 30);
            this.txtCUITEmp.MaxLength = 11;
            this.txtCUITEmp.Name = "txtCUITEmp";
            this.txtCUITEmp.Size = new System.Drawing.Size(173, 21);
            this.txtCUITEmp.TabIndex = 0;
            this.txtCUITEmp.Validating += new System.ComponentModel.CancelEventHandler(this.txtCUITEmp_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCUITEmp);
            this.groupBox1.Location = new System.Drawing.Point(378, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 64);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CUIT Empresa";
            // 
            // frmAgregarCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 121);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmAgregarCuenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alta de Empresas";
            this.Load += new System.EventHandler(this.frmAgregarCuenta_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgregarCuenta_FormClosing);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
