namespace GeneradorPO.Vista
{
    partial class frmOpcionesPO
    {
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
            this.chkMotivo = new System.Windows.Forms.CheckBox();
            this.chkFirma = new System.Windows.Forms.CheckBox();
            this.chkDomicilio = new System.Windows.Forms.CheckBox();
            this.chkDatosCtaAdh = new System.Windows.Forms.CheckBox();
            this.chkTipoOperatoria = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkChequeCruzado = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAutoGenerar = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkMotivo
            // 
            this.chkMotivo.AutoSize = true;
            this.chkMotivo.Location = new System.Drawing.Point(29, 26);
            this.chkMotivo.Margin = new System.Windows.Forms.Padding(2);
            this.chkMotivo.Name = "chkMotivo";
            this.chkMotivo.Size = new System.Drawing.Size(102, 17);
            this.chkMotivo.TabIndex = 0;
            this.chkMotivo.Text = "Motivo del pago";
            this.chkMotivo.UseVisualStyleBackColor = true;
            // 
            // chkFirma
            // 
            this.chkFirma.AutoSize = true;
            this.chkFirma.Location = new System.Drawing.Point(29, 48);
            this.chkFirma.Margin = new System.Windows.Forms.Padding(2);
            this.chkFirma.Name = "chkFirma";
            this.chkFirma.Size = new System.Drawing.Size(79, 17);
            this.chkFirma.TabIndex = 3;
            this.chkFirma.Text = "Incluir firma";
            this.chkFirma.UseVisualStyleBackColor = true;
            // 
            // chkDomicilio
            // 
            this.chkDomicilio.AutoSize = true;
            this.chkDomicilio.Location = new System.Drawing.Point(177, 27);
            this.chkDomicilio.Margin = new System.Windows.Forms.Padding(2);
            this.chkDomicilio.Name = "chkDomicilio";
            this.chkDomicilio.Size = new System.Drawing.Size(142, 17);
            this.chkDomicilio.TabIndex = 8;
            this.chkDomicilio.Text = "Domicilio del beneficiario";
            this.chkDomicilio.UseVisualStyleBackColor = true;
            // 
            // chkDatosCtaAdh
            // 
            this.chkDatosCtaAdh.AutoSize = true;
            this.chkDatosCtaAdh.Location = new System.Drawing.Point(177, 48);
            this.chkDatosCtaAdh.Margin = new System.Windows.Forms.Padding(2);
            this.chkDatosCtaAdh.Name = "chkDatosCtaAdh";
            this.chkDatosCtaAdh.Size = new System.Drawing.Size(166, 17);
            this.chkDatosCtaAdh.TabIndex = 9;
            this.chkDatosCtaAdh.Text = "Datos de la cta del adherente";
            this.chkDatosCtaAdh.UseVisualStyleBackColor = true;
            // 
            // chkTipoOperatoria
            // 
            this.chkTipoOperatoria.AutoSize = true;
            this.chkTipoOperatoria.Location = new System.Drawing.Point(177, 69);
            this.chkTipoOperatoria.Margin = new System.Windows.Forms.Padding(2);
            this.chkTipoOperatoria.Name = "chkTipoOperatoria";
            this.chkTipoOperatoria.Size = new System.Drawing.Size(112, 17);
            this.chkTipoOperatoria.TabIndex = 10;
            this.chkTipoOperatoria.Text = "Tipo de operatoria";
            this.chkTipoOperatoria.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(11, 183);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(364, 44);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkChequeCruzado
            // 
            this.chkChequeCruzado.AutoSize = true;
            this.chkChequeCruzado.Location = new System.Drawing.Point(29, 69);
            this.chkChequeCruzado.Margin = new System.Windows.Forms.Padding(2);
            this.chkChequeCruzado.Name = "chkChequeCruzado";
            this.chkChequeCruzado.Size = new System.Drawing.Size(105, 17);
            this.chkChequeCruzado.TabIndex = 12;
            this.chkChequeCruzado.Text = "Cheque Cruzado";
            this.chkChequeCruzado.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkMotivo);
            this.groupBox1.Controls.Add(this.chkChequeCruzado);
            this.groupBox1.Controls.Add(this.chkFirma);
            this.groupBox1.Controls.Add(this.chkDomicilio);
            this.groupBox1.Controls.Add(this.chkTipoOperatoria);
            this.groupBox1.Controls.Add(this.chkDatosCtaAdh);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 100);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Columnas";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAutoGenerar);
            this.groupBox2.Location = new System.Drawing.Point(12, 118);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(363, 60);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Funcionalidades";
            // 
            // chkAutoGenerar
            // 
            this.chkAutoGenerar.AutoSize = true;
            this.chkAutoGenerar.Location = new System.Drawing.Point(29, 27);
            this.chkAutoGenerar.Margin = new System.Windows.Forms.Padding(2);
            this.chkAutoGenerar.Name = "chkAutoGenerar";
            this.chkAutoGenerar.Size = new System.Drawing.Size(224, 17);
            this.chkAutoGenerar.TabIndex = 9;
            this.chkAutoGenerar.Text = "Autogenerar Nro O.P Asig. por la Empresa";
            this.chkAutoGenerar.UseVisualStyleBackColor = true;
            // 
            // frmOpcionesPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 238);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmOpcionesPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opciones";
            this.Load += new System.EventHandler(this.frmOpcionesPO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkMotivo;
        private System.Windows.Forms.CheckBox chkFirma;
        private System.Windows.Forms.CheckBox chkDomicilio;
        private System.Windows.Forms.CheckBox chkDatosCtaAdh;
        private System.Windows.Forms.CheckBox chkTipoOperatoria;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkChequeCruzado;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAutoGenerar;
    }
}
