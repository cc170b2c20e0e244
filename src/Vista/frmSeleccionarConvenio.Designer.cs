namespace GeneradorPO.Vista
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmSeleccionarConvenio
    {
        private IContainer components = null;
        
        private ComboBox cmbConvenio;
        private Button btnAceptar;
        private Button btnEliminar;
        private CheckBox chkMostrar;
        private ToolTip toolTip1;
        private Label label1;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSeleccionarConvenio));
            this.cmbConvenio = new ComboBox();
            this.btnAceptar = new Button();
            this.btnEliminar = new Button();
            this.chkMostrar = new CheckBox();
            this.toolTip1 = new ToolTip(this.components);
            this.label1 = new Label();
            base.SuspendLayout();
            this.cmbConvenio.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbConvenio.FormattingEnabled = true;
            this.cmbConvenio.Location = new Point(12, 0x22);
            this.cmbConvenio.Name = "cmbConvenio";
            this.cmbConvenio.Size = new Size(0x1d0, 0x18);
            this.cmbConvenio.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbConvenio, "Seleccione el convenio a utilizar o modificar");
            this.cmbConvenio.Validating += new System.ComponentModel.CancelEventHandler(this.cmbConvenio_Validating);
            this.cmbConvenio.SelectedIndexChanged += new EventHandler(this.cmbConvenio_SelectedIndexChanged);
            this.btnAceptar.Location = new Point(12, 0x9a);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(0x1d0, 0x17);
            this.btnAceptar.TabIndex = 7;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnEliminar.Location = new Point(12, 0x4b);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new Size(0x1d0, 0x19);
            this.btnEliminar.TabIndex = 3;
            this.btnEliminar.Text = "Eliminar Adherente";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            this.chkMostrar.AutoSize = true;
            this.chkMostrar.Location = new Point(0xa2, 0x77);
            this.chkMostrar.Name = "chkMostrar";
            this.chkMostrar.Size = new Size(0xa5, 0x11);
            this.chkMostrar.TabIndex = 6;
            this.chkMostrar.Text = "Mostrar esta ventana al Inicio";
            this.chkMostrar.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(20, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x158, 0x10);
            this.label1.TabIndex = 8;
            this.label1.Text = "Nombre           Adherente             CBU";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e8, 0xb9);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.chkMostrar);
            base.Controls.Add(this.btnEliminar);
            base.Controls.Add(this.btnAceptar);
            base.Controls.Add(this.cmbConvenio);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSeleccionarConvenio";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Selección del Adherente";
            base.Load += new EventHandler(this.frmConvenio_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
