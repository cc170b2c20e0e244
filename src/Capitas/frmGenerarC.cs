/*
 * Runs a confirm-and-generate flow over the first table of the supplied DataSet. The form starts
 * the flow on Load, and the Aceptar button can start it again. Each pass first makes sure the
 * output directory from Parametro exists, opening the parameters dialog if not. It stops with an
 * error if the table has no rows. Otherwise it shows an OK/Cancel confirmation, and on OK opens
 * frmLogC modally with that table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GeneradorPO.Utils;
using System.IO;



namespace GeneradorPO.Capitas
{
    public class frmGenerarC : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSco;
        private System.Windows.Forms.CheckBox chkCapitas;
        private System.Windows.Forms.CheckBox chkTer;
        private System.Windows.Forms.CheckBox chkSob;
        private System.Windows.Forms.DataGridView dataGridViewCapitas;
        private DataSet dataSetC;
        /// <summary>
        /// Reset to false on every pass and set to true only when the Capitas box is checked.
        /// </summary>
        private bool esCapitas;
        private double suma = 0;
        public int Capri;
        public int Capre;
        public Decimal Capsi;
        public Decimal Capse;
        public string mensCap;
        public string mens;
        public int CapCant;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerarC));
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSob = new System.Windows.Forms.CheckBox();
            this.chkSco = new System.Windows.Forms.CheckBox();
            this.chkCapitas = new System.Windows.Forms.CheckBox();
            this.chkTer = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(12, 144);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(101, 22);
            this.btnAceptar.TabIndex = 10;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(144, 144);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(101, 22);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSob);
            this.groupBox1.Controls.Add(this.chkSco);
            this.groupBox1.Controls.Add(this.chkCapitas);
            this.groupBox1.Controls.Add(this.chkTer);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(233, 129);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Archivos a generar";
            // 
            // chkSob
            // 
            this.chkSob.AutoSize = true;
            this.chkSob.Checked = true;
            this.chkSob.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSob.Location = new System.Drawing.Point(46, 94);
            this.chkSob.Margin = new System.Windows.Forms.Padding(2);
            this.chkSob.Name = "chkSob";
            this.chkSob.Size = new System.Drawing.Size(166, 18);
            this.chkSob.TabIndex = 4;
            this.chkSob.Text = "Sueldos Otros Bancos";
            this.chkSob.UseVisualStyleBackColor = true;
            this.chkSob.Visible = false;
            // 
            // chkSco
            // 
            this.chkSco.AutoSize = true;
            this.chkSco.Checked = true;
            this.chkSco.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSco.Location = new System.Drawing.Point(46, 72);
            this.chkSco.Margin = new System.Windows.Forms.Padding(2);
            this.chkSco.Name = "chkSco";
            this.chkSco.Size = new System.Drawing.Size(124, 18);
            this.chkSco.TabIndex = 3;
            this.chkSco.Text = "Sueldos Privafen";
            this.chkSco.UseVisualStyleBackColor = true;
            this.chkSco.Visible = false;
            // 
            // chkCapitas
            // 
            this.chkCapitas.AutoSize = true;
            this.chkCapitas.Checked = true;
            this.chkCapitas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCapitas.Location = new System.Drawing.Point(46, 29);
            this.chkCapitas.Margin = new System.Windows.Forms.Padding(2);
            this.chkCapitas.Name = "chkCapitas";
            this.chkCapitas.Size = new System.Drawing.Size(75, 18);
            this.chkCapitas.TabIndex = 2;
            this.chkCapitas.Text = "Capitas";
            this.chkCapitas.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.Checked = true;
            this.chkTer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTer.Location = new System.Drawing.Point(46, 50);
            this.chkTer.Margin = new System.Windows.Forms.Padding(2);
            this.chkTer.Name = "chkTer";
            this.chkTer.Size = new System.Drawing.Size(82, 18);
            this.chkTer.TabIndex = 1;
            this.chkTer.Text = "Terceros";
            this.chkTer.UseVisualStyleBackColor = true;
            this.chkTer.Visible = false;
            // 
            // frmGenerarC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 171);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGenerarC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de Archivos a Generar";
            this.Load += new System.EventHandler(this.frmGenerarC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public  frmGenerarC(DataGridView dataGridViewCapitas,DataSet dataSetC,int Capri,Decimal Capsi) {

            InitializeComponent();
            this.dataGridViewCapitas = dataGridViewCapitas;
            this.dataSetC = dataSetC;
            this.CapCant = CapCant;
        }

        public frmGenerarC(DataGridView dataGridViewCapitas, DataSet dataSetC) {
          
            InitializeComponent();
            this.dataGridViewCapitas = dataGridViewCapitas;
            this.dataSetC = dataSetC;
            this.Capri = 0;
            this.Capsi = 0;
          
        }
        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void llamarParamGene()
        {
            Form a = new GeneradorPO.Capitas.frmParametrosC();
            a.ShowDialog();
        }
        /// <summary>
        /// If the directory is missing, or the existence check throws, frmParametrosC opens
        /// modally. The directory is not checked again after that dialog closes, so the caller
        /// carries on either way.
        /// </summary>
        private void existeDir()
        {
            try
            {
                if (!Directory.Exists(Parametro.getDirectorioDeSalidaC()))
                {
                    llamarParamGene();
                }
            }
            catch (Exception)
            {
                llamarParamGene();
            }


        }

        private void btnAceptar_Click(object sender, System.EventArgs e)
        {
            // The close is requested before the checks run, and the rest of this handler still
            // executes.
            this.Close();
            this.existeDir();

            // Only Tables[0] is checked. With zero rows the handler returns after the error box,
            // and no log form is shown.
            if (this.dataSetC.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.esCapitas = false;

            this.mensCap = "";

            this.mens = "";
           
            if (this.chkCapitas.Checked)
            {
               
                this.mensCap = "Mensaje test" ;
          
                this.esCapitas = true;
            }
            
            this.mens = this.mensCap;

            DialogResult d = MessageBox.Show(this.mens, "Resultado", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            // Cancel ends the pass here. OK goes on to open the log form.
            if (d == DialogResult.Cancel)
                return;

            GeneradorPO.Capitas.frmLogC fmlog = new frmLogC(this.dataSetC.Tables[0], 0);

            fmlog.ShowDialog(this);
        }

                 
        /// <summary>
        /// The check box is forced to checked and enabled, so the confirmation built next always
        /// carries the capitas text. The whole flow then runs as soon as the form loads, before the
        /// user has touched anything.
        /// </summary>
        private void frmGenerarC_Load(object sender, System.EventArgs e)
        {
            chkCapitas.Checked = true;
            chkCapitas.Enabled = true;
            this.aceptarFormulario();
        }

        /// <summary>
        /// Public, so a caller can run the same directory check, row check, confirmation and log
        /// form without clicking Aceptar.
        /// </summary>
        public void aceptarFormulario()
        {
            this.existeDir();

            if (this.dataSetC.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar al menos un registro!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.esCapitas = false;

            this.mensCap = "";

            this.mens = "";

            if (this.chkCapitas.Checked)
            {
                mensCap = "Se generará un archivo para el alta de capitas.";
                this.esCapitas = true;
            }
            
            this.mens = this.mensCap;

            DialogResult d = MessageBox.Show(this.mens, "Resultado", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (d == DialogResult.Cancel)
                return;


            // The log form gets the first table and 0, and is shown modally with this form as its
            // owner.
            GeneradorPO.Capitas.frmLogC fmlog = new frmLogC(this.dataSetC.Tables[0],0);

            fmlog.ShowDialog(this);
        }
    }
}
