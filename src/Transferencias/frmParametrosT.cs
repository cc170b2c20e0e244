/*
 * Lets the user view and change four output folders (treasury, third parties, PRIVAFEN salaries
 * and other-banks salaries) that are stored through Utils.Parametro. On load the stored paths fill
 * the text boxes and each one is checked at once. Each check sets one of the flags s1 to s4 and
 * shows or clears an error icon beside its box. A box is checked again when focus leaves it or
 * after a folder is picked. Accept writes all four paths only when every flag is true and then
 * closes, while Cancel closes without writing.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GeneradorPO.Transferencias
{
    /// <summary>
    /// Summary description for frmParametrosT.
    /// </summary>
    public class frmParametrosT : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnAceptar;
        private System.ComponentModel.IContainer components = null;
        private bool error = true;
        private bool cerrar = false;
        private GroupBox groupBox1;
        private TextBox txtdirSalSueldCom;
        private Button btndirSalSueldCom;
        private Label lblSalidaPA;
        private TextBox txtdirSalTerc;
        private Button btndirSalTerc;
        private TextBox txtdirSalTeso;
        private Button btndirSalTeso;
        private Label lblSalidaPO;
        private Label lblSalidaPC;
        private TextBox txtdirSalSueldOtrBanc;
        private Button btndirSalSueldOtrBanc;
        private Label label1;
        /// <summary>
        /// Shows an icon with a message next to each box whose folder is missing; setting an empty
        /// message removes the icon.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// s1 is treasury, s2 third parties, s3 PRIVAFEN salaries and s4 other-banks salaries. They
        /// start false, so Accept is refused until the matching check has passed.
        /// </summary>
        private bool s1, s2, s3, s4;

        public frmParametrosT()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// All reads share one try block, so a failure in any getter shows a single message and
        /// skips the remaining steps. Boxes not yet filled stay empty and their flags stay false.
        /// </summary>
        private void frmParametrosT_Load(object sender, EventArgs e)
        {
            try
            {
                string fechaP = Utils.Parametro.getFechaActual();
                string fechaT = Utils.Parametro.getFechaUltCorriTES();
                string fechaC = Utils.Parametro.getFechaUltCorriTER();
                string fechaA = Utils.Parametro.getFechaUltCorriSCO();
                string fechaB = Utils.Parametro.getFechaUltCorriSOB();

                txtdirSalTeso.Text = Utils.Parametro.getDirectorioDeSalidaTES();
                txtdirSalTerc.Text = Utils.Parametro.getDirectorioDeSalidaTER();
                txtdirSalSueldCom.Text = Utils.Parametro.getDirectorioDeSalidaSCO(); 
                txtdirSalSueldOtrBanc.Text = Utils.Parametro.getDirectorioDeSalidaSOB();

                // Checking right after loading makes the icons and flags match the stored paths.
                // For example, a stored folder that no longer exists gets its icon as soon as the
                // form opens.
                valTeso();
                valTerc();
                valSueldCom();
                valSueldOtrBanc();
            }
            catch
            {
                MessageBox.Show("Error al intentar leer archivo de parametros");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns errorProvider1, which was created with it, so
            // disposing the container releases it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParametrosT));
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtdirSalSueldOtrBanc = new System.Windows.Forms.TextBox();
            this.btndirSalSueldOtrBanc = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtdirSalSueldCom = new System.Windows.Forms.TextBox();
            this.btndirSalSueldCom = new System.Windows.Forms.Button();
            this.lblSalidaPA = new System.Windows.Forms.Label();
            this.txtdirSalTerc = new System.Windows.Forms.TextBox();
            this.btndirSalTerc = new System.Windows.Forms.Button();
            this.txtdirSalTeso = new System.Windows.Forms.TextBox();
            this.btndirSalTeso = new System.Windows.Forms.Button();
            this.lblSalidaPO = new System.Windows.Forms.Label();
            this.lblSalidaPC = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(381, 219);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(360, 28);
            this.btnCancelar.TabIndex = 29;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(12, 219);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(360, 28);
            this.btnAceptar.TabIndex = 28;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtdirSalSueldOtrBanc);
            this.groupBox1.Controls.Add(this.btndirSalSueldOtrBanc);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtdirSalSueldCom);
            this.groupBox1.Controls.Add(this.btndirSalSueldCom);
            this.groupBox1.Controls.Add(this.lblSalidaPA);
            this.groupBox1.Controls.Add(this.txtdirSalTerc);
            this.groupBox1.Controls.Add(this.btndirSalTerc);
            this.groupBox1.Controls.Add(this.txtdirSalTeso);
            this.groupBox1.Controls.Add(this.btndirSalTeso);
            this.groupBox1.Controls.Add(this.lblSalidaPO);
            this.groupBox1.Controls.Add(this.lblSalidaPC);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(729, 203);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Directorio Salida";
            // 
            // txtdirSalSueldOtrBanc
            // 
            this.txtdirSalSueldOtrBanc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdirSalSueldOtrBanc.Location = new System.Drawing.Point(24, 164);
            this.txtdirSalSueldOtrBanc.Name = "txtdirSalSueldOtrBanc";
            this.txtdirSalSueldOtrBanc.Size = new System.Drawing.Size(609, 20);
            this.txtdirSalSueldOtrBanc.TabIndex = 23;
            this.txtdirSalSueldOtrBanc.Validating += new System.ComponentModel.CancelEventHandler(this.txtdirSalSueldOtrBanc_Validating);
            // 
            // btndirSalSueldOtrBanc
            // 
            this.btndirSalSueldOtrBanc.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btndirSalSueldOtrBanc.Location = new System.Drawing.Point(655, 162);
            this.btndirSalSueldOtrBanc.Name = "btndirSalSueldOtrBanc";
            this.btndirSalSueldOtrBanc.Size = new System.Drawing.Size(47, 23);
            this.btndirSalSueldOtrBanc.TabIndex = 24;
            this.btndirSalSueldOtrBanc.UseVisualStyleBackColor = true;
            this.btndirSalSueldOtrBanc.Click += new System.EventHandler(this.btndirSalSueldOtrBanc_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 14);
            this.label1.TabIndex = 22;
            this.label1.Text = "SUELDOS OTROS BANCOS";
            // 
            // txtdirSalSueldCom
            // 
            this.txtdirSalSueldCom.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdirSalSueldCom.Location = new System.Drawing.Point(23, 124);
            this.txtdirSalSueldCom.Name = "txtdirSalSueldCom";
            this.txtdirSalSueldCom.Size = new System.Drawing.Size(609, 20);
            this.txtdirSalSueldCom.TabIndex = 20;
            this.txtdirSalSueldCom.Validating += new System.ComponentModel.CancelEventHandler(this.txtdirSalSueldCom_Validating);
            // 
            // btndirSalSueldCom
            // 
            this.btndirSalSueldCom.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btndirSalSueldCom.Location = new System.Drawing.Point(655, 122);
            this.btndirSalSueldCom.Name = "btndirSalSueldCom";
            this.btndirSalSueldCom.Size = new System.Drawing.Size(47, 23);
            this.btndirSalSueldCom.TabIndex = 21;
            this.btndirSalSueldCom.UseVisualStyleBackColor = true;
            this.btndirSalSueldCom.Click += new System.EventHandler(this.btndirSalSueldCom_Click);
            // 
            // lblSalidaPA
            // 
            this.lblSalidaPA.AutoSize = true;
            this.lblSalidaPA.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalidaPA.Location = new System.Drawing.Point(19, 107);
            this.lblSalidaPA.Name = "lblSalidaPA";
            this.lblSalidaPA.Size = new System.Drawing.Size(105, 14);
            this.lblSalidaPA.TabIndex = 19;
            this.lblSalidaPA.Text = "SUELDOS PRIVAFEN";
            // 
            // txtdirSalTerc
            // 
            this.txtdirSalTerc.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdirSalTerc.Location = new System.Drawing.Point(23, 84);
            this.txtdirSalTerc.Name = "txtdirSalTerc";
            this.txtdirSalTerc.Size = new System.Drawing.Size(611, 20);
            this.txtdirSalTerc.TabIndex = 14;
            this.txtdirSalTerc.Validating += new System.ComponentModel.CancelEventHandler(this.txtdirSalTerc_Validating);
            // 
            // btndirSalTerc
            // 
            this.btndirSalTerc.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btndirSalTerc.Location = new System.Drawing.Point(655, 82);
            this.btndirSalTerc.Name = "btndirSalTerc";
            this.btndirSalTerc.Size = new System.Drawing.Size(47, 23);
            this.btndirSalTerc.TabIndex = 15;
            this.btndirSalTerc.UseVisualStyleBackColor = true;
            this.btndirSalTerc.Click += new System.EventHandler(this.btndirSalTerc_Click);
            // 
            // txtdirSalTeso
            // 
            this.txtdirSalTeso.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdirSalTeso.Location = new System.Drawing.Point(23, 44);
            this.txtdirSalTeso.Name = "txtdirSalTeso";
            this.txtdirSalTeso.Size = new System.Drawing.Size(609, 20);
            this.txtdirSalTeso.TabIndex = 17;
            this.txtdirSalTeso.Validating += new System.ComponentModel.CancelEventHandler(this.txtdirSalTeso_Validating);
            // 
            // btndirSalTeso
            // 
            this.btndirSalTeso.Image = global::GeneradorPO.Properties.Resources.folder;
            this.btndirSalTeso.Location = new System.Drawing.Point(655, 42);
            this.btndirSalTeso.Name = "btndirSalTeso";
            this.btndirSalTeso.Size = new System.Drawing.Size(47, 23);
            this.btndirSalTeso.TabIndex = 18;
            this.btndirSalTeso.UseVisualStyleBackColor = true;
            this.btndirSalTeso.Click += new System.EventHandler(this.btndirSalTeso_Click);
            // 
            // lblSalidaPO
            // 
            this.lblSalidaPO.AutoSize = true;
            this.lblSalidaPO.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalidaPO.Location = new System.Drawing.Point(19, 27);
            this.lblSalidaPO.Name = "lblSalidaPO";
            this.lblSalidaPO.Size = new System.Drawing.Size(70, 14);
            this.lblSalidaPO.TabIndex = 16;
            this.lblSalidaPO.Text = "TESORERIA";
            // 
            // lblSalidaPC
            // 
            this.lblSalidaPC.AutoSize = true;
            this.lblSalidaPC.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalidaPC.Location = new System.Drawing.Point(19, 67);
            this.lblSalidaPC.Name = "lblSalidaPC";
            this.lblSalidaPC.Size = new System.Drawing.Size(63, 14);
            this.lblSalidaPC.TabIndex = 13;
            this.lblSalidaPC.Text = "TERCEROS";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmParametrosT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 253);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmParametrosT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parámetros";
            this.Load += new System.EventHandler(this.frmParametrosT_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The flags hold the result of the last check of each box. Clicking the button moves
        /// focus, which raises Validating on the box being edited, so a freshly typed path is
        /// checked before this runs.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if(validaciones())
            {
                // The four paths are written together and only after all checks pass, so there is
                // never a partial save.
                Utils.Parametro.setDirectorioDeSalidaTES(txtdirSalTeso.Text);
                Utils.Parametro.setDirectorioDeSalidaTER(txtdirSalTerc.Text);
                Utils.Parametro.setDirectorioDeSalidaSCO(txtdirSalSueldCom.Text);
                Utils.Parametro.setDirectorioDeSalidaSOB(txtdirSalSueldOtrBanc.Text);

                // The form closes only on success, so after an error the user can correct the
                // boxes without reopening.
                Close();
            }
            else
            {
                MessageBox.Show("Verifique los datos ingresados.","Error");
            }
        }

        /// <summary>
        /// Returns true only when all four flags are true. For example, with s1 to s3 true and s4
        /// false the result is false.
        /// </summary>
        private bool validaciones()
        {
            if (s1 && s2 && s3 && s4)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks that the typed folder itself exists. For example, "C:\out\teso" must exist.
        /// Any exception leaves the flag false. An empty text or invalid characters are reported
        /// as missing.
        /// </summary>
        private void valTeso()
        {
            try
            {
                if (!System.IO.Directory.Exists(txtdirSalTeso.Text))
                {
                    // This is the same text used by the catch branch, so an invalid path and an
                    // absent folder look the same to the user.
                    errorProvider1.SetError(txtdirSalTeso, "No existe el directorio de salida indicado");
                    s1 = false;
                }
                else
                {
                    // The empty string removes the icon left by an earlier failed check of this
                    // box.
                    errorProvider1.SetError(txtdirSalTeso, "");
                    s1 = true;
                }
            }
            catch (Exception)
            {
                errorProvider1.SetError(txtdirSalTeso, "No existe el directorio de salida indicado");
                s1 = false;
            }

        }

        /// <summary>
        /// Uses the same check as valTeso, applied to the third-party field and flag
        /// s2.
        /// </summary>
        private void valTerc()
        {
            try
            {
                if (!System.IO.Directory.Exists(txtdirSalTerc.Text))
                {
                    errorProvider1.SetError(txtdirSalTerc, "No existe el directorio de salida indicado");
                    s2 = false;
                }
                else
                {
                    errorProvider1.SetError(txtdirSalTerc, "");
                    s2 = true;
                }
            }
            catch (Exception)
            {
                errorProvider1.SetError(txtdirSalTerc, "No existe el directorio de salida indicado");
                s2 = false;
            }
        }

        /// <summary>
        /// Uses the same check as valTeso, applied to the PRIVAFEN salaries field and
        /// flag s3.
        /// </summary>
        private void valSueldCom()
        {
            try
            {
                if (!System.IO.Directory.Exists(txtdirSalSueldCom.Text))
                {
                    errorProvider1.SetError(txtdirSalSueldCom, "No existe el directorio de salida indicado");
                    s3 = false;
                }
                else
                {
                    errorProvider1.SetError(txtdirSalSueldCom, "");
                    s3 = true;
                }
            }
            catch (Exception)
            {
                errorProvider1.SetError(txtdirSalSueldCom, "No existe el directorio de salida indicado");
                s3 = false;
            }
        }

        /// <summary>
        /// Uses the same check as valTeso, applied to the other-banks salaries field
        /// and flag s4.
        /// </summary>
        private void valSueldOtrBanc()
        {
            try
            {
                if (!System.IO.Directory.Exists(txtdirSalSueldOtrBanc.Text))
                {
                    errorProvider1.SetError(txtdirSalSueldOtrBanc, "No existe el directorio de salida indicado");
                    s4 = false;
                }
                else
                {
                    errorProvider1.SetError(txtdirSalSueldOtrBanc, "");
                    s4 = true;
                }
            }
            catch (Exception)
            {
                errorProvider1.SetError(txtdirSalSueldOtrBanc, "No existe el directorio de salida indicado");
                s4 = false;
            }
        }

        /// <summary>
        /// Nothing is written, so edits typed into the boxes are discarded.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting Text from code does not raise Validating, so the field is validated here after
        /// a folder is picked.
        /// </summary>
        private void btndirSalTeso_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog path = new FolderBrowserDialog();

            // Starting at the current text lets the user adjust the existing choice instead of
            // browsing from scratch.
            path.SelectedPath = txtdirSalTeso.Text;

            // If the dialog is cancelled, the box text and its flag keep their previous values.
            if (path.ShowDialog() == DialogResult.OK)
            {
                txtdirSalTeso.Text = path.SelectedPath;
                valTeso();
            }
        }
        
        /// <summary>
        /// Works like btndirSalTeso_Click, applied to the third-party box and valTerc.
        /// </summary>
        private void btndirSalTerc_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog path = new FolderBrowserDialog();

            path.SelectedPath = txtdirSalTerc.Text;

            if (path.ShowDialog() == DialogResult.OK)
            {
                txtdirSalTerc.Text = path.SelectedPath;
                valTerc();
            }
        }
        
        /// <summary>
        /// Works like btndirSalTeso_Click, applied to the PRIVAFEN salaries box and valSueldCom.
        /// </summary>
        private void btndirSalSueldCom_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog path = new FolderBrowserDialog();

            path.SelectedPath = txtdirSalSueldCom.Text;

            if (path.ShowDialog() == DialogResult.OK)
            {
                txtdirSalSueldCom.Text = path.SelectedPath;
                valSueldCom();
            }
        }

        /// <summary>
        /// Works like btndirSalTeso_Click, applied to the other-banks salaries box and
        /// valSueldOtrBanc.
        /// </summary>
        private void btndirSalSueldOtrBanc_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog path = new FolderBrowserDialog();

            path.SelectedPath = txtdirSalSueldOtrBanc.Text;

            if (path.ShowDialog() == DialogResult.OK)
            {
                txtdirSalSueldOtrBanc.Text = path.SelectedPath;
                valSueldOtrBanc();
            }
        }

        /// <summary>
        /// Raised when focus leaves the box. e.Cancel is never set, so focus can still move on with
        /// a missing folder, and the failure is kept only in the icon and the flag.
        /// </summary>
        private void txtdirSalTeso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            valTeso();
        }

        /// <summary>
        /// Same as the treasury handler, rechecking the third-party box when focus leaves it.
        /// </summary>
        private void txtdirSalTerc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            valTerc();
        }

        /// <summary>
        /// Same as the treasury handler, rechecking the PRIVAFEN salaries box when focus leaves it.
        /// </summary>
        private void txtdirSalSueldCom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            valSueldCom();
        }

        /// <summary>
        /// Same as the treasury handler, rechecking the other-banks salaries box when focus leaves
        /// it.
        /// </summary>
        private void txtdirSalSueldOtrBanc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            valSueldOtrBanc();
        }
    }
}
