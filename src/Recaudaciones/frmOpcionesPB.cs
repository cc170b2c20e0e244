/*
 * Options dialog that lets the user switch six column groups on or off, stored through Parametro's
 * Grupo1PB to Grupo6PB accessors. Loading copies the stored values into the checkboxes. Only the
 * OK button writes all six back and closes, so closing the window any other way leaves the stored
 * values as they were.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneradorPO.Utils;

namespace GeneradorPO.Recaudaciones
{
    /// <summary>
    /// Formulario de opciones
    /// </summary>
    public class frmOpcionesPB : Form
    {
        private System.Windows.Forms.CheckBox chkGrupo1;
        private System.Windows.Forms.CheckBox chkGrupo2;
        private System.Windows.Forms.CheckBox chkGrupo3;
        private System.Windows.Forms.CheckBox chkGrupo4;
        private System.Windows.Forms.CheckBox chkGrupo5;
        private System.Windows.Forms.CheckBox chkGrupo6;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpcionesPB));
            this.chkGrupo1 = new System.Windows.Forms.CheckBox();
            this.chkGrupo2 = new System.Windows.Forms.CheckBox();
            this.chkGrupo3 = new System.Windows.Forms.CheckBox();
            this.chkGrupo4 = new System.Windows.Forms.CheckBox();
            this.chkGrupo5 = new System.Windows.Forms.CheckBox();
            this.chkGrupo6 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkGrupo1
            // 
            this.chkGrupo1.AutoSize = true;
            this.chkGrupo1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrupo1.Location = new System.Drawing.Point(28, 32);
            this.chkGrupo1.Name = "chkGrupo1";
            this.chkGrupo1.Size = new System.Drawing.Size(362, 18);
            this.chkGrupo1.TabIndex = 0;
            this.chkGrupo1.Text = "Domicilio, código postal y mail del beneficiario";
            this.chkGrupo1.UseVisualStyleBackColor = true;
            // 
            // chkGrupo2
            // 
            this.chkGrupo2.AutoSize = true;
            this.chkGrupo2.Location = new System.Drawing.Point(43, 228);
            this.chkGrupo2.Name = "chkGrupo2";
            this.chkGrupo2.Size = new System.Drawing.Size(299, 19);
            this.chkGrupo2.TabIndex = 3;
            this.chkGrupo2.Text = "Datos de validación para permitir pagos";
            this.chkGrupo2.UseVisualStyleBackColor = true;
            this.chkGrupo2.Visible = false;
            // 
            // chkGrupo3
            // 
            this.chkGrupo3.AutoSize = true;
            this.chkGrupo3.Enabled = false;
            this.chkGrupo3.Location = new System.Drawing.Point(42, 202);
            this.chkGrupo3.Name = "chkGrupo3";
            this.chkGrupo3.Size = new System.Drawing.Size(439, 19);
            this.chkGrupo3.TabIndex = 4;
            this.chkGrupo3.Text = "Especificaciones de avisos y comunicaciones al beneficiario";
            this.chkGrupo3.UseVisualStyleBackColor = true;
            this.chkGrupo3.Visible = false;
            // 
            // chkGrupo4
            // 
            this.chkGrupo4.AutoSize = true;
            this.chkGrupo4.Location = new System.Drawing.Point(42, 228);
            this.chkGrupo4.Name = "chkGrupo4";
            this.chkGrupo4.Size = new System.Drawing.Size(334, 19);
            this.chkGrupo4.TabIndex = 5;
            this.chkGrupo4.Text = "Datos para la ejecución de pagos con cheques";
            this.chkGrupo4.UseVisualStyleBackColor = true;
            this.chkGrupo4.Visible = false;
            // 
            // chkGrupo5
            // 
            this.chkGrupo5.AutoSize = true;
            this.chkGrupo5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrupo5.Location = new System.Drawing.Point(28, 56);
            this.chkGrupo5.Name = "chkGrupo5";
            this.chkGrupo5.Size = new System.Drawing.Size(292, 18);
            this.chkGrupo5.TabIndex = 6;
            this.chkGrupo5.Text = "Canales de envios de pagos con cheques";
            this.chkGrupo5.UseVisualStyleBackColor = true;
            // 
            // chkGrupo6
            // 
            this.chkGrupo6.AutoSize = true;
            this.chkGrupo6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGrupo6.Location = new System.Drawing.Point(28, 80);
            this.chkGrupo6.Name = "chkGrupo6";
            this.chkGrupo6.Size = new System.Drawing.Size(453, 18);
            this.chkGrupo6.TabIndex = 7;
            this.chkGrupo6.Text = "Datos de cuentas creditos para pagos electrónicos por default";
            this.chkGrupo6.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(14, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(507, 28);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkGrupo1);
            this.groupBox1.Controls.Add(this.chkGrupo5);
            this.groupBox1.Controls.Add(this.chkGrupo6);
            this.groupBox1.Location = new System.Drawing.Point(14, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(507, 113);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Columnas";
            // 
            // frmOpcionesPB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 171);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkGrupo4);
            this.Controls.Add(this.chkGrupo3);
            this.Controls.Add(this.chkGrupo2);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOpcionesPB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opciones";
            this.Load += new System.EventHandler(this.frmOpciones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        public frmOpcionesPB()
        {
            // InitializeComponent must run first; it creates the checkboxes that the Load and
            // Click handlers read.
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // All six values are written, including chkGrupo2 to chkGrupo4, which are hidden
            // outside the group box and cannot be changed by the user, so their stored values pass
            // through as the Load handler read them.
            Parametro.setGrupo1PB(chkGrupo1.Checked);
            Parametro.setGrupo2PB(chkGrupo2.Checked);
            Parametro.setGrupo3PB(chkGrupo3.Checked);
            Parametro.setGrupo4PB(chkGrupo4.Checked);
            Parametro.setGrupo5PB(chkGrupo5.Checked);
            Parametro.setGrupo6PB(chkGrupo6.Checked);
            this.Close();
        }

        /// <summary>
        /// Runs before the form is first shown, so the checkboxes start from the current Parametro
        /// values.
        /// </summary>
        private void frmOpciones_Load(object sender, EventArgs e)
        {
            chkGrupo1.Checked = Parametro.getGrupo1PB();
            chkGrupo2.Checked = Parametro.getGrupo2PB();
            chkGrupo3.Checked = Parametro.getGrupo3PB();
            chkGrupo4.Checked = Parametro.getGrupo4PB();
            chkGrupo5.Checked = Parametro.getGrupo5PB();
            chkGrupo6.Checked = Parametro.getGrupo6PB();
        }
    }
}
