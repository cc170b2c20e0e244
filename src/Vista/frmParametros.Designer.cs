namespace GeneradorPO.Vista
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmParametros
    {
        private IContainer components = null;
        
        private ErrorProvider errorProvider1;
        private Button btnAceptar;
        private Button btnCancelar;
        private TextBox txtSalidaPB;
        private Label lblSalidaPB;
        private Button btnSalidaPB;
        private TextBox txtSecDiariaPB;
        private Label lblSecDiariaPB;
        private Button btnSalidaPC;
        private TextBox txtSalidaPC;
        private Label lblSalidaPC;
        private Label lblSalidaPO;
        private Button btnSalidaPO;
        private TextBox txtSalidaPO;
        private Label lblSecDiariaPO;
        private TextBox txtSecDiariaPC;
        private Label lblSecDiariaPC;
        private TextBox txtSecDiariaPO;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmParametros));
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.lblSalidaPB = new Label();
            this.txtSalidaPB = new TextBox();
            this.btnSalidaPB = new Button();
            this.txtSecDiariaPB = new TextBox();
            this.lblSecDiariaPB = new Label();
            this.lblSalidaPC = new Label();
            this.txtSalidaPC = new TextBox();
            this.btnSalidaPC = new Button();
            this.lblSalidaPO = new Label();
            this.txtSalidaPO = new TextBox();
            this.btnSalidaPO = new Button();
            this.lblSecDiariaPO = new Label();
            this.txtSecDiariaPO = new TextBox();
            this.lblSecDiariaPC = new Label();
            this.txtSecDiariaPC = new TextBox();
            ((ISupportInitialize) this.errorProvider1).BeginInit();
            base.SuspendLayout();
            this.btnAceptar.Location = new Point(10, 210);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(0xe8, 0x18);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new Point(0x105, 210);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(0xe8, 0x18);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.errorProvider1.ContainerControl = this;
            this.lblSalidaPB.AutoSize = true;
            this.lblSalidaPB.Location = new Point(0x31, 15);
            this.lblSalidaPB.Name = "lblSalidaPB";
            this.lblSalidaPB.Size = new Size(0x65, 13);
            this.lblSalidaPB.TabIndex = 12;
            this.lblSalidaPB.Text = "Directorio Salida PB";
            this.txtSalidaPB.Location = new Point(0xa5, 12);
            this.txtSalidaPB.Name = "txtSalidaPB";
            this.txtSalidaPB.Size = new Size(0x10a, 20);
            this.txtSalidaPB.TabIndex = 0;
            this.txtSalidaPB.TextChanged += new EventHandler(this.txtSalida_TextChanged);
            this.btnSalidaPB.Image = (Image) resources.GetObject("btnSalidaPB.Image");
            this.btnSalidaPB.Location = new Point(0x1b4, 11);
            this.btnSalidaPB.Name = "btnSalidaPB";
            this.btnSalidaPB.Size = new Size(40, 20);
            this.btnSalidaPB.TabIndex = 1;
            this.btnSalidaPB.Click += new EventHandler(this.btnSalida_Click);
            this.txtSecDiariaPB.Location = new Point(0xa5, 0x68);
            this.txtSecDiariaPB.Name = "txtSecDiariaPB";
            this.txtSecDiariaPB.Size = new Size(0x137, 20);
            this.txtSecDiariaPB.TabIndex = 2;
            this.txtSecDiariaPB.TextChanged += new EventHandler(this.txtSecDiaria_TextChanged);
            this.lblSecDiariaPB.AutoSize = true;
            this.lblSecDiariaPB.Location = new Point(0x10, 0x6b);
            this.lblSecDiariaPB.Name = "lblSecDiariaPB";
            this.lblSecDiariaPB.Size = new Size(0x84, 13);
            this.lblSecDiariaPB.TabIndex = 11;
            this.lblSecDiariaPB.Text = "Prox. Secuencia Diaria PB";
            this.lblSalidaPC.AutoSize = true;
            this.lblSalidaPC.Location = new Point(0x31, 0x4b);
            this.lblSalidaPC.Name = "lblSalidaPC";
            this.lblSalidaPC.Size = new Size(0x65, 13);
            this.lblSalidaPC.TabIndex = 13;
            this.lblSalidaPC.Text = "Directorio Salida PC";
            this.txtSalidaPC.Location = new Point(0xa5, 0x48);
            this.txtSalidaPC.Name = "txtSalidaPC";
            this.txtSalidaPC.Size = new Size(0x10a, 20);
            this.txtSalidaPC.TabIndex = 14;
            this.txtSalidaPC.TextChanged += new EventHandler(this.txtSalidaPC_TextChanged);
            this.btnSalidaPC.Image = (Image) resources.GetObject("btnSalidaPC.Image");
            this.btnSalidaPC.Location = new Point(0x1b4, 0x48);
            this.btnSalidaPC.Name = "btnSalidaPC";
            this.btnSalidaPC.Size = new Size(40, 0x13);
            this.btnSalidaPC.TabIndex = 15;
            this.btnSalidaPC.UseVisualStyleBackColor = true;
            this.btnSalidaPC.Click += new EventHandler(this.btnSalidaPC_Click);
            this.lblSalidaPO.AutoSize = true;
            this.lblSalidaPO.Location = new Point(0x2f, 0x2d);
            this.lblSalidaPO.Name = "lblSalidaPO";
            this.lblSalidaPO.Size = new Size(0x66, 13);
            this.lblSalidaPO.TabIndex = 0x10;
            this.lblSalidaPO.Text = "Directorio Salida PO";
            this.txtSalidaPO.Location = new Point(0xa5, 0x2a);
            this.txtSalidaPO.Name = "txtSalidaPO";
            this.txtSalidaPO.Size = new Size(0x10a, 20);
            this.txtSalidaPO.TabIndex = 0x11;
            this.txtSalidaPO.TextChanged += new EventHandler(this.txtSalidaPO_TextChanged);
            this.btnSalidaPO.Image = (Image) resources.GetObject("btnSalidaPO.Image");
            this.btnSalidaPO.Location = new Point(0x1b4, 0x2a);
            this.btnSalidaPO.Name = "btnSalidaPO";
            this.btnSalidaPO.Size = new Size(40, 20);
            this.btnSalidaPO.TabIndex = 0x12;
            this.btnSalidaPO.UseVisualStyleBackColor = true;
            this.btnSalidaPO.Click += new EventHandler(this.btnSalidaPO_Click);
            this.lblSecDiariaPO.AutoSize = true;
            this.lblSecDiariaPO.Location = new Point(14, 0x89);
            this.lblSecDiariaPO.Name = "lblSecDiariaPO";
            this.lblSecDiariaPO.Size = new Size(0x85, 13);
            this.lblSecDiariaPO.TabIndex = 0x13;
            this.lblSecDiariaPO.Text = "Prox. Secuencia Diaria PO";
            this.txtSecDiariaPO.Location = new Point(0xa5, 0x86);
            this.txtSecDiariaPO.Name = "txtSecDiariaPO";
            this.txtSecDiariaPO.Size = new Size(0x137, 20);
            this.txtSecDiariaPO.TabIndex = 0x14;
            this.txtSecDiariaPO.TextChanged += new EventHandler(this.txtSecDiariaPO_TextChanged);
            this.lblSecDiariaPC.AutoSize = true;
            this.lblSecDiariaPC.Location = new Point(0x10, 0xa7);
            this.lblSecDiariaPC.Name = "lblSecDiariaPC";
            this.lblSecDiariaPC.Size = new Size(0x84, 13);
            this.lblSecDiariaPC.TabIndex = 0x15;
            this.lblSecDiariaPC.Text = "Prox. Secuencia Diaria PC";
            this.txtSecDiariaPC.Location = new Point(0xa5, 0xa5);
            this.txtSecDiariaPC.Name = "txtSecDiariaPC";
            this.txtSecDiariaPC.Size = new Size(0x137, 20);
            this.txtSecDiariaPC.TabIndex = 0x16;
            this.txtSecDiariaPC.TextChanged += new EventHandler(this.txtSecDiariaPC_TextChanged);
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(530, 0xfb);
            base.Controls.Add(this.txtSecDiariaPC);
            base.Controls.Add(this.lblSecDiariaPC);
            base.Controls.Add(this.txtSecDiariaPO);
            base.Controls.Add(this.lblSecDiariaPO);
            base.Controls.Add(this.btnSalidaPO);
            base.Controls.Add(this.txtSalidaPO);
            base.Controls.Add(this.lblSalidaPO);
            base.Controls.Add(this.btnSalidaPC);
            base.Controls.Add(this.txtSalidaPC);
            base.Controls.Add(this.lblSalidaPC);
            base.Controls.Add(this.txtSecDiariaPB);
            base.Controls.Add(this.lblSecDiariaPB);
            base.Controls.Add(this.btnSalidaPB);
            base.Controls.Add(this.txtSalidaPB);
            base.Controls.Add(this.lblSalidaPB);
            base.Controls.Add(this.btnCancelar);
            base.Controls.Add(this.btnAceptar);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmParametros";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parámetros";
            base.Load += new EventHandler(this.frmParametrosEspecificos_Load);
            ((ISupportInitialize) this.errorProvider1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
