namespace GeneradorPO.Recaudaciones
{
    partial class frmOpcionesPO
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesPO));
            this.chkMotivo = new System.Windows.Forms.CheckBox();
            this.chkFirma = new System.Windows.Forms.CheckBox();
            this.chkDomicilio = new System.Windows.Forms.CheckBox();
            this.chkDatosCtaAdh = new System.Windows.Forms.CheckBox();
            this.chkTipoOperatoria = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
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
            this.chkMotivo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMotivo.Location = new System.Drawing.Point(396, 25);
            this.chkMotivo.Margin = new System.Windows.Forms.Padding(2);
            this.chkMotivo.Name = "chkMotivo";
            this.chkMotivo.Size = new System.Drawing.Size(131, 18);
            this.chkMotivo.TabIndex = 0;
            this.chkMotivo.Text = "Motivo del pago";
            this.chkMotivo.UseVisualStyleBackColor = true;
            // 
            // chkFirma
            // 
            this.chkFirma.AutoSize = true;
            this.chkFirma.Location = new System.Drawing.Point(95, 189);
            this.chkFirma.Margin = new System.Windows.Forms.Padding(2);
            this.chkFirma.Name = "chkFirma";
            this.chkFirma.Size = new System.Drawing.Size(117, 19);
            this.chkFirma.TabIndex = 3;
            this.chkFirma.Text = "Incluir firma";
            this.chkFirma.UseVisualStyleBackColor = true;
            this.chkFirma.Visible = false;
            // 
            // chkDomicilio
            // 
            this.chkDomicilio.AutoSize = true;
            this.chkDomicilio.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDomicilio.Location = new System.Drawing.Point(24, 25);
            this.chkDomicilio.Margin = new System.Windows.Forms.Padding(2);
            this.chkDomicilio.Name = "chkDomicilio";
            this.chkDomicilio.Size = new System.Drawing.Size(362, 18);
            this.chkDomicilio.TabIndex = 8;
            this.chkDomicilio.Text = "Domicilio, código postal y mail del beneficiario";
            this.chkDomicilio.UseVisualStyleBackColor = true;
            // 
            // chkDatosCtaAdh
            // 
            this.chkDatosCtaAdh.AutoSize = true;
            this.chkDatosCtaAdh.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDatosCtaAdh.Location = new System.Drawing.Point(24, 47);
            this.chkDatosCtaAdh.Margin = new System.Windows.Forms.Padding(2);
            this.chkDatosCtaAdh.Name = "chkDatosCtaAdh";
            this.chkDatosCtaAdh.Size = new System.Drawing.Size(229, 18);
            this.chkDatosCtaAdh.TabIndex = 9;
            this.chkDatosCtaAdh.Text = "Datos de la cta del adherente";
            this.chkDatosCtaAdh.UseVisualStyleBackColor = true;
            // 
            // chkTipoOperatoria
            // 
            this.chkTipoOperatoria.AutoSize = true;
            this.chkTipoOperatoria.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTipoOperatoria.Location = new System.Drawing.Point(396, 47);
            this.chkTipoOperatoria.Margin = new System.Windows.Forms.Padding(2);
            this.chkTipoOperatoria.Name = "chkTipoOperatoria";
            this.chkTipoOperatoria.Size = new System.Drawing.Size(152, 18);
            this.chkTipoOperatoria.TabIndex = 10;
            this.chkTipoOperatoria.Text = "Tipo de operatoria";
            this.chkTipoOperatoria.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 183);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(562, 28);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDomicilio);
            this.groupBox1.Controls.Add(this.chkMotivo);
            this.groupBox1.Controls.Add(this.chkTipoOperatoria);
            this.groupBox1.Controls.Add(this.chkDatosCtaAdh);
            this.groupBox1.Location = new System.Drawing.Point(13, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 87);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Columnas";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkAutoGenerar);
            this.groupBox2.Location = new System.Drawing.Point(15, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(562, 64);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Funcionalidades";
            // 
            // chkAutoGenerar
            // 
            this.chkAutoGenerar.AutoSize = true;
            this.chkAutoGenerar.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoGenerar.Location = new System.Drawing.Point(22, 30);
            this.chkAutoGenerar.Margin = new System.Windows.Forms.Padding(2);
            this.chkAutoGenerar.Name = "chkAutoGenerar";
            this.chkAutoGenerar.Size = new System.Drawing.Size(278, 18);
            this.chkAutoGenerar.TabIndex = 9;
            this.chkAutoGenerar.Text = "Autogenerar Ref. Interna del cliente";
            this.chkAutoGenerar.UseVisualStyleBackColor = true;
            // 
            // frmOpcionesPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 221);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkFirma);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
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
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkMotivo;
        private System.Windows.Forms.CheckBox chkFirma;
        private System.Windows.Forms.CheckBox chkDomicilio;
        private System.Windows.Forms.CheckBox chkDatosCtaAdh;
        private System.Windows.Forms.CheckBox chkTipoOperatoria;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAutoGenerar;
    }
}
