/*
 * Dialog for choosing the active recaudaciones convenio from the list in Parametro. Loading fills
 * the combo. Each change of selection makes that entry current in Parametro and fills the three
 * service panels. Aceptar stores the choice and the show-at-start flag. Combo positions are used
 * directly as indexes into Parametro.getConveniosR(), so the items must stay in that array's
 * order. Callers read Selecciono, through the field or Selecc(), after the dialog closes.
 */
using System;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    public class frmSeleccionarConvenioR : Form
    {
        private GroupBox groupBox2;
        private CheckBox chkMostrar;
		private GroupBox groupBox1;
		private ComboBox cmbConvenio;
        private Button btnEliminar;
        private Button btnAceptar;
		private ToolTip toolTip1;
        /// <summary>
        /// Display width of the formatted current convenio. Every item is right-padded to it so
        /// that IndexOf can find the current one.
        /// </summary>
        public int LongConv;
        private GroupBox groupBox3;
        private Label lblRec;
        /// <summary>
        /// Set true by every selection change, including the one actualizarCombo causes while
        /// loading. Set false just before a deletion.
        /// </summary>
        public bool Selecciono;
        private Label lblRecl;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label lblDeb;
        private Label lblDebl;
        private Label lblPag;
        private Label lblPagl;
        private Label lblCUIT;
        private Label lblCUITl;
        private Label lblEmp;
        private Label lblEmpl;
        private System.ComponentModel.IContainer components = null;

        public frmSeleccionarConvenioR()
        {
            InitializeComponent();
        }

        private void frmSeleccionarConvenioR_Load(object sender, EventArgs e)
        {
            if (Parametro.getMostrarConveniosInicioR()) chkMostrar.Checked = true; else chkMostrar.Checked = false;            
            actualizarCombo();            
        }


        public bool Selecc()
        {
            return Selecciono;
        }

        /// <summary>
        /// Rebuilds the combo and selects the current convenio. Setting SelectedIndex raises
        /// SelectedIndexChanged, which refills the panels. If the formatted current value is not
        /// among the items, IndexOf returns -1 and nothing is selected.
        /// </summary>
        private void actualizarCombo()
        {
            cmbConvenio.Items.Clear();
            LongConv = Parametro.sacarletraConvenioR(Parametro.getConvenioActualR().Trim()).Length;
            cmbConvenio.Text = (Parametro.getConvenioActualR()).PadRight(LongConv, ' ');
            string[] conveniosTemp = Parametro.getConveniosR();
            String COnvActualTemp = Parametro.getConvenioActualR();
            for (int i = 0; i < conveniosTemp.Length; i++)
            {
                // Each entry is made current before it is formatted, so the saved current value
                // has to be put back after the loop.
                Parametro.setConvenioActualR(conveniosTemp[i]);
                cmbConvenio.Items.Add(Parametro.sacarletraConvenioR(conveniosTemp[i]).PadRight(LongConv, ' '));
            }
            
            Parametro.setConvenioActualR(COnvActualTemp);
            cmbConvenio.SelectedIndex = cmbConvenio.Items.IndexOf(Parametro.sacarletraConvenioR(Parametro.getConvenioActualR()).PadRight(LongConv, ' '));            
        }

        /// <summary>
        /// Header and value strings line up by spaces in the labels' monospaced Courier New font.
        /// PadLeft only pads shorter text: "Convenio".PadLeft(12) gains four leading spaces, while
        /// "Empresa".PadLeft(3) stays unchanged.
        /// </summary>
        private void cmbConvenio_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selecciono = true;
            lblRecl.Text = "Convenio".PadLeft(12, ' ') + "    " + "Empresa".PadLeft(3, ' ');
            lblDebl.Text = "Empresa".PadLeft(5, ' ') + "    " + "Convenio".PadLeft(3, ' ') + "    " + "Subconvenio".PadLeft(4, ' ') + "    "
                + "Concepto Deb.".PadLeft(7, ' ') + "    " + "Long. Ident.".PadLeft(2, ' ');
            lblPagl.Text = "Empresa".PadLeft(5, ' ') + "    " + "Prestación".PadLeft(10, ' ') + "    " + "Cuenta".PadLeft(15, ' ') + "    " + "Long. Ident.".PadLeft(2, ' ');
            string[] conveniosTemp = Parametro.getConveniosR();
            // Relies on SelectedIndex being a valid position in the array.
            Parametro.setConvenioActualR(conveniosTemp[cmbConvenio.SelectedIndex]);

            lblEmp.Text = Parametro.getRazSocR().Trim();
            lblCUIT.Text = Parametro.getCUITR().Trim();

            // Each panel is shown only when its Parametro flag is exactly "S". Otherwise the panel
            // is hidden and its value label is emptied.
            if (Parametro.getOperaConRec() == "S")
            {
                groupBox3.Visible = true;
                lblRec.Text = Parametro.getNroConvenioR().PadLeft(12, '0') + "         " + Parametro.getAbrevConvR().Trim().PadLeft(3, ' ');
            }
            else
            {
                groupBox3.Visible = false;
                lblRec.Text = "";
            }
            if (Parametro.getOperaConDeb() == "S")
            {
                groupBox4.Visible = true;
                lblDeb.Text = "  " + Parametro.getNroEmpresaD().PadLeft(5, '0') + "         " + Parametro.getNroConvD().PadLeft(3, '0') + "           "
                       + Parametro.getNroSubConvD().PadLeft(4, '0') + "          " + Parametro.getConceptoDebR().Trim().PadLeft(7, ' ')
                       + "          " + Parametro.getIdentificadorR().Trim().PadLeft(6, ' ');
            }
            else
            {
                groupBox4.Visible = false;
                lblDeb.Text = "";
            }
            if (Parametro.getOperaConPag() == "S")
            {
                groupBox5.Visible = true;
                lblPag.Text = "  " + Parametro.getNroEmpP().PadLeft(5, '0') + "    " + Parametro.getPrestP().PadRight(10, ' ') + "    "
                    + Parametro.getCuentaP().PadLeft(15, '0') + "          " + Parametro.getIdentificadorP().Trim().PadLeft(6, ' ');
            }
            else
            {
                groupBox5.Visible = false;
                lblPag.Text = "";
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (cmbConvenio.Items.Count > 0)
            {
                DialogResult res = MessageBox.Show("Se eliminara el convenio seleccionado", "Advertencia", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.OK)
                {
                    Selecciono = false;
                    String Conv0 = cmbConvenio.Text;
                    // The key is the combo text up to the first '-', trimmed.
                    string[] ConvSincod = Conv0.Split('-');
                    string Conv1 = ConvSincod[0].Trim();
                    Parametro.eliminarConvenioR(Conv1);
                    // A list holding one blank entry counts as no convenios left. The current
                    // convenio is cleared and the dialog closes without storing Aceptar's
                    // settings.
                    if (Parametro.getConveniosR().Length == 1 && Parametro.getConveniosR()[0].Trim().Equals(""))
                    {
                        Parametro.setConvenioActualR("");
                        MessageBox.Show("Se han eliminado todos los convenios, debe agregar uno nuevo para seguir trabajando", "Advertencia");
                        cmbConvenio.Items.Clear();
                        cmbConvenio.Text = "";
                        Close();
                    }
                    else
                    {
                        // The first remaining entry becomes current. Rebuilding the combo re-runs
                        // the selection handler, which can set Selecciono back to true.
                        Parametro.setConvenioActualR(Parametro.getConveniosR()[0]);
                        actualizarCombo();
                        MessageBox.Show("El convenio se ha eliminado correctamente", "Información");
                    }
                }
            }
        }

        private void cmbConvenio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text matching no item is replaced by the first item that sorts after it, using
            // culture-sensitive order. If no item sorts after it, the text is left as it is.
            if (cmbConvenio.Items.IndexOf(cmbConvenio.Text) == -1)
            {
                for (int i = 0; i < cmbConvenio.Items.Count; i++)
                {
                    if (cmbConvenio.Items[i].ToString().CompareTo(cmbConvenio.Text) > 0)
                    {
                        cmbConvenio.Text = cmbConvenio.Items[i].ToString();
                        break;
                    }
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With no convenio highlighted nothing is chosen and the dialog stays open.
            if (cmbConvenio.SelectedIndex == -1) return;
            // The highlighted entry, the show-at-start choice and an empty input-file setting are
            // all stored before closing.
            string[] conveniosTemp = Parametro.getConveniosR();
            Parametro.setConvenioActualR(conveniosTemp[cmbConvenio.SelectedIndex]);
            Parametro.setMostrarConveniosInicioR(chkMostrar.Checked);
            Parametro.setArchivoDeEntradaR("");
            
            this.Close();
        }

        private void frmSeleccionarConvenioR_FormClosing(object sender, FormClosingEventArgs e)
        {            
            
        }

        private void lblRec_Click(object sender, EventArgs e)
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

        /// <summary>
        /// cmbConvenio is a DropDownList, so its Text follows the selected item, which the delete
        /// button relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionarConvenioR));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkMostrar = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCUIT = new System.Windows.Forms.Label();
            this.lblCUITl = new System.Windows.Forms.Label();
            this.lblEmp = new System.Windows.Forms.Label();
            this.lblEmpl = new System.Windows.Forms.Label();
            this.cmbConvenio = new System.Windows.Forms.ComboBox();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRec = new System.Windows.Forms.Label();
            this.lblRecl = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblDeb = new System.Windows.Forms.Label();
            this.lblDebl = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblPag = new System.Windows.Forms.Label();
            this.lblPagl = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkMostrar);
            this.groupBox2.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(10, 351);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(409, 50);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mostrar esta ventana al Inicio";
            // 
            // chkMostrar
            // 
            this.chkMostrar.AutoSize = true;
            this.chkMostrar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMostrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkMostrar.Location = new System.Drawing.Point(308, 21);
            this.chkMostrar.Name = "chkMostrar";
            this.chkMostrar.Size = new System.Drawing.Size(83, 20);
            this.chkMostrar.TabIndex = 0;
            this.chkMostrar.Text = "Mostrar";
            this.chkMostrar.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCUIT);
            this.groupBox1.Controls.Add(this.lblCUITl);
            this.groupBox1.Controls.Add(this.lblEmp);
            this.groupBox1.Controls.Add(this.lblEmpl);
            this.groupBox1.Controls.Add(this.cmbConvenio);
            this.groupBox1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(618, 114);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Seleccionar Convenio";
            // 
            // lblCUIT
            // 
            this.lblCUIT.AutoSize = true;
            this.lblCUIT.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUIT.Location = new System.Drawing.Point(124, 83);
            this.lblCUIT.Name = "lblCUIT";
            this.lblCUIT.Size = new System.Drawing.Size(35, 15);
            this.lblCUIT.TabIndex = 6;
            this.lblCUIT.Text = "CUIT";
            // 
            // lblCUITl
            // 
            this.lblCUITl.AutoSize = true;
            this.lblCUITl.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCUITl.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblCUITl.Location = new System.Drawing.Point(32, 83);
            this.lblCUITl.Name = "lblCUITl";
            this.lblCUITl.Size = new System.Drawing.Size(42, 15);
            this.lblCUITl.TabIndex = 5;
            this.lblCUITl.Text = "CUIT:";
            // 
            // lblEmp
            // 
            this.lblEmp.AutoSize = true;
            this.lblEmp.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmp.Location = new System.Drawing.Point(124, 65);
            this.lblEmp.Name = "lblEmp";
            this.lblEmp.Size = new System.Drawing.Size(56, 15);
            this.lblEmp.TabIndex = 4;
            this.lblEmp.Text = "Empresa";
            // 
            // lblEmpl
            // 
            this.lblEmpl.AutoSize = true;
            this.lblEmpl.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpl.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblEmpl.Location = new System.Drawing.Point(32, 65);
            this.lblEmpl.Name = "lblEmpl";
            this.lblEmpl.Size = new System.Drawing.Size(63, 15);
            this.lblEmpl.TabIndex = 3;
            this.lblEmpl.Text = "Empresa:";
            // 
            // cmbConvenio
            // 
            this.cmbConvenio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConvenio.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbConvenio.FormattingEnabled = true;
            this.cmbConvenio.Location = new System.Drawing.Point(21, 25);
            this.cmbConvenio.Name = "cmbConvenio";
            this.cmbConvenio.Size = new System.Drawing.Size(578, 24);
            this.cmbConvenio.TabIndex = 2;
            this.cmbConvenio.SelectedIndexChanged += new System.EventHandler(this.cmbConvenio_SelectedIndexChanged);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.btnEliminar.Location = new System.Drawing.Point(452, 364);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(178, 28);
            this.btnEliminar.TabIndex = 6;
            this.btnEliminar.Text = "Eliminar Convenio";
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.btnAceptar.Location = new System.Drawing.Point(11, 407);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(619, 28);
            this.btnAceptar.TabIndex = 2;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblRec);
            this.groupBox3.Controls.Add(this.lblRecl);
            this.groupBox3.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.groupBox3.Location = new System.Drawing.Point(11, 132);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(619, 67);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Base de Deuda:";
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRec.Location = new System.Drawing.Point(126, 40);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(189, 14);
            this.lblRec.TabIndex = 1;
            this.lblRec.Text = "Convenio - Abrev. Convenio";
            this.lblRec.Click += new System.EventHandler(this.lblRec_Click);
            // 
            // lblRecl
            // 
            this.lblRecl.AutoSize = true;
            this.lblRecl.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecl.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblRecl.Location = new System.Drawing.Point(126, 24);
            this.lblRecl.Name = "lblRecl";
            this.lblRecl.Size = new System.Drawing.Size(133, 14);
            this.lblRecl.TabIndex = 0;
            this.lblRecl.Text = "Convenio - Empresa";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblDeb);
            this.groupBox4.Controls.Add(this.lblDebl);
            this.groupBox4.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.groupBox4.Location = new System.Drawing.Point(11, 205);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(619, 67);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Débito Automático:";
            // 
            // lblDeb
            // 
            this.lblDeb.AutoSize = true;
            this.lblDeb.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeb.Location = new System.Drawing.Point(126, 43);
            this.lblDeb.Name = "lblDeb";
            this.lblDeb.Size = new System.Drawing.Size(469, 14);
            this.lblDeb.TabIndex = 3;
            this.lblDeb.Text = "Nro. Emp. - Convenio - Subconvenio - Concepto Déb - Long. Identif.";
            // 
            // lblDebl
            // 
            this.lblDebl.AutoSize = true;
            this.lblDebl.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebl.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblDebl.Location = new System.Drawing.Point(126, 26);
            this.lblDebl.Name = "lblDebl";
            this.lblDebl.Size = new System.Drawing.Size(469, 14);
            this.lblDebl.TabIndex = 2;
            this.lblDebl.Text = "Nro. Emp. - Convenio - Subconvenio - Concepto Déb - Long. Identif.";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblPag);
            this.groupBox5.Controls.Add(this.lblPagl);
            this.groupBox5.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.groupBox5.Location = new System.Drawing.Point(10, 278);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(620, 67);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pago Directo:";
            // 
            // lblPag
            // 
            this.lblPag.AutoSize = true;
            this.lblPag.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPag.Location = new System.Drawing.Point(126, 36);
            this.lblPag.Name = "lblPag";
            this.lblPag.Size = new System.Drawing.Size(343, 14);
            this.lblPag.TabIndex = 3;
            this.lblPag.Text = "Nro. Emp. - Prestación - Cuenta - Long. Identif.";
            // 
            // lblPagl
            // 
            this.lblPagl.AutoSize = true;
            this.lblPagl.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagl.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblPagl.Location = new System.Drawing.Point(126, 21);
            this.lblPagl.Name = "lblPagl";
            this.lblPagl.Size = new System.Drawing.Size(343, 14);
            this.lblPagl.TabIndex = 2;
            this.lblPagl.Text = "Nro. Emp. - Prestación - Cuenta - Long. Identif.";
            // 
            // frmSeleccionarConvenioR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 442);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSeleccionarConvenioR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccionar Convenio";
            this.Load += new System.EventHandler(this.frmSeleccionarConvenioR_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSeleccionarConvenioR_FormClosing);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }
        
    }
}
