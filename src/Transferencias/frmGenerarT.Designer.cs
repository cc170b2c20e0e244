namespace GeneradorPO.Transferencias
{
    partial class frmGenerarT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerarT));
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSob = new System.Windows.Forms.CheckBox();
            this.chkSco = new System.Windows.Forms.CheckBox();
            this.chkTes = new System.Windows.Forms.CheckBox();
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
            this.groupBox1.Controls.Add(this.chkTes);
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
            // 
            // chkTes
            // 
            this.chkTes.AutoSize = true;
            this.chkTes.Checked = true;
            this.chkTes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTes.Location = new System.Drawing.Point(46, 29);
            this.chkTes.Margin = new System.Windows.Forms.Padding(2);
            this.chkTes.Name = "chkTes";
            this.chkTes.Size = new System.Drawing.Size(89, 18);
            this.chkTes.TabIndex = 2;
            this.chkTes.Text = "Tesoreria";
            this.chkTes.UseVisualStyleBackColor = true;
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
            // 
            // frmGenerarT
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
            this.Name = "frmGenerarT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de Archivos a Generar";
            this.Load += new System.EventHandler(this.frmGenerarT_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSco;
        private System.Windows.Forms.CheckBox chkTes;
        private System.Windows.Forms.CheckBox chkTer;
        private System.Windows.Forms.CheckBox chkSob;
    }
}
