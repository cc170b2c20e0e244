/*
 * Edits one parameter, shown under the label for the client identifier length: it is read from
 * Parametro on load and written back on OK. txtIdentificador_Validating checks the text and stores
 * the result in s5 and in the error provider. btnOK_Click reruns that check, then saves the
 * trimmed text and closes only when s5 is true; otherwise it shows an error and the form stays
 * open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public class frmOpcionesPD : System.Windows.Forms.Form
    {
        public frmOpcionesPD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the latest validation result. It starts false, and every path through the
        /// validator sets it again.
        /// </summary>
        bool s5 = false;

        private void frmOpcionesPD_Load(object sender, EventArgs e)
        {
            // The text box is filled as loaded, with no check until it loses focus or OK is
            // pressed.
            txtIdentificador.Text = Parametro.getIdentificadorP();
        }

        private void txtIdentificador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
               if (txtIdentificador.Text.Trim().Equals("") || txtIdentificador.Text == null)
                {
                    s5 = false;
                    errorProvider1.SetError(this.txtIdentificador, "El Identificador del cliente no puede estar vacio.");
                }
                else
                {
                    try
                    {
                        // Any integer below 23 is accepted, for example "22" passes and "23"
                        // fails. MaxLength 2 in the designer limits typed input to two characters.
                        int numero = System.Convert.ToInt32(txtIdentificador.Text.Trim());
                        if (numero < 23)
                        {
                            s5 = true;
                            errorProvider1.SetError(this.txtIdentificador, "");
                        }
                        else
                        {
                            s5 = false;
                            errorProvider1.SetError(this.txtIdentificador,"La longitud máxima es 22.");
                        }
                    }
                    catch
                    {
                        s5 = false;
                        errorProvider1.SetError(this.txtIdentificador,"Este campo solo acepta números.");
                    }
                }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // s5 is refreshed here as well, so the loaded value is checked even if the box
            // has never been entered and left.
            txtIdentificador_Validating(txtIdentificador, new CancelEventArgs());
            if (s5)
            {
                // The trimmed text is saved, not the parsed number, so an entry of "07" is stored
                // as "07".
                Parametro.setIdentificadorP(txtIdentificador.Text.Trim());

                Close();
            }
            else
            {
                // The form stays open, and the error provider still marks the text box with the
                // specific reason.
                MessageBox.Show("Existen errores de validación, verifique los datos ingresados", "Error");
            }
        }

        private GroupBox groupBox2;
        private Label label1;
        private TextBox txtIdentificador;
        private Button btnOK;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOpcionesPD));
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.txtIdentificador = new TextBox();
            this.btnOK = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtIdentificador);
            this.groupBox2.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new Point(12, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(383, 84);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Funcionalidades";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(81, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(196, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Long. Identificador cliente";
            // 
            // txtIdentificador
            // 
            this.txtIdentificador.Location = new Point(283, 36);
            this.txtIdentificador.MaxLength = 2;
            this.txtIdentificador.Name = "txtIdentificador";
            this.txtIdentificador.Size = new Size(52, 21);
            this.txtIdentificador.TabIndex = 0;
            this.txtIdentificador.Validating += new CancelEventHandler(this.txtIdentificador_Validating);
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(11, 95);
            this.btnOK.Margin = new Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(385, 50);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmOpcionesPD
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(406, 154);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOpcionesPD";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Opciones Deb. Directos";
            this.Load += new EventHandler(this.frmOpcionesPD_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
